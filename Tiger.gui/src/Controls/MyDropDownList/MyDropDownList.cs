using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Resources;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Text;
using System.IO;
using System.Xml;
using System.Collections;


namespace Tiger.gui.Controls.MyDropDownList
{
	/// <summary>
	/// Represents your basic Combo-Box.
	/// </summary>
	[ToolboxBitmap(typeof(MyDropDownList), "MyDropDownList")]
	public class MyDropDownList : Popup.ComboBox
	{
        private const int WM_LBUTTONDOWN = 0x0201;
        
        private LinkRegion mCurrentLinkRegion;
        private string mBaseHref = string.Empty;
        private SolidBrush mForeColorBrush;
        private Color mLinkColor = Color.Blue;
        private LinkRegion[] mHtmlLinkRegions;
        private NameTable mHtmlNameTable;
        private ImageList mImageList;
        private TextRenderingHint mTextRenderingHint;

        /// <summary>
		/// Initializes a new instance of the 
		/// <see cref="MyDropDownList.MyDropDownList"/> class.
		/// </summary>
		public MyDropDownList()
		{
			// Owner drawing must stay fixed so that OnDrawItem runs for every item. The property
			// wrappers below expose getters only, so callers cannot switch it back.
			base.DrawMode = DrawMode.OwnerDrawFixed;
			base.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// Gets a value indicating whether allow Drag and Drop.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
		}

		/// <summary>
		/// Gets or sets the base path for resolving images and anchor hash references.
		/// </summary>
		[Category("MyDropDownList")]
		[Description("The base path for images.")]
		[DefaultValue("")]
		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		public string BaseHref
		{
			get { return mBaseHref; }
			set { mBaseHref = value; }
		}

		/// <summary>
		/// Gets or sets the currently hot link region.
		/// </summary>
		/// <value>The currently hot Rectangle region.</value>
		private LinkRegion CurrentLinkRegion
		{
			get { return mCurrentLinkRegion; }
			set { mCurrentLinkRegion = value; }
		}

		/// <summary>
		/// Gets the cursor that is displayed when the mouse pointer is over the
		/// control.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Cursor Cursor
		{
			get { return base.Cursor; }
		}

		/// <summary>
		/// Gets the drawing mode for the control.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(DrawMode.OwnerDrawFixed)]
		public new DrawMode DrawMode
		{
			get { return base.DrawMode; }
		}

		/// <summary>
		/// Gets a value specifying the style of the combo box.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(ComboBoxStyle.DropDownList)]
		public new ComboBoxStyle DropDownStyle
		{
			get { return base.DropDownStyle; }
		}

		/// <summary>
		/// Gets or sets the Brush used for drawing text when the control has
		/// focus.
		/// </summary>
		protected SolidBrush ForeColorBrush
		{
			get { return mForeColorBrush; }
			set { mForeColorBrush = value; }
		}

		/// <summary>
		/// Gets an array of the currently visible link regions.
		/// </summary>
		/// <value>The array of currently visible Rectangle regions.</value>
		private LinkRegion[] LinkRegions
		{
			get { return mHtmlLinkRegions; }
		}

		/// <summary>
		/// Gets a NameTable containing any attribute or element names
		/// found in a DropDownListListItem.
		/// </summary>
		/// <remarks>
		/// This property will return a string table that holds any attribute or
		/// element names found in a DropDownListItem. If not method can not be
		/// located the table is populated.
		/// </remarks>
		private NameTable HtmlNameTable
		{
			get
			{
				// The table is built once and shared by every reader, so element names are
				// atomized consistently across parses.
				if (mHtmlNameTable == null)
				{
					mHtmlNameTable = new NameTable();
					mHtmlNameTable.Add("a");
					mHtmlNameTable.Add("b");
					mHtmlNameTable.Add("brush");
					mHtmlNameTable.Add("color");
					mHtmlNameTable.Add("face");
					mHtmlNameTable.Add("font");
					mHtmlNameTable.Add("html");
					mHtmlNameTable.Add("id");
					mHtmlNameTable.Add("img");
					mHtmlNameTable.Add("src");
				}

				return mHtmlNameTable;
			}
		}

		/// <summary>
		/// Gets or sets the image list to use when displaying images.
		/// </summary>
		/// <value>The image list to use when displaying images.</value>
		[Category("MyDropDownList")]
		[Description("The ImageList to use when displaying images in the control.")]
		public ImageList ImageList
		{
			get
			{
				if (mImageList == null)
				{
					mImageList = new ImageList();
				}

				return mImageList;
			}
			set { mImageList = value; }
		}

		/// <summary>
		/// Gets or sets the array of all items shown in the combo box.
		/// </summary>
		[Editor(typeof(HtmlDropDownListItemsEditor), typeof(UITypeEditor))]
		public new ObjectCollection Items
		{
			get { return base.Items; }
			set
			{
				// The previous selection is restored when it is still in range. If the new list is
				// shorter, the selection is cleared to -1.
				int previousIndex = base.SelectedIndex;
				base.Items.Clear();
				foreach (object comboBoxItem in value)
				{
					base.Items.Add(comboBoxItem);
				}

				try
				{
					base.SelectedIndex = previousIndex;
				}
				catch (ArgumentOutOfRangeException)
				{
					base.SelectedIndex = -1;
				}
			}
		}

		/// <summary>
		/// Gets or sets the default color of links.
		/// </summary>
		[Category("MyDropDownList")]
		[Description("The default color of text marking links.")]
		[DefaultValue(typeof(Color), "Blue")]
		public Color LinkColor
		{
			get { return mLinkColor; }
			set { mLinkColor = value; }
		}

		/// <summary>
		/// Gets or sets the index specifying the currently selected item.
		/// </summary>
		/// <value>
		/// An int representing the current item index. If an item is not
		/// currently selected, this will return -1.
		/// </value>
		[Category("MyDropDownList")]
		[Description("Gets or sets the index specifying the currently selected item.")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(-1)]
		public override int SelectedIndex
		{
			get { return base.SelectedIndex; }
			set { base.SelectedIndex = value; }
		}

