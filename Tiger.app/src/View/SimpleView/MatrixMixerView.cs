/*
 * Shows a 16 by 16 crosspoint grid of toggle buttons, with output channels as rows and input
 * channels as columns, plus per-crosspoint gain editors and sixteen Dante receive-route tree
 * selectors. Assigning ViewData binds each control to a NotifyValue from MatrixMixerViewData and
 * subscribes to the extension rows, and UpdateUi then lays the grid out from BasicConfig channel
 * counts. Paging is held in the static CurMatrixParm, which all instances share. Arrow clicks and
 * the local/Dante selectors change that state, request fresh data through
 * ViewCollection.UpdateViewData, and rerun UpdateMixerStatus. Init must run before ViewData is set
 * or UpdateUi runs, because it allocates every control array those methods index.
 */
using System;
using System.Reflection;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Tiger.app.Forms;
using Tiger.app.Presenters;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.app.Configuration;
using Tiger.gui;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.bas;
using Tiger.gui.Controls;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 输入输出混音视图。
    /// </summary>
    [ToolboxItem(true)]
    public sealed partial class MatrixMixerView : BaseView
    {
        /// <summary>
        /// Passed with CurMatrixParm to ViewCollection.UpdateViewData and
        /// ViewDataService.GetViewData; being static, every instance of the view shares the same
        /// list.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public MatrixMixerView()
            : base(EViewType.MixerMatrix, true)
        {
            // 在WindowsForms中，若不实现这两个函数，将在控件闪烁刷新。
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles(); //以应用样式
            DoubleBuffered = true;
            // Every designer field is null until this call, so the event hookups below must follow
            // it.
            InitializeComponent();

            // Both paging tool bars share one handler, which reads the selected index of both bars
            // each time either one changes.
            _outTooBar.SelectedIndexChanged += IndexChanged;
            _inTooBar.SelectedIndexChanged += IndexChanged;
            _outSel.SelectedIndexChanged += OutSelChanged;
            _inSel.SelectedIndexChanged += InSelChanged;
            _gMem = CreateGraphics();
            // Provisional width only; UpdateUi recomputes Width from the visible input count
            // whenever it runs.
            Width = 1155;
            _dtRecvPnl.Location = new System.Drawing.Point(900, 24);
            // These are static DevManager events, so the publisher keeps a reference to this
            // instance.
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.DeviceLogoff += Dev_Logoff;
            // Layout is rebuilt on every show or hide, which also collapses any open gain editor.
            VisibleChanged += Visible_Changed;
        }

        /// <summary>
        /// 设备掉线通知。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dev_Logoff(object sender, NetEventArgs e)
        {
            // Resets each route selector to a single node tagged "noselect", the same state Init
            // creates. Depends on _danteBoxTrees, which Init builds.
            for (int i = 0; i < _danteBoxTrees.Count; i++)
            {
                _danteBoxTrees[i].Nodes.Clear();
                TreeNode node = new TreeNode(Resources.Dante_NoSel) { Tag = "noselect" };
                _danteBoxTrees[i].Nodes.Add(node);
                _danteBoxTrees[i].Text = node.Text;
            }
        }

        private void Visible_Changed(object sender, EventArgs e)
        {
            UpdateUi();
        }

        /// <summary>
        /// 控件的布局设定。
        /// </summary>
        private void ViewLayout()
        {
        }

        /// <summary>
        /// 预设下载通知。
        /// </summary>
        /// <param name="sender">对象。</param>
        /// <param name="e">参数。</param>
        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // After a topology download the whole data object is fetched again and rebound through
            // the ViewData setter.
            UpdateViewData();
        }

        /// <summary>
        /// 输入输出索引改变。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IndexChanged(object sender, EventArgs e)
        {
            // Takes the page indexes straight from the tool bars. Unlike the arrow handlers, it
            // does not itself refresh arrow enablement or rerun UpdateMixerStatus.
            CurMatrixParm.CurInIndex = _inTooBar.SelectedIndex;
            CurMatrixParm.CurOutIndex = _outTooBar.SelectedIndex;
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
        }

        private void InSelChanged(object sender, EventArgs e)
        {
            // Local input shows page 0, and Dante input jumps to page 2. UpdateMixerStatus maps
            // page k, column j to channel k*16+j, but shifts the last page back so it ends on the
            // final channel. For example, with TotalInNum 40 the last page is 39/16 = 2, the shift
            // is (16-8)%16 = 8, and page 2 covers channels 24 to 39.
            if (_inSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurInIndex = 0;
            }
            else
            {
                CurMatrixParm.CurInIndex = 2;
            }
            // The order matters: arrows are updated first, then fresh data is requested, then
            // layout is rebuilt for the new visible counts, and finally enable states are
            // recomputed for the new page.
            InBtnStatus();
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateUi();
            UpdateMixerStatus();
        }
        private void OutSelChanged(object sender, EventArgs e)
        {
            if (_outSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurOutIndex = 0;
            }
            else
            {
                CurMatrixParm.CurOutIndex = 2;
            }
            OutBtnStatus();
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateUi();
            UpdateMixerStatus();
        }
       
        /// <summary>
        /// 更新 UI。
        /// </summary>
        private void UpdateUi()
        {
            // Selectors and the Dante receive panel only appear when the module reports both Dante
            // and double DSP.
            _isHaveDante1616 = BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp;

            _outSel.Visible = _isHaveDante1616;
            _inSel.Visible = _isHaveDante1616;
            _dtRecvPnl.Visible = _isHaveDante1616;

            // The sender is not a Label, so the method finds no clicked row (clickIndex stays 16).
            // It paints every output label gray and hides all track bars and text boxes; the null
            // event args are never read.
            lbl_MouseDown(this, null);
            int distanceh = _lblIn[0].Height;
            int inputOff = 60;
            // This centers the grid vertically. For example, with Height 365, 16 local outputs and
            // a 16-pixel label it gives (365-60-16*18)/2+16 = 8+16 = 24, and it is clamped below
            // to the label height.
            int dis = _outSel.SelectedIndex == 0 ? (Height - inputOff - (int)BasicConfig.ModuleInfo.OutChnnNum * _hdistance) / 2 + distanceh
                : (Height - inputOff - (int)BasicConfig.ModuleInfo.OutDigitChnNum * _hdistance) / 2 + distanceh;
            dis = dis < distanceh ? distanceh : dis;
            // Left edge of the first grid column; output labels sit to its left, right-aligned
            // against it.
            int wdis = 102;
            _inTooBar.Location = new System.Drawing.Point(wdis - _lblOut[0].Width, dis - _inTooBar.Height);
            _outTooBar.Location = new System.Drawing.Point(wdis - _outTooBar.Width - _lblOut[0].Width, dis);
           
            // With 16 columns at 45 pixels this is 102+720 = 822, the right edge of the grid.
            int distancew = (int)_inNum * _wdistance + wdis;
            int endW = 0;
            int endH = 0;
            for (int i = 0; i < _inRow; i++)
            {
                _lblIn[i].Location = new System.Drawing.Point(wdis + i * _wdistance, dis);
                // The visible input count comes from InChnnNum for local input or InDigitChnNum
                // for Dante input.
                _lblIn[i].Visible = _inSel.SelectedIndex == 0 ? i < BasicConfig.ModuleInfo.InChnnNum : i < BasicConfig.ModuleInfo.InDigitChnNum;
            }
            endW = distancew;
            // Grid rows start one row pitch (18) below the input name labels.
            dis = dis + _hdistance;
            //S输出数量
            int i2end = 0;
            // Row i (output) is placed at y = dis + i*18, and column j (input) at x = 102 + j*45.
            for (int i = 0; i < _inRow; i++)
            {
                endW = wdis;
                endH = dis + i * _hdistance;
                _lblOut[i].Location = new System.Drawing.Point(wdis - _lblOut[i].Width, endH);
                _lblOut[i].Visible = _outSel.SelectedIndex == 0 ? i < BasicConfig.ModuleInfo.OutChnnNum : i < BasicConfig.ModuleInfo.OutDigitChnNum;
                for (int j = 0; j < _outCol; j++)
                {
                    _checkedButton[i, j].Location = new System.Drawing.Point(endW, endH);
                    if (_outSel.SelectedIndex == 0)
                    {
                        // A crosspoint is visible only when its column is within the selected
                        // input count and its row is within the selected output count.
                        _checkedButton[i, j].Visible = _inSel.SelectedIndex == 0 ? j < BasicConfig.ModuleInfo.InChnnNum && i < BasicConfig.ModuleInfo.OutChnnNum :
                                                                                     j < BasicConfig.ModuleInfo.InDigitChnNum && i < BasicConfig.ModuleInfo.OutChnnNum;
                    }
                    else
                    {
                        _checkedButton[i, j].Visible = _inSel.SelectedIndex == 0 ? j < BasicConfig.ModuleInfo.InChnnNum && i < BasicConfig.ModuleInfo.OutDigitChnNum :
                                                                                     j < BasicConfig.ModuleInfo.InDigitChnNum && i < BasicConfig.ModuleInfo.OutDigitChnNum;
                    }
                    endW += _wdistance;
                }
                // After every row endW is left at the grid's right edge, and the panels and index
                // labels below rely on that value.
                endW = wdis + (int)_inNum * _wdistance;
            }

            // The Dante panel sits 20 pixels right of the last visible input column. For example,
            // 12 inputs place it at 102+540+20 = 662.
            _dtRecvPnl.Location = _inSel.SelectedIndex == 0 ? new System.Drawing.Point(wdis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 20, 24) :
                                                                                    new System.Drawing.Point(wdis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 20, 24);
            // Width is the grid span plus a 40-pixel margin, plus the panel width when the panel
            // is visible. For example, 12 inputs with the panel give 102+540+40+236 = 918.
            Width = (_inSel.SelectedIndex == 0) ? (_dtRecvPnl.Visible ? wdis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40 + _dtRecvPnl.Width : wdis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40) :
                                                (_dtRecvPnl.Visible ? wdis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40 + _dtRecvPnl.Width : wdis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40);

            if (Parent != null)
            {
                // The host container is resized to match, so the view is never clipped.
                Parent.Width = Width;
            }
            _pnlUd.Location = new System.Drawing.Point(endW + _btnWidth, dis);
            for (int i = 0; i < _inRow; i++)
            {
                int endH1 = dis + i * _hdistance;
                _lblOutIndex[i].Location = new System.Drawing.Point(endW, endH1);
                _lblOutIndex[i].Visible = false;
            }
            // endH still holds the y of the last grid row, so this panel is aligned to the grid
            // bottom.
            _pnlRl.Location = new System.Drawing.Point(wdis - _pnlRl.Width - 60, endH + _hdistance - _pnlRl.Height);
            for (int j = 0; j < _outCol; j++)
            {
                int endW1 = wdis + j * _wdistance;
                _lblInIndex[j].Location = new System.Drawing.Point(endW1, endH + _hdistance);
                // Index labels are positioned for every column but always hidden here.
                _lblInIndex[j].Visible = false;
            }
            // _endY is sixteen rows (16*18 = 288) below the first output label's top, minus 2.
            _endX = endW - 2; _endY = ((int)_outNum + i2end) * _hdistance + _lblOut[0].Top - 2;
            _label1Input.Location = new System.Drawing.Point(Width / 2, dis-40);
            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    // The editor pops up below the button when there is room for the 138-pixel
                    // track bar, the 16-pixel text box and 5 spare pixels (159 in all); otherwise
                    // it stacks upward. For example, a button ending at y 300 in a 365-pixel view
                    // has 65 pixels below, so its editor opens above.
                    if (Height - _checkedButton[i, j].Bottom > _levelTrackBars[i, j].Height + _myTextBoxs[i, j].Height + 5)
                    {
                        _levelTrackBars[i, j].Location = new System.Drawing.Point(_checkedButton[i, j].Left, _checkedButton[i, j].Bottom);
                        _myTextBoxs[i, j].Location = new System.Drawing.Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Bottom);
                    }
                    else
                    {
                        _levelTrackBars[i, j].Location = new System.Drawing.Point(_checkedButton[i, j].Left, _checkedButton[i, j].Top - _levelTrackBars[i, j].Height);
                        _myTextBoxs[i, j].Location = new System.Drawing.Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Top - _myTextBoxs[i, j].Height);
                    }
                    _levelTrackBars[i, j].Visible = false;
                    _myTextBoxs[i, j].Visible = false;
                }
            }
        }
        #region  Dante发送
        /// <summary>
        /// 登录 Dante 消息。
        /// </summary>
        /// <param name="e">参数。</param>
        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // Only DtGetRxChannelsRes is routed onward; every other Dante subtype falls to default
            // and is ignored.
            EMsgDante type = (EMsgDante)e.MsgSub;
            switch (type)
            {
                case EMsgDante.DtGetRxChannelsRes://获取 Dante 路由
                    DanteGetRxHandle(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取全部接收通道。
        /// </summary>
        /// <param name="e">参数。</param>
        private void DanteGetRxHandle(NetEventArgs e)
        {
            switch (e.Result)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取 Dante 节点树论坛控件。
        /// </summary>
        /// <param name="obj">底层控件。</param>
        /// <returns>Dante 节点树论坛控件。</returns>
        private ComboBoxTree GetTreeView(Control obj)
        {
            // Walks up the parent chain recursively and returns the nearest ComboBoxTree ancestor,
            // or null once a control with no parent is reached.
            if (obj.Parent is ComboBoxTree)
            {
                return (ComboBoxTree)obj.Parent;
            }

            if (obj.Parent == null)
            {
                return null;
            }

            return GetTreeView(obj.Parent);
        }


        /// <summary>
        /// 接收通道状态发送改变事件。
        /// </summary>
        /// <param name="sender">Dante 节点树论坛控件。</param>
        /// <param name="e">参数。</param>
        private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The sender is the tree inside a ComboBoxTree, and Init set its Tag to the selector's
            // index.
            TreeView box = sender as TreeView;
            // Only leaf nodes act on a double click; device nodes that have channel children are
            // ignored.
            if (e.Node.Nodes.Count <= 0)
            {
                // The "noselect" placeholder is always node 0, as created by Init and Dev_Logoff.
                if (e.Node.Tag != null && e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                {
                    // Receive channel ids are 1-based, so the fifth selector (Tag 4) sends Id 5.
                    DanteRxChannel danteRxChn = new DanteRxChannel
                    {
                        Id = Convert.ToByte(Convert.ToInt32(box.Tag) + 1),
                        Status = (int)EChnConnect.Disconnect
                    };
                    DantePresenters.DanteSetRoute(danteRxChn);
                }
                else
                {
                    // The device name comes from the leaf's parent node, the channel name from the
                    // leaf itself; each is packed into 16 bytes by StringToBytes.
                    DanteRxChannel danteRxChn = new DanteRxChannel
                    {
                        Id = Convert.ToByte(Convert.ToInt32(box.Tag) + 1),
                        Status = (int)EChnConnect.Connected,
                        SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                        SubChannel = DantePresenters.StringToBytes(16, e.Node.Text)

                    };
                    DantePresenters.DanteSetRoute(danteRxChn);
                }
            }
        }
        #endregion

        /// <summary>
        /// 在进行语言切换后, 进行必要的控件重绘操作。
        /// </summary>
        public override void ChangeLanguage()
        {
            // Layout is suspended so the title and the four selector captions are applied in one
            // relayout. The Items indexes assume the two entries added in InitializeComponent.
            this.SuspendLayout();
            base.ChangeLanguage();
            this.Title = Tiger.app.Properties.Resources.AllMixerView_Text;
            _lblRecv.Text = Resources.InputSourceView_DanteLbl;

            _inSel.Items[0].Text = Resources.Local_IN_Text;
            _inSel.Items[1].Text = Resources.Dante_IN_Text;

            _outSel.Items[0].Text = Resources.Local_OUT_Text;
            _outSel.Items[1].Text = Resources.Dante_OUT_Text;
            this.ResumeLayout();
        }

        /// <summary>
        /// 初始化监视映射图控件。
        /// </summary>
        public override void Init()
        {
            base.Init();
            _label1Input.Visible = false;
            _label2Output.Visible = false;
            // All per-crosspoint arrays are 16 by 16 and are created only here. _saveStatus is
            // instead sized from the data totals in the ViewData setter.
            _checkedButton = new CheckedButton[_inRow, _outCol];
            _saveValue = new bool[_inRow, _outCol];
            _saveEnabled = new bool[_inRow, _outCol];
            _levelTrackBars = new LevelTrackBar[_inRow, _outCol];
            _myTextBoxs = new MyTextBox[_inRow, _outCol];

            // These calls report loading progress, at 60, 70 and 80, as the grid, labels and
            // selectors are built.
            WaitForm.ShowMessageImp(60, "");

            //矩阵初始值
            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    // ShowMytext follows the system setting, which decides whether each button
                    // shows its gain value as text.
                    _checkedButton[i, j] = new CheckedButton
                    {
                        ForeColor = System.Drawing.Color.Black,
                        ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel,
                        Size = new System.Drawing.Size(_btnWidth, _btnHight),
                        UnCheckedColor = System.Drawing.Color.White,
                        UnEnabledColor = System.Drawing.Color.DimGray,
                        CheckedColor = System.Drawing.Color.FromArgb(51, 202, 111)
                    };

                    Controls.Add(_checkedButton[i, j]);
                    // btn_EnabledChanged mirrors each button's Enabled state onto its track bar
                    // and text box.
                    _checkedButton[i, j].EnabledChanged += btn_EnabledChanged;
                    _checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
                    // Hover reruns the enter handler, re-applying the translucent highlight of the
                    // row and column.
                    _checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;
                    _checkedButton[i, j].MouseDown += Checkbtn_MouseDown;
                    _checkedButton[i, j].MouseUp += Checkbtn_MouseUp;
                    // Encodes row and column in one id. The hover handlers recover them as
                    // ControlId/16 and ControlId%16; for example, button [3,5] gets 53, and 53/16
                    // = 3, 53%16 = 5.
                    _checkedButton[i, j].ControlId = (ushort)(i * _outCol + j);
                    _levelTrackBars[i, j] = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Tiger.app.Properties.Resources.Track_VerticalBtn,
                        Size = new System.Drawing.Size(_btnWidth, 138),
                        BackColor = this.BackColor
                    };
                    Controls.Add(_levelTrackBars[i, j]);
                    // Brought to front so an open editor draws over the neighbouring buttons it
                    // overlaps.
                    _levelTrackBars[i, j].BringToFront();

                    _myTextBoxs[i, j] = new MyTextBox
                    {
                        DecimalOffset = 1,
                        Visible = false,
                        Size = new System.Drawing.Size(_btnWidth, _btnHight),
                        BackColor = System.Drawing.Color.Black
                    };
                    Controls.Add(_myTextBoxs[i, j]);
                    _myTextBoxs[i, j].BringToFront();
                }
            }

            WaitForm.ShowMessageImp(70, "");

            _lblOut = new List<MyLabel>();
            for (int i = 0; i < _inRow; i++)
            {
                MyLabel item = new MyLabel
                {
                    Size = new System.Drawing.Size(60, _btnHight),
                    BackColor = System.Drawing.Color.Gray,
                    ForeColor = System.Drawing.Color.White,
                    Value = new NotifyValue<string>()
                };
                // lbl_MouseDown finds the clicked row by matching the inner label's Parent against
                // _lblOut, so list order must equal row order.
                item.labelDis.Tag = i;
                _lblOut.Add(item);
                Controls.Add(item);

                // Gain editors can be opened only when the level display is enabled; otherwise
                // output labels do not react to clicks.
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    item.labelDis.MouseDown += lbl_MouseDown;
                    item.labelDis.MouseEnter += lbl_MouseEnter;
                    item.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }

            _lblOutIndex = new List<MyLabel>();
            for (int i = 0; i < _outCol; i++)
            {
                MyLabel item = new MyLabel
                {
                    Size = new System.Drawing.Size(_btnWidth, _btnHight),
                    BackColor = System.Drawing.Color.Transparent,
                    ForeColor = System.Drawing.Color.DimGray,
                    Value = new NotifyValue<string>(),
                    labelDis = { Tag = i }
                };
                _lblOutIndex.Add(item);
                Controls.Add(item);
            }

            _lblInIndex = new List<MyLabel>();
            for (int i = 0; i < _inRow; i++)
            {
                MyLabel item = new MyLabel
                {
                    Size = new System.Drawing.Size(_btnWidth, _btnHight),
                    BackColor = System.Drawing.Color.Transparent,
                    ForeColor = System.Drawing.Color.DimGray,
                    Value = new NotifyValue<string>(),
                    labelDis = { Tag = i }
                };
                _lblInIndex.Add(item);
                Controls.Add(item);
            }

            _lblIn = new List<MyLabel>();
            for (int i = 0; i < _outCol; i++)
            {
                MyLabel item = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = System.Drawing.Color.White,
                    BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0),
                    labelDis = { Tag = i },
                    Padding = new Padding(0),
                    Size = new System.Drawing.Size(_btnWidth, _btnHight)
                };

                _lblIn.Add(item);
                Controls.Add(item);
            }

            // The list index is the 0-based Dante input; the ViewData setter binds
            // DanteInChanName[i] to entry i.
            _lblDtIn = new List<MyLabel>()
                       {
                           _dtIn1, _dtIn2, _dtIn3, _dtIn4,
                           _dtIn5, _dtIn6, _dtIn7, _dtIn8,
                           _dtIn9, _dtIn10, _dtIn11, _dtIn12,
                           _dtIn13, _dtIn14, _dtIn15, _dtIn16
                       };

            // Order matters: selector i stands for receive channel i+1 in route requests and reads
            // DanteRxChn[i] in ShowSelChnName.
            _danteBoxTrees = new List<ComboBoxTree>()
                            {
                                _comboBoxTree1, _comboBoxTree2, _comboBoxTree3, _comboBoxTree4,
                                _comboBoxTree5, _comboBoxTree6, _comboBoxTree7, _comboBoxTree8,
                                _comboBoxTree9, _comboBoxTree10, _comboBoxTree11, _comboBoxTree12,
                                _comboBoxTree13, _comboBoxTree14, _comboBoxTree15, _comboBoxTree16
                            };

            for (int i = 0; i < _danteBoxTrees.Count; i++)
            {
                // The placeholder stays node 0. Device nodes added later follow it, and
                // ShowSelChnName falls back to its text when both device and channel names are
                // empty.
                TreeNode node = new TreeNode(Resources.Dante_NoSel) { Tag = "noselect" };

                _danteBoxTrees[i].TvTreeView.Tag = i;
                _danteBoxTrees[i].Nodes.Clear();
                _danteBoxTrees[i].Nodes.Add(node);
                _danteBoxTrees[i].Text = node.Text;
                // A route change is sent on node double click.
                _danteBoxTrees[i].NodeDClicked += DanteDevSelectChanged2;
            }
            RegisterEvent();
            for (int i = 0; i < _inRow; i++)
            {
                // Sixteen hidden buttons per side, each with its own false NotifyValue and
                // ControlId equal to its position.
                _allInCtn.Add(new CheckedButton());
                _allInCtn[i].Size = new System.Drawing.Size(_btnWidth, _btnHight);
                _allInCtn[i].ControlId = (ushort)(i);
                _allInCtn[i].UnCheckedColor = System.Drawing.Color.White;
                _allInCtn[i].UnEnabledColor = System.Drawing.Color.DimGray;
                _allInCtn[i].CheckedColor = System.Drawing.Color.FromArgb(51, 202, 111);
                _allInCtn[i].Value = new NotifyValue<bool>(false);
                Controls.Add(_allInCtn[i]);
                _allInCtn[i].Visible = false;
            }

            for (int i = 0; i < _outCol; i++)
            {
                _allOutCtn.Add(new CheckedButton());
                _allOutCtn[i].Size = new System.Drawing.Size(_btnWidth, _btnHight);
                _allOutCtn[i].ControlId = (ushort)(i);
                _allOutCtn[i].UnCheckedColor = System.Drawing.Color.White;
                _allOutCtn[i].UnEnabledColor = System.Drawing.Color.DimGray;
                _allOutCtn[i].CheckedColor = System.Drawing.Color.FromArgb(51, 202, 111);
                _allOutCtn[i].Value = new NotifyValue<bool>(false);
                Controls.Add(_allOutCtn[i]);
                _allOutCtn[i].Location = new System.Drawing.Point(0, 0);
                _allOutCtn[i].Visible = false;
            }

            WaitForm.ShowMessageImp(80, "");
        }

        /// <summary>
        /// 绘制图像。
        /// </summary>
        private void DrawRectangle()
        {
            // DrawReversibleFrame draws an XOR dashed frame in screen coordinates, so drawing the
            // same rectangle twice erases it.
            Rectangle rect = RectangleToScreen(_mouseRect);
            ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Dashed);
        }

        /// <summary>
        /// 事件注册。
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.DanteEvent += DanteEventPro;
        }

        /// <summary>
        /// 获取 Dante 设备信息。
        /// </summary>
        /// <param name="e">参数。</param>
        private void DanteGetDInfoHandle(NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Exec_OK:
                    uint devip = e.MsgSrc;
                    uint localip = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
                    break;
                default:
                    break;
            }
        }

        public void UpdateViewData()
        {
            // Builds the name "Tiger.app.View.SimpleView.MatrixMixerViewData" by reflection. With
            // throwOnError false, GetType returns null rather than throwing if no such type
            // exists.
            Type currentType = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." + GetType().Name + "Data", false);
            // Assigning through the ViewData property runs the setter, which rebinds all controls
            // and rebuilds the layout.
            ViewData = ViewDataService.GetViewData(currentType, CurMatrixParm, CurViList);
        }

        /// <summary>
        /// 获取或设置该视图的视图数据。
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return _allMixerData;
            }
            set
            {
                // Handlers on the old data are removed first so its values stop calling into this
                // view. These loops must run before TotalOutnum is overwritten, because they use
                // the old data's output count.
                if (_allMixerData != null)
                {
                    for (int i = 0; i < _inRow; i++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            _allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                        }
                    }
                    foreach (var item in _allMixerData.ExtBypass)
                    {
                        if (item != null) item.PropertyChanged -= Ext_PropertyChanged;
                    }
                    foreach (var itemArray in _allMixerData.ExtMixer)
                    {
                        foreach (var item in itemArray)
                        {
                            if (item != null) item.PropertyChanged -= Ext_PropertyChanged;
                        }
                    }
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < CurMatrixParm.TotalOutnum; i++)
                        {
                            // Only matrix rows 16 to 19 are watched; these are the extension rows
                            // UpdateMixerStatus reads when deciding which crosspoints to grey out.
                            if (_allMixerData.MixMatrixValues[16 + j, i] != null)
                                _allMixerData.MixMatrixValues[16 + j, i].PropertyChanged -= Mixer_PropertyChanged;
                        }
                    }
                }

                // A value of any other type yields null: the old handlers are already gone, and
                // nothing new is bound.
                _allMixerData = value as MatrixMixerViewData;
                if (_allMixerData != null)
                {
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
                    // Allocated only on the first data assignment, with that data's totals, and
                    // kept across later ones.
                    if (_saveStatus == null) _saveStatus = new bool[CurMatrixParm.TotalInNum, CurMatrixParm.TotalOutnum];
                    // Left is enabled on any page but 0, and right while the page is below
                    // (Total-1)/16. For example, 40 inputs allow pages 0 to 2.
                    InBtnStatus();
                    OutBtnStatus();

                    for (int i = 0; i < _inRow; i++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            _allMixerData.Gain[i][j].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                        }
                    }
                    foreach (var item in _allMixerData.ExtBypass)
                    {
                        if (item != null) item.PropertyChanged += Ext_PropertyChanged;
                    }
                    foreach (var itemArray in _allMixerData.ExtMixer)
                    {
                        foreach (var item in itemArray)
                        {
                            if (item != null) item.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < CurMatrixParm.TotalOutnum; i++)
                        {
                            if (_allMixerData.MixMatrixValues[16 + j, i] != null)
                                _allMixerData.MixMatrixValues[16 + j, i].PropertyChanged += Mixer_PropertyChanged;
                        }
                    }
                    for (int i = 0; i < _inRow; i++)
                    {
                        // Index labels share the data's NotifyValue objects instead of copying
                        // text.
                        _lblInIndex[i].Value = _allMixerData.VisiInIndexs[i];
                    }

                    for (int i = 0; i < _outCol; i++)
                    {
                        _lblOutIndex[i].Value = _allMixerData.VisiOutIndexs[i];
                    }

                    for (int i = 0; i < 16; i++)
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }


                    for (int i = 0; i < 16; i++)
                    {
                        _lblDtIn[i].Value = _allMixerData.DanteInChanName[i];
                    }

                    for (int i = 0; i < 16; i++)
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }
                    for (int i = 0; i < _inRow; i++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            // The track bar and text box share one Gain value, so editing either
                            // updates the other. LevelTrackBarValue_PropertyChanged then refreshes
                            // the button's text.
                            _checkedButton[i, j].Value = _allMixerData.MixerValues[i][j];

                            _levelTrackBars[i, j].Value = _allMixerData.Gain[i][j];

                            _myTextBoxs[i, j].Value = _allMixerData.Gain[i][j];
                            var val = _allMixerData.Gain[i][j].Value;
                            // Gain is stored in hundredths, so 150 shows as "1.5" and -600 as
                            // "-6".
                            float f = val / 100f;
                            _checkedButton[i, j].MyText = f.ToString();
                        }
                    }

                    // Layout runs last so the freshly bound labels and buttons get positions and
                    // visibility.
                    UpdateUi();

                }
            }
        }

        /// <summary>
        /// 矩阵切换通知。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change in extension rows 16 to 19 re-evaluates all 256 crosspoints. A crosspoint
            // that becomes disabled has its value saved in _saveStatus and cleared, and it gets
            // that value back when it is enabled again.
            UpdateMixerStatus();
        }

        /// <summary>
        /// EXT 状态变化。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Extension mixer and bypass changes feed the same full recomputation of grey-out
            // colours and enable states.
            UpdateMixerStatus();
        }

    }

    /// <summary>
    /// Status of a Dante receive channel route (DanteRxChannel.Status) in a set-route request.
    /// </summary>
    internal enum EChnConnect
    {
        /// <summary>
        /// Cast to int into DanteRxChannel.Status: 0 when the "noselect" node is chosen, 1 when a
        /// device channel leaf is chosen.
        /// </summary>
        Disconnect = 0,
        Connected = 1
    }
}
