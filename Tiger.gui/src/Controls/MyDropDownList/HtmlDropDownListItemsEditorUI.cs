/*
 * Provides a dialog for editing a list of item strings written in a small HTML-like markup. Items
 * are edited in an HtmlDropDownListSimpleStyle control. Toolbar buttons and an embedded font list
 * wrap the current text selection in tags or insert image tags. The side buttons add, remove, move
 * and sort items. Every toolbar click goes through one ButtonClick handler, which calls the
 * delegate stored in the clicked button's Tag by the constructor. OK and Apply write the edited
 * text back into the item whose index is tracked by the SelectedIndexChanged handler.
 */
#region Imports

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using Forms = System.Windows.Forms;

#endregion

namespace Tiger.gui.Controls.MyDropDownList
{
	public class HtmlDropDownListItemsEditorUI : Forms.Form
	{
		private Forms.ImageList imageListToolbar;
		private Forms.ToolBar toolBar1;
		private Forms.ToolBarButton toolBarFont;
		private Forms.ToolBarButton toolBarSeparator1;
		private Forms.ToolBarButton toolBarColor;
		private Forms.ToolBarButton toolBarSeparator2;
		private Forms.ToolBarButton toolBarBold;
		private Forms.ToolBarButton toolBarItalic;
		private Forms.ToolBarButton toolBarUnderline;
		private Forms.ToolBarButton toolBarSeparator3;
		private Forms.ToolBarButton toolBarStrikeThough;
		private Forms.ToolBarButton toolBarSeparator4;
		private Forms.ToolBarButton toolBarImage;
		private Forms.ToolBarButton toolBarSeparator0;
		private Forms.ToolBarButton toolBarAnchor;
		private Forms.ToolBarButton toolBarSeparator5;
		private Forms.ToolBarButton toolBarLinearGradientBrush;
		private Forms.ToolBarButton toolBarSeparator6;
		private Forms.ToolBarButton toolBarShadowBrush;
		private Forms.ToolBarButton toolBarSeparator7;
		private MyDropDownList comboBoxFonts;
		private Forms.Panel panel1;
		private Forms.Panel panel2;
		private HtmlDropDownListSimpleStyle htmlDropDownListEdit;
		private Forms.Button buttonAdd;
		private Forms.Button buttonRemove;
		private Forms.Button buttonCancel;
		private Forms.Button buttonOK;
		private Forms.Button buttonUp;
		private Forms.Button buttonDown;
		private Forms.Button buttonSortAscending;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Index of the item that OK and Apply overwrite with the editor's text. It starts from the
		/// editor's selection and follows it through htmlDropDownListEdit_SelectedIndexChanged, so
		/// -1 means no item is written back.
		/// </summary>
		private int mSelectedIndex;
		private Forms.Button buttonApply;
		private float mAngle = 45.0F;
		private Color mCurrentColor = SystemColors.WindowText;
		private Color mEndColor = Color.Blue;
		private int mOffset = 3;
		private Color mShadowColor = Color.Blue;
		private Color mStartColor = Color.Red;
		/// <summary>
		/// Positions of the three generated button images in imageListToolbar. They are kept so a
		/// click can replace an image in place, as the color click does.
		/// </summary>
		private int mToolBarColorImageIndex;
		private int mToolBarLinearGradientBrushImageIndex;
		private int mToolBarShadowBrushImageIndex;