		/// <summary>
		/// Gets or sets a value that specifies the quality of text rendering.
		/// </summary>
		[Category("MyDropDownList")]
		[Description("Specifies the quality of text rendering.")]
		[DefaultValue(typeof(TextRenderingHint), "SystemDefault")]
		public TextRenderingHint TextRenderingHint
		{
			get { return mTextRenderingHint; }
			set { mTextRenderingHint = value; }
		}

		/// <summary>
		/// Releases the unmanaged resources used by the 
		/// <see cref="T:System.Windows.Forms.Control"></see> and its child controls and optionally releases the managed
		/// resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; false to
		/// release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// The brush exists only after the first draw, so it may still be null here.
			if (ForeColorBrush != null)
			{
				ForeColorBrush.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Draws an item in a combo box.
		/// </summary>
		/// <param name="die">
		/// A 
		/// <see cref="DrawItemEventArgs"/> 
		/// that contains the event data.
		/// </param>
		protected override void OnDrawItem(DrawItemEventArgs die)
		{
			Color foreColor = die.ForeColor;
			if (Enabled)
			{
				// The brush is created on first draw and reused afterwards. Only its colour
				// changes between draws.
				if (ForeColorBrush == null)
				{
					ForeColorBrush = new SolidBrush(die.ForeColor);
				}
				else
				{
					ForeColorBrush.Color = die.ForeColor;
				}
                this.BackColor = Color.Black;
			}
			else
			{
				if (ForeColorBrush == null)
				{
					ForeColorBrush = new SolidBrush(Color.Gray);
				}
				else
				{
					ForeColorBrush.Color = Color.Gray;
				}

				// Disabled items draw their text in gray, whatever the item's fore colour is.
				foreColor = Color.Gray;
                this.BackColor = Color.White;
			}

			if (die.Index >= 0)
			{
                // Draw the border around the item.
				if ((die.State & DrawItemState.ComboBoxEdit) !=
					DrawItemState.ComboBoxEdit && DropDownStyle ==
					ComboBoxStyle.Simple)
				{
					if (Enabled)
					{
						Pen penDot = new Pen(die.BackColor, 1f);
						penDot.DashStyle = DashStyle.Dot;
						die.Graphics.DrawRectangle(penDot, die.Bounds);
					}
					else
					{
						Pen penDot = new Pen(SystemColors.Control, 1f);
						penDot.DashStyle = DashStyle.Dot;
						die.Graphics.DrawRectangle(penDot, die.Bounds);
					}
				}
				else
				{
					if ((
						die.State & DrawItemState.ComboBoxEdit) !=
						DrawItemState.ComboBoxEdit && DropDownStyle !=
						ComboBoxStyle.Simple)
					{
						if (Enabled)
						{
							die.DrawBackground();
						}
						else
						{
							die.Graphics.Clear(SystemColors.Control);
							die.Graphics.FillRectangle(new SolidBrush(
								SystemColors.Control), die.Bounds);
						}
					}

					if (!Enabled)
					{
						die.Graphics.Clear(SystemColors.Control);

						Pen penDot = new Pen(SystemColors.Control, 1f);
						penDot.DashStyle = DashStyle.Dot;
						die.Graphics.DrawRectangle(penDot, die.Bounds);

						die.Graphics.FillRectangle(new SolidBrush(
							SystemColors.Control), die.Bounds);
					}
				}

				// Non-string items are drawn from the text of their display member, so they are
				// parsed as markup too.
				if (Items[die.Index] is string)
				{
					Render(die, (string)Items[die.Index], foreColor,
						out mHtmlLinkRegions);
				}
				else
				{
					Render(die, Convert.ToString(FilterItemOnProperty(Items[die.Index], DisplayMember)), foreColor,
						out mHtmlLinkRegions);
				}
			}
			else
			{
				if (!Enabled)
				{
					die.Graphics.Clear(SystemColors.Control);
					Rectangle region = new Rectangle(
						die.Bounds.X - 3, die.Bounds.Y - 3,
						die.Bounds.Width + 6, die.Bounds.Height + 6);

					Pen penDot = new Pen(SystemColors.Control, 3f);
					die.Graphics.DrawRectangle(penDot, region);

					die.Graphics.FillRectangle(new SolidBrush(
						SystemColors.Control), die.Bounds);
				}
			}
		}

		/// <summary>
		/// What to do on the LinkClicked event.
		/// </summary>
		/// <param name="e">The event args</param>
		protected void OnLinkClicked(LinkClickedEventArgs e)
		{
			if (LinkClicked != null)
			{
				LinkClicked(this, e);
			}
		}

		/// <summary>
		/// What to do on the OnMouseLeave event.
		/// </summary>
		/// <param name="e">The event args</param>
		protected override void OnMouseLeave(EventArgs e)
		{
			// The cursor is reset on leave so that a hand cursor from a link does not remain.
			Cursor.Current = Cursors.Default;
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// What to do on the OnMouseMove event.
		/// </summary>
		/// <param name="e">The event args</param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Where are the link regions located?
			if (LinkRegions != null)
			{
				PointF location = new Point(e.X, e.Y);
				Cursor.Current = Cursors.Default;
				CurrentLinkRegion = null;

				// The first region that contains the pointer wins. The cursor becomes a hand only
				// while it is over a link.
				foreach (LinkRegion linkRegion in LinkRegions)
				{
					if (linkRegion.Bounds.Contains(location))
					{
						Cursor.Current = Cursors.Hand;
						CurrentLinkRegion = linkRegion;
						break;
					}
				}
			}

			base.OnMouseMove(e);
		}

		/// <summary>
		/// Parses a system color from a color name or RGB hex value.
		/// </summary>
		/// <param name="color">A color name or RGB hex value.</param>
		/// <returns>A color if it can be parsed, otherwise the fore color.</returns>
		private Color ParseColor(string color)
		{
			Color screenColor;
			// "#rrggbb" is read as three hex pairs. For example, "#FF8000" gives 255, 128, 0. A
			// string that is too short or not hex falls back to ForeColor.
			if (color[0] == '#') // #rrggbb format
			{
				try
				{
					screenColor = Color.FromArgb(
						int.Parse(color.Substring(1, 2),
						NumberStyles.AllowHexSpecifier,
						CultureInfo.InvariantCulture),
						int.Parse(color.Substring(3, 2),
						NumberStyles.AllowHexSpecifier,
						CultureInfo.InvariantCulture),
						int.Parse(color.Substring(5, 2),
						NumberStyles.AllowHexSpecifier,
						CultureInfo.InvariantCulture));
				}
				catch (ArgumentOutOfRangeException)
				{
					screenColor = ForeColor;
				}
				catch (FormatException)
				{
					screenColor = ForeColor;
				}
			}
			else
			{
				// Names are matched against known colours. An unknown name falls back to
				// ForeColor.
				screenColor = Color.FromName(color);
				if (!screenColor.IsKnownColor)
				{
					screenColor = ForeColor;
				}
			}
			return screenColor;
		}

		/// <summary>
		/// Parses the value of a enum element of a <see cref="String"/> type.
		/// </summary>
		/// <param name="name">The enum name to parse.</param>
		/// <returns>
		/// A <see cref="ElementType"/> element.
		/// </returns>
		private static ElementType ParseElement(string name)
		{
			// The match is case-insensitive against each value's TagAttribute. If several values
			// match, the last one wins. Names with no match give Other, which no render method
			// handles.
			ElementType screenElementType = ElementType.Other;

			// Find all fields
			foreach (ElementType element in Enum.GetValues(typeof(ElementType)))
			{
				// Get the attribute from the enum under consideration.
				TagAttribute[] screenTagAttributes =
					(TagAttribute[])element.GetType().GetField(
					element.ToString()).
					GetCustomAttributes(typeof(TagAttribute), false);

				// Was there an attribute?
				if (screenTagAttributes.Length != 0)
				{
					// Is it the one we need?
					if (String.Compare(screenTagAttributes[0].Tag, name, true,
						CultureInfo.InvariantCulture) == 0)
					{
						screenElementType = element;
					}
				}
			}

			// Returns the found element.
			return screenElementType;
		}

		/// <summary>
		/// Renders HTML in the MyDropDownListListItem.
		/// </summary>
		/// <param name="die">
		/// The <see cref="DrawItemEventArgs"/> that has all the information
		/// about the item being rendered.
		/// </param>
		/// <param name="html">The html to render.</param>
		/// <param name="fColor">The default foreColor.</param>
		/// <param name="linkRegions">The array of link regions created.</param>
		private void Render(DrawItemEventArgs die, string html, Color fColor,
			out LinkRegion[] linkRegions)
		{
			StringBuilder xmlText =
				new StringBuilder(html.Length);
			LinkRegion linkRegion = new LinkRegion();
			ArrayList linkRegionsList = new ArrayList();
			float offsetX = 0;
			Stack stack = new Stack();
			// The bottom of the stack holds the control font and the default colour. Each element
			// pushes a modified copy of the top item, and its end element pops it, so styles nest.
			StackItem stackDefault = new StackItem(this.Font, fColor);
			XmlTextReader xmlReader = null;
			XmlTextWriter xmlWriter = null;
			linkRegions = null;
			stack.Push(stackDefault);

			try
			{
				// Read html
				xmlReader = new XmlTextReader(new StringReader(
					"<html>" + html + "</html>"), HtmlNameTable);
				xmlReader.WhitespaceHandling = WhitespaceHandling.All;
				xmlReader.XmlResolver = null;

				// Write xml, used to keep track of link's inner text and html
				xmlWriter = new XmlTextWriter(new StringWriter(xmlText,
					CultureInfo.InvariantCulture));

				while (xmlReader.Read())
				{
					switch (xmlReader.NodeType)
					{
					case XmlNodeType.Element:
						switch (RenderElement(xmlReader, xmlWriter, stack))
						{
						case ElementType.Anchor:
							// The anchor's bounds start at the current x offset with zero width.
							// The width is filled in when the matching end element is read.
							linkRegion = new LinkRegion();
							linkRegion.Id =
								((StackItem)stack.Peek()).Id;
							linkRegion.Bounds = new RectangleF(offsetX,
								die.Bounds.Y, 0, die.Bounds.Height);
							linkRegion.InnerText = string.Empty;
							linkRegion.InnerHtml = string.Empty;
							break;
						case ElementType.Image:
							if (!((StackItem)stack.Peek()).IsImage) break;
							offsetX += RenderImage(
								(StackItem)stack.Peek(), die, offsetX);
							// The image item is pushed by RenderElementImage and popped right
							// after drawing. RenderEndElement never pops Image, so an image's end
							// tag leaves the stack alone.
							stack.Pop();
							break;
						}

						break;
					case XmlNodeType.Text:
					case XmlNodeType.Whitespace:
						// A clone is drawn so that setting Text does not change the style item
						// kept on the stack.
						StackItem stackItem = ((StackItem)stack.Peek()).Clone();
						stackItem.Text = xmlReader.Value;
						if (stackItem.IsLink)
						{
							// Only text inside a link is collected into InnerText and into the
							// writer that builds InnerHtml.
							linkRegion.InnerText += xmlReader.Value;
							xmlWriter.WriteString(xmlReader.Value);
						}

						offsetX += RenderString(stackItem, die, offsetX);
						break;
					case XmlNodeType.EndElement:
						if (RenderEndElement(xmlReader, xmlWriter, stack)
							== ElementType.Anchor)
						{
							linkRegion.InnerHtml = xmlText.ToString();
							// The width runs from where the anchor started to the current offset,
							// covering all the text and images drawn inside it.
							linkRegion.Bounds = new RectangleF(
								linkRegion.Bounds.X, linkRegion.Bounds.Y,
								offsetX - linkRegion.Bounds.X,
								linkRegion.Bounds.Height);
							linkRegionsList.Add(linkRegion);
						}

						break;
					}
				}
			}
			catch (XmlException)
			{
			}
			finally
			{
				xmlReader.Close();
			}

			// The link regions replace those of the previously drawn item. Mouse hit testing only
			// sees the item that was drawn last.
			linkRegions = (LinkRegion[])(linkRegionsList.ToArray(
				typeof(LinkRegion)));
		}

		/// <summary>
		/// Renders an HTML Element.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		/// <param name="xmlWriter">The XmlWriter.</param>
		/// <param name="stack">The elements Stack.</param>
		/// <returns>The element type that was rendered.</returns>
		private ElementType RenderElement(XmlTextReader xmlReader,
			XmlTextWriter xmlWriter, Stack stack)
		{
			bool isEmptyElement = xmlReader.IsEmptyElement;
			// The current style is copied so the new element inherits every setting from its
			// parent.
			StackItem stackItem = ((StackItem)stack.Peek()).Clone();

			ElementType elementType = ParseElement(xmlReader.Name);

			switch (elementType)
			{
			case ElementType.Anchor:
				RenderElementAnchor(xmlReader, stack, stackItem);
				break;
			case ElementType.Bold:
				stackItem.Font = new Font(stackItem.Font,
					stackItem.Font.Style | FontStyle.Bold);
				stack.Push(stackItem);
				break;
			case ElementType.Brush:
				RenderElementBrush(xmlReader, stack, stackItem);
				break;
			case ElementType.Font:
				RenderElementFont(xmlReader, xmlWriter, stack, stackItem);
				break;
			case ElementType.Image:
				RenderElementImage(xmlReader, xmlWriter, stack, stackItem);
				break;
			case ElementType.Italic:
				stackItem.Font = new Font(stackItem.Font,
					stackItem.Font.Style | FontStyle.Italic);
				stack.Push(stackItem);
				break;
			case ElementType.Strikeout:
				stackItem.Font = new Font(stackItem.Font,
					stackItem.Font.Style | FontStyle.Strikeout);
				stack.Push(stackItem);
				break;
			case ElementType.Underline:
				stackItem.Font = new Font(stackItem.Font,
					stackItem.Font.Style | FontStyle.Underline);
				stack.Push(stackItem);
				break;
			}

			// Write only the inner html within the link; anchor, brush, font
			// and image elements are handled by their own render methods.
			if (stackItem.IsLink && elementType != ElementType.Anchor &&
				elementType != ElementType.Brush &&
				elementType != ElementType.Font &&
				elementType != ElementType.Image)
			{
				// Inside a link, plain formatting elements are echoed to the writer so InnerHtml
				// keeps their markup. Anchor, brush, font and image elements handle their own
				// echoing.
				xmlWriter.WriteStartElement(xmlReader.Name);
				if (xmlReader.HasAttributes && xmlReader.MoveToFirstAttribute())
				{
					do
					{
						xmlWriter.WriteAttributeString(xmlReader.Name,
							xmlReader.Value);
					}
					while (xmlReader.MoveToNextAttribute());
				}
			}

			// If the element was not empty, we need to grab its inner
			// text/html. The RenderEndElement() method will take care of the
			// final cleanup. I am sure there's a more eloquent way, but,
			// heck, this works.
			if (stackItem.IsLink)
			{
				// Empty elements produce no EndElement node, so their tag is closed at once.
				// Otherwise RenderEndElement closes it.
				if (isEmptyElement)
				{
					xmlWriter.WriteEndElement();
				}
			}

			return elementType;
		}

		/// <summary>
		/// Renders the anchor element.
		/// </summary>
		/// <param name="xmlReader">The XmlTextReader.</param>
		/// <param name="stack">The Stack.</param>
		/// <param name="stackItem">The StackItem.</param>
		private void RenderElementAnchor(XmlTextReader xmlReader, Stack stack,
			StackItem stackItem)
		{
			if (xmlReader.HasAttributes && xmlReader.MoveToFirstAttribute())
			{
				do
				{
					string attribute = xmlReader.Name.ToLower(
						CultureInfo.InvariantCulture);

					// Only the id attribute is used for the anchor element
					if (attribute == "id")
					{
						// An anchor only becomes a link when it has an id with text. An anchor
						// without one still pushes an item, so its end element stays balanced.
						if (xmlReader.ReadAttributeValue())
						{
							if (xmlReader.NodeType == XmlNodeType.Text)
							{
								stackItem.Color = LinkColor;
								stackItem.Font = new Font(stackItem.Font,
									stackItem.Font.Style | FontStyle.Underline);
								stackItem.Id = xmlReader.Value;
								stackItem.IsLink = true;
							}
						}
					}
				}
				while (xmlReader.MoveToNextAttribute());
			}

			stack.Push(stackItem);
		}

		/// <summary>
		/// Renders the brush element.
		/// </summary>
		/// <param name="xmlReader">The XmlTextReader.</param>
		/// <param name="stack">The Stack.</param>
		/// <param name="stackItem">The StackItem.</param>
		private void RenderElementBrush(XmlTextReader xmlReader, Stack stack,
			StackItem stackItem)
		{
			if (xmlReader.HasAttributes && xmlReader.MoveToFirstAttribute())
			{
				do
				{
					// Normalize the tag name
					switch (xmlReader.Name.ToLower(
						CultureInfo.InvariantCulture))
					{
					case "type":
						if (xmlReader.ReadAttributeValue())
						{
							// The type is parsed case-insensitively against BrushType names.
							try
							{
								stackItem.BrushType = (BrushType)
									Enum.Parse(typeof(BrushType),
									xmlReader.Value, true);
							}
							catch (ArgumentException)
							{
								// An unknown type keeps the inherited brush type.
							}
						}

						break;
					case "shadowcolor":
						if (xmlReader.ReadAttributeValue())
						{
							stackItem.ShadowColor =
								ParseColor(xmlReader.Value);
						}

						break;
					case "startingcolor":
						if (xmlReader.ReadAttributeValue())
						{
							stackItem.StartingColor =
								ParseColor(xmlReader.Value);
						}

						break;
					case "endingcolor":
						if (xmlReader.ReadAttributeValue())
						{
							stackItem.EndingColor =
								ParseColor(xmlReader.Value);
						}

						break;
					case "gradientangle":
						if (xmlReader.ReadAttributeValue())
						{
							try
							{
								stackItem.GradientAngle = float.Parse(
									xmlReader.Value,
									CultureInfo.InvariantCulture);
							}
							catch (FormatException)
							{
								// An unparsable angle falls back to 0.
								stackItem.GradientAngle = 0;
							}
						}

						break;
					case "offset":
						if (xmlReader.ReadAttributeValue())
						{
							try
							{
								stackItem.Offset = float.Parse(xmlReader.Value,
									CultureInfo.InvariantCulture);
							}
							catch (FormatException)
							{
								// An unparsable offset falls back to 0.
								stackItem.Offset = 0;
							}
						}

						break;
					}
				}
				while (xmlReader.MoveToNextAttribute());
			}

			stack.Push(stackItem);
		}

		/// <summary>
		/// Renders the font element.
		/// </summary>
		/// <param name="xmlReader">The XmlTextReader.</param>
		/// <param name="xmlWriter">The XmlTextWriter.</param>
		/// <param name="stack">The Stack.</param>
		/// <param name="stackItem">The StackItem.</param>
		private void RenderElementFont(XmlTextReader xmlReader,
			XmlTextWriter xmlWriter, Stack stack, StackItem stackItem)
		{
			if (stackItem.IsLink)
			{
				xmlWriter.WriteStartElement(xmlReader.Name);
			}

			if (xmlReader.HasAttributes && xmlReader.MoveToFirstAttribute())
			{
				do
				{
					if (stackItem.IsLink)
					{
						xmlWriter.WriteAttributeString(xmlReader.Name,
							xmlReader.Value);
					}

					// Normalize the tag name
					switch (xmlReader.Name.ToLower(
						CultureInfo.InvariantCulture))
					{
					case "face":
						if (xmlReader.ReadAttributeValue())
						{
							if (xmlReader.NodeType == XmlNodeType.Text)
							{
								// The face replaces only the family; size and style are kept from
								// the parent.
								stackItem.Font = new Font(xmlReader.Value,
									stackItem.Font.Size,
									stackItem.Font.Style);
							}
						}

						break;
					case "color":
						if (xmlReader.ReadAttributeValue())
						{
							if (xmlReader.NodeType == XmlNodeType.Text)
							{
								stackItem.Color =
									ParseColor(xmlReader.Value);
							}
						}

						break;
					}
				}
				while (xmlReader.MoveToNextAttribute());
			}

			stack.Push(stackItem);
		}

		/// <summary>
		/// Renders the image element.
		/// </summary>
		/// <param name="xmlReader">The XmlTextReader.</param>
		/// <param name="xmlWriter">The XmlTextWriter.</param>
		/// <param name="stack">The Stack.</param>
		/// <param name="stackItem">The StackItem.</param>
		private static void RenderElementImage(XmlTextReader xmlReader,
			XmlTextWriter xmlWriter, Stack stack, StackItem stackItem)
		{
			if (stackItem.IsLink)
			{
				xmlWriter.WriteStartElement(xmlReader.Name);
			}

			if (xmlReader.HasAttributes && xmlReader.MoveToFirstAttribute())
			{
				do
				{
					if (stackItem.IsLink)
					{
						xmlWriter.WriteAttributeString(xmlReader.Name,
							xmlReader.Value);
					}

					string attribute = xmlReader.Name.ToLower(
						CultureInfo.InvariantCulture);

					// The item is pushed only when src has a text value. An image without a src
					// pushes nothing.
					if (attribute == "src")
					{
						if (xmlReader.ReadAttributeValue())
						{
							if (xmlReader.NodeType == XmlNodeType.Text)
							{
								stackItem.Source = xmlReader.Value;
								stackItem.IsImage = true;
								stack.Push(stackItem);
							}
						}
					}
				}
				while (xmlReader.MoveToNextAttribute());
			}
		}

		/// <summary>
		/// Renders HTML in the DropDownListListItem.
		/// The same way the empty element does.
		/// </summary>
		/// <param name="xmlReader">The XmlTextReader.</param>
		/// <param name="xmlWriter">The XmlTextWriter.</param>
		/// <param name="stack">The Stack.</param>
		/// <returns>
		/// A <see cref="ElementType"/> element.
		/// </returns>
		private static ElementType RenderEndElement(XmlTextReader xmlReader,
			XmlTextWriter xmlWriter, Stack stack)
		{
			ElementType elementType = ParseElement(xmlReader.Name);

			switch (elementType)
			{
			case ElementType.Anchor:
			case ElementType.Bold:
			case ElementType.Brush:
			case ElementType.Font:
			case ElementType.Italic:
			case ElementType.Strikeout:
			case ElementType.Underline:
				stack.Pop();
				break;
			}

			// The check uses the item left on top after the pop. Closing an anchor therefore does
			// not write an end tag into InnerHtml, because the anchor's own start tag was never
			// written.
			if (((StackItem)stack.Peek()).IsLink)
			{
				xmlWriter.WriteEndElement();
			}

			return elementType;
		}

		/// <summary>
		/// Renders an image.
		/// </summary>
		/// <param name="stackItem">The StackItem.</param>
		/// <param name="die">The DrawItemEventArgs.</param>
		/// <param name="offsetX">The X pixel offset.</param>
		/// <returns>
		/// A <see cref="Single"/> that represents the rendered image width.
		/// </returns>
		private float RenderImage(StackItem stackItem, DrawItemEventArgs die,
			float offsetX)
		{
			float width;
			Image image = null;

			try
			{
				// Retrieve from the image list?
				if (stackItem.Source[0] == '#')
				{
					// Image List _must_ be set.
					image = ImageList.Images[int.Parse(
						stackItem.Source.Remove(0, 1),
						CultureInfo.InvariantCulture)];
				}
				else //retrieve from file system
				{
					image = new Bitmap(BaseHref + stackItem.Source);
				}

				// Does the image need resized to fit the combo box height?
				if (image.Height > die.Bounds.Height)
				{
					// Images taller than the item are scaled to the item height and keep their
					// aspect ratio. For example, a 32x32 image in a 16px item is drawn 16 wide.
					width = ((float)image.Width * ((float)die.Bounds.Height
						/ image.Height));
					die.Graphics.DrawImage(image, new RectangleF(
						die.Bounds.X + offsetX, die.Bounds.Y, width,
						die.Bounds.Height));
				}
				else
				{
					// Shorter images are centred vertically. For example, an 8px image in a 16px
					// item is drawn 4px down.
					die.Graphics.DrawImage(image, new PointF(die.Bounds.X +
						offsetX, die.Bounds.Y + (die.Bounds.Height - image.Height) / 2));
					width = image.Width;
				}
			}
			catch (ArgumentException)
			{
				width = 0;
			}
			finally
			{
				if (image != null)
				{
					// The image is disposed after drawing, so a file bitmap is not kept open
					// between paints.
					image.Dispose();
				}
			}

			return width;
		}

		/// <summary>
		/// Renders a string.
		/// </summary>
		/// <param name="stackItem">The item to draw.</param>
		/// <param name="die">The DrawItemEventArgs.</param>
		/// <param name="offsetX">The X pixel offset.</param>
		/// <returns>The width of the drawn string.</returns>
		private float RenderString(StackItem stackItem, DrawItemEventArgs die,
			float offsetX)
		{
			Brush brush;
			RectangleF renderPosition;

			StringFormat stringFormat = StringFormat.GenericTypographic;
			// MeasureTrailingSpaces lets whitespace-only nodes report a width, so spaces between
			// tags still advance offsetX.
			stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			stringFormat.FormatFlags |= StringFormatFlags.NoWrap;
			stringFormat.Trimming = StringTrimming.None;
			// The font is rescaled so the text's measured line height fills ItemHeight. For
			// example, with a 9pt font, ItemHeight 15 and a measured height of 18, the new size is
			// 9 * 15 / 18 = 7.5pt.
			Font newFont = new Font(stackItem.Font.Name,
				die.Font.SizeInPoints * (ItemHeight /
				die.Graphics.MeasureString(stackItem.Text,
				new Font(stackItem.Font.Name, die.Font.Size)).Height),
				stackItem.Font.Style, GraphicsUnit.Point);
			die.Graphics.TextRenderingHint = TextRenderingHint;

			stringFormat.SetMeasurableCharacterRanges
				(new CharacterRange[] { new CharacterRange(0,
				stackItem.Text.Length) });
			renderPosition = die.Graphics.MeasureCharacterRanges(
				stackItem.Text, newFont, die.Bounds, stringFormat)[0].
				GetBounds(die.Graphics);

			// Only draw the string if the entire string will fit in the
			// area of the control provided.
			if (offsetX + renderPosition.X < die.Bounds.Width)
			{
				// Move the render position.
				if (renderPosition.Width == 0)
				{
					renderPosition = new RectangleF(die.Bounds.Location,
						die.Graphics.MeasureString(stackItem.Text,
						stackItem.Font, die.Bounds.Width, stringFormat));
				}

				renderPosition.Offset(offsetX, 0);

				switch (stackItem.BrushType)
				{
				case BrushType.LinearGradient:
					brush = new LinearGradientBrush(renderPosition,
						stackItem.StartingColor, stackItem.EndingColor,
						stackItem.GradientAngle);
					break;
				case BrushType.Shadow:
					// The shadow is drawn first, shifted by Offset on both axes, so that the main
					// text is painted over it.
					using (Brush shadowBrush = new SolidBrush(
						stackItem.ShadowColor))
					{
						die.Graphics.DrawString(stackItem.Text, newFont,
							shadowBrush, renderPosition.X + stackItem.Offset,
							die.Bounds.Y + stackItem.Offset, stringFormat);
					}

					brush = new SolidBrush(stackItem.Color);
					break;
				default:
					brush = new SolidBrush(stackItem.Color);
					break;
				}

				// Draw the string.
				die.Graphics.DrawString(stackItem.Text, newFont, brush,
					renderPosition.X, die.Bounds.Y, stringFormat);
				brush.Dispose();
			}

			// The measured width is returned even when the text was not drawn, so the offset of
			// later nodes still advances.
			return (renderPosition.Width);
		}

		/// <summary>
		/// Replaces the anchor element with the given ID, usually a 
		/// URL link, with given string and method.
		/// </summary>
		/// <param name="id">The ID of the anchor element to replace.</param>
		/// <param name="s">The string to replace the anchor with.</param>
		/// <param name="method">
		/// The <see cref="WriteMethod"/> the replace the specified method with.
		/// </param>
		private void Replace(string id, string s, WriteMethod method)
		{
			bool isEmptyElement;
			// While skip is true, the start elements, text and end elements inside the matched
			// anchor are dropped. The replacement string is written in their place.
			bool skip = false;
			StringBuilder strippedText =
				new StringBuilder(Text.Length + s.Length);
			// Read html
			XmlTextReader xmlReader = new XmlTextReader(new StringReader(
				"<html>" + Text + "</html>"), HtmlNameTable);
			XmlTextWriter xmlWriter = new XmlTextWriter(new StringWriter(
				strippedText, CultureInfo.InvariantCulture));
			xmlReader.WhitespaceHandling = WhitespaceHandling.All;
			xmlReader.XmlResolver = null;
			xmlWriter.Formatting = Formatting.None;

			while (xmlReader.Read())
			{
				switch (xmlReader.NodeType)
				{
				case XmlNodeType.Element:
					if (!skip)
					{
						isEmptyElement = xmlReader.IsEmptyElement ? true : false;
						xmlWriter.WriteStartElement(xmlReader.Name);

						// Write all attributes that follow the element to the
						// new output.
						if (xmlReader.MoveToFirstAttribute())
						{
							do
							{
								xmlWriter.WriteAttributeString(
									xmlReader.Name, xmlReader.Value);

								// Attribute is an anchor element with given id?
								if (String.Compare(xmlReader.Name, "id", true,
									CultureInfo.InvariantCulture) == 0)
								{
									if (xmlReader.Value == id)
									{
										// Found what we're looking for, a 
										// string or HTML replacement
										skip = true;
										if (method == WriteMethod.WriteString)
										{
											xmlWriter.WriteString(s);
										}
										else if (method ==
											WriteMethod.WriteHtml)
										{
											xmlWriter.WriteRaw(s);
										}
									}
								}
							}
							while (xmlReader.MoveToNextAttribute());
						}

						// There's no reader.ReadInnerHtml method, so
						// instead, we'll just deal with it when we see the
						// end element. Meaning, we keep track of the
						// start element and when we reach an end element
						// we close the start element only is the element
						// wasn't empty. I am sure there's a better way to do
						// this.
						if (isEmptyElement)
						{
							xmlWriter.WriteEndElement();
						}
					}

					break;
				case XmlNodeType.Text:
				case XmlNodeType.Whitespace:
					if (!skip)
					{
						xmlWriter.WriteString(xmlReader.Value);
					}

					break;
				case XmlNodeType.EndElement:
					if (ParseElement(xmlReader.Name) == ElementType.Anchor)
					{
						// The anchor end element clears skip before the check below, so the
						// matched anchor's closing tag is still written.
						skip = false;
					}

					if (!skip)
					{
						xmlWriter.WriteEndElement();
					}

					break;
				}
			}

			// Remove the <html> </html> tags set on reader.
			xmlReader.Close();
			xmlWriter.Close();
			// The rewritten text still carries the "<html>" wrapper added above, so it is cut out
			// here. "<html>" is 6 characters and "</html>" is 7, so for "<html><a
			// id=\"x\">y</a></html>" (29 chars) the stored item is ToString(6, 16), which gives
			// "<a id=\"x\">y</a>". The result replaces the selected item, so SelectedIndex must be
			// a valid index here.
			Items[SelectedIndex] = strippedText.ToString(6,
				strippedText.Length - 13);
		}

		/// <summary>
		/// Replaces the anchor element with the given ID, usually a 
		/// URL link, with given HTML string.
		/// </summary>
		/// <param name="id">The ID of the anchor element to replace.</param>
		/// <param name="innerHtml">The HTML to replace the anchor with.</param>
		public void ReplaceInnerHtml(string id, string innerHtml)
		{
			Replace(id, innerHtml, WriteMethod.WriteHtml);
		}

		/// <summary>
		/// Replaces the anchor element with the given ID, usually a 
		/// URL link, with a given text string.
		/// </summary>
		/// <param name="id">The ID of the anchor element to replace.</param>
		/// <param name="innerText">The text to replace the anchor with.</param>
		public void ReplaceInnerText(string id, string innerText)
		{
			Replace(id, innerText, WriteMethod.WriteString);
		}

		/// <summary>
		/// Sets the drop down style of the HTML combo box.
		/// </summary>
		/// <param name="comboBoxStyle">New value of the DropDownStyle property.</param>
		internal void SetDropDownStyle(ComboBoxStyle comboBoxStyle)
		{
			base.DropDownStyle = comboBoxStyle;
		}

		/// <summary>
		/// When implemente in a derived class, processes window messages.
		/// </summary>
		/// <param name="m">The Windows Message to process.</param>
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN)
            {
                base.WndProc(ref m);
                return;
            }

