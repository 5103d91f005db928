/*
 * Displays one 16 x 16 page of a larger mixing matrix, with an optional USB row and column and a
 * side panel for routing Dante receive channels. After Init has built the controls, UpdateViewData
 * asks ViewDataService for a MatrixMixerViewData using the shared CurMatrixParm and CurViList. The
 * ViewData setter then unbinds the previous data, binds every button, level editor and label to
 * the new values, subscribes to their changes and calls UpdateUi to lay out the grid. Paging
 * buttons and bank selectors change the page indexes in CurMatrixParm, reload the data and call
 * UpdateMixerStatus. UpdateMixerStatus disables crosspoints that conflict with the afc, ans, aec
 * or am rows, saves their state and restores it later. Init must run before the view is shown,
 * because the VisibleChanged and device handlers read the lists it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Presenters;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.Controls;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
	/// <summary>
	/// Marked as a toolbox item so the view can be placed from the designer toolbox.
	/// </summary>
	[ToolboxItem(true)]
	public sealed class MatrixMixView : BaseView
	{
		/// <summary>
		/// CurViList and CurMatrixParm are static, so every MatrixMixView instance shares the page
		/// selection.
		/// </summary>
		public static List<int> CurViList = new List<int>();

		/// <summary>
		/// Holds the current input and output page indexes and the channel totals. UpdateViewData
		/// passes it to ViewDataService, and UpdateMixerStatus and the paging handlers read and
		/// change it.
		/// </summary>
		public static MatrixParm CurMatrixParm;

		/// <summary>
		/// Client-space rectangle that DrawRectangle converts to screen coordinates before drawing
		/// its dashed frame.
		/// </summary>
		private Rectangle _mouseRect = Rectangle.Empty;

		/// <summary>
		/// Set by Checkbtn_MouseDown on a right press and cleared by Checkbtn_MouseUp on the
		/// matching release.
		/// </summary>
		private bool _isRightMouseDown;

		private Graphics _gMem;

		/// <summary>
		/// Filled by Init. The same [row, column] pair addresses one cell's button, its
		/// _levelTrackBars slider and its _myTextBoxs value box, so the three arrays must keep the
		/// same shape.
		/// </summary>
		private CheckedButton[,] _checkedButton;

		private LevelTrackBar[,] _levelTrackBars;

		private MyTextBox[,] _myTextBoxs;

		/// <summary>
		/// Column header labels. Entries 0 to 15 take input channel names, and entry 16 is the PLAY
		/// header of the USB column.
		/// </summary>
		private List<MyLabel> _lblIn;

		/// <summary>
		/// Row header labels. Entries 0 to 15 take output channel names, and entry 16 is the REC
		/// row. Clicking one opens that row's level editors.
		/// </summary>
		private List<MyLabel> _lblOut;

		private List<MyLabel> _lblDtIn;

		private List<MyLabel> _lblInIndex;

		private List<MyLabel> _lblOutIndex;

		/// <summary>
		/// One tree per Dante receive channel, in channel order. Filled by Init from the designer
		/// fields comboBoxTree1 to comboBoxTree16.
		/// </summary>
		private List<ComboBoxTree> _danteBoxTrees;

		/// <summary>
		/// Row count of one page. It is also the loop bound used with _lblOut and the output side.
		/// </summary>
		private int _inRow = 16;

		/// <summary>
		/// Column count of one page. Several loops bound the same dimension with either this or
		/// _inRow, so the two must stay equal.
		/// </summary>
		private int _outCol = 16;

		/// <summary>
		/// Used only by layout. _inNum * _wdistance gives the x offset of the USB column from the
		/// first grid column.
		/// </summary>
		private uint _inNum = 16u;

		/// <summary>
		/// Row count used for _endY in UpdateUi.
		/// </summary>
		private uint _outNum = 16u;

		/// <summary>
		/// Horizontal pitch of the grid, 43 px button width plus 2 px gap.
		/// </summary>
		private int _wdistance = 45;

		/// <summary>
		/// Vertical pitch of the grid, 16 px button height plus 2 px gap.
		/// </summary>
		private int _hdistance = 18;

		private int _btnHight = 16;

		private int _btnWidth = 43;

		/// <summary>
		/// Crosspoint states saved when UpdateMixerStatus locks a cell and written back when it
		/// unlocks. It is created once by the ViewData setter.
		/// </summary>
		private bool[,] _saveStatus;

		/// <summary>
		/// Recomputed by UpdateUi on every layout. It is true only when the module has both Dante
		/// and a second DSP, and it shows or hides both bank selectors.
		/// </summary>
		private bool isHaveDante1616;

		/// <summary>
		/// 17 USB-in buttons. Init also places them in grid column 16, so entry 16 is the corner
		/// cell.
		/// </summary>
		private List<CheckedButton> _usbInCtn = new List<CheckedButton>();

		/// <summary>
		/// 16 USB-out buttons that Init also places in grid row 16.
		/// </summary>
		private List<CheckedButton> _usbOutCtn = new List<CheckedButton>();

		private List<int> _hideInIndexs = new List<int>();

		private List<int> _hideOutIndexs = new List<int>();

		/// <summary>
		/// Bottom edge of the grid, recomputed by each UpdateUi.
		/// </summary>
		private int _endY;

		/// <summary>
		/// Right edge of the grid, two pixels left of the USB column x, recomputed by each
		/// UpdateUi.
		/// </summary>
		private int _endX;

		private bool[,] _saveValue;

		private Panel pnlRL;

		private Panel pnlUD;

		private MyLabel dtIn3;

		private MyLabel dtIn2;

		private MyLabel dtIn4;

		private MyLabel dtIn6;

		private MyLabel dtIn7;

		private MyLabel dtIn1;

		private MyLabel dtIn5;

		private TableLayoutPanel dtRecvPnl;

		private ComboBoxTree comboBoxTree1;

		private ComboBoxTree comboBoxTree12;

		private ComboBoxTree comboBoxTree2;

		private ComboBoxTree comboBoxTree11;

		private ComboBoxTree comboBoxTree3;

		private ComboBoxTree comboBoxTree4;

		private ComboBoxTree comboBoxTree10;

		private ComboBoxTree comboBoxTree5;

		private ComboBoxTree comboBoxTree9;

		private ComboBoxTree comboBoxTree7;

		private ComboBoxTree comboBoxTree8;

		private ComboBoxTree comboBoxTree13;

		private ComboBoxTree comboBoxTree14;

		private ComboBoxTree comboBoxTree15;

		private ComboBoxTree comboBoxTree16;

		private ComboBoxTree comboBoxTree6;

		private MyLabel dtIn8;

		private MyLabel dtIn9;

		private MyLabel dtIn10;

		private MyLabel dtIn11;

		private MyLabel dtIn12;

		private MyLabel dtIn13;

		private MyLabel dtIn14;

		private MyLabel dtIn15;

		private MyLabel dtIn16;

		private MyLabel dtInUsb;

		private MyLabel dtOutUsb;

		private Tiger.gui.UserControls.ToolBar inSel;

		private Tiger.gui.UserControls.ToolBar outSel;

		private Label lblRecv;

		private bool[,] _saveEnabled;

		private Tiger.gui.UserControls.ToolBar toolBar1;

		private Tiger.gui.UserControls.ToolBar toolBar2;

		/// <summary>
		/// The data set currently bound. Its Gain, MixerValues, USB and Ext values are the
		/// NotifyValue objects the controls and handlers share.
		/// </summary>
		private MatrixMixerViewData _allMixerData;

		private IContainer components;

		private ToolTip toolTip;

		private Label label2_Output;

		private Label label1_Input;

		private Tiger.gui.UserControls.ToolBar outTooBar;

		private Tiger.gui.UserControls.ToolBar inTooBar;

		/// <summary>
		/// Separator between device and channel in a tree's text. It is the same ":" that
		/// InitializeComponent sets as each tree's BranchSeparator.
		/// </summary>
		private string splitString = ":";

		private CheckedButton inLeft;

		private CheckedButton outUp;

		private CheckedButton outDown;

		private CheckedButton inRight;

		/// <summary>
		/// Row index in MixMatrixValues for the afc condition. These four defaults are replaced by
		/// the values from each data set in the ViewData setter.
		/// </summary>
		private int afcIndex = 16;

		private int ansIndex = 17;

		private int aecIndex = 18;

		private int amIndex = 19;

		public MatrixMixView()
			: base(EViewType.OutMixView, _isShowSpecial: true)
		{
			// Double buffering, with all painting done in WM_PAINT, keeps the large grid of child
			// controls from flickering on redraw.
			SetStyle(ControlStyles.ResizeRedraw, value: true);
			SetStyle(ControlStyles.DoubleBuffer, value: true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
			UpdateStyles();
			DoubleBuffered = true;
			InitializeComponent();
			// Both page toolbars share one handler, which copies both indexes at once.
			outTooBar.SelectedIndexChanged += IndexChanged;
			inTooBar.SelectedIndexChanged += IndexChanged;
			outSel.SelectedIndexChanged += outSelChanged;
			inSel.SelectedIndexChanged += inSelChanged;
			_gMem = CreateGraphics();
			// UpdateUi later sets Width from the channel counts.
			base.Width = 1155;
			// The receive panel starts hidden. UpdateUi moves it to the right of the last visible
			// input column.
			dtRecvPnl.Location = new Point(900, 24);
			dtRecvPnl.Visible = false;
			// Reloads data after a topology download and resets the receive trees when the device
			// logs off.
			DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
			DevManager.DeviceLogoff += Dev_Logoff;
			base.VisibleChanged += Visible_Changed;
		}

		/// <summary>
		/// Reads _danteBoxTrees, so it relies on Init having already built the list.
		/// </summary>
		private void Dev_Logoff(object sender, NetEventArgs e)
		{
			// Resets every tree to the single "noselect" node, the same start state that Init
			// builds.
			for (int i = 0; i < _danteBoxTrees.Count; i++)
			{
				_danteBoxTrees[i].Nodes.Clear();
				TreeNode treeNode = new TreeNode(Tiger.app.Properties.Resources.Dante_NoSel);
				treeNode.Tag = "noselect";
				_danteBoxTrees[i].Nodes.Add(treeNode);
				_danteBoxTrees[i].Text = treeNode.Text;
			}
		}

		/// <summary>
		/// Runs the full layout whenever the view is shown or hidden.
		/// </summary>
		private void Visible_Changed(object sender, EventArgs e)
		{
			UpdateUi();
		}

		private void ViewLayout()
		{
		}

		/// <summary>
		/// Reloading replaces ViewData, and the setter rebinds all controls and runs UpdateUi.
		/// </summary>
		private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
		{
			UpdateViewData();
		}

		/// <summary>
		/// Both indexes are taken, even though only one toolbar changed, so the page pair stays
		/// consistent before the reload.
		/// </summary>
		private void IndexChanged(object sender, EventArgs e)
		{
			CurMatrixParm.CurInIndex = inTooBar.SelectedIndex;
			CurMatrixParm.CurOutIndex = outTooBar.SelectedIndex;
			UpdateViewData();
		}

		private void inSelChanged(object sender, EventArgs e)
		{
			// The two banks map to pages 0 and 1. The order matters: arrows first, then new data
			// (whose setter also lays out), then layout again, and lock state last because it
			// reads the new data.
			if (inSel.SelectedIndex == 0)
			{
				CurMatrixParm.CurInIndex = 0;
			}
			else
			{
				CurMatrixParm.CurInIndex = 1;
			}
			InBtnStatus();
			UpdateViewData();
			UpdateUi();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Same sequence as inSelChanged, applied to the output bank and the up and down arrows.
		/// </summary>
		private void outSelChanged(object sender, EventArgs e)
		{
			if (outSel.SelectedIndex == 0)
			{
				CurMatrixParm.CurOutIndex = 0;
			}
			else
			{
				CurMatrixParm.CurOutIndex = 1;
			}
			OutBtnStatus();
			UpdateViewData();
			UpdateUi();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Positions every control of the grid from the module's channel counts and the current
		/// bank, sets visibility, and resizes the view and its parent. It closes any open level
		/// editor first. It reads _lblIn, _lblOut and the grid arrays, so Init must have run.
		/// </summary>
		private void UpdateUi()
		{
			isHaveDante1616 = BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp;
			outSel.Visible = isHaveDante1616;
			inSel.Visible = isHaveDante1616;
			// Passing this instead of a label matches no output row. Every level editor is hidden
			// and every output label returns to gray before the grid moves.
			lbl_MouseDown(this, null);
			// The label height acts both as the top margin of the input headers and as the minimum
			// for the grid top.
			int num = _lblIn[0].Height;
			int d = 60;
			// With USB, d grows by one row pitch to 78. With Height 365 and 16 outputs: (365 - 78
			// - 288) / 2 + 16 = 0 + 16 = 16, because integer division of -1 by 2 truncates to 0.
			d = ((!BasicConfig.ModuleInfo.IsHaveUSB) ? 60 : (d + _hdistance));
			int num2;
			if (outSel.SelectedIndex == 0)
			{
				// Top of the grid, centered vertically as (Height - d - outputs * 18) / 2 + label
				// height. With Height 365, no USB (d = 60), 16 outputs and a 16 px label: (365 -
				// 60 - 288) / 2 + 16 = 24.
				num2 = (Height - d - (int)BasicConfig.ModuleInfo.OutChnnNum * _hdistance) / 2 + num;
			}
			else
			{
				num2 = (Height - d - (int)BasicConfig.ModuleInfo.OutDigitChnNum * _hdistance) / 2 + num;
			}
			// Never less than the label height, so the input labels stay inside the view when the
			// view is short.
			num2 = ((num2 < num) ? num : num2);
			// x of the first grid column. Row labels sit to its left at x = 102 minus the label
			// width.
			int num3 = 102;
			inTooBar.Location = new Point(num3 - _lblOut[0].Width, num2 - inTooBar.Height);
			outTooBar.Location = new Point(num3 - outTooBar.Width - _lblOut[0].Width, num2);
			// x of column 16: 16 * 45 + 102 = 822.
			int num4 = (int)_inNum * _wdistance + num3;
			int num5 = 0;
			int num6 = 0;
			for (int i = 0; i < _inRow; i++)
			{
				_lblIn[i].Location = new Point(num3 + i * _wdistance, num2);
				if (inSel.SelectedIndex == 0)
				{
					_lblIn[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
				}
				else
				{
					_lblIn[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
				}
			}
			// PLAY always sits at column 16, even when fewer inputs are visible, and is shown only
			// when the module has USB.
			_lblIn[16].Visible = BasicConfig.ModuleInfo.IsHaveUSB;
			_lblIn[16].Location = new Point(num3 + 16 * _wdistance, num2);
			num5 = num4;
			// Grid rows start one pitch below the input header row.
			num2 += _hdistance;
			// Stays 0, so _endY below depends only on _outNum.
			int num8 = 0;
			for (int j = 0; j < _inRow; j++)
			{
				num5 = num3;
				// When the loop ends, num6 holds the last row's y. The USB-out row, pnlRL and the
				// index labels are placed one row below it.
				num6 = num2 + j * _hdistance;
				_lblOut[j].Location = new Point(num3 - _lblOut[j].Width, num6);
				if (outSel.SelectedIndex == 0)
				{
					_lblOut[j].Visible = j < BasicConfig.ModuleInfo.OutChnnNum;
				}
				else
				{
					_lblOut[j].Visible = j < BasicConfig.ModuleInfo.OutDigitChnNum;
				}
				for (int k = 0; k < _outCol; k++)
				{
					_checkedButton[j, k].Location = new Point(num5, num6);
					if (outSel.SelectedIndex == 0)
					{
						if (inSel.SelectedIndex == 0)
						{
							_checkedButton[j, k].Visible = k < BasicConfig.ModuleInfo.InChnnNum && j < BasicConfig.ModuleInfo.OutChnnNum;
						}
						else
						{
							_checkedButton[j, k].Visible = k < BasicConfig.ModuleInfo.InDigitChnNum && j < BasicConfig.ModuleInfo.OutChnnNum;
						}
					}
					else if (inSel.SelectedIndex == 0)
					{
						_checkedButton[j, k].Visible = k < BasicConfig.ModuleInfo.InChnnNum && j < BasicConfig.ModuleInfo.OutDigitChnNum;
					}
					else
					{
						_checkedButton[j, k].Visible = k < BasicConfig.ModuleInfo.InDigitChnNum && j < BasicConfig.ModuleInfo.OutDigitChnNum;
					}
					num5 += _wdistance;
				}
				// After each row, num5 ends at 102 + 16 * 45 = 822, the x of column 16. The USB-in
				// buttons, pnlUD and _endX below all use this final value.
				num5 = num3 + (int)_inNum * _wdistance;
			}
			// REC always sits at row 16, the same y as the USB-out buttons placed below.
			_lblOut[16].Location = new Point(num3 - _lblOut[0].Width, num2 + 16 * _hdistance);
			_lblOut[16].Visible = BasicConfig.ModuleInfo.IsHaveUSB;
			int num9 = 0;
			if (inSel.SelectedIndex == 0)
			{
				dtRecvPnl.Location = new Point(num3 + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 20, 24);
				// Width = first column x + visible inputs * 45 + 40. Add the receive panel's width
				// when it is shown, and 45 more with USB. With 16 inputs, the panel hidden and no
				// USB: 102 + 720 + 40 = 862.
				num9 = ((!dtRecvPnl.Visible) ? (num3 + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40) : (num3 + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40 + dtRecvPnl.Width));
			}
			else
			{
				dtRecvPnl.Location = new Point(num3 + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 20, 24);
				num9 = ((!dtRecvPnl.Visible) ? (num3 + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40) : (num3 + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40 + dtRecvPnl.Width));
			}
			// The USB column adds one more column pitch of width.
			num9 = ((!BasicConfig.ModuleInfo.IsHaveUSB) ? num9 : (num9 + _wdistance));
			Width = num9;
			// The parent is resized to match, so it neither clips nor pads the grid.
			if (Parent != null)
			{
				Parent.Width = Width;
			}
			// 17 iterations. The last one places _usbInCtn[16], the corner between PLAY and REC.
			for (int l = 0; l < _inRow + 1; l++)
			{
				// For l = 16 this is num2 + 288, the REC row y, so the corner button lines up with
				// both REC and PLAY.
				int num10 = num2 + l * _hdistance;
				_usbInCtn[l].Location = new Point(num5, num10);
				_usbInCtn[l].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
			}
			for (int m = 0; m < _outCol; m++)
			{
				int num11 = num3 + m * _wdistance;
				// USB-out buttons take the row under the last grid row, at x matching each input
				// column.
				_usbOutCtn[m].Location = new Point(num11, num6 + _hdistance);
				_usbOutCtn[m].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
			}
			// The up and down arrows sit just right of the USB column, level with the first grid
			// row.
			pnlUD.Location = new Point(num5 + _btnWidth, num2);
			for (int n = 0; n < _inRow; n++)
			{
				int num12 = num2 + n * _hdistance;
				_lblOutIndex[n].Location = new Point(num5, num12);
				_lblOutIndex[n].Visible = false;
			}
			// The left and right arrows sit 60 px left of the row labels, with their bottom edge
			// level with the REC row.
			pnlRL.Location = new Point(num3 - pnlRL.Width - 60, num6 + _hdistance - pnlRL.Height);
			for (int num13 = 0; num13 < _outCol; num13++)
			{
				int num14 = num3 + num13 * _wdistance;
				_lblInIndex[num13].Location = new Point(num14, num6 + _hdistance);
				_lblInIndex[num13].Visible = false;
			}
			// With 16 inputs, _endX = 822 - 2 = 820.
			_endX = num5 - 2;
			// With _outNum 16: _endY = 288 + the first row label's top - 2.
			_endY = ((int)_outNum + num8) * _hdistance + _lblOut[0].Top - 2;
			// Init hides this label, so this position only matters if it is shown again.
			label1_Input.Location = new Point(Width / 2, num2 - 40);
			for (int num15 = 0; num15 < _inRow + 1; num15++)
			{
				for (int num16 = 0; num16 < _outCol + 1; num16++)
				{
					// Editors open below the button when there is room for the 138 px trackbar,
					// the 16 px text box and 5 px more; otherwise they open above. For example,
					// Height 365 with a button bottom of 300 leaves 65 < 159, so they go above.
					if (Height - _checkedButton[num15, num16].Bottom > _levelTrackBars[num15, num16].Height + _myTextBoxs[num15, num16].Height + 5)
					{
						_levelTrackBars[num15, num16].Location = new Point(_checkedButton[num15, num16].Left, _checkedButton[num15, num16].Bottom);
						_myTextBoxs[num15, num16].Location = new Point(_levelTrackBars[num15, num16].Left, _levelTrackBars[num15, num16].Bottom);
					}
					else
					{
						_levelTrackBars[num15, num16].Location = new Point(_checkedButton[num15, num16].Left, _checkedButton[num15, num16].Top - _levelTrackBars[num15, num16].Height);
						_myTextBoxs[num15, num16].Location = new Point(_levelTrackBars[num15, num16].Left, _levelTrackBars[num15, num16].Top - _myTextBoxs[num15, num16].Height);
					}
					_levelTrackBars[num15, num16].Visible = false;
					_myTextBoxs[num15, num16].Visible = false;
				}
			}
		}

		/// <summary>
		/// Registered by RegisterEvent during Init.
		/// </summary>
		private void DanteEventPro(object sender, NetEventArgs e)
		{
			EMsgDante mSGTYPE = (EMsgDante)e.MsgSub;
			// Only MSG_DANTE_GET_RXCH replies are handled; other sub types are ignored.
			if (mSGTYPE != EMsgDante.MSG_DANTE_GET_RXCH)
			{
				return;
			}
			DanteGetRxHandle(e);
		}

		private void DanteGetRxHandle(NetEventArgs e)
		{
			_ = e.Result;
		}

		private ComboBoxTree GetTreeView(Control obj)
		{
			if (obj.Parent is ComboBoxTree)
			{
				return (ComboBoxTree)(object)obj;
			}
			if (obj.Parent == null)
			{
				return null;
			}
			GetTreeView(obj.Parent);
			return null;
		}

		private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
		{
			// The tree's Tag is the receive channel list index that Init assigned.
			TreeView treeView = sender as TreeView;
			if (e.Node.Nodes.Count <= 0)
			{
				// Only leaves act. The node at index 0 tagged "noselect" clears the route (Status
				// 0). Any other leaf routes to its parent's text as the device and its own text as
				// the channel, each packed into 16 bytes.
				if (e.Node.Tag != null && e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
				{
					// Id is the tree's Tag plus one, and Tag is set to the list index in Init, so
					// receive channels are numbered from 1.
					DantePresenters.DanteSetRoute(new DanteRxChannel
					{
						Id = Convert.ToByte(Convert.ToInt32(treeView.Tag) + 1),
						Status = 0
					});
				}
				else
				{
					// For a leaf under a device node, e.Node.Parent.Text is the device name that
					// AddDanteDev or AddDanteDevname set.
					DantePresenters.DanteSetRoute(new DanteRxChannel
					{
						Id = Convert.ToByte(Convert.ToInt32(treeView.Tag) + 1),
						Status = 1,
						SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text),
						SubChannel = DantePresenters.StringToBytes(16, e.Node.Text)
					});
				}
			}
		}

		/// <summary>
		/// Refreshes the title, the receive header and the two axis captions from resources. The
		/// captions get a colon suffix.
		/// </summary>
		public override void ChangeLanguage()
		{
			SuspendLayout();
			base.ChangeLanguage();
			Title = Tiger.app.Properties.Resources.AllMixerView_Text;
			lblRecv.Text = Tiger.app.Properties.Resources.InputSourceView_DanteLbl;
			toolBar2.Items[0].Text = Tiger.app.Properties.Resources.LimiterView_Output + ":";
			toolBar1.Items[0].Text = Tiger.app.Properties.Resources.InputSourceView_Text + ":";
		}

		/// <summary>
		/// Creates every runtime control: 256 new crosspoint buttons, 33 USB buttons reused as grid
		/// row and column 16, 289 trackbars and 289 text boxes, the header and index labels, and
		/// the 16 receive trees. It reports progress to the wait form at 60, 70 and 80. It must run
		/// once, before ViewData is set or UpdateUi runs.
		/// </summary>
		public override void Init()
		{
			base.Init();
			label1_Input.Visible = false;
			label2_Output.Visible = false;
			// The grids are 17 x 17, and index 16 in either direction holds the USB extras. The
			// first index is the output row, labelled by _lblOut. The second is the input column,
			// labelled by _lblIn.
			_checkedButton = new CheckedButton[_inRow + 1, _outCol + 1];
			_saveValue = new bool[_inRow, _outCol];
			_saveEnabled = new bool[_inRow, _outCol];
			_levelTrackBars = new LevelTrackBar[_inRow + 1, _outCol + 1];
			_myTextBoxs = new MyTextBox[_inRow + 1, _outCol + 1];
			// Progress step shown on the shared wait form while the large control set is created.
			Tiger.app.Forms.WaitForm.ShowMessageImp(60);
			for (int i = 0; i < _inRow + 1; i++)
			{
				// The ControlID, size and colors set here are overwritten or repeated by the grid
				// loop below, once each button gets its grid slot.
				_usbInCtn.Add(new CheckedButton());
				_usbInCtn[i].Size = new Size(_btnWidth, _btnHight);
				_usbInCtn[i].ControlID = (ushort)i;
				_usbInCtn[i].UnCheckedColor = Color.White;
				_usbInCtn[i].UnEnabledColor = Color.DimGray;
				_usbInCtn[i].CheckedColor = Color.FromArgb(51, 202, 111);
				_usbInCtn[i].Value = new NotifyValue<bool>(false);
				_usbInCtn[i].Visible = false;
			}
			for (int j = 0; j < _outCol; j++)
			{
				_usbOutCtn.Add(new CheckedButton());
				_usbOutCtn[j].Size = new Size(_btnWidth, _btnHight);
				_usbOutCtn[j].ControlID = (ushort)j;
				_usbOutCtn[j].UnCheckedColor = Color.White;
				_usbOutCtn[j].UnEnabledColor = Color.DimGray;
				_usbOutCtn[j].CheckedColor = Color.FromArgb(51, 202, 111);
				_usbOutCtn[j].Value = new NotifyValue<bool>(false);
				_usbOutCtn[j].Location = default(Point);
				_usbOutCtn[j].Visible = false;
			}
			for (int k = 0; k < _inRow + 1; k++)
			{
				for (int l = 0; l < _outCol + 1; l++)
				{
					if (k < 16 && l < 16)
					{
						_checkedButton[k, l] = new CheckedButton();
					}
					else
					{
						// Row 16 and column 16 are not new buttons. Column 16 reuses _usbInCtn[k],
						// which has 17 entries, so [16,16] is _usbInCtn[16]. Row 16 reuses
						// _usbOutCtn[l]. A USB button is reachable both from its own list and from
						// the grid, and is added to Controls only through the grid below.
						_checkedButton[k, l] = ((l == 16) ? _usbInCtn[k] : _usbOutCtn[l]);
					}
					_checkedButton[k, l].ForeColor = Color.Black;
					// A global setting decides whether each button prints its gain text.
					_checkedButton[k, l].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
					_checkedButton[k, l].Size = new Size(_btnWidth, _btnHight);
					_checkedButton[k, l].UnCheckedColor = Color.White;
					_checkedButton[k, l].UnEnabledColor = Color.DimGray;
					_checkedButton[k, l].CheckedColor = Color.FromArgb(51, 202, 111);
					Controls.Add(_checkedButton[k, l]);
					// Wired for all 289 cells, including the USB ones, so their editors follow
					// their Enabled state too.
					_checkedButton[k, l].EnabledChanged += btn_EnabledChanged;
					// Hover handlers are wired only for the 16 x 16 cells. The decode above would
					// map row k, column 16 (id (k + 1) * 16) to column 0 of the next row.
					if (k < 16 && l < 16)
					{
						_checkedButton[k, l].MouseEnter += Checkbtn_MouseEnter;
						_checkedButton[k, l].MouseHover += Checkbtn_MouseEnter;
						_checkedButton[k, l].MouseLeave += Checkbtn_MouseLeave;
						_checkedButton[k, l].MouseDown += Checkbtn_MouseDown;
						_checkedButton[k, l].MouseUp += Checkbtn_MouseUp;
					}
					// This overwrites the ControlID set in the USB loops. Id = row * 16 + column,
					// so cell [3,5] gets 53. The hover handlers decode it back with / _outCol and
					// % _outCol.
					_checkedButton[k, l].ControlID = (ushort)(k * _outCol + l);
					// Each cell has its own trackbar, 138 px tall. UpdateUi uses that height to
					// decide whether the editor opens above or below the button.
					_levelTrackBars[k, l] = new LevelTrackBar();
					_levelTrackBars[k, l].Visible = false;
					_levelTrackBars[k, l].ButtonImage = Resources.Track_VerticalBtn;
					_levelTrackBars[k, l].Size = new Size(_btnWidth, 138);
					_levelTrackBars[k, l].BackColor = BackColor;
					Controls.Add(_levelTrackBars[k, l]);
					// Brought to front so that an open editor covers the neighbouring buttons.
					_levelTrackBars[k, l].BringToFront();
					_myTextBoxs[k, l] = new MyTextBox();
					_myTextBoxs[k, l].DecimalOffset = 1;
					_myTextBoxs[k, l].Visible = false;
					_myTextBoxs[k, l].Size = new Size(_btnWidth, _btnHight);
					_myTextBoxs[k, l].BackColor = Color.Black;
					Controls.Add(_myTextBoxs[k, l]);
					_myTextBoxs[k, l].BringToFront();
				}
			}
			Tiger.app.Forms.WaitForm.ShowMessageImp(70);
			// 17 row labels. Index 16 is the REC row, and every label's inner labelDis carries its
			// row number as Tag.
			_lblOut = new List<MyLabel>();
			for (int m = 0; m < _inRow + 1; m++)
			{
				MyLabel myLabel = new MyLabel();
				myLabel.Size = new Size(60, _btnHight);
				myLabel.BackColor = Color.Gray;
				myLabel.ForeColor = Color.White;
				myLabel.Value = new NotifyValue<string>();
				myLabel.labelDis.Tag = m;
				_lblOut.Add(myLabel);
				Controls.Add(myLabel);
				// Click-to-edit on output labels is wired only when mixer levels are shown.
				if (DeviceConfig.SysConfig.IsShowMixerLevel)
				{
					myLabel.labelDis.MouseDown += lbl_MouseDown;
					myLabel.labelDis.MouseEnter += lbl_MouseEnter;
					myLabel.labelDis.MouseLeave += lbl_MouseLeave;
				}
			}
			// REC is row 16, the USB-out row.
			_lblOut[16].MyText = "REC";
			// Index labels. UpdateUi hides them and the ViewData setter fills their values from
			// VisiOutIndexs.
			_lblOutIndex = new List<MyLabel>();
			for (int n = 0; n < _outCol; n++)
			{
				MyLabel myLabel2 = new MyLabel
				{
					Size = new Size(_btnWidth, _btnHight),
					BackColor = Color.Transparent,
					ForeColor = Color.DimGray,
					Value = new NotifyValue<string>()
				};
				myLabel2.labelDis.Tag = n;
				_lblOutIndex.Add(myLabel2);
				Controls.Add(myLabel2);
			}
			_lblInIndex = new List<MyLabel>();
			for (int num = 0; num < _inRow; num++)
			{
				MyLabel myLabel3 = new MyLabel
				{
					Size = new Size(_btnWidth, _btnHight),
					BackColor = Color.Transparent,
					ForeColor = Color.DimGray,
					Value = new NotifyValue<string>()
				};
				myLabel3.labelDis.Tag = num;
				_lblInIndex.Add(myLabel3);
				Controls.Add(myLabel3);
			}
			// 17 column headers with a fully transparent background. Index 16 is PLAY.
			_lblIn = new List<MyLabel>();
			for (int num2 = 0; num2 < _outCol + 1; num2++)
			{
				MyLabel myLabel4 = new MyLabel
				{
					Value = new NotifyValue<string>(),
					ForeColor = Color.White,
					BackColor = Color.FromArgb(0, 0, 0, 0),
					labelDis = 
					{
						Tag = num2
					},
					Padding = new Padding(0),
					Size = new Size(_btnWidth, _btnHight)
				};
				_lblIn.Add(myLabel4);
				Controls.Add(myLabel4);
			}
			// PLAY is column 16, the USB-in column.
			_lblIn[16].MyText = "PLAY";
			// Name labels beside each receive tree. The ViewData setter fills them from
			// DanteInChanName in this order.
			_lblDtIn = new List<MyLabel>
			{
				dtIn1,
				dtIn2,
				dtIn3,
				dtIn4,
				dtIn5,
				dtIn6,
				dtIn7,
				dtIn8,
				dtIn9,
				dtIn10,
				dtIn11,
				dtIn12,
				dtIn13,
				dtIn14,
				dtIn15,
				dtIn16
			};
			// List order is the receive channel order. Entry i gets Tag i in the loop below, and
			// routing sends Tag + 1 as the channel id.
			_danteBoxTrees = new List<ComboBoxTree>
			{
				comboBoxTree1,
				comboBoxTree2,
				comboBoxTree3,
				comboBoxTree4,
				comboBoxTree5,
				comboBoxTree6,
				comboBoxTree7,
				comboBoxTree8,
				comboBoxTree9,
				comboBoxTree10,
				comboBoxTree11,
				comboBoxTree12,
				comboBoxTree13,
				comboBoxTree14,
				comboBoxTree15,
				comboBoxTree16
			};
			for (int num3 = 0; num3 < _danteBoxTrees.Count; num3++)
			{
				// Each tree starts with one "noselect" node at index 0. ShowSelChnName shows that
				// node's text when nothing is routed.
				TreeNode treeNode = new TreeNode(Tiger.app.Properties.Resources.Dante_NoSel);
				treeNode.Tag = "noselect";
				_danteBoxTrees[num3].tvTreeView.Tag = num3;
				_danteBoxTrees[num3].Nodes.Clear();
				_danteBoxTrees[num3].Nodes.Add(treeNode);
				_danteBoxTrees[num3].Text = treeNode.Text;
				// Double-clicking a node routes or clears that receive channel.
				_danteBoxTrees[num3].NodeDClicked += DanteDevSelectChanged2;
			}
			// Subscribes to Dante replies. Calling Init again would add a second subscription.
			RegisterEvent();
			Tiger.app.Forms.WaitForm.ShowMessageImp(80);
		}

		/// <summary>
		/// Draws an inverted dashed frame on the screen. Drawing the same rectangle again restores
		/// the pixels beneath, which is how such a frame is erased.
		/// </summary>
		private void DrawRectangle()
		{
			Rectangle rectangle = RectangleToScreen(_mouseRect);
			ControlPaint.DrawReversibleFrame(rectangle, Color.White, FrameStyle.Dashed);
		}

		private void RegisterEvent()
		{
			DevManager.DanteEvent += DanteEventPro;
		}

		private void DanteGetDInfoHandle(NetEventArgs e)
		{
			if (e.Result == StrCode.OK)
			{
				uint msgSrc = e.MsgSrc;
				BitConverter.ToUInt32(Tiger.bas.Core.UDP.LocalIP.GetAddressBytes(), 0);
			}
		}

		/// <summary>
		/// chnIndex is 0-based, and entry i of DanteRxChn pairs with tree i of _danteBoxTrees.
		/// </summary>
		public void ShowSelChnName(int chnIndex)
		{
			// An index out of range, or missing receive data, leaves the current text unchanged.
			if (_danteBoxTrees.Count <= chnIndex)
			{
				return;
			}
			ComboBoxTree comboBoxTree = _danteBoxTrees[chnIndex];
			if (DantePresenters.DanteRxChn == null || DantePresenters.DanteRxChn.Count <= chnIndex || DantePresenters.DanteRxChn[chnIndex].SubDevice == null)
			{
				return;
			}
			// Device and channel are joined by ":". When both decode to empty text, the result is
			// only the separator, and the tree shows its first node's text instead.
			string text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice)) + splitString + Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
			if (text == splitString)
			{
				comboBoxTree.Text = comboBoxTree.Nodes[0].Text;
			}
			else
			{
				comboBoxTree.Text = text;
			}
		}

		/// <summary>
		/// Example: a device node with 2 children and id 5 gets 3 empty nodes appended, making 5,
		/// and then node index 4 takes chnName as its text and name.
		/// </summary>
		public void AddDanteLable(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				if (!danteBoxTree.Nodes.ContainsKey(dname))
				{
					continue;
				}
				// id is 1-based. When the device node has fewer children, empty placeholders are
				// appended up to id and then the id-th node is renamed. Only trees that already
				// hold the device are touched.
				if (danteBoxTree.Nodes[dname].Nodes.Count >= id)
				{
					// Name is set as well as Text, so key lookups by channel name find the node.
					danteBoxTree.Nodes[dname].Nodes[id - 1].Text = chnName;
					danteBoxTree.Nodes[dname].Nodes[id - 1].Name = chnName;
					continue;
				}
				int count = danteBoxTree.Nodes[dname].Nodes.Count;
				for (int num = 0; num < id - count; num++)
				{
					TreeNode node = new TreeNode
					{
						Text = string.Empty
					};
					danteBoxTree.Nodes[dname].Nodes.Add(node);
				}
				if (danteBoxTree.Nodes[dname].Nodes.Count >= id)
				{
					danteBoxTree.Nodes[dname].Nodes[id - 1].Text = chnName;
					danteBoxTree.Nodes[dname].Nodes[id - 1].Name = chnName;
				}
			}
		}

		/// <summary>
		/// Example: a device node with 1 child and id 3 gets 2 nodes named defname appended, and
		/// then node index 2 is set to defname again.
		/// </summary>
		public void AddDanteChn(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				if (!danteBoxTree.Nodes.ContainsKey(dname))
				{
					continue;
				}
				if (danteBoxTree.Nodes[dname].Nodes.Count >= id)
				{
					// A placeholder node with empty text keeps it, and a named node is reset to
					// defname. New padding nodes take defname.
					if (danteBoxTree.Nodes[dname].Nodes[id - 1].Text != string.Empty)
					{
						danteBoxTree.Nodes[dname].Nodes[id - 1].Text = defname;
						danteBoxTree.Nodes[dname].Nodes[id - 1].Name = defname;
					}
					continue;
				}
				int count = danteBoxTree.Nodes[dname].Nodes.Count;
				for (int num = 0; num < id - count; num++)
				{
					TreeNode node = new TreeNode
					{
						Text = defname
					};
					danteBoxTree.Nodes[dname].Nodes.Add(node);
				}
				if (danteBoxTree.Nodes[dname].Nodes.Count >= id)
				{
					danteBoxTree.Nodes[dname].Nodes[id - 1].Text = defname;
					danteBoxTree.Nodes[dname].Nodes[id - 1].Name = defname;
				}
			}
		}

		/// <summary>
		/// Resets channel id (1-based) to defname in each tree that has the device. Ids beyond the
		/// current child count are ignored.
		/// </summary>
		public void RemoveDanteChn(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				if (danteBoxTree.Nodes.ContainsKey(dname) && danteBoxTree.Nodes[dname].Nodes.Count >= id)
				{
					danteBoxTree.Nodes[dname].Nodes[id - 1].Text = defname;
					danteBoxTree.Nodes[dname].Nodes[id - 1].Name = defname;
				}
			}
		}

		/// <summary>
		/// Adds an empty device node once per tree. Name equals dname, so later ContainsKey and
		/// Nodes[dname] lookups find it.
		/// </summary>
		public void AddDanteDevname(string dname)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				if (!danteBoxTree.Nodes.ContainsKey(dname))
				{
					TreeNode node = new TreeNode
					{
						Text = dname,
						Name = dname
					};
					danteBoxTree.Nodes.Add(node);
				}
			}
		}

		/// <summary>
		/// Removes the device node and all its channel nodes from each tree that holds it.
		/// </summary>
		public void RemoveDanteDev(string dname)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				if (danteBoxTree.Nodes.ContainsKey(dname))
				{
					danteBoxTree.Nodes.RemoveByKey(dname);
				}
			}
		}

		/// <summary>
		/// Builds each tree's device node from danteDev.DevName, with one child per transmit
		/// channel.
		/// </summary>
		public void AddDanteDev(string dname, DanteDevice danteDev)
		{
			foreach (ComboBoxTree danteBoxTree in _danteBoxTrees)
			{
				// A TreeNode can belong to only one TreeView, so a fresh device node is built for
				// each tree.
				TreeNode treeNode = new TreeNode
				{
					Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)),
					Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName))
				};
				// The check looks up dname, but the new node's Name comes from danteDev.DevName.
				// Both must be the same string for the check to stop duplicates.
				if (danteBoxTree.Nodes.ContainsKey(dname))
				{
					continue;
				}
				// Caps the tree at 64 channel nodes. The cap is written back into danteDev.
				if (danteDev.Nchannels > 64)
				{
					danteDev.Nchannels = 64;
				}
				// TxChannel must hold at least Nchannels entries after the cap is applied.
				for (int i = 0; i < danteDev.Nchannels; i++)
				{
					DanteOtherTxChannel danteOtherTxChannel = danteDev.TxChannel[i];
					TreeNode node = new TreeNode
					{
						Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteOtherTxChannel.ChannelName))
					};
					treeNode.Nodes.Add(node);
				}
				danteBoxTree.Nodes.Add(treeNode);
			}
		}

		private void Checkbtn_MouseDown(object sender, MouseEventArgs e)
		{
			CheckedButton checkedButton = sender as CheckedButton;
			if (e.Button == MouseButtons.Right)
			{
				// Releasing capture lets other buttons receive mouse events while the right button
				// is held.
				checkedButton.Capture = false;
				_isRightMouseDown = true;
			}
		}

		/// <summary>
		/// Only the right button clears the flag, so a left release leaves it as it was.
		/// </summary>
		private void Checkbtn_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				_isRightMouseDown = false;
			}
		}

		/// <summary>
		/// Also wired to MouseHover. FromArgb sets alpha outright rather than reducing it, so
		/// repeated calls do not fade cells further. Both loops stop at index 15, so USB cells are
		/// never faded.
		/// </summary>
		private void Checkbtn_MouseEnter(object sender, EventArgs e)
		{
			CheckedButton checkedButton = sender as CheckedButton;
			for (int i = 0; i < _outCol; i++)
			{
				// The row is ControlID / 16 and the column is ControlID % 16. The other cells of
				// that row and column fade to alpha 140, while the hovered cell keeps full
				// strength. Disabled cells have their stripe colors faded in place.
				if (_checkedButton[checkedButton.ControlID / _outCol, i] != checkedButton)
				{
					if (_checkedButton[checkedButton.ControlID / _outCol, i].Enabled)
					{
						_checkedButton[checkedButton.ControlID / _outCol, i].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
						_checkedButton[checkedButton.ControlID / _outCol, i].CheckedColor = Color.FromArgb(140, 51, 202, 111);
					}
					else
					{
						for (int j = 0; j < _checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors.Count; j++)
						{
							Color color = _checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors[j];
							_checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors[j] = Color.FromArgb(140, color.R, color.G, color.B);
						}
					}
					_checkedButton[checkedButton.ControlID / _outCol, i].Invalidate();
				}
			}
			for (int k = 0; k < _inRow; k++)
			{
				if (_checkedButton[k, checkedButton.ControlID % _outCol] != checkedButton)
				{
					if (_checkedButton[k, checkedButton.ControlID % _outCol].Enabled)
					{
						_checkedButton[k, checkedButton.ControlID % _outCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
						_checkedButton[k, checkedButton.ControlID % _outCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);
					}
					else
					{
						for (int l = 0; l < _checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors.Count; l++)
						{
							Color color2 = _checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors[l];
							_checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors[l] = Color.FromArgb(140, color2.R, color2.G, color2.B);
						}
					}
					_checkedButton[k, checkedButton.ControlID % _outCol].Invalidate();
				}
			}
		}

		private void Checkbtn_MouseLeave(object sender, EventArgs e)
		{
			CheckedButton checkedButton = sender as CheckedButton;
			// Restores full alpha across the whole row and column, the hovered cell included.
			// UnEnabledColors is rewritten in place, so the list given by UpdateMixerStatus is the
			// one that changes.
			for (int i = 0; i < _outCol; i++)
			{
				if (_checkedButton[checkedButton.ControlID / _outCol, i].Enabled)
				{
					_checkedButton[checkedButton.ControlID / _outCol, i].UnCheckedColor = Color.FromArgb(255, 255, 255, 255);
					_checkedButton[checkedButton.ControlID / _outCol, i].CheckedColor = Color.FromArgb(51, 202, 111);
				}
				else
				{
					for (int j = 0; j < _checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors.Count; j++)
					{
						Color color = _checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors[j];
						_checkedButton[checkedButton.ControlID / _outCol, i].UnEnabledColors[j] = Color.FromArgb(255, color.R, color.G, color.B);
					}
				}
				_checkedButton[checkedButton.ControlID / _outCol, i].Invalidate();
			}
			for (int k = 0; k < _inRow; k++)
			{
				if (_checkedButton[k, checkedButton.ControlID % _outCol].Enabled)
				{
					_checkedButton[k, checkedButton.ControlID % _outCol].UnCheckedColor = Color.FromArgb(255, 255, 255, 255);
					_checkedButton[k, checkedButton.ControlID % _outCol].CheckedColor = Color.FromArgb(51, 202, 111);
				}
				else
				{
					for (int l = 0; l < _checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors.Count; l++)
					{
						Color color2 = _checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors[l];
						_checkedButton[k, checkedButton.ControlID % _outCol].UnEnabledColors[l] = Color.FromArgb(255, color2.R, color2.G, color2.B);
					}
				}
				_checkedButton[k, checkedButton.ControlID % _outCol].Invalidate();
			}
		}

		/// <summary>
		/// Also wired to the view's own MouseDown in InitializeComponent, so a click on empty
		/// background closes every open editor.
		/// </summary>
		private void lbl_MouseDown(object sender, MouseEventArgs e)
		{
			Label label = sender as Label;
			int count = _lblOut.Count;
			if (label != null)
			{
				for (int i = 0; i < _lblOut.Count; i++)
				{
					// The click arrives on the inner labelDis, so the row is found by comparing
					// its Parent with each output label. Any other sender leaves count at
					// _lblOut.Count, which matches no row and closes every editor.
					if (label.Parent.Equals(_lblOut[i]))
					{
						count = i;
						break;
					}
				}
			}
			for (int j = 0; j < _inRow + 1; j++)
			{
				if (j == count)
				{
					// The color is picked from column 0's trackbar before the toggle below. A row
					// about to open is highlighted, and a row about to close returns to gray.
					_lblOut[j].BackColor = (_levelTrackBars[count, 0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144));
				}
				else
				{
					_lblOut[j].BackColor = Color.Gray;
				}
				for (int k = 0; k < _outCol + 1; k++)
				{
					// Only the visible buttons of the clicked row toggle, and every other editor
					// is forced hidden, so at most one row's editors are open at a time.
					if (j == count && _checkedButton[j, k].Visible)
					{
						_levelTrackBars[j, k].Visible = !_levelTrackBars[j, k].Visible;
						_myTextBoxs[j, k].Visible = !_myTextBoxs[j, k].Visible;
						_myTextBoxs[j, k].Refresh();
					}
					else
					{
						_levelTrackBars[j, k].Visible = false;
						_myTextBoxs[j, k].Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Wired only when mixer levels are shown. It gives the hand cursor as a hint that the row
		/// label opens editors.
		/// </summary>
		private void lbl_MouseEnter(object sender, EventArgs e)
		{
			(sender as Label).Cursor = Cursors.Hand;
		}

		private void lbl_MouseLeave(object sender, EventArgs e)
		{
			(sender as Label).Cursor = Cursors.Default;
		}

		private void btn_EnabledChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < _inRow + 1; i++)
			{
				for (int j = 0; j < _outCol + 1; j++)
				{
					// Scans all 289 cells to find the sender, so USB buttons are matched through
					// their grid slot. The level editors follow the button's Enabled state.
					if (_checkedButton[i, j].Equals(sender))
					{
						_myTextBoxs[i, j].Enabled = _checkedButton[i, j].Enabled;
						_levelTrackBars[i, j].Enabled = _checkedButton[i, j].Enabled;
					}
				}
			}
		}

		/// <summary>
		/// Each call fetches a fresh data set for the current pages. Assigning it rebinds every
		/// control and runs layout through the setter.
		/// </summary>
		public void UpdateViewData()
		{
			// The type is looked up by name in this view's namespace, so MatrixMixerViewData must
			// stay in the same namespace as this view.
			Type viewDataType = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".MatrixMixerViewData");
			ViewData = ViewDataService.GetViewData(viewDataType, CurMatrixParm, CurViList);
		}

		/// <summary>
		/// Setting this is the single place where data is bound to the grid. The getter returns the
		/// bound MatrixMixerViewData.
		/// </summary>
		public override IViewData ViewData
		{
			get
			{
				return _allMixerData;
			}
			set
			{
				// Handlers on the outgoing data's Gain and Ext values are removed before the
				// reference is replaced. This keeps old values from driving this view and stops a
				// second subscription from stacking on each refresh.
				if (_allMixerData != null)
				{
					for (int i = 0; i < _inRow; i++)
					{
						for (int j = 0; j < _outCol; j++)
						{
							_allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
						}
					}
					foreach (NotifyValue<bool> item in _allMixerData.ExtBypass)
					{
						if (item != null)
						{
							item.PropertyChanged -= Ext_PropertyChanged;
						}
					}
					NotifyValue<bool>[][] extMixer = _allMixerData.ExtMixer;
					foreach (NotifyValue<bool>[] array in extMixer)
					{
						NotifyValue<bool>[] array2 = array;
						foreach (NotifyValue<bool> notifyValue in array2)
						{
							if (notifyValue != null)
							{
								notifyValue.PropertyChanged -= Ext_PropertyChanged;
							}
						}
					}
				}
				// A null value, or one of another type, leaves _allMixerData null and returns
				// before any binding or layout.
				_allMixerData = (value as MatrixMixerViewData);
				if (_allMixerData == null)
				{
					return;
				}
				// The totals are copied before InBtnStatus and OutBtnStatus run, because both
				// compute the last page from them.
				CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
				CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
				// These four indexes pick the rows of MixMatrixValues that UpdateMixerStatus tests
				// and that are watched below.
				afcIndex = _allMixerData.AfcIndex.Value;
				ansIndex = _allMixerData.AnsIndex.Value;
				aecIndex = _allMixerData.AecIndex.Value;
				amIndex = _allMixerData.AmIndex.Value;
				// Allocated only from the first data set's totals and kept afterwards, so states
				// saved by UpdateMixerStatus survive page changes and reloads.
				if (_saveStatus == null)
				{
					// The first index is the global input and the second the global output,
					// matching num and num2 in UpdateMixerStatus.
					_saveStatus = new bool[CurMatrixParm.TotalInNum, CurMatrixParm.TotalOutnum];
				}
				InBtnStatus();
				OutBtnStatus();
				for (int k = 0; k < _inRow; k++)
				{
					for (int l = 0; l < _outCol; l++)
					{
						_allMixerData.Gain[k][l].PropertyChanged += LevelTrackBarValue_PropertyChanged;
					}
				}
				// There are 17 USB-in gains (column 16, corner included) and 16 USB-out gains.
				for (int m = 0; m < _outCol + 1; m++)
				{
					_allMixerData.UsbInGain[m].PropertyChanged += UsbInGain_PropertyChanged;
				}
				for (int n = 0; n < _inRow; n++)
				{
					_allMixerData.UsbOutGain[n].PropertyChanged += UsbOutGain_PropertyChanged;
				}
				foreach (NotifyValue<bool> item2 in _allMixerData.ExtBypass)
				{
					if (item2 != null)
					{
						item2.PropertyChanged += Ext_PropertyChanged;
					}
				}
				NotifyValue<bool>[][] extMixer2 = _allMixerData.ExtMixer;
				foreach (NotifyValue<bool>[] array3 in extMixer2)
				{
					NotifyValue<bool>[] array4 = array3;
					foreach (NotifyValue<bool> notifyValue2 in array4)
					{
						if (notifyValue2 != null)
						{
							notifyValue2.PropertyChanged += Ext_PropertyChanged;
						}
					}
				}
				// Only rows afcIndex to afcIndex + 3 are watched, across all outputs. With the
				// defaults 16 to 19 these are the afc, ans, aec and am rows. If the loaded indexes
				// are not consecutive from afcIndex, changes to the other rows do not refresh the
				// lock state.
				for (int num = 0; num < 4; num++)
				{
					for (int num2 = 0; num2 < CurMatrixParm.TotalOutnum; num2++)
					{
						// Null cells are skipped, so only existing matrix values raise
						// Mixer_PropertyChanged.
						if (_allMixerData.MixMatrixValues[afcIndex + num, num2] != null)
						{
							_allMixerData.MixMatrixValues[afcIndex + num, num2].PropertyChanged += Mixer_PropertyChanged;
						}
					}
				}
				// Index labels for the page, filled from VisiInIndexs and VisiOutIndexs. UpdateUi
				// keeps them hidden.
				for (int num3 = 0; num3 < _inRow; num3++)
				{
					_lblInIndex[num3].Value = _allMixerData.VisiInIndexs[num3];
				}
				for (int num4 = 0; num4 < _outCol; num4++)
				{
					_lblOutIndex[num4].Value = _allMixerData.VisiOutIndexs[num4];
				}
				for (int num5 = 0; num5 < 16; num5++)
				{
					_lblIn[num5].Value = _allMixerData.InputChanName[num5];
					_lblOut[num5].Value = _allMixerData.OutputChanName[num5];
				}
				// Receive panel name labels, one per Dante receive channel.
				for (int num6 = 0; num6 < 16; num6++)
				{
					_lblDtIn[num6].Value = _allMixerData.DanteInChanName[num6];
				}
				for (int num7 = 0; num7 < 16; num7++)
				{
					_lblIn[num7].Value = _allMixerData.InputChanName[num7];
					_lblOut[num7].Value = _allMixerData.OutputChanName[num7];
				}
				for (int num8 = 0; num8 < _inRow; num8++)
				{
					for (int num9 = 0; num9 < _outCol; num9++)
					{
						_checkedButton[num8, num9].Value = _allMixerData.MixerValues[num8][num9];
						// The trackbar and text box are bound to the same NotifyValue as Gain.
						// LevelTrackBarValue_PropertyChanged relies on this when it reads the
						// trackbar instead of the sender.
						_levelTrackBars[num8, num9].Value = _allMixerData.Gain[num8][num9];
						_myTextBoxs[num8, num9].Value = _allMixerData.Gain[num8][num9];
						short value = _allMixerData.Gain[num8][num9].Value;
						// Gains are stored in hundredths, so -1250 shows as -12.5 on the button.
						float num10 = (float)(int)value / 100f;
						_checkedButton[num8, num9].MyText = num10.ToString();
					}
				}
				for (int num11 = 0; num11 < _inRow; num11++)
				{
					// _usbInCtn[num11] is also grid cell [num11, 16], so binding through the list
					// also binds the grid button.
					_usbInCtn[num11].Value = _allMixerData.UsbInValues[num11];
					_levelTrackBars[num11, 16].Value = _allMixerData.UsbInGain[num11];
					_myTextBoxs[num11, 16].Value = _allMixerData.UsbInGain[num11];
					short value2 = _allMixerData.UsbInGain[num11].Value;
					float num12 = (float)(int)value2 / 100f;
					_checkedButton[num11, 16].MyText = num12.ToString();
				}
				// The corner cell [16,16] is _usbInCtn[16]. It is set separately because the loop
				// above stops at _inRow.
				_usbInCtn[16].Value = _allMixerData.UsbInValues[16];
				_levelTrackBars[16, 16].Value = _allMixerData.UsbInGain[16];
				_myTextBoxs[16, 16].Value = _allMixerData.UsbInGain[16];
				short value3 = _allMixerData.UsbInGain[16].Value;
				float num13 = (float)(int)value3 / 100f;
				_checkedButton[16, 16].MyText = num13.ToString();
				// Row 16 of the grid is _usbOutCtn, so these buttons get the USB-out values and
				// gains.
				for (int num14 = 0; num14 < _outCol; num14++)
				{
					_usbOutCtn[num14].Value = _allMixerData.UsbOutValues[num14];
					_levelTrackBars[16, num14].Value = _allMixerData.UsbOutGain[num14];
					_myTextBoxs[16, num14].Value = _allMixerData.UsbOutGain[num14];
					short value4 = _allMixerData.UsbOutGain[num14].Value;
					float num15 = (float)(int)value4 / 100f;
					_checkedButton[16, num14].MyText = num15.ToString();
				}
				// Layout runs last so that visibility and positions match the new data.
				UpdateUi();
			}
		}

		private void UsbInGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!(sender is NotifyValue<short> element))
			{
				return;
			}
			// IndexOf finds which USB-in gain changed. A result of -1, from a value not in the
			// current data, is ignored.
			int num = Array.IndexOf(_allMixerData.UsbInGain, sender);
			short value = element.Value;
			float num2 = (float)(int)value / 100f;
			if (num >= 0)
			{
				// For num below 16, _usbInCtn[num] is the same button as grid cell [num, 16], and
				// entry 16 is the corner.
				_usbInCtn[num].MyText = num2.ToString();
			}
		}

		/// <summary>
		/// Same as the USB-in handler, but for the 16 USB-out gains. Index num is column num of row
		/// 16.
		/// </summary>
		private void UsbOutGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!(sender is NotifyValue<short> element))
			{
				return;
			}
			int num = Array.IndexOf(_allMixerData.UsbOutGain, sender);
			short value = element.Value;
			float num2 = (float)(int)value / 100f;
			if (num >= 0)
			{
				_usbOutCtn[num].MyText = num2.ToString();
			}
		}

		/// <summary>
		/// Any change in a watched afc, ans, aec or am row recomputes the lock state of the whole
		/// page.
		/// </summary>
		private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateMixerStatus();
		}

		/// <summary>
		/// Changes to any ExtBypass or ExtMixer flag recompute the lock state of the whole page.
		/// </summary>
		private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateMixerStatus();
		}

		private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			for (int i = 0; i < _inRow; i++)
			{
				// Searches each row's Gain array for the sender and stops at the first match.
				int num = Array.IndexOf(_allMixerData.Gain[i], sender);
				if (num >= 0)
				{
					short value = (short)_levelTrackBars[i, num].Value.Value;
					float num2 = (float)(int)value / 100f;
					_checkedButton[i, num].MyText = num2.ToString();
					break;
				}
			}
		}

		/// <summary>
		/// For each page cell, i being the input column and j the output row, finds the global
		/// input and output indexes, builds the disabled stripe colors, sets Enabled, and saves or
		/// restores the crosspoint on a lock change. ExtMixer is indexed [condition][input], with
		/// slot 32 as a per-condition flag, and MixMatrixValues is indexed [row, output].
		/// </summary>
		private void UpdateMixerStatus()
		{
			for (int i = 0; i < _outCol; i++)
			{
				for (int j = 0; j < _inRow; j++)
				{
					List<Color> list = new List<Color>();
					// Maps page column i to a global input index. Pages before the last are plain:
					// page 1, column 3 gives 16 + 3 = 19. On the last page the index is shifted
					// back by (16 - TotalInNum % 16) % 16. With TotalInNum 40, the last page is (40 - 1)
					// / 16 = 2, and column i gives 32 + i - 8 = 24 + i, so that page shows inputs
					// 24 to 39.
					int num = ((CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16) ? (CurMatrixParm.CurInIndex * _outCol + i) : (CurMatrixParm.CurInIndex * _outCol + i - (_outCol - CurMatrixParm.TotalInNum % _outCol) % _outCol));
					// The same mapping for outputs: page row j against TotalOutnum, with the last
					// page shifted back in the same way.
					int num2 = ((CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16) ? (CurMatrixParm.CurOutIndex * _inRow + j) : (CurMatrixParm.CurOutIndex * _inRow + j - (_inRow - CurMatrixParm.TotalOutnum % _inRow) % _inRow));
					// value and value2 both equal the global input index num, and value3 equals
					// the global output index num2.
					int value = num;
					int value2 = value;
					int value3 = num2;
					// Each matched condition appends a color. A cell with several reasons gets
					// several entries, and the [32] cases can add the same color as the amIndex
					// case.
					if ((_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, value3].Value) || (_allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, value3].Value) || (_allMixerData.ExtMixer[2][32].Value && _allMixerData.MixMatrixValues[aecIndex, value3].Value))
					{
						if (_allMixerData.ExtMixer[3][num].Value)
						{
							list.Add(Color.FromArgb(231, 217, 144));
						}
					}
					if (_allMixerData.MixMatrixValues[amIndex, value3].Value && _allMixerData.ExtMixer[3][num].Value)
					{
						list.Add(Color.FromArgb(231, 217, 144));
					}
					if (_allMixerData.MixMatrixValues[afcIndex, value3].Value && _allMixerData.ExtMixer[0][value2].Value)
					{
						list.Add(Color.FromArgb(11, 234, 206));
					}
					if (_allMixerData.MixMatrixValues[aecIndex, value3].Value && _allMixerData.ExtMixer[2][value2].Value)
					{
						list.Add(Color.FromArgb(255, 128, 128));
					}
					if (_allMixerData.MixMatrixValues[ansIndex, value3].Value && _allMixerData.ExtMixer[1][value2].Value)
					{
						list.Add(Color.FromArgb(162, 239, 125));
					}
					// Holds the Enabled state from before the recalculation, so the save and
					// restore below act only on a change, not on every pass.
					bool enabled = _checkedButton[j, i].Enabled;
					// The cell is disabled when any listed condition holds. One case is a row at
					// afcIndex, ansIndex, aecIndex or amIndex that is on for this output while its
					// ExtMixer flag is set for this input. The other case is ExtMixer[k][32] set
					// for the afc, ans or aec row together with ExtMixer[3] for this input. The
					// stripe colors above come from the same conditions.
					_checkedButton[j, i].Enabled = !((_allMixerData.MixMatrixValues[amIndex, value3].Value && _allMixerData.ExtMixer[3][num].Value) || (_allMixerData.MixMatrixValues[afcIndex, value3].Value && _allMixerData.ExtMixer[0][value2].Value) || (_allMixerData.MixMatrixValues[ansIndex, value3].Value && _allMixerData.ExtMixer[1][value2].Value) || (_allMixerData.MixMatrixValues[aecIndex, value3].Value && _allMixerData.ExtMixer[2][value2].Value) || (_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, value3].Value && _allMixerData.ExtMixer[3][num].Value) || (_allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, value3].Value && _allMixerData.ExtMixer[3][num].Value) || (_allMixerData.ExtMixer[2][32].Value && _allMixerData.MixMatrixValues[aecIndex, value3].Value && _allMixerData.ExtMixer[3][num].Value));
					// When the cell goes from enabled to disabled, its current crosspoint state is
					// saved in _saveStatus and then forced off. The next change back to enabled
					// restores it. These two steps must stay paired, or a locked crosspoint loses
					// its state.
					if (enabled && !_checkedButton[j, i].Enabled)
					{
						// Uses MixMatrixValues[input, output], the real crosspoint, not the afc,
						// ans, aec or am condition rows tested above.
						_saveStatus[num, num2] = _allMixerData.MixMatrixValues[num, num2].Value;
						_allMixerData.MixMatrixValues[num, num2].Value = false;
					}
					if (!enabled && _checkedButton[j, i].Enabled)
					{
						_allMixerData.MixMatrixValues[num, num2].Value = _saveStatus[num, num2];
					}
					// The list becomes the button's disabled colors. It stays empty when nothing
					// matched.
					_checkedButton[j, i].UnEnabledColors = list;
				}
			}
		}

		/// <summary>
		/// Runs the base view cleanup and then disposes this control, which reaches Dispose(bool)
		/// and the designer components.
		/// </summary>
		public override void ViewDispose()
		{
			base.ViewDispose();
			Dispose();
		}

		/// <summary>
		/// Left is enabled on any page after 0, and right is enabled until the last page. With 40
		/// inputs on page 2, right turns off.
		/// </summary>
		private void InBtnStatus()
		{
			inLeft.Enabled = CurMatrixParm.CurInIndex != 0;
			// The last page index is (TotalInNum - 1) / 16. 40 inputs give pages 0 to 2, while 16
			// inputs give only page 0.
			inRight.Enabled = CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16;
		}

		/// <summary>
		/// Up is enabled after page 0, and down until page (TotalOutnum - 1) / 16.
		/// </summary>
		private void OutBtnStatus()
		{
			outDown.Enabled = CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16;
			outUp.Enabled = CurMatrixParm.CurOutIndex != 0;
		}

		/// <summary>
		/// InitializeComponent wires this to outUp. The ViewData setter runs UpdateUi during
		/// UpdateViewData, and the lock state is recomputed afterwards.
		/// </summary>
		private void checkedButton1_Click(object sender, EventArgs e)
		{
			// Never goes below page 0.
			CurMatrixParm.CurOutIndex = ((CurMatrixParm.CurOutIndex > 0) ? (CurMatrixParm.CurOutIndex - 1) : CurMatrixParm.CurOutIndex);
			OutBtnStatus();
			UpdateViewData();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Wired to outDown. With 32 outputs the last page is 1, so on page 1 the index stays at 1.
		/// </summary>
		private void checkedButton2_Click(object sender, EventArgs e)
		{
			// Steps one page down, stopping at the last page given by the same formula.
			CurMatrixParm.CurOutIndex = ((CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16) ? (CurMatrixParm.CurOutIndex + 1) : CurMatrixParm.CurOutIndex);
			OutBtnStatus();
			UpdateViewData();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Wired to inLeft. It steps one input page back, never below 0.
		/// </summary>
		private void left_Click(object sender, EventArgs e)
		{
			CurMatrixParm.CurInIndex = ((CurMatrixParm.CurInIndex > 0) ? (CurMatrixParm.CurInIndex - 1) : CurMatrixParm.CurInIndex);
			InBtnStatus();
			UpdateViewData();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Wired to inRight. With 40 inputs, page 1 goes to 2 and page 2 stays 2.
		/// </summary>
		private void checkedButton3_Click(object sender, EventArgs e)
		{
			CurMatrixParm.CurInIndex = ((CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16) ? (CurMatrixParm.CurInIndex + 1) : CurMatrixParm.CurInIndex);
			InBtnStatus();
			UpdateViewData();
			UpdateMixerStatus();
		}

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the base control
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It creates the hidden four-item page toolbars, the two-item bank
		/// selectors inSel and outSel, the arrow buttons inside pnlRL and pnlUD, the caption
		/// toolbars and the receive panel. The receive panel has a 20 px header row and 16 rows of
		/// 18 px, so 20 + 16 * 18 = 308 px tall, matching its size. The arrows' Click events go to
		/// the paging handlers, and the view's MouseDown goes to lbl_MouseDown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Tiger.gui.UserControls.ToolItem toolItem = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem2 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem3 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem4 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem5 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem6 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem7 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem8 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem9 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem10 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem11 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem12 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem13 = new Tiger.gui.UserControls.ToolItem();
			Tiger.gui.UserControls.ToolItem toolItem14 = new Tiger.gui.UserControls.ToolItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label2_Output = new System.Windows.Forms.Label();
			this.label1_Input = new System.Windows.Forms.Label();
			this.outTooBar = new Tiger.gui.UserControls.ToolBar();
			this.inTooBar = new Tiger.gui.UserControls.ToolBar();
			this.inLeft = new Tiger.gui.UserControls.CheckedButton();
			this.outUp = new Tiger.gui.UserControls.CheckedButton();
			this.outDown = new Tiger.gui.UserControls.CheckedButton();
			this.inRight = new Tiger.gui.UserControls.CheckedButton();
			this.pnlRL = new System.Windows.Forms.Panel();
			this.pnlUD = new System.Windows.Forms.Panel();
			this.dtIn3 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn2 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn4 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn6 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn7 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn1 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn5 = new Tiger.gui.UserControls.MyLabel();
			this.dtRecvPnl = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxTree1 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree12 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree2 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree11 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree3 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree4 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree10 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree5 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree16 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree15 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree14 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree13 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree9 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree8 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree7 = new Tiger.gui.Controls.ComboBoxTree();
			this.comboBoxTree6 = new Tiger.gui.Controls.ComboBoxTree();
			this.dtIn8 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn9 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn10 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn11 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn12 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn13 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn14 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn15 = new Tiger.gui.UserControls.MyLabel();
			this.dtIn16 = new Tiger.gui.UserControls.MyLabel();
			this.lblRecv = new System.Windows.Forms.Label();
			this.inSel = new Tiger.gui.UserControls.ToolBar();
			this.outSel = new Tiger.gui.UserControls.ToolBar();
			this.toolBar1 = new Tiger.gui.UserControls.ToolBar();
			this.toolBar2 = new Tiger.gui.UserControls.ToolBar();
			this.pnlRL.SuspendLayout();
			this.pnlUD.SuspendLayout();
			this.dtRecvPnl.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 500;
			this.toolTip.ShowAlways = true;
			// 
			// label2_Output
			// 
			this.label2_Output.AutoSize = true;
			this.label2_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.label2_Output.Location = new System.Drawing.Point(131, 62);
			this.label2_Output.Name = "label2_Output";
			this.label2_Output.Size = new System.Drawing.Size(32, 17);
			this.label2_Output.TabIndex = 77;
			this.label2_Output.Text = "输出";
			// 
			// label1_Input
			// 
			this.label1_Input.AutoSize = true;
			this.label1_Input.Location = new System.Drawing.Point(406, 22);
			this.label1_Input.Name = "label1_Input";
			this.label1_Input.Size = new System.Drawing.Size(35, 19);
			this.label1_Input.TabIndex = 76;
			this.label1_Input.Text = "输入";
			// 
			// outTooBar
			// 
			this.outTooBar.BackColor = System.Drawing.Color.Transparent;
			this.outTooBar.IsNormal = false;
			toolItem.Image = null;
			toolItem.Tag = null;
			toolItem.Text = "1-16";
			toolItem2.Image = null;
			toolItem2.Tag = null;
			toolItem2.Text = "17-32";
			toolItem3.Image = null;
			toolItem3.Tag = null;
			toolItem3.Text = "33-48";
			toolItem4.Image = null;
			toolItem4.Tag = null;
			toolItem4.Text = "49-64";
			this.outTooBar.Items.Add(toolItem);
			this.outTooBar.Items.Add(toolItem2);
			this.outTooBar.Items.Add(toolItem3);
			this.outTooBar.Items.Add(toolItem4);
			this.outTooBar.ItemSize = new System.Drawing.Size(40, 50);
			this.outTooBar.ItemSpace = 5;
			this.outTooBar.Location = new System.Drawing.Point(41, 91);
			this.outTooBar.Name = "outTooBar";
			this.outTooBar.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
			this.outTooBar.Size = new System.Drawing.Size(40, 216);
			this.outTooBar.StringAngle = ((float)(0));
			this.outTooBar.TabIndex = 78;
			this.outTooBar.Text = "toolBar1";
			this.outTooBar.Visible = false;
			// 
			// inTooBar
			// 
			this.inTooBar.BackColor = System.Drawing.Color.Transparent;
			this.inTooBar.IsNormal = true;
			toolItem5.Image = null;
			toolItem5.Tag = null;
			toolItem5.Text = "1-16";
			toolItem6.Image = null;
			toolItem6.Tag = null;
			toolItem6.Text = "17-32";
			toolItem7.Image = null;
			toolItem7.Tag = null;
			toolItem7.Text = "33-48";
			toolItem8.Image = null;
			toolItem8.Tag = null;
			toolItem8.Text = "49-64";
			this.inTooBar.Items.Add(toolItem5);
			this.inTooBar.Items.Add(toolItem6);
			this.inTooBar.Items.Add(toolItem7);
			this.inTooBar.Items.Add(toolItem8);
			this.inTooBar.ItemSize = new System.Drawing.Size(50, 30);
			this.inTooBar.ItemSpace = 5;
			this.inTooBar.Location = new System.Drawing.Point(174, 22);
			this.inTooBar.Name = "inTooBar";
			this.inTooBar.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
			this.inTooBar.Size = new System.Drawing.Size(226, 30);
			this.inTooBar.StringAngle = ((float)(0));
			this.inTooBar.TabIndex = 78;
			this.inTooBar.Text = "toolBar1";
			this.inTooBar.Visible = false;
			// 
			// inLeft
			// 
			this.inLeft.BackColor = System.Drawing.Color.Transparent;
			this.inLeft.Checked = false;
			this.inLeft.CheckedBackPic = global::Tiger.app.Properties.Resources.leftcon;
			this.inLeft.CheckedColor = System.Drawing.Color.Transparent;
			this.inLeft.CheckText = null;
			this.inLeft.ControlID = ((ushort)(0));
			this.inLeft.Cursor = System.Windows.Forms.Cursors.Default;
			this.inLeft.DefalutColor = System.Drawing.Color.Red;
			this.inLeft.EnterColor = System.Drawing.Color.Yellow;
			this.inLeft.FocusBorderColor = System.Drawing.Color.Black;
			this.inLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.inLeft.ForeColor = System.Drawing.Color.White;
			this.inLeft.ImageLeftRightSpiltWidth = 5;
			this.inLeft.IsAutoSpiltStretchGB = true;
			this.inLeft.IsChangeMvColor = false;
			this.inLeft.IsExternalPaint = false;
			this.inLeft.IsSetp = false;
			this.inLeft.LinkControlID = ((ushort)(0));
			this.inLeft.Location = new System.Drawing.Point(2, 12);
			this.inLeft.MyText = " ";
			this.inLeft.Name = "inLeft";
			this.inLeft.ShowCheckedPic = true;
			this.inLeft.ShowMytext = true;
			this.inLeft.ShowPic = true;
			this.inLeft.ShowRound = false;
			this.inLeft.ShowText = true;
			this.inLeft.Size = new System.Drawing.Size(17, 17);
			this.inLeft.TabIndex = 79;
			this.inLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inLeft.TextHAlign = System.Drawing.StringAlignment.Center;
			this.inLeft.TextVAlign = System.Drawing.StringAlignment.Center;
			this.inLeft.UnCheckedBackPic = global::Tiger.app.Properties.Resources.leftcon;
			this.inLeft.UnCheckedColor = System.Drawing.Color.Transparent;
			this.inLeft.UnCheckText = null;
			this.inLeft.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			this.inLeft.UnEnabledColors = null;
			this.inLeft.UnEnablePic = global::Tiger.app.Properties.Resources.leftcon2;
			this.inLeft.UnEnableText = null;
			this.inLeft.Click += new System.EventHandler(this.left_Click);
			// 
			// outUp
			// 
			this.outUp.BackColor = System.Drawing.Color.Transparent;
			this.outUp.Checked = false;
			this.outUp.CheckedBackPic = global::Tiger.app.Properties.Resources.upcon;
			this.outUp.CheckedColor = System.Drawing.Color.Transparent;
			this.outUp.CheckText = null;
			this.outUp.ControlID = ((ushort)(0));
			this.outUp.Cursor = System.Windows.Forms.Cursors.Default;
			this.outUp.DefalutColor = System.Drawing.Color.Red;
			this.outUp.EnterColor = System.Drawing.Color.Yellow;
			this.outUp.FocusBorderColor = System.Drawing.Color.Black;
			this.outUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.outUp.ForeColor = System.Drawing.Color.White;
			this.outUp.ImageLeftRightSpiltWidth = 5;
			this.outUp.IsAutoSpiltStretchGB = true;
			this.outUp.IsChangeMvColor = false;
			this.outUp.IsExternalPaint = false;
			this.outUp.IsSetp = false;
			this.outUp.LinkControlID = ((ushort)(0));
			this.outUp.Location = new System.Drawing.Point(0, 0);
			this.outUp.MyText = " ";
			this.outUp.Name = "outUp";
			this.outUp.ShowCheckedPic = true;
			this.outUp.ShowMytext = true;
			this.outUp.ShowPic = true;
			this.outUp.ShowRound = false;
			this.outUp.ShowText = true;
			this.outUp.Size = new System.Drawing.Size(17, 17);
			this.outUp.TabIndex = 79;
			this.outUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.outUp.TextHAlign = System.Drawing.StringAlignment.Center;
			this.outUp.TextVAlign = System.Drawing.StringAlignment.Center;
			this.outUp.UnCheckedBackPic = global::Tiger.app.Properties.Resources.upcon;
			this.outUp.UnCheckedColor = System.Drawing.Color.Transparent;
			this.outUp.UnCheckText = null;
			this.outUp.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			this.outUp.UnEnabledColors = null;
			this.outUp.UnEnablePic = global::Tiger.app.Properties.Resources.upcon2;
			this.outUp.UnEnableText = null;
			this.outUp.Click += new System.EventHandler(this.checkedButton1_Click);
			// 
			// outDown
			// 
			this.outDown.BackColor = System.Drawing.Color.Transparent;
			this.outDown.Checked = false;
			this.outDown.CheckedBackPic = global::Tiger.app.Properties.Resources.downcon;
			this.outDown.CheckedColor = System.Drawing.Color.Transparent;
			this.outDown.CheckText = null;
			this.outDown.ControlID = ((ushort)(0));
			this.outDown.Cursor = System.Windows.Forms.Cursors.Default;
			this.outDown.DefalutColor = System.Drawing.Color.Red;
			this.outDown.EnterColor = System.Drawing.Color.Yellow;
			this.outDown.FocusBorderColor = System.Drawing.Color.Black;
			this.outDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.outDown.ForeColor = System.Drawing.Color.White;
			this.outDown.ImageLeftRightSpiltWidth = 5;
			this.outDown.IsAutoSpiltStretchGB = true;
			this.outDown.IsChangeMvColor = false;
			this.outDown.IsExternalPaint = false;
			this.outDown.IsSetp = false;
			this.outDown.LinkControlID = ((ushort)(0));
			this.outDown.Location = new System.Drawing.Point(0, 23);
			this.outDown.MyText = " ";
			this.outDown.Name = "outDown";
			this.outDown.ShowCheckedPic = true;
			this.outDown.ShowMytext = true;
			this.outDown.ShowPic = true;
			this.outDown.ShowRound = false;
			this.outDown.ShowText = true;
			this.outDown.Size = new System.Drawing.Size(17, 17);
			this.outDown.TabIndex = 79;
			this.outDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.outDown.TextHAlign = System.Drawing.StringAlignment.Center;
			this.outDown.TextVAlign = System.Drawing.StringAlignment.Center;
			this.outDown.UnCheckedBackPic = global::Tiger.app.Properties.Resources.downcon;
			this.outDown.UnCheckedColor = System.Drawing.Color.Transparent;
			this.outDown.UnCheckText = null;
			this.outDown.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			this.outDown.UnEnabledColors = null;
			this.outDown.UnEnablePic = global::Tiger.app.Properties.Resources.downcon2;
			this.outDown.UnEnableText = null;
			this.outDown.Click += new System.EventHandler(this.checkedButton2_Click);
			// 
			// inRight
			// 
			this.inRight.BackColor = System.Drawing.Color.Transparent;
			this.inRight.Checked = false;
			this.inRight.CheckedBackPic = global::Tiger.app.Properties.Resources.rightcon;
			this.inRight.CheckedColor = System.Drawing.Color.Transparent;
			this.inRight.CheckText = null;
			this.inRight.ControlID = ((ushort)(0));
			this.inRight.Cursor = System.Windows.Forms.Cursors.Default;
			this.inRight.DefalutColor = System.Drawing.Color.Red;
			this.inRight.EnterColor = System.Drawing.Color.Yellow;
			this.inRight.FocusBorderColor = System.Drawing.Color.Black;
			this.inRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.inRight.ForeColor = System.Drawing.Color.White;
			this.inRight.ImageLeftRightSpiltWidth = 5;
			this.inRight.IsAutoSpiltStretchGB = true;
			this.inRight.IsChangeMvColor = false;
			this.inRight.IsExternalPaint = false;
			this.inRight.IsSetp = false;
			this.inRight.LinkControlID = ((ushort)(0));
			this.inRight.Location = new System.Drawing.Point(2, 32);
			this.inRight.MyText = " ";
			this.inRight.Name = "inRight";
			this.inRight.ShowCheckedPic = true;
			this.inRight.ShowMytext = true;
			this.inRight.ShowPic = true;
			this.inRight.ShowRound = false;
			this.inRight.ShowText = true;
			this.inRight.Size = new System.Drawing.Size(17, 17);
			this.inRight.TabIndex = 79;
			this.inRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inRight.TextHAlign = System.Drawing.StringAlignment.Center;
			this.inRight.TextVAlign = System.Drawing.StringAlignment.Center;
			this.inRight.UnCheckedBackPic = global::Tiger.app.Properties.Resources.rightcon;
			this.inRight.UnCheckedColor = System.Drawing.Color.Transparent;
			this.inRight.UnCheckText = null;
			this.inRight.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			this.inRight.UnEnabledColors = null;
			this.inRight.UnEnablePic = global::Tiger.app.Properties.Resources.rightcon2;
			this.inRight.UnEnableText = null;
			this.inRight.Click += new System.EventHandler(this.checkedButton3_Click);
			// 
			// pnlRL
			// 
			this.pnlRL.Controls.Add(this.inLeft);
			this.pnlRL.Controls.Add(this.inRight);
			this.pnlRL.Location = new System.Drawing.Point(894, 295);
			this.pnlRL.Name = "pnlRL";
			this.pnlRL.Size = new System.Drawing.Size(25, 52);
			this.pnlRL.TabIndex = 80;
			this.pnlRL.Visible = false;
			// 
			// pnlUD
			// 
			this.pnlUD.Controls.Add(this.outUp);
			this.pnlUD.Controls.Add(this.outDown);
			this.pnlUD.Location = new System.Drawing.Point(895, 35);
			this.pnlUD.Name = "pnlUD";
			this.pnlUD.Size = new System.Drawing.Size(24, 55);
			this.pnlUD.TabIndex = 80;
			this.pnlUD.Visible = false;
			// 
			// dtIn3
			// 
			this.dtIn3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn3.BackColor = System.Drawing.Color.Gray;
			this.dtIn3.ControlID = ((ushort)(0));
			this.dtIn3.CurrentValue = null;
			this.dtIn3.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn3.ForeColor = System.Drawing.Color.White;
			this.dtIn3.IsExternalPaint = false;
			this.dtIn3.IsSetp = false;
			this.dtIn3.LinkControlID = ((ushort)(0));
			this.dtIn3.Location = new System.Drawing.Point(178, 57);
			this.dtIn3.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn3.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn3.MyText = "";
			this.dtIn3.Name = "dtIn3";
			this.dtIn3.Size = new System.Drawing.Size(57, 16);
			this.dtIn3.TabIndex = 82;
			this.dtIn3.Text = "myLabel1";
			this.dtIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn2
			// 
			this.dtIn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn2.BackColor = System.Drawing.Color.Gray;
			this.dtIn2.ControlID = ((ushort)(0));
			this.dtIn2.CurrentValue = null;
			this.dtIn2.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn2.ForeColor = System.Drawing.Color.White;
			this.dtIn2.IsExternalPaint = false;
			this.dtIn2.IsSetp = false;
			this.dtIn2.LinkControlID = ((ushort)(0));
			this.dtIn2.Location = new System.Drawing.Point(178, 39);
			this.dtIn2.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn2.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn2.MyText = "";
			this.dtIn2.Name = "dtIn2";
			this.dtIn2.Size = new System.Drawing.Size(57, 16);
			this.dtIn2.TabIndex = 82;
			this.dtIn2.Text = "myLabel1";
			this.dtIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn4
			// 
			this.dtIn4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn4.BackColor = System.Drawing.Color.Gray;
			this.dtIn4.ControlID = ((ushort)(0));
			this.dtIn4.CurrentValue = null;
			this.dtIn4.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn4.ForeColor = System.Drawing.Color.White;
			this.dtIn4.IsExternalPaint = false;
			this.dtIn4.IsSetp = false;
			this.dtIn4.LinkControlID = ((ushort)(0));
			this.dtIn4.Location = new System.Drawing.Point(178, 75);
			this.dtIn4.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn4.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn4.MyText = "";
			this.dtIn4.Name = "dtIn4";
			this.dtIn4.Size = new System.Drawing.Size(57, 16);
			this.dtIn4.TabIndex = 82;
			this.dtIn4.Text = "myLabel1";
			this.dtIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn6
			// 
			this.dtIn6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn6.BackColor = System.Drawing.Color.Gray;
			this.dtIn6.ControlID = ((ushort)(0));
			this.dtIn6.CurrentValue = null;
			this.dtIn6.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn6.ForeColor = System.Drawing.Color.White;
			this.dtIn6.IsExternalPaint = false;
			this.dtIn6.IsSetp = false;
			this.dtIn6.LinkControlID = ((ushort)(0));
			this.dtIn6.Location = new System.Drawing.Point(178, 111);
			this.dtIn6.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn6.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn6.MyText = "";
			this.dtIn6.Name = "dtIn6";
			this.dtIn6.Size = new System.Drawing.Size(57, 16);
			this.dtIn6.TabIndex = 82;
			this.dtIn6.Text = "myLabel1";
			this.dtIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn7
			// 
			this.dtIn7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn7.BackColor = System.Drawing.Color.Gray;
			this.dtIn7.ControlID = ((ushort)(0));
			this.dtIn7.CurrentValue = null;
			this.dtIn7.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn7.ForeColor = System.Drawing.Color.White;
			this.dtIn7.IsExternalPaint = false;
			this.dtIn7.IsSetp = false;
			this.dtIn7.LinkControlID = ((ushort)(0));
			this.dtIn7.Location = new System.Drawing.Point(178, 129);
			this.dtIn7.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn7.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn7.MyText = "";
			this.dtIn7.Name = "dtIn7";
			this.dtIn7.Size = new System.Drawing.Size(57, 16);
			this.dtIn7.TabIndex = 82;
			this.dtIn7.Text = "myLabel1";
			this.dtIn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn1
			// 
			this.dtIn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn1.BackColor = System.Drawing.Color.Gray;
			this.dtIn1.ControlID = ((ushort)(0));
			this.dtIn1.CurrentValue = null;
			this.dtIn1.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn1.ForeColor = System.Drawing.Color.White;
			this.dtIn1.IsExternalPaint = false;
			this.dtIn1.IsSetp = false;
			this.dtIn1.LinkControlID = ((ushort)(0));
			this.dtIn1.Location = new System.Drawing.Point(178, 21);
			this.dtIn1.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn1.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn1.MyText = "";
			this.dtIn1.Name = "dtIn1";
			this.dtIn1.Size = new System.Drawing.Size(57, 16);
			this.dtIn1.TabIndex = 82;
			this.dtIn1.Text = "myLabel1";
			this.dtIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn5
			// 
			this.dtIn5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn5.BackColor = System.Drawing.Color.Gray;
			this.dtIn5.ControlID = ((ushort)(0));
			this.dtIn5.CurrentValue = null;
			this.dtIn5.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn5.ForeColor = System.Drawing.Color.White;
			this.dtIn5.IsExternalPaint = false;
			this.dtIn5.IsSetp = false;
			this.dtIn5.LinkControlID = ((ushort)(0));
			this.dtIn5.Location = new System.Drawing.Point(178, 93);
			this.dtIn5.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn5.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn5.MyText = "";
			this.dtIn5.Name = "dtIn5";
			this.dtIn5.Size = new System.Drawing.Size(57, 16);
			this.dtIn5.TabIndex = 82;
			this.dtIn5.Text = "myLabel1";
			this.dtIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtRecvPnl
			// 
			this.dtRecvPnl.ColumnCount = 2;
			this.dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.dtRecvPnl.Controls.Add(this.comboBoxTree1, 0, 1);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree12, 0, 12);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree2, 0, 2);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree11, 0, 11);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree3, 0, 3);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree4, 0, 4);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree10, 0, 10);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree5, 0, 5);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree16, 0, 16);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree15, 0, 15);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree14, 0, 14);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree13, 0, 13);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree9, 0, 9);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree8, 0, 8);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree7, 0, 7);
			this.dtRecvPnl.Controls.Add(this.comboBoxTree6, 0, 6);
			this.dtRecvPnl.Controls.Add(this.dtIn7, 1, 7);
			this.dtRecvPnl.Controls.Add(this.dtIn6, 1, 6);
			this.dtRecvPnl.Controls.Add(this.dtIn5, 1, 5);
			this.dtRecvPnl.Controls.Add(this.dtIn4, 1, 4);
			this.dtRecvPnl.Controls.Add(this.dtIn2, 1, 2);
			this.dtRecvPnl.Controls.Add(this.dtIn3, 1, 3);
			this.dtRecvPnl.Controls.Add(this.dtIn8, 1, 8);
			this.dtRecvPnl.Controls.Add(this.dtIn9, 1, 9);
			this.dtRecvPnl.Controls.Add(this.dtIn10, 1, 10);
			this.dtRecvPnl.Controls.Add(this.dtIn11, 1, 11);
			this.dtRecvPnl.Controls.Add(this.dtIn12, 1, 12);
			this.dtRecvPnl.Controls.Add(this.dtIn13, 1, 13);
			this.dtRecvPnl.Controls.Add(this.dtIn14, 1, 14);
			this.dtRecvPnl.Controls.Add(this.dtIn15, 1, 15);
			this.dtRecvPnl.Controls.Add(this.dtIn16, 1, 16);
			this.dtRecvPnl.Controls.Add(this.dtIn1, 1, 1);
			this.dtRecvPnl.Controls.Add(this.lblRecv, 0, 0);
			this.dtRecvPnl.Location = new System.Drawing.Point(593, 42);
			this.dtRecvPnl.Name = "dtRecvPnl";
			this.dtRecvPnl.RowCount = 17;
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.dtRecvPnl.Size = new System.Drawing.Size(236, 308);
			this.dtRecvPnl.TabIndex = 81;
			// 
			// comboBoxTree1
			// 
			this.comboBoxTree1.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree1.BranchSeparator = ":";
			this.comboBoxTree1.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree1.Imagelist = null;
			this.comboBoxTree1.Location = new System.Drawing.Point(0, 20);
			this.comboBoxTree1.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree1.Name = "comboBoxTree1";
			this.comboBoxTree1.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree1.TabIndex = 3;
			// 
			// comboBoxTree12
			// 
			this.comboBoxTree12.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree12.BranchSeparator = ":";
			this.comboBoxTree12.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree12.Imagelist = null;
			this.comboBoxTree12.Location = new System.Drawing.Point(0, 218);
			this.comboBoxTree12.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree12.Name = "comboBoxTree12";
			this.comboBoxTree12.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree12.TabIndex = 3;
			// 
			// comboBoxTree2
			// 
			this.comboBoxTree2.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxTree2.BranchSeparator = ":";
			this.comboBoxTree2.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree2.Imagelist = null;
			this.comboBoxTree2.Location = new System.Drawing.Point(0, 38);
			this.comboBoxTree2.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree2.Name = "comboBoxTree2";
			this.comboBoxTree2.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree2.TabIndex = 3;
			// 
			// comboBoxTree11
			// 
			this.comboBoxTree11.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree11.BranchSeparator = ":";
			this.comboBoxTree11.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree11.Imagelist = null;
			this.comboBoxTree11.Location = new System.Drawing.Point(0, 200);
			this.comboBoxTree11.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree11.Name = "comboBoxTree11";
			this.comboBoxTree11.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree11.TabIndex = 3;
			// 
			// comboBoxTree3
			// 
			this.comboBoxTree3.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxTree3.BranchSeparator = ":";
			this.comboBoxTree3.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree3.Imagelist = null;
			this.comboBoxTree3.Location = new System.Drawing.Point(0, 56);
			this.comboBoxTree3.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree3.Name = "comboBoxTree3";
			this.comboBoxTree3.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree3.TabIndex = 3;
			// 
			// comboBoxTree4
			// 
			this.comboBoxTree4.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxTree4.BranchSeparator = ":";
			this.comboBoxTree4.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree4.Imagelist = null;
			this.comboBoxTree4.Location = new System.Drawing.Point(0, 74);
			this.comboBoxTree4.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree4.Name = "comboBoxTree4";
			this.comboBoxTree4.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree4.TabIndex = 3;
			// 
			// comboBoxTree10
			// 
			this.comboBoxTree10.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree10.BranchSeparator = ":";
			this.comboBoxTree10.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree10.Imagelist = null;
			this.comboBoxTree10.Location = new System.Drawing.Point(0, 182);
			this.comboBoxTree10.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree10.Name = "comboBoxTree10";
			this.comboBoxTree10.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree10.TabIndex = 3;
			// 
			// comboBoxTree5
			// 
			this.comboBoxTree5.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxTree5.BranchSeparator = ":";
			this.comboBoxTree5.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree5.Imagelist = null;
			this.comboBoxTree5.Location = new System.Drawing.Point(0, 92);
			this.comboBoxTree5.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree5.Name = "comboBoxTree5";
			this.comboBoxTree5.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree5.TabIndex = 3;
			// 
			// comboBoxTree16
			// 
			this.comboBoxTree16.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree16.BranchSeparator = ":";
			this.comboBoxTree16.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree16.Imagelist = null;
			this.comboBoxTree16.Location = new System.Drawing.Point(0, 290);
			this.comboBoxTree16.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree16.Name = "comboBoxTree16";
			this.comboBoxTree16.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree16.TabIndex = 3;
			// 
			// comboBoxTree15
			// 
			this.comboBoxTree15.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree15.BranchSeparator = ":";
			this.comboBoxTree15.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree15.Imagelist = null;
			this.comboBoxTree15.Location = new System.Drawing.Point(0, 272);
			this.comboBoxTree15.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree15.Name = "comboBoxTree15";
			this.comboBoxTree15.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree15.TabIndex = 3;
			// 
			// comboBoxTree14
			// 
			this.comboBoxTree14.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree14.BranchSeparator = ":";
			this.comboBoxTree14.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree14.Imagelist = null;
			this.comboBoxTree14.Location = new System.Drawing.Point(0, 254);
			this.comboBoxTree14.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree14.Name = "comboBoxTree14";
			this.comboBoxTree14.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree14.TabIndex = 3;
			// 
			// comboBoxTree13
			// 
			this.comboBoxTree13.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree13.BranchSeparator = ":";
			this.comboBoxTree13.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree13.Imagelist = null;
			this.comboBoxTree13.Location = new System.Drawing.Point(0, 236);
			this.comboBoxTree13.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree13.Name = "comboBoxTree13";
			this.comboBoxTree13.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree13.TabIndex = 3;
			// 
			// comboBoxTree9
			// 
			this.comboBoxTree9.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree9.BranchSeparator = ":";
			this.comboBoxTree9.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree9.Imagelist = null;
			this.comboBoxTree9.Location = new System.Drawing.Point(0, 164);
			this.comboBoxTree9.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree9.Name = "comboBoxTree9";
			this.comboBoxTree9.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree9.TabIndex = 3;
			// 
			// comboBoxTree8
			// 
			this.comboBoxTree8.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree8.BranchSeparator = ":";
			this.comboBoxTree8.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree8.Imagelist = null;
			this.comboBoxTree8.Location = new System.Drawing.Point(0, 146);
			this.comboBoxTree8.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree8.Name = "comboBoxTree8";
			this.comboBoxTree8.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree8.TabIndex = 3;
			// 
			// comboBoxTree7
			// 
			this.comboBoxTree7.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree7.BranchSeparator = ":";
			this.comboBoxTree7.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree7.Imagelist = null;
			this.comboBoxTree7.Location = new System.Drawing.Point(0, 128);
			this.comboBoxTree7.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree7.Name = "comboBoxTree7";
			this.comboBoxTree7.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree7.TabIndex = 3;
			// 
			// comboBoxTree6
			// 
			this.comboBoxTree6.AbsoluteChildrenSelectableOnly = true;
			this.comboBoxTree6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBoxTree6.BranchSeparator = ":";
			this.comboBoxTree6.Font = new System.Drawing.Font("宋体", 7.25F);
			this.comboBoxTree6.Imagelist = null;
			this.comboBoxTree6.Location = new System.Drawing.Point(0, 110);
			this.comboBoxTree6.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxTree6.Name = "comboBoxTree6";
			this.comboBoxTree6.Size = new System.Drawing.Size(163, 18);
			this.comboBoxTree6.TabIndex = 3;
			// 
			// dtIn8
			// 
			this.dtIn8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn8.BackColor = System.Drawing.Color.Gray;
			this.dtIn8.ControlID = ((ushort)(0));
			this.dtIn8.CurrentValue = null;
			this.dtIn8.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn8.ForeColor = System.Drawing.Color.White;
			this.dtIn8.IsExternalPaint = false;
			this.dtIn8.IsSetp = false;
			this.dtIn8.LinkControlID = ((ushort)(0));
			this.dtIn8.Location = new System.Drawing.Point(178, 147);
			this.dtIn8.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn8.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn8.MyText = "";
			this.dtIn8.Name = "dtIn8";
			this.dtIn8.Size = new System.Drawing.Size(57, 16);
			this.dtIn8.TabIndex = 82;
			this.dtIn8.Text = "myLabel1";
			this.dtIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn9
			// 
			this.dtIn9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn9.BackColor = System.Drawing.Color.Gray;
			this.dtIn9.ControlID = ((ushort)(0));
			this.dtIn9.CurrentValue = null;
			this.dtIn9.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn9.ForeColor = System.Drawing.Color.White;
			this.dtIn9.IsExternalPaint = false;
			this.dtIn9.IsSetp = false;
			this.dtIn9.LinkControlID = ((ushort)(0));
			this.dtIn9.Location = new System.Drawing.Point(178, 165);
			this.dtIn9.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn9.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn9.MyText = "";
			this.dtIn9.Name = "dtIn9";
			this.dtIn9.Size = new System.Drawing.Size(57, 16);
			this.dtIn9.TabIndex = 82;
			this.dtIn9.Text = "myLabel1";
			this.dtIn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn10
			// 
			this.dtIn10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn10.BackColor = System.Drawing.Color.Gray;
			this.dtIn10.ControlID = ((ushort)(0));
			this.dtIn10.CurrentValue = null;
			this.dtIn10.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn10.ForeColor = System.Drawing.Color.White;
			this.dtIn10.IsExternalPaint = false;
			this.dtIn10.IsSetp = false;
			this.dtIn10.LinkControlID = ((ushort)(0));
			this.dtIn10.Location = new System.Drawing.Point(178, 183);
			this.dtIn10.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn10.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn10.MyText = "";
			this.dtIn10.Name = "dtIn10";
			this.dtIn10.Size = new System.Drawing.Size(57, 16);
			this.dtIn10.TabIndex = 82;
			this.dtIn10.Text = "myLabel1";
			this.dtIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn11
			// 
			this.dtIn11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn11.BackColor = System.Drawing.Color.Gray;
			this.dtIn11.ControlID = ((ushort)(0));
			this.dtIn11.CurrentValue = null;
			this.dtIn11.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn11.ForeColor = System.Drawing.Color.White;
			this.dtIn11.IsExternalPaint = false;
			this.dtIn11.IsSetp = false;
			this.dtIn11.LinkControlID = ((ushort)(0));
			this.dtIn11.Location = new System.Drawing.Point(178, 201);
			this.dtIn11.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn11.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn11.MyText = "";
			this.dtIn11.Name = "dtIn11";
			this.dtIn11.Size = new System.Drawing.Size(57, 16);
			this.dtIn11.TabIndex = 82;
			this.dtIn11.Text = "myLabel1";
			this.dtIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn12
			// 
			this.dtIn12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn12.BackColor = System.Drawing.Color.Gray;
			this.dtIn12.ControlID = ((ushort)(0));
			this.dtIn12.CurrentValue = null;
			this.dtIn12.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn12.ForeColor = System.Drawing.Color.White;
			this.dtIn12.IsExternalPaint = false;
			this.dtIn12.IsSetp = false;
			this.dtIn12.LinkControlID = ((ushort)(0));
			this.dtIn12.Location = new System.Drawing.Point(178, 219);
			this.dtIn12.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn12.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn12.MyText = "";
			this.dtIn12.Name = "dtIn12";
			this.dtIn12.Size = new System.Drawing.Size(57, 16);
			this.dtIn12.TabIndex = 82;
			this.dtIn12.Text = "myLabel1";
			this.dtIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn13
			// 
			this.dtIn13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn13.BackColor = System.Drawing.Color.Gray;
			this.dtIn13.ControlID = ((ushort)(0));
			this.dtIn13.CurrentValue = null;
			this.dtIn13.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn13.ForeColor = System.Drawing.Color.White;
			this.dtIn13.IsExternalPaint = false;
			this.dtIn13.IsSetp = false;
			this.dtIn13.LinkControlID = ((ushort)(0));
			this.dtIn13.Location = new System.Drawing.Point(178, 237);
			this.dtIn13.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn13.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn13.MyText = "";
			this.dtIn13.Name = "dtIn13";
			this.dtIn13.Size = new System.Drawing.Size(57, 16);
			this.dtIn13.TabIndex = 82;
			this.dtIn13.Text = "myLabel1";
			this.dtIn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn14
			// 
			this.dtIn14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn14.BackColor = System.Drawing.Color.Gray;
			this.dtIn14.ControlID = ((ushort)(0));
			this.dtIn14.CurrentValue = null;
			this.dtIn14.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn14.ForeColor = System.Drawing.Color.White;
			this.dtIn14.IsExternalPaint = false;
			this.dtIn14.IsSetp = false;
			this.dtIn14.LinkControlID = ((ushort)(0));
			this.dtIn14.Location = new System.Drawing.Point(178, 255);
			this.dtIn14.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn14.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn14.MyText = "";
			this.dtIn14.Name = "dtIn14";
			this.dtIn14.Size = new System.Drawing.Size(57, 16);
			this.dtIn14.TabIndex = 82;
			this.dtIn14.Text = "myLabel1";
			this.dtIn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn15
			// 
			this.dtIn15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn15.BackColor = System.Drawing.Color.Gray;
			this.dtIn15.ControlID = ((ushort)(0));
			this.dtIn15.CurrentValue = null;
			this.dtIn15.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn15.ForeColor = System.Drawing.Color.White;
			this.dtIn15.IsExternalPaint = false;
			this.dtIn15.IsSetp = false;
			this.dtIn15.LinkControlID = ((ushort)(0));
			this.dtIn15.Location = new System.Drawing.Point(178, 273);
			this.dtIn15.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn15.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn15.MyText = "";
			this.dtIn15.Name = "dtIn15";
			this.dtIn15.Size = new System.Drawing.Size(57, 16);
			this.dtIn15.TabIndex = 82;
			this.dtIn15.Text = "myLabel1";
			this.dtIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtIn16
			// 
			this.dtIn16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dtIn16.BackColor = System.Drawing.Color.Gray;
			this.dtIn16.ControlID = ((ushort)(0));
			this.dtIn16.CurrentValue = null;
			this.dtIn16.FocusBorderColor = System.Drawing.Color.Black;
			this.dtIn16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtIn16.ForeColor = System.Drawing.Color.White;
			this.dtIn16.IsExternalPaint = false;
			this.dtIn16.IsSetp = false;
			this.dtIn16.LinkControlID = ((ushort)(0));
			this.dtIn16.Location = new System.Drawing.Point(178, 291);
			this.dtIn16.Margin = new System.Windows.Forms.Padding(1);
			this.dtIn16.MyCursor = System.Windows.Forms.Cursors.Default;
			this.dtIn16.MyText = "";
			this.dtIn16.Name = "dtIn16";
			this.dtIn16.Size = new System.Drawing.Size(57, 16);
			this.dtIn16.TabIndex = 82;
			this.dtIn16.Text = "myLabel1";
			this.dtIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecv
			// 
			this.lblRecv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRecv.AutoSize = true;
			this.lblRecv.Location = new System.Drawing.Point(3, 0);
			this.lblRecv.Name = "lblRecv";
			this.lblRecv.Size = new System.Drawing.Size(171, 20);
			this.lblRecv.TabIndex = 83;
			this.lblRecv.Text = "label1";
			this.lblRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inSel
			// 
			this.inSel.BackColor = System.Drawing.Color.FromArgb(19, 13, 36);
			this.inSel.IsNormal = true;
			toolItem9.Image = null;
			toolItem9.Tag = null;
			toolItem9.Text = "1 - 16";
			toolItem10.Image = null;
			toolItem10.Tag = null;
			toolItem10.Text = "17 - 32";
			this.inSel.Items.Add(toolItem9);
			this.inSel.Items.Add(toolItem10);
			this.inSel.ItemSize = new System.Drawing.Size(80, 20);
			this.inSel.ItemSpace = 5;
			this.inSel.Location = new System.Drawing.Point(150, 342);
			this.inSel.Name = "inSel";
			this.inSel.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
			this.inSel.Size = new System.Drawing.Size(168, 20);
			this.inSel.StringAngle = ((float)(0));
			this.inSel.TabIndex = 78;
			this.inSel.Text = "toolBar1";
			// 
			// outSel
			// 
			this.outSel.BackColor = System.Drawing.Color.FromArgb(19, 13, 36);
			this.outSel.IsNormal = false;
			toolItem11.Image = null;
			toolItem11.Tag = null;
			toolItem11.Text = "1 - 16";
			toolItem12.Image = null;
			toolItem12.Tag = null;
			toolItem12.Text = "17 - 32";
			this.outSel.Items.Add(toolItem11);
			this.outSel.Items.Add(toolItem12);
			this.outSel.ItemSize = new System.Drawing.Size(20, 80);
			this.outSel.ItemSpace = 5;
			this.outSel.Location = new System.Drawing.Point(7, 140);
			this.outSel.Name = "outSel";
			this.outSel.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
			this.outSel.Size = new System.Drawing.Size(20, 168);
			this.outSel.StringAngle = ((float)(90));
			this.outSel.TabIndex = 78;
			this.outSel.Text = "toolBar1";
			// 
			// toolBar1
			// 
			this.toolBar1.BackColor = System.Drawing.Color.Transparent;
			this.toolBar1.IsNormal = true;
			toolItem13.Image = null;
			toolItem13.Tag = null;
			toolItem13.Text = "输入：";
			this.toolBar1.Items.Add(toolItem13);
			this.toolBar1.ItemSize = new System.Drawing.Size(64, 20);
			this.toolBar1.ItemSpace = 5;
			this.toolBar1.Location = new System.Drawing.Point(60, 342);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.SelColor = System.Drawing.Color.Transparent;
			this.toolBar1.Size = new System.Drawing.Size(70, 20);
			this.toolBar1.StringAngle = ((float)(0));
			this.toolBar1.TabIndex = 82;
			this.toolBar1.Text = "toolBar1";
			// 
			// toolBar2
			// 
			this.toolBar2.BackColor = System.Drawing.Color.Transparent;
			this.toolBar2.IsNormal = false;
			toolItem14.Image = null;
			toolItem14.Tag = null;
			toolItem14.Text = "输出：";
			this.toolBar2.Items.Add(toolItem14);
			this.toolBar2.ItemSize = new System.Drawing.Size(20, 70);
			this.toolBar2.ItemSpace = 5;
			this.toolBar2.Location = new System.Drawing.Point(7, 64);
			this.toolBar2.Name = "toolBar2";
			this.toolBar2.SelColor = System.Drawing.Color.Transparent;
			this.toolBar2.Size = new System.Drawing.Size(20, 70);
			this.toolBar2.StringAngle = ((float)(90));
			this.toolBar2.TabIndex = 78;
			this.toolBar2.Text = "toolBar1";
			// 
			// MatrixMixView
			// 
			this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.dtRecvPnl);
			this.Controls.Add(this.inSel);
			this.Controls.Add(this.inTooBar);
			this.Controls.Add(this.pnlUD);
			this.Controls.Add(this.pnlRL);
			this.Controls.Add(this.label2_Output);
			this.Controls.Add(this.label1_Input);
			this.Controls.Add(this.toolBar2);
			this.Controls.Add(this.outSel);
			this.Controls.Add(this.outTooBar);
			this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.IsShowTitle = true;
			this.Name = "MatrixMixView";
			this.Size = new System.Drawing.Size(951, 365);
			this.Title = "输出混音";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseDown);
			this.pnlRL.ResumeLayout(false);
			this.pnlUD.ResumeLayout(false);
			this.dtRecvPnl.ResumeLayout(false);
			this.dtRecvPnl.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
