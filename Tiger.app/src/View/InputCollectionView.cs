/*
 * Lays out a mixer channel panel: sixteen input strips, one play strip at list index 16, and up to
 * eight DCA strips that can be added and removed while the panel is open. Init rebuilds everything
 * in a fixed order: unbind and clear the old strips, fetch strips and their data, rebuild the
 * quick-control map, re-wire events, then add the strips to the panel and bind them. The
 * quick-control map links each master toggle (Phant, Mute, bypasses, ShowTip) to the matching
 * per-channel flags in both directions, with valMutex stopping each change from bouncing back.
 * Device login and logoff rebuild that map and the strip visibility for the current channel count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas.Configuration;
using Tiger.bas.Manager;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public class InputCollectionView : CollectionView.BaseCollectionView
    {
        /// <summary>
        /// Re-entrancy guard shared by both quick-control handlers; while it is true, any change
        /// they make themselves is ignored.
        /// </summary>
        private bool valMutex = false;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Strips in panel order: inputs 0–15, the play strip at index 16, then any DCA strips
        /// added by AddDcaView. Code that reads this list by index depends on that order.
        /// </summary>
        private List<BaseView> viewList = new List<BaseView>();

        /// <summary>
        /// DCA strips currently shown; each is also in viewList, and RemoveDcaView and ClearDcaView
        /// keep the two in step.
        /// </summary>
        private List<BaseView> dcaviewList = new List<BaseView>();

        //保存所有的输入信息,包括DCA
        private List<BaseView> viewAllList = new List<BaseView>();

        /// <summary>
        /// 快速接通控件，继承NotifyValue绑定数据状态
        /// </summary>

        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

        /// <summary>
        /// Master toggles for the quick-control map. The bypass toggles start true, and Phant, Mute
        /// and ShowTip start false; UpdateQuickDic recomputes all of them from the channel flags.
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        public NotifyValue<bool> AgcBypass = new NotifyValue<bool>(true);

        public NotifyValue<bool> ExpanderBypass = new NotifyValue<bool>(true);

        public NotifyValue<bool> CommpressBypass = new NotifyValue<bool>(true);

        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);

        //菜单和数据状态的快速控制字典
        private NotifyValue<bool>[] checkFalse = new NotifyValue<bool>[2];
        /// <summary>
        /// Maps each master toggle to the per-channel flags it drives. Keys listed in checkFalse
        /// are true when any channel is on; all other keys are true only when every channel is on.
        /// </summary>
        private Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> ctrlDic = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// All input view list
        /// </summary>
        public List<BaseView> ViewList
        {
            get
            {
                return this.viewList;
            }
        }

        /// <summary>
        /// DCA view list
        /// </summary>
        public List<BaseView> DcaviewList
        {
            get
            {
                return this.dcaviewList;
            }
        }
        /// <summary>
        /// All input and play views
        /// </summary>
        public List<BaseView> InputViewAllList
        {
            get
            {
                return this.viewAllList;
            }
        }

        /// <summary>
        /// Initialization
        /// </summary>
        public override void Init()
        {
            this.PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();

            // Unbinding has to come before the lists are cleared, because it finds the old strips
            // through viewAllList.
            this.UnBinding();

            this.ClearView();

            //InputView--16
            this.viewList.Clear();
            this.viewAllList.Clear();
            dcaviewList.Clear();


            // The sixteen input strips take GroupId and data index 0–15, so GroupId, list position
            // and data slot all match.
            for (int i = 0; i < 16; i++)
            {
                InputView view = ViewCollection.GetView<InputView>("InputView" + i.ToString());
                view.GroupId = i;
                view.IsAllowDrop = false;
                this.viewAllList.Add(view);
                view.Margin = new Padding(2, 0, 2, 0);
                view.ViewData = ViewDataService.GetViewData(typeof(InputViewData), i);
                this.viewList.Add(view);
                // Runs once for each input strip as it is created, before the strip is added to
                // the panel.
                view.DisDanteView();
            }

            ////PLAY--1
            PlayView playView = ViewCollection.GetView<PlayView>("PlayView");
            // The play strip takes GroupId 16, so it sits at viewList index 16. UpdateQuickDic and
            // SetViewBackColor depend on that index.
            playView.GroupId = 16;
            playView.IsAllowDrop = true;
            this.viewAllList.Add(playView);
            playView.Margin = new Padding(2, 0, 2, 0);
            playView.ViewData = ViewDataService.GetViewData(typeof(PlayViewData), 16);
            this.viewList.Add(playView);

            // DCA strips are only created here and put in the shared ViewCollection.DcaViewList.
            // They join this panel later, through AddDcaView.
            for (int i = 0; i < 8; i++)
            {
                DcaView dcaview = ViewCollection.GetView<DcaView>("DcaView" + i.ToString());
                // DCA GroupIDs start at 21 while their data index starts at 0. RemoveDcaView looks
                // strips up by GroupId, so it needs the 21-based value.
                dcaview.GroupId = 21 + i;
                dcaview.ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
                ViewCollection.DcaViewList.Add(dcaview);
            }

            //checkBox items index
            this.checkFalse[0] = this.Phant;
            // Phant and Mute use the "any channel on" rule in ctrlDic. The other toggles need
            // every channel to be on.
            this.checkFalse[1] = Mute;

            UpdateQuickDic();

            // Each handler is removed before it is added, so calling Init again does not subscribe
            // it twice. The login handler also handles logoff, so the map is rebuilt on both
            // events.
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= this.AutoLayOut;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent += this.AutoLayOut;

            this.AddView(this.viewList.ToArray());

            // At this point viewAllList holds only the input and play strips, so the DCA binding
            // inside Binding matches nothing. DCA strips are bound one at a time in AddDcaView.
            this.Binding();
            this.AutoSetMargin();

            this.PageFlowLayoutPanelResumeLayout();
            this.PageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// After a logoff, runs the login rebuild and then resets every input strip to its first
        /// background colour.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetViewBackColor();
        }

        public void AutoLayOut()
        {
            this.ViewLayOut(0);
        }

        /// <summary>
        /// 更新DCAView的ViewData
        /// </summary>
        private void UpdateDcaViewData()
        {
            for (int i = 0; i < 8; i++)
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
        }

        /// <summary>
        /// DCA位置位于最后一个Meter, 用于handleBar
        /// </summary>
        /// <param name="index"></param>
        public void ViewLayOut(int index)
        {
            // The index argument is not read; every DCA strip is placed again each time. Example:
            // if the last visible input strip is at X = 300 and is 60 wide, DCA 0 goes to X = 360
            // and DCA 1 to X = 420, both level with that strip.
            int offset = 0;
            // At least one of the first sixteen strips must be visible, because Last throws on an
            // empty sequence.
            BaseView lastMeterView = viewList.GetRange(0, 16).Where(d => d.Visible).Last();
            for (int k = 0; k < this.dcaviewList.Count; k++)
            {
                dcaviewList[k].Location = new Point(lastMeterView.Location.X + lastMeterView.Width + offset, lastMeterView.Location.Y);
                dcaviewList[k].Visible = true;
                offset += lastMeterView.Width;
            }
        }

        /// <summary>
        /// index selects a slot 0–7 in ViewCollection.DcaViewList. The call does nothing if that
        /// slot is null or the strip is already shown. viewType is passed to ViewUiChange.
        /// </summary>
        public void AddDcaView(int index, int viewType)
        {
            if (ViewCollection.DcaViewList[index] != null
                && !this.dcaviewList.Contains(ViewCollection.DcaViewList[index])
                && !this.viewList.Contains(ViewCollection.DcaViewList[index]))
            {
                this.dcaviewList.Add(ViewCollection.DcaViewList[index]);
                // The strip is added to both lists, which makes it visible to the binding and to
                // the index-based code that reads viewList.
                this.viewList.Add(ViewCollection.DcaViewList[index]);
                ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
                this.AutoSetMargin();
                //add bindding
                SelectedBinding.Binding("InDCAs", ViewCollection.DcaViewList[index]);
                CurrentIoView.Binding("InDCAs", ViewCollection.DcaViewList[index]);
                ViewCollection.DcaViewList[index].ViewUiChange(viewType);
                // Calls base.AddView directly, because this class's AddView override would add the
                // strip to viewList a second time.
                base.AddView(ViewCollection.DcaViewList[index]);
                // Lays out again so the new strip lands after the others, to the right of the last
                // visible input strip.
                this.ViewLayOut(index);
            }
        }

        /// <summary>
        /// gId is a GroupId (21 + slot), not a slot index. If no shown strip matches, nothing
        /// happens.
        /// </summary>
        public void RemoveDcaView(int gId)
        {
            var dcav = ViewCollection.DcaViewList.Find(d => d.GroupId == gId);
            if (this.viewList.Contains(dcav))
            {
                this.dcaviewList.Remove(dcav);
                this.viewList.Remove(dcav);
                dcav.Margin = new Padding(2, 0, 2, 0);
                this.AutoSetMargin();
                SelectedBinding.UnBinding("InDCAs", dcav);
                CurrentIoView.UnBinding("InDCAs", dcav);
                // Calls base.RemoveView for the same reason AddDcaView calls base.AddView: both
                // lists have already been updated here.
                base.RemoveView(dcav);
                this.ViewLayOut(gId);
            }
        }

        /// <summary>
        /// Removes each DCA strip from viewList and from the panel, then empties dcaviewList. The
        /// loop changes only viewList, so indexing into dcaviewList stays valid while it runs.
        /// </summary>
        public void ClearDcaView()
        {
            for (int i = 0; i < this.dcaviewList.Count; i++)
            {
                if (this.viewList.Contains(dcaviewList[i]))
                {
                    this.viewList.Remove(dcaviewList[i]);
                    base.RemoveView(dcaviewList[i]);
                }
            }
            this.dcaviewList.Clear();
            this.ViewLayOut(0);
        }

        /// <summary>
        /// Runs after every add or remove. It turns off the panel's automatic margins and sets its
        /// padding to 2 on the left and right, matching each strip's own margin.
        /// </summary>
        void AutoSetMargin()
        {
            this.PageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            this.PageFlowLayoutPanel.IsAutoMargin = false;
        }

        public InputCollectionView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Input and play strips are registered under "Inputs" and DCA strips under "InDCAs", with
        /// both SelectedBinding and CurrentIoView. UnBinding must undo the same calls with the same
        /// keys.
        /// </summary>
        private void Binding()
        {
            SelectedBinding.SelectedChanged += this.SelectedBinding_SelectedChanged2;
            // 输入通道
            SelectedBinding.Binding("Inputs", viewAllList.Where(info => info != null && info is InputView).ToArray());
            CurrentIoView.Binding("Inputs", viewAllList.Where(info => info != null && info is InputView).ToArray());
            //play话筒
            SelectedBinding.Binding("Inputs", viewAllList.Where(info => info != null && info is PlayView).ToArray());
            CurrentIoView.Binding("Inputs", viewAllList.Where(info => info != null && info is PlayView).ToArray());
            // DCA通道
            SelectedBinding.Binding("InDCAs", viewAllList.Where(info => info != null && info is DcaView).ToArray());
            CurrentIoView.Binding("InDCAs", viewAllList.Where(info => info != null && info is DcaView).ToArray());
        }

        private void UnBinding()
        {
            SelectedBinding.SelectedChanged -= this.SelectedBinding_SelectedChanged2;
            // 输入通道
            SelectedBinding.UnBinding("Inputs", viewAllList.Where(info => info != null && info is InputView).ToArray());
            CurrentIoView.UnBinding("Inputs", viewAllList.Where(info => info != null && info is InputView).ToArray());
            //play话筒
            SelectedBinding.UnBinding("Inputs", viewAllList.Where(info => info != null && info is PlayView).ToArray());
            CurrentIoView.UnBinding("Inputs", viewAllList.Where(info => info != null && info is PlayView).ToArray());
            // DCA通道
            SelectedBinding.UnBinding("InDCAs", viewAllList.Where(info => info != null && info is DcaView).ToArray());
            CurrentIoView.UnBinding("InDCAs", viewAllList.Where(info => info != null && info is DcaView).ToArray());
        }

        /// <summary>
        /// A login or logoff can change InChnnNum, so this rebuilds strip visibility and the
        /// quick-control map, then refreshes the panel layout.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            UpdateQuickDic();
            this.ResumeLayout(false);
            this.UpdatePanelStatus();
        }

        private void DevManager_DeviceLogined2(object sender, NetEventArgs e)
        {
        }
        /// <summary>
        /// Applies the channel page's settings (ChanConfigForm): table "Config" holds one row per
        /// channel in channel order, with ChnIndex, Color and the display flag.
        /// </summary>
        public void ReflashView(DataSet data)
        {
            // Uses viewAllList, so row i applies to the strip with GroupId i, and the device's
            // input count limits which strips may be shown.
            ApplyChanConfig(data, this.viewAllList, (int)BasicConfig.ModuleInfo.InChnnNum);
        }

        /// <summary>
        /// Row i gives strip i its colour (hex ARGB or a colour name, as ChanConfigForm reads it)
        /// and shows it when its display flag is set; strips past the device's channel count
        /// stay hidden.
        /// </summary>
        internal static void ApplyChanConfig(DataSet data, List<BaseView> views, int chnnNum)
        {
            // If the DataSet has no "Config" table, it is ignored and nothing changes.
            DataTable table = data.Tables["Config"];
            if (table == null)
            {
                return;
            }
            // Only the first sixteen strips are touched, and only as many as there are both rows
            // and views. The ChnIndex column is not read; the row's position alone decides which
            // strip it applies to.
            for (int i = 0; i < table.Rows.Count && i < views.Count && i < 16; i++)
            {
                string color = table.Rows[i][1].ToString();
                // Hex text such as "FF0000FF" parses to 0xFF0000FF, which Color.FromArgb reads as
                // opaque blue. Text that is not hex, such as "Red", is looked up as a colour name
                // instead.
                views[i].BackColor = int.TryParse(color, System.Globalization.NumberStyles.HexNumber, null, out int rgb)
                    ? Color.FromArgb(rgb) : Color.FromName(color);
                // If the flag cannot be parsed, shown stays false and the strip is hidden.
                bool.TryParse(table.Rows[i][2].ToString(), out bool shown);
                // A row marked shown still hides its strip when i is at or past the channel count.
                // For example, with chnnNum = 8, row 10 stays hidden.
                views[i].Visible = shown && i < chnnNum;
            }
        }

        /// <summary>
        /// Set channels background color
        /// </summary>
        public void SetViewBackColor()
        {
            // Only the sixteen input slots are reset; the play strip and the DCA strips keep their
            // colours.
            for (int i = 0; i < 16; i++)
            {
                if (viewList[i] is InputView)
                {
                    (viewList[i] as InputView).SetInitBackColor();
                }
            }
        }

        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> baseViews = new List<BaseView>();
            this.SetSelGroupChandetailColor(baseViews);
        }

        private void SelectedBinding_SelectedChanged2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paints orange each input strip in viewList that also appears in baseViews. All other
        /// strips keep their current colour.
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            for (int i = 0; i < this.viewList.Count; i++)
            {
                if (viewList[i] is InputView && baseViews.Exists(info => info == viewList[i]))
                {
                    (viewList[i] as InputView).BackColor = Color.Orange;
                }
            }
        }


        /// <summary>
        /// Insert View
        /// </summary>
        /// <param name="atGroupID">The groupid will be inserted</param>
        /// <param name="groupID">The groupid</param>
        public void Insert(int atGroupID, int groupID)
        {
            this.AutoSetMargin();
            // Searches viewAllList, so only input and play strips can be moved here. If no strip
            // has groupID, nothing is inserted.
            BaseView input = this.viewAllList.FirstOrDefault(input_ => input_.GroupId == groupID);
            if (input != null)
            {
                InsertView(atGroupID,input);
            }
        }


        /// <summary>
        /// Add view
        /// </summary>
        /// <param name="view">The view be added</param>
        public override void AddView(BaseView view)
        {
            // Keeps viewList in step with the panel without adding duplicates. The strip is still
            // passed to the base panel even when it was already listed.
            if (!this.viewList.Contains(view))
            {
                this.viewList.Add(view);
            }
            view.Margin = new Padding(2, 0, 2, 0);
            this.AutoSetMargin();
            base.AddView(view);
        }

        /// <summary>
        /// Remove view
        /// </summary>
        /// <param name="view">The view will be remove</param>
        public override void RemoveView(BaseView view)
        {
            if (this.viewList.Contains(view))
            {
                this.viewList.Remove(view);
            }
            this.AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// Unbinding after base.ViewDispose still works, because viewAllList is not cleared here.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            this.UnBinding();
        }

        /// <summary>
        /// 控制元素联动
        /// </summary>
        private void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards a master toggle's new value to every channel flag it drives. valMutex is
            // set during the loop, so the element handler ignores any changes these writes raise
            // and the master's aggregate is not recomputed halfway through.
            NotifyValue<bool> item = sender as NotifyValue<bool>;
            if (valMutex) return;
            valMutex = true;
            foreach (var ctrl in ctrlDic[item])
            {
                ctrl.Value = item.Value;
            }
            valMutex = false;
        }

        private void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A single channel changed. Every master whose list contains that flag is recomputed.
            // For Phant and Mute, the master is on if any channel is on; for the others, it is on
            // only if no channel is off. Example: bypasses true, true, false give false; mutes
            // false, true, false give true.
            NotifyValue<bool> item = sender as NotifyValue<bool>;
            if (valMutex) return;
            valMutex = true;
            foreach (var ctrl in ctrlDic)
            {
                if (ctrl.Value.Contains(item))
                    ctrl.Key.Value =
                        (checkFalse.Contains(ctrl.Key) ? ctrl.Value.Exists(d => d.Value == true) : !ctrl.Value.Exists(d => d.Value == false));
            }
            valMutex = false;
        }

        /// <summary>
        /// 根据input通道变化更新快速控制map
        /// </summary>
        private void UpdateQuickDic()
        {
            // Old handlers are removed before ctrlDic is rebuilt, so flags that leave the map stop
            // driving masters and no handler ends up attached twice.
            foreach (var ctrl in ctrlDic)
            {
                foreach (var itm in ctrl.Value)
                {
                    //移除事件添加
                    itm.PropertyChanged -= this.QuickControl_ElementPropertyChanged;
                }
                ctrl.Key.PropertyChanged -= this.QuickControl_PropertyChanged;
            }

            // Visibility follows the device's current input count. It is set before the lists
            // below are built, because they take only visible strips.
            foreach (BaseView view in this.viewList)
            {
                // A view is shown only when its GroupId is below the configured input count. This
                // covers the play view (GroupId 16) and any DCA views already in viewList. For
                // example, with InChnnNum = 8, strips 0 to 7 stay visible and everything from 8 up
                // is hidden.
                view.Visible = view.GroupId < Tiger.bas.Configuration.BasicConfig.ModuleInfo.InChnnNum;
            }

            var data = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // ShowTip is replaced by the meter data's own ShowInText object. The master toggle is
            // therefore that shared value, not the one created with this field.
            this.ShowTip = data.ShowInText;

            // Every visible strip below is cast to InputView to read its flags. The play strip at
            // index 16 is therefore hidden while the lists are built, and shown again afterwards.
            viewList[16].Visible = false;

            ctrlDic.Clear();
            ctrlDic.Add(this.ShowTip, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.ShowTip).ToList());
            ctrlDic.Add(this.AgcBypass, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Agc_bypass).ToList());
            ctrlDic.Add(this.ExpanderBypass, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Expander_bypass).ToList());
            ctrlDic.Add(this.CommpressBypass, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Commpress_bypass).ToList());
            // On units that report Dante, the phantom-power master covers only the first eight
            // strips. Otherwise it covers every visible one.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante)
            {
                ctrlDic.Add(this.Phant, viewList.GetRange(0, 8).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Phant).ToList());
            }
            else
            {
                ctrlDic.Add(this.Phant, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Phant).ToList());
            }
            ctrlDic.Add(this.EqualizerBypass, viewList.Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Equalizer_bypass).ToList());

            viewList[16].Visible = true;

            var chanlMute = new List<NotifyValue<bool>>();
            chanlMute.Clear();
            // The mute master covers the visible strips among the first sixteen, plus the
            // telephone view's input mute taken from data slot 17. The play strip is not included.
            chanlMute = viewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Mute).ToList();
            TelQicView telView = ViewCollection.GetView<TelQicView>("TelQicView");
            telView.ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), 17);
            chanlMute.Add(telView.TelQViewData.InMute);
            ctrlDic.Add(this.Mute, chanlMute);
            //更新快键控制
            foreach (var ctrl in ctrlDic)
            {
                // Sets each master from its channels before the handlers are attached, so this
                // first sync does not push values back to the channels. With an empty list, Phant
                // and Mute come out false and the other toggles come out true.
                ctrl.Key.Value = checkFalse.Contains(ctrl.Key) ? ctrl.Value.Exists(d => d.Value == true) : !ctrl.Value.Exists(d => d.Value == false);
                foreach (var itm in ctrl.Value)
                {
                    itm.PropertyChanged += this.QuickControl_ElementPropertyChanged;
                }
                ctrl.Key.PropertyChanged += this.QuickControl_PropertyChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the same handlers Init subscribed, so device and layout events no longer
                // reach this control after it is disposed.
                DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
                DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
                DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
                DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
                UFlowLayoutPanel.AutoLayOutEvent -= this.AutoLayOut;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InputCollectionView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new System.Drawing.Size(26, 21);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