            base.WndProc(ref m);
        }

		/// <summary>
		/// Defines a LinkRegion (link area) of text for the combo box item.
		/// </summary>
		private class LinkRegion
		{
			private RectangleF mBounds;
			private string mId;
			private string mInnerHtml;
			private string mInnerText;

			/// <summary>
			/// Initializes a new instance of
			/// <see cref="MyDropDownList.LinkRegion"/> class.
			/// </summary>
			public LinkRegion()
			{
				mBounds = RectangleF.Empty;
				mId = string.Empty;
				mInnerText = string.Empty;
				mInnerHtml = string.Empty;
			}

			/// <summary>
			/// Gets or sets the region's client boundaries.
			/// </summary>
			public RectangleF Bounds
			{
				get { return mBounds; }
				set { mBounds = value; }
			}

			/// <summary>
			/// Gets or sets the region's (id) attribute.
			/// </summary>
			public string Id
			{
				get { return mId; }
				set { mId = value; }
			}

			/// <summary>
			/// Gets or sets the region's inner (text) contents.
			/// </summary>
			public string InnerText
			{
				get { return mInnerText; }
				set { mInnerText = value; }
			}

			/// <summary>
			/// Gets or sets the region's inner (HTML) contents.
			/// </summary>
			public string InnerHtml
			{
				get { return mInnerHtml; }
				set { mInnerHtml = value; }
			}
		}