		/// <summary>
		/// imageList supplies the pictures for image tags and baseHref is the starting folder for
		/// file-based images. InitializeComponent must run first because every later step uses the
		/// controls it creates.
		/// </summary>
		internal HtmlDropDownListItemsEditorUI(Forms.ImageList imageList, string baseHref) {
			InitializeComponent();

			htmlDropDownListEdit.ImageList = imageList;
			htmlDropDownListEdit.BaseHref = baseHref;
			mSelectedIndex = htmlDropDownListEdit.SelectedIndex;

			// With images available, the image button becomes a drop-down with one owner-drawn
			// menu entry per image, added in order so that a menu item's Index equals its image
			// index. With no images, toolBarImage_Click falls back to a file dialog instead.
			if(htmlDropDownListEdit.ImageList.Images.Count > 0) {
				Forms.ContextMenu contextMenuImages = new Forms.ContextMenu();
				toolBarImage.Style = Forms.ToolBarButtonStyle.DropDownButton;
				for(int i=0; i<htmlDropDownListEdit.ImageList.Images.Count; ++i) {
					Forms.MenuItem menuItem = new Forms.MenuItem();
					menuItem.OwnerDraw = true;
					menuItem.Click += new EventHandler(menuItemImage_Click);
					menuItem.DrawItem += new Forms.DrawItemEventHandler(menuItemImage_DrawItem);
					menuItem.MeasureItem += new Forms.MeasureItemEventHandler(menuItemImage_MeasureItem);
					contextMenuImages.MenuItems.Add(menuItem);
				}
				toolBarImage.DropDownMenu = contextMenuImages;
			}

			// Added for color
			imageListToolbar.Images.Add(CreateColorBitmapButton(Color.FromKnownColor(KnownColor.WindowText)));
			// The generated images are appended after those loaded from resources, so Count-1
			// right after each Add is the new image's index; the designer's fixed indexes 0 to 8
			// stay valid.
			ToolBarColorImageIndex = imageListToolbar.Images.Count-1;
			toolBarColor.ImageIndex = ToolBarColorImageIndex;

			// Added for linear gradient brush
			imageListToolbar.Images.Add(CreateLinearGradientBrushBitmapButton(StartColor, EndColor, mAngle));
			ToolBarLinearGradientBrushImageIndex = imageListToolbar.Images.Count-1;
			toolBarLinearGradientBrush.ImageIndex = ToolBarLinearGradientBrushImageIndex;

			// Added for shadow brush
			imageListToolbar.Images.Add(CreateShadowBrushBitmapButton(ShadowColor, Offset));
			ToolBarShadowBrushImageIndex = imageListToolbar.Images.Count-1;
			toolBarShadowBrush.ImageIndex = ToolBarShadowBrushImageIndex;
			
			// The font button is widened to panel1's width, and the panel is then reparented onto
			// the toolbar at that button's rectangle, so the font list appears to sit inside the
			// toolbar in place of the button.
			NativeMethods.SetButtonSize(toolBar1.Handle, toolBar1.Buttons.IndexOf(toolBarFont), (short)panel1.ClientRectangle.Width);
			panel1.Parent = toolBar1;
			panel1.Location = new Point(toolBarFont.Rectangle.X, toolBarFont.Rectangle.Y);

			// toolBar1_ButtonClick invokes whatever handler is stored here, so a clickable button
			// needs a ToolBarButtonClickEventHandler in its Tag.
			toolBarColor.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarColor_Click);
			toolBarBold.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarBold_Click);
			toolBarItalic.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarItalic_Click);
			toolBarUnderline.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarUnderline_Click);
			toolBarStrikeThough.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarStrikeThough_Click);
			toolBarImage.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarImage_Click);
			toolBarAnchor.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarAnchor_Click);
			toolBarLinearGradientBrush.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarLinearGradientBrush_Click);
			toolBarShadowBrush.Tag = new Forms.ToolBarButtonClickEventHandler(toolBarShadowBrush_Click);

			// For use with toolbar buttons
			comboBoxFonts.BeginUpdate();
			FontFamily[] fontFamilies = new InstalledFontCollection().Families;
			for(int i=0; i<fontFamilies.Length; ++i) {
				FontFamily fontFamily = fontFamilies[i];
				if (fontFamily.IsStyleAvailable(FontStyle.Regular)) {
					// Each entry shows the family name in its own face; the name sits between the
					// first pair of double quotes, which comboBoxFonts_SelectedIndexChanged later
					// splits out. Families without a Regular style are skipped.
					comboBoxFonts.Items.Add(String.Format(CultureInfo.InvariantCulture,"<font face=\"{0}\">{0}</font>",fontFamily.Name));
					// Allow the message loop to process messages every 5 items
					if (i % 5 == 0) {
						Forms.Application.DoEvents();
					}
				}
			}
			comboBoxFonts.EndUpdate();
			// Preselects the entry whose text begins with the form's own font tag; this runs
			// before the change handler below is attached, so it inserts no tag into the editor.
			comboBoxFonts.SelectedIndex = comboBoxFonts.FindString(String.Format("<font face=\"{0}\">",this.Font.FontFamily.Name));
			// Set the focus now for former control
			comboBoxFonts.SelectNextControl(comboBoxFonts, true, true, false, false);
			// Add these at the end so that the form is realized and we don't get garbage colors or fonts
			comboBoxFonts.SelectedIndexChanged += new System.EventHandler(comboBoxFonts_SelectedIndexChanged);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Methods

		/// <summary>
		/// Creates and lays out the controls and wires their events. The up, down and sort buttons
		/// take images 6, 7 and 8 from the resource image stream. OK and Cancel carry DialogResult
		/// values, so either one closes the dialog when it is shown modally.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HtmlDropDownListItemsEditorUI));
			this.toolBar1 = new Forms.ToolBar();
			this.toolBarSeparator0 = new Forms.ToolBarButton();
			this.toolBarColor = new Forms.ToolBarButton();
			this.toolBarSeparator2 = new Forms.ToolBarButton();
			this.toolBarBold = new Forms.ToolBarButton();
			this.toolBarItalic = new Forms.ToolBarButton();
			this.toolBarUnderline = new Forms.ToolBarButton();
			this.toolBarSeparator3 = new Forms.ToolBarButton();
			this.toolBarStrikeThough = new Forms.ToolBarButton();
			this.toolBarSeparator4 = new Forms.ToolBarButton();
			this.toolBarImage = new Forms.ToolBarButton();
			this.toolBarSeparator1 = new Forms.ToolBarButton();
			this.toolBarAnchor = new Forms.ToolBarButton();
			this.toolBarSeparator5 = new Forms.ToolBarButton();
			this.toolBarLinearGradientBrush = new Forms.ToolBarButton();
			this.toolBarSeparator6 = new Forms.ToolBarButton();
			this.toolBarShadowBrush = new Forms.ToolBarButton();
			this.toolBarSeparator7 = new Forms.ToolBarButton();
			this.toolBarFont = new Forms.ToolBarButton();
			this.imageListToolbar = new Forms.ImageList(this.components);
			this.panel1 = new Forms.Panel();
			this.comboBoxFonts = new MyDropDownList();
			this.buttonAdd = new Forms.Button();
			this.buttonRemove = new Forms.Button();
			this.buttonCancel = new Forms.Button();
			this.buttonOK = new Forms.Button();
			this.panel2 = new Forms.Panel();
			this.htmlDropDownListEdit = new HtmlDropDownListSimpleStyle();
			this.buttonUp = new Forms.Button();
			this.buttonDown = new Forms.Button();
			this.buttonSortAscending = new Forms.Button();
			this.buttonApply = new Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			//
			// toolBar1
			//
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarSeparator0,
																						this.toolBarColor,
																						this.toolBarSeparator2,
																						this.toolBarBold,
																						this.toolBarItalic,
																						this.toolBarUnderline,
																						this.toolBarSeparator3,
																						this.toolBarStrikeThough,
																						this.toolBarSeparator4,
																						this.toolBarImage,
																						this.toolBarSeparator1,
																						this.toolBarAnchor,
																						this.toolBarSeparator5,
																						this.toolBarLinearGradientBrush,
																						this.toolBarSeparator6,
																						this.toolBarShadowBrush,
																						this.toolBarSeparator7,
																						this.toolBarFont});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageListToolbar;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(584, 30);
			this.toolBar1.TabIndex = 30;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			//
			// toolBarSeparator0
			//
			this.toolBarSeparator0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarColor
			//
			this.toolBarColor.ToolTipText = "Select Color";
			//
			// toolBarSeparator2
			//
			this.toolBarSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarBold
			//
			this.toolBarBold.ImageIndex = 0;
			this.toolBarBold.ToolTipText = "Bold";
			//
			// toolBarItalic
			//
			this.toolBarItalic.ImageIndex = 1;
			this.toolBarItalic.ToolTipText = "Italic";
			//
			// toolBarUnderline
			//
			this.toolBarUnderline.ImageIndex = 2;
			this.toolBarUnderline.ToolTipText = "Underline";
			//
			// toolBarSeparator3
			//
			this.toolBarSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarStrikeThough
			//
			this.toolBarStrikeThough.ImageIndex = 3;
			this.toolBarStrikeThough.ToolTipText = "Strike Though";
			//
			// toolBarSeparator4
			//
			this.toolBarSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarImage
			//
			this.toolBarImage.ImageIndex = 4;
			this.toolBarImage.ToolTipText = "Select Image";
			//
			// toolBarSeparator1
			//
			this.toolBarSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarAnchor
			//
			this.toolBarAnchor.ImageIndex = 5;
			this.toolBarAnchor.ToolTipText = "Anchor";
			//
			// toolBarSeparator5
			//
			this.toolBarSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarLinearGradientBrush
			//
			this.toolBarLinearGradientBrush.ToolTipText = "Linear Gradient Brush";
			//
			// toolBarSeparator6
			//
			this.toolBarSeparator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarShadowBrush
			//
			this.toolBarShadowBrush.ToolTipText = "Shadow Brush";
			//
			// toolBarSeparator7
			//
			this.toolBarSeparator7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// toolBarFont
			//
			this.toolBarFont.ToolTipText = "Select Font";
			//
			// imageListToolbar
			//
			this.imageListToolbar.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
			this.imageListToolbar.TransparentColor = System.Drawing.Color.Silver;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.comboBoxFonts);
			this.panel1.Location = new System.Drawing.Point(344, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(232, 24);
			this.panel1.TabIndex = 20;
			//
			// comboBoxFonts
			//
			this.comboBoxFonts.Dock = System.Windows.Forms.DockStyle.Top;
			this.comboBoxFonts.ItemHeight = 13;
			this.comboBoxFonts.Location = new System.Drawing.Point(0, 0);
			this.comboBoxFonts.Name = "comboBoxFonts";
			this.comboBoxFonts.Size = new System.Drawing.Size(232, 19);
			this.comboBoxFonts.TabIndex = 2;
			this.comboBoxFonts.TabStop = false;
			//
			// buttonAdd
			//
			this.buttonAdd.Location = new System.Drawing.Point(8, 232);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.TabIndex = 5;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			//
			// buttonRemove
			//
			this.buttonRemove.Location = new System.Drawing.Point(88, 232);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.TabIndex = 6;
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(504, 232);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(424, 232);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// panel2
			//
			this.panel2.Controls.Add(this.htmlDropDownListEdit);
			this.panel2.Location = new System.Drawing.Point(0, 32);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(544, 192);
			this.panel2.TabIndex = 31;
			//
			// htmlDropDownListEdit
			//
			this.htmlDropDownListEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.htmlDropDownListEdit.Location = new System.Drawing.Point(0, 0);
			this.htmlDropDownListEdit.Name = "htmlDropDownListEdit";
			this.htmlDropDownListEdit.Size = new System.Drawing.Size(544, 192);
			this.htmlDropDownListEdit.TabIndex = 0;
			this.htmlDropDownListEdit.SelectedIndexChanged += new System.EventHandler(this.htmlDropDownListEdit_SelectedIndexChanged);
			//
			// buttonUp
			//
			this.buttonUp.ImageIndex = 6;
			this.buttonUp.ImageList = this.imageListToolbar;
			this.buttonUp.Location = new System.Drawing.Point(548, 56);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(32, 31);
			this.buttonUp.TabIndex = 32;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			//
			// buttonDown
			//
			this.buttonDown.ImageIndex = 7;
			this.buttonDown.ImageList = this.imageListToolbar;
			this.buttonDown.Location = new System.Drawing.Point(548, 96);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(32, 31);
			this.buttonDown.TabIndex = 33;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			//
			// buttonSortAscending
			//
			this.buttonSortAscending.ImageIndex = 8;
			this.buttonSortAscending.ImageList = this.imageListToolbar;
			this.buttonSortAscending.Location = new System.Drawing.Point(548, 136);
			this.buttonSortAscending.Name = "buttonSortAscending";
			this.buttonSortAscending.Size = new System.Drawing.Size(32, 31);
			this.buttonSortAscending.TabIndex = 34;
			this.buttonSortAscending.Click += new System.EventHandler(this.buttonSortAscending_Click);
			//
			// buttonApply
			//
			this.buttonApply.Location = new System.Drawing.Point(344, 232);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.TabIndex = 7;
			this.buttonApply.Text = "Apply";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			//
			// HtmlDropDownListItemsEditorUI
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(584, 262);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonSortAscending);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolBar1);
			this.Name = "HtmlDropDownListItemsEditorUI";
			this.Text = "MyDropDownList Items Editor";
			this.Activated += new System.EventHandler(this.HtmlDropDownListItemsEditorUI_Activated);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		#endregion

		#region Properties

		private float Angle {
			get { return mAngle; }
			set { mAngle = value; }
		}

		private Color CurrentColor {
			get { return mCurrentColor; }
			set { mCurrentColor = value; }
		}

		private Color EndColor {
			get { return mEndColor; }
			set { mEndColor = value; }
		}

		private int Offset {
			get { return mOffset; }
			set { mOffset = value; }
		}

		private int SelectedIndex {
			get { return mSelectedIndex; }
			set { mSelectedIndex = value; }
		}

		private Color StartColor {
			get { return mStartColor; }
			set { mStartColor = value; }
		}

		private Color ShadowColor {
			get { return mShadowColor; }
			set { mShadowColor = value; }
		}

		private int ToolBarColorImageIndex {
			get { return mToolBarColorImageIndex; }
			set { mToolBarColorImageIndex = value; }
		}

		private int ToolBarLinearGradientBrushImageIndex {
			get { return mToolBarLinearGradientBrushImageIndex; }
			set { mToolBarLinearGradientBrushImageIndex = value; }
		}

		private int ToolBarShadowBrushImageIndex {
			get { return mToolBarShadowBrushImageIndex; }
			set { mToolBarShadowBrushImageIndex = value; }
		}

		/// <summary>
		/// The collection being edited, read by the caller after the dialog closes.
		/// </summary>
		public Forms.ComboBox.ObjectCollection Items
		{
			get {
				return htmlDropDownListEdit.Items;
			}
		}

		#endregion

		#region Events

		private void toolBarAnchor_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
		}

		/// <summary>
		/// Bold, italic, underline and strike-through share one pattern: an empty selection
		/// receives an empty tag pair, and a selection is replaced by itself wrapped in the pair.
		/// The caret is then moved forward by the length of the opening tag.
		/// </summary>
		private void toolBarBold_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			if(htmlDropDownListEdit.SelectionLength == 0) {
				htmlDropDownListEdit.SelectedText = "<B></B>";
			}
			else {
				htmlDropDownListEdit.SelectedText = /* startTag */ "<B>" + htmlDropDownListEdit.SelectedText + /* endTag */ "</B>";
			}
			// Increase the cursor position by 3 (<B>)
			htmlDropDownListEdit.SelectionStart += 3;
		}

		/// <summary>
		/// The dialog opens on the last chosen color, and Cancel changes nothing. On OK the color
		/// is written as six hex digits: for red 255, green 128 and blue 0, the tag reads font
		/// color="#FF8000". The toolbar image is then redrawn in that color.
		/// </summary>
		private void toolBarColor_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			using(Forms.ColorDialog colorDialog = new Forms.ColorDialog()) {
				colorDialog.Color = CurrentColor;
				if(colorDialog.ShowDialog() == Forms.DialogResult.OK) {
					CurrentColor = colorDialog.Color;
					if(htmlDropDownListEdit.SelectionLength == 0) {
						htmlDropDownListEdit.SelectedText += "<font color=\"#" + mCurrentColor.R.ToString("X2") + mCurrentColor.G.ToString("X2") + mCurrentColor.B.ToString("X2") + "\"/></font>";
					}
					else {
						htmlDropDownListEdit.SelectedText = /* startTag */ "<font color=\"#" + mCurrentColor.R.ToString("X2") + mCurrentColor.G.ToString("X2") + mCurrentColor.B.ToString("X2") + "\"/>" + htmlDropDownListEdit.SelectedText + /* endTag */ "</font>";
					}
					// Increase the cursor position by whatever is before "</FONT>"
					htmlDropDownListEdit.SelectionStart += 23;
					imageListToolbar.Images[ToolBarColorImageIndex] = CreateColorBitmapButton(mCurrentColor);
					toolBar1.Invalidate();
				}
			}
		}

		private void toolBarItalic_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			if(htmlDropDownListEdit.SelectionLength == 0) {
				htmlDropDownListEdit.SelectedText = "<I></I>";
			}
			else {
				htmlDropDownListEdit.SelectedText = /* startTag */ "<I>" + htmlDropDownListEdit.SelectedText + /* endTag */ "</I>";
			}
			// Increase the cursor position by 3 (<I>)
			htmlDropDownListEdit.SelectionStart += 3;
		}

		private void toolBarUnderline_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			if(htmlDropDownListEdit.SelectionLength == 0) {
				htmlDropDownListEdit.SelectedText = "<U></U>";
			}
			else {
				htmlDropDownListEdit.SelectedText = /* startTag */ "<U>" + htmlDropDownListEdit.SelectedText + /* endTag */ "</U>";
			}
			// Increase the cursor position by 3 (<U>)
			htmlDropDownListEdit.SelectionStart += 3;
		}

		private void toolBarStrikeThough_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			if(htmlDropDownListEdit.SelectionLength == 0) {
				htmlDropDownListEdit.SelectedText = "<S></S>";
			}
			else {
				htmlDropDownListEdit.SelectedText = /* startTag */ "<S>" + htmlDropDownListEdit.SelectedText + /* endTag */ "</S>";
			}
			// Increase the cursor position by 3 (<S>)
			htmlDropDownListEdit.SelectionStart += 3;
		}

		/// <summary>
		/// This fallback is only reachable when the image list is empty; otherwise the drop-down
		/// menu built in the constructor inserts images through menuItemImage_Click. The chosen
		/// file's full path goes into the tag.
		/// </summary>
		private void toolBarImage_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
			if(htmlDropDownListEdit.ImageList.Images.Count == 0) {
				Forms.OpenFileDialog openFileDialog = new Forms.OpenFileDialog();
				// Use the previous set BaseHref [ImageUrl]
				openFileDialog.InitialDirectory = htmlDropDownListEdit.BaseHref;
				openFileDialog.Filter = "BMP Files (*.BMP)|*.bmp|Icon files (*.ico)|*.ico|All files (*.*)|*.*" ;
				if(openFileDialog.ShowDialog() == Forms.DialogResult.OK) {
					htmlDropDownListEdit.SelectionLength = 0;
					htmlDropDownListEdit.SelectedText = "<img src=\"" + openFileDialog.FileName + "\"/>";
				}
			}
		}

		private void toolBarLinearGradientBrush_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
		}

		private void toolBarShadowBrush_Click(object sender, Forms.ToolBarButtonClickEventArgs e) {
		}

		/// <summary>
		/// Returning focus to the editor after each tag insertion lets typing resume where the
		/// caret was placed.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, Forms.ToolBarButtonClickEventArgs e) {
			((Forms.ToolBarButtonClickEventHandler)e.Button.Tag)(sender, e);
			htmlDropDownListEdit.Focus();
		}

		private void comboBoxFonts_SelectedIndexChanged(object sender, System.EventArgs e) {
			String startTag;
			// For the entry <font face="Arial">Arial</font>, splitting on double quotes gives
			// "Arial" at index 1. The Font built from it supplies the family name used in the new
			// tag.
			Font font = new Font(((Tiger.gui.Controls.Popup.ComboBox)sender).Text.Split('"')[1],8);
			startTag = String.Format(CultureInfo.InvariantCulture,"<font face=\"{0}\">", font.FontFamily.Name);
			if(htmlDropDownListEdit.SelectionLength == 0) {
				htmlDropDownListEdit.SelectedText += startTag + "</font>";
			}
			else {
				htmlDropDownListEdit.SelectedText = startTag + htmlDropDownListEdit.SelectedText + "</font>";
			}
			// Increase the cursor position by whatever is in the start tag
			htmlDropDownListEdit.SelectionStart += startTag.Length;
			// Use the control's font only
			htmlDropDownListEdit.Focus();
		}

		/// <summary>
		/// The current edit text is appended as a new item, even when it is empty, and the edit box
		/// is cleared for the next entry.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e) {
			htmlDropDownListEdit.Items.Add(htmlDropDownListEdit.Text);
			htmlDropDownListEdit.Text = String.Empty;
			htmlDropDownListEdit.Focus();
		}

		private void buttonRemove_Click(object sender, System.EventArgs e) {
			htmlDropDownListEdit.Items.Remove(htmlDropDownListEdit.SelectedItem);
			htmlDropDownListEdit.Focus();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		/// <summary>
		/// The copy is inserted one place above the selection. For the copy to end up selected and
		/// the original to be removed, the selection must have moved to the original's new position
		/// after the insert. For example, with items a, b, c and c at index 2 moved to 3, the
		/// selection becomes 1 and index 3 is removed, leaving a, c, b.
		/// </summary>
		private void buttonUp_Click(object sender, System.EventArgs e) {
			if(htmlDropDownListEdit.SelectedIndex > 0) {
				htmlDropDownListEdit.Items.Insert(htmlDropDownListEdit.SelectedIndex - 1, htmlDropDownListEdit.SelectedItem.ToString());
				htmlDropDownListEdit.SelectedIndex -= 2;
				htmlDropDownListEdit.Items.RemoveAt(htmlDropDownListEdit.SelectedIndex + 2);
			}
		}

		/// <summary>
		/// Items a, b, c with a selected at index 0 become a, b, a, c after the insert. The
		/// selection then moves to the copy at 2, and removing index 0 leaves b, a, c with the
		/// moved item still selected. The last item is excluded because it cannot move further
		/// down.
		/// </summary>
		private void buttonDown_Click(object sender, System.EventArgs e) {
			if(htmlDropDownListEdit.SelectedIndex >= 0 && htmlDropDownListEdit.SelectedIndex < htmlDropDownListEdit.Items.Count - 1) {
				htmlDropDownListEdit.Items.Insert(htmlDropDownListEdit.SelectedIndex + 2, htmlDropDownListEdit.SelectedItem.ToString());
				htmlDropDownListEdit.SelectedIndex += 2;
				htmlDropDownListEdit.Items.RemoveAt(htmlDropDownListEdit.SelectedIndex - 2);
			}
		}

		private void buttonSortAscending_Click(object sender, System.EventArgs e) {
			htmlDropDownListEdit.Sorted = !htmlDropDownListEdit.Sorted;
		}

		/// <summary>
		/// Only the tracked item is overwritten; new items reach the list through Add.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			if(mSelectedIndex != -1) {
				htmlDropDownListEdit.Items[mSelectedIndex] = htmlDropDownListEdit.Text;
			}
		}

		/// <summary>
		/// Shares OK's write-back but has no DialogResult, so the dialog stays open.
		/// </summary>
		private void buttonApply_Click(object sender, System.EventArgs e) {
			buttonOK_Click(sender, e);
		}

		private void htmlDropDownListEdit_SelectedIndexChanged(object sender, System.EventArgs e) {
			mSelectedIndex = htmlDropDownListEdit.SelectedIndex;
		}

		/// <summary>
		/// Clears any text selection in the font list and puts the caret in the editor each time
		/// the dialog is activated.
		/// </summary>
		private void HtmlDropDownListItemsEditorUI_Activated(object sender, System.EventArgs e) {
			comboBoxFonts.Select(0,0);
			htmlDropDownListEdit.Focus();
		}

		private void menuItemImage_DrawItem(object sender, Forms.DrawItemEventArgs e) {
			// Draw a background to force an event call - see MeasureItem
			e.DrawBackground();	
			// The center of the image equals the current menu item
			e.Graphics.DrawImage(htmlDropDownListEdit.ImageList.Images[((Forms.MenuItem)sender).Index], e.Bounds);
		}

		/// <summary>
		/// These fixed sizes set each menu cell, and DrawItem scales the image into the resulting
		/// bounds.
		/// </summary>
		private void menuItemImage_MeasureItem(object sender, Forms.MeasureItemEventArgs e) {
			e.ItemHeight = 18; // Note: Item height != ImageList.ImageSize.Height
			e.ItemWidth = 6;
		}

		private void menuItemImage_Click(object sender, EventArgs e) {
			htmlDropDownListEdit.SelectionLength = 0;
			// The tag refers to the image by its list index, prefixed with a hash, rather than by
			// a path.
			htmlDropDownListEdit.SelectedText = "<img src=\"#" + ((Forms.MenuItem)sender).Index + "\"/>";
		}

		#endregion

		#region Methods

		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private static Bitmap CreateShadowBrushBitmapButton(Color color, float offset) {
			Bitmap image = new Bitmap(16, 16);
			Graphics graphics = Graphics.FromImage(image);
			Font font = new Font("Arial", 10F, FontStyle.Bold);
			SizeF sizeF = graphics.MeasureString("A", font);
			float emSize = Math.Min(image.Width/sizeF.Width, image.Height/sizeF.Height);
			font = new Font(font.Name,emSize * font.SizeInPoints,font.Style);
			graphics.Clear(Color.White);
			graphics.DrawString("A", font, new SolidBrush(color), 0, 0);
			graphics.DrawString("A", font, new SolidBrush(SystemColors.WindowText), offset, offset);
			graphics.Dispose();
			// White is made transparent to leave only the letters, except when the color itself is
			// white, which would erase the colored letter as well.
			if(color != Color.White) {
				image.MakeTransparent(Color.White);
			}
			return image;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private static Bitmap CreateLinearGradientBrushBitmapButton(Color color1, Color color2, float angle) {
			Bitmap image = new Bitmap(16, 16);
			Graphics graphics = Graphics.FromImage(image);
			Brush brush = new LinearGradientBrush(new Rectangle(0,0,16,16),color1,color2,angle);
			graphics.FillRectangle(brush,0,0,16,16);
			graphics.Dispose();
			return image;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private static Bitmap CreateColorBitmapButton(Color color) {
			Bitmap image = new Bitmap(16, 16);
			Graphics graphics = Graphics.FromImage(image);
			Font font = new Font("Arial",10F,FontStyle.Bold);
			SizeF sizeF = graphics.MeasureString("A", font);
			float emSize = Math.Min(image.Width/sizeF.Width, image.Height/sizeF.Height);
			font = new Font(font.Name,emSize * font.SizeInPoints,font.Style);
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = stringFormat.LineAlignment = StringAlignment.Center;
			graphics.Clear(Color.White);
			graphics.DrawString("A", font, new SolidBrush(color), image.Width/2, image.Height/2, stringFormat);
			graphics.Dispose();
			if(color != Color.White) {
				image.MakeTransparent(Color.White);
			}
			return image;
		}

		#endregion

	}
}