		/// <summary>
		/// Stores the font, color and link state of a string and image.
		/// </summary>
		private class StackItem
		{
			private BrushType mBrushType;
			private Color mColor;
			private Color mEndingColor;
			private Font mFont;
			private float mGradientAngle;
			private string mId;
			private bool mIsImage;
			private bool mIsLink;
			private float mOffset;
			private Color mShadowColor;
			private string mSource;
			private Color mStartingColor;
			private string mText;

			/// <summary>
			/// Initializes a new instance of the 
			/// <see cref="MyDropDownList.StackItem"/> class.
			/// </summary>
			/// <param name="font">The font to render within.</param>
			/// <param name="color">The color to render the text in.</param>
			public StackItem(Font font, Color color)
			{
				mBrushType = BrushType.Default;
				mColor = color;
				mEndingColor = Color.Empty;
				mFont = font;
				mId = string.Empty;
				mSource = string.Empty;
				mStartingColor = Color.Empty;
				mText = string.Empty;
			}

			/// <summary>
			/// Gets or sets an indication of what type of brush should be used
			/// to render the text.
			/// </summary>
			public BrushType BrushType
			{
				get { return mBrushType; }
				set { mBrushType = value; }
			}

			/// <summary>
			/// Gets or sets the screen color to use when rendering the text.
			/// </summary>
			public Color Color
			{
				get { return mColor; }
				set { mColor = value; }
			}

			/// <summary>
			/// Gets or sets the ending color to use when rendering the text.
			/// </summary>
			public Color EndingColor
			{
				get { return mEndingColor; }
				set { mEndingColor = value; }
			}

			/// <summary>
			/// Gets or sets the font to use when rendering the text.
			/// </summary>
			public Font Font
			{
				get { return mFont; }
				set { mFont = value; }
			}

			/// <summary>
			/// Gets or sets the angle used to render the text.
			/// </summary>
			public float GradientAngle
			{
				get { return mGradientAngle; }
				set { mGradientAngle = value; }
			}

			/// <summary>
			/// Gets or sets the ID of the anchor element containing the text.
			/// </summary>
			public string Id
			{
				get { return mId; }
				set { mId = value; }
			}

			/// <summary>
			/// Gets or sets an indication of whether the text is an image.
			/// </summary>
			public bool IsImage
			{
				get { return mIsImage; }
				set { mIsImage = value; }
			}

			/// <summary>
			/// Gets or sets an indication of whether the text is in an anchor
			/// element.
			/// </summary>
			public bool IsLink
			{
				get { return mIsLink; }
				set { mIsLink = value; }
			}

			/// <summary>
			/// Gets or sets the offset to use when rendering the text.
			/// </summary>
			public float Offset
			{
				get { return mOffset; }
				set { mOffset = value; }
			}

			/// <summary>
			/// Gets or sets the shadow color to use when rendering the text.
			/// </summary>
			public Color ShadowColor
			{
				get { return mShadowColor; }
				set { mShadowColor = value; }
			}

			/// <summary>
			/// Gets or sets the source of the image.
			/// </summary>
			public string Source
			{
				get { return mSource; }
				set { mSource = value; }
			}

			/// <summary>
			/// Gets or sets the starting color to use to render the text.
			/// </summary>
			public Color StartingColor
			{
				get { return mStartingColor; }
				set { mStartingColor = value; }
			}

			/// <summary>
			/// Gets or sets the text to render.
			/// </summary>
			public string Text
			{
				get { return mText; }
				set { mText = value; }
			}

			/// <summary>
			/// Clones a StackItem object.
			/// </summary>
			/// <returns>A StackItem.</returns>
			public StackItem Clone()
			{
				// MemberwiseClone shares the Font reference. Elements assign a new Font instead of
				// changing it, so parents are not affected.
				StackItem stackItem = (StackItem)MemberwiseClone();
				// Source is cleared so that an image's src is not inherited by elements nested
				// under it.
				stackItem.Source = string.Empty;

				return stackItem;
			}
		}

		/// <summary>
		/// Represents the event arguments for the HtmlDropDownList.LinkClicked
		/// event.
		/// </summary>
		public class LinkClickedEventArgs : EventArgs
		{
			private readonly string mId;
			private readonly string mInnerHtml;
			private readonly string mInnerText;

			/// <summary>
			/// Initializes a new instance of the 
			/// <see cref="MyDropDownList.LinkClickedEventArgs"/> class.
			/// </summary>
			/// <param name="id">
			/// Gets or sets the ID of the anchor element.
			/// </param>
			/// <param name="innerText">
			/// Gets or sets the inner text of the anchor element.
			/// </param>
			/// <param name="innerHtml">
			/// Gets or sets the inner HTML of the anchor element.
			/// </param>
			public LinkClickedEventArgs(string id, string innerText,
				string innerHtml)
			{
				mId = id;
				mInnerText = innerText;
				mInnerHtml = innerHtml;
			}

			/// <summary>
			/// Gets or sets ID of the anchor element that fired the 
			/// MyDropDownList.LinkClicked event.
			/// </summary>
			public string Id
			{
				get { return mId; }
			}

			/// <summary>
			/// Gets or sets the text contained in the anchor element.
			/// </summary>
			/// <remarks>
			/// Will be an empty string if the anchor element contains HTML.
			/// </remarks>
			public string InnerText
			{
				get { return mInnerText; }
			}

			/// <summary>
			/// Gets or sets the text and HTML contained in the anchor
			/// element.
			/// </summary>
			public string InnerHtml
			{
				get { return mInnerHtml; }
			}
		}

		/// <summary>
		/// Delegate used to handle LinkClicked events.
		/// </summary>
		public delegate void HtmlDropDownListLinkClickedEventHandler(
			object sender,
			LinkClickedEventArgs e);

		/// <summary>
		/// Occurs when someone clicks a link. Great place for
		/// internal page linking!
		/// </summary>
		[Category("MyDropDownList")]
		[Description("Occurs when a link has been clicked.")]
		public event HtmlDropDownListLinkClickedEventHandler LinkClicked;
	}
}
