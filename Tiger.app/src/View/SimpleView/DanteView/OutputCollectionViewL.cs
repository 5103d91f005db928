/*
 * Lays out up to 64 output channel strips plus any DCA strips that target outputs, and keeps a set
 * of master quick toggles in step with the matching per-channel flags. Init builds the strips from
 * ViewCollection, attaches their data from ViewDataService, subscribes to device and auto-layout
 * events and binds the strips for selection. UpdateQuickDic rebuilds a map from each master toggle
 * to the flags of the visible channels. Two PropertyChanged handlers then push master changes down
 * and fold channel changes back up, sharing _valMutex so neither re-enters the other. DCA strips
 * enter ViewList and DcaviewList together and are placed by ViewLayOut beside the output strips.
 */
namespace Tiger.app.View.SimpleView.DanteView
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Tiger.app.Service;
    using Tiger.app.View.SimpleView.CollectionView;
    using Tiger.bas.Configuration;
    using Tiger.bas.Manager;
    using Tiger.bas.NetData;
    using Tiger.gui.Lib;
    using Tiger.gui.UserControls;

    /// <summary>
    /// 输出集合虚拟设备控件
    /// </summary>
    [ToolboxItem(false)]
    public class OutputCollectionViewL : BaseCollectionView
    {
        /// <summary>
        /// 快捷控件值同步互斥标记
        /// </summary>
        private bool _valMutex;

        /// <summary>
        /// 组件容器
        /// </summary>
        private IContainer components;

        /// <summary>
        /// DCA集合
        /// </summary>
        public List<BaseView> DcaviewList { get; } = new List<BaseView>();

        /// <summary>
        /// 添加进view的集合
        /// </summary>
        public List<BaseView> ViewList { get; } = new List<BaseView>();

        /// <summary>
        /// 所有控件集合
        /// </summary>
        public List<BaseView> ViewAllList { get; } = new List<BaseView>();

        /// <summary>
        /// 存储group的列表
        /// </summary>
        private List<int> _groupIdList = new List<int>();

        /// <summary>
        /// 静音数据，默认为<see langword="false"/>(关闭)
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        /// <summary>
        /// 通知数据，默认为<see langword="false"/>(关闭)
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        /// <summary>
        /// 延迟旁路数据，默认为<see langword="true"/>(打开/旁路)
        /// </summary>
        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 分频旁路数据，默认为<see langword="true"/>(打开/旁路)
        /// </summary>
        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 均衡旁路数据，默认为<see langword="true"/>(打开/旁路)
        /// </summary>
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 极性反转数据，默认为<see langword="false"/>(关闭)
        /// </summary>
        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>(false);

        /// <summary>
        /// 限制器旁路数据，默认为<see langword="true"/>(打开/旁路)
        /// </summary>
        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 存储在校验时需要将值置为<see langword="false"/>的选项
        /// </summary>
        private readonly NotifyValue<bool>[] _checkFalse =
            new NotifyValue<bool>[2];

        /// <summary>
        /// 存储不同界面快捷控件的字典表
        /// </summary>
        private readonly Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> _ctrlDic =
            new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// 创建一个新的输出集合控件实例
        /// </summary>
        public OutputCollectionViewL()
        {
            // Sets only this control's own size, margin and name; the channel strips are created
            // later by Init.
            this.InitializeComponent();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        public override void Init()
        {
            // Layout is suspended and old bindings are released before the lists are cleared,
            // because UnBinding reads ViewAllList and would find nothing once it is emptied.
            this.PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            this.UnBinding();

            this.ViewList.Clear();
            this.ViewAllList.Clear();
            this.DcaviewList.Clear();
            this.ClearView();
            // Group id equals the loop index, so ViewList positions 0 to 63 hold the output strips
            // in channel order; UpdateQuickDic, SetViewBackColor and DcaViewInit all index
            // ViewList by position on that basis.
            for (int i = 0; i < 64; i++)
            {
                OutputViewL outputView = ViewCollection.GetView<OutputViewL>("OutputViewL" + i);
                outputView.GroupId = i;
                outputView.ViewInit();
                outputView.IsAllowDrop = true;
                outputView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.ViewAllList.Add(outputView);
                // The as cast leaves ViewData null if ViewDataService returns an object of another
                // type.
                outputView.ViewData = ViewDataService.GetViewData(typeof(OutputViewLData), i) as OutputViewLData;
                this.ViewList.Add(outputView);
            }

            // Mute and InvertDisable are the masters whose aggregate means "any channel on" rather
            // than "all channels on"; this array must be filled before UpdateQuickDic reads it.
            this._checkFalse[0] = this.Mute;
            this._checkFalse[1] = this.InvertDisable;
            this.UpdateQuickDic();
            // Each handler is removed before it is added, so calling Init again leaves one
            // subscription each. DevManager_DeviceLogined is attached to both DeviceLogined and
            // DeviceLogoff, so the quick map is rebuilt on either event.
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
            // Hands all 64 output strips to the base collection in one call.
            this.AddView(this.ViewList.ToArray());

            // Bindings and margins are applied only after the strips are in the panel and layout
            // has resumed.
            this.PageFlowLayoutPanelResumeLayout();
            this.Binding();
            this.AutoSetMargin();
            this.PageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设备登陆设置背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Rebuilding the map re-reads BasicConfig.ModuleInfo.OutChnnNum, so channel visibility
            // and the flags each master controls follow its current value.
            this.UpdateQuickDic();
            this.ResumeLayout(false);
            UpdatePanelStatus();
        }

        /// <summary>
        /// 设备登陆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined2(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// 清空Dca
        /// </summary>
        public void ClearDcaView()
        {
            //移除所有Dca
            for (int i = 0; i < this.DcaviewList.Count; i++)
            {
                // Only DCA strips still present in ViewList are taken out of it and out of the
                // base panel; DcaviewList is then emptied in any case.
                if (this.ViewList.Contains(this.DcaviewList[i]))
                {
                    this.ViewList.Remove(this.DcaviewList[i]);
                    base.RemoveView(this.DcaviewList[i]);
                }
            }

            this.DcaviewList.Clear();
            // With DcaviewList empty, ViewLayOut places nothing.
            this.ViewLayOut(0);
        }

        /// <summary>
        /// 更新Dca显示数据
        /// </summary>
        private void UpdateDcaViewData()
        {
            // Fills the first eight DCA strips from ViewDataService by index; DcaViewList must
            // hold at least eight entries.
            for (int i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i) as DcaViewData;
            }
        }

        /// <summary>
        /// 设置通道颜色
        /// </summary>
        public void SetViewBackColor()
        {
            // Recolors the first 16 ViewList entries with the fixed RGB (45, 74, 104); entries
            // that are not OutputViewL are skipped.
            for (int i = 0; i < 16; i++)
            {
                if (this.ViewList[i] is OutputViewL)
                {
                    (this.ViewList[i] as OutputViewL).BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
                }
            }
        }

        /// <summary>
        /// Dca初始化加载分组设备的分类设备
        /// </summary>
        public void DcaViewInit()
        {
            // Resets colors, drops every per-strip DCA link and every DCA strip, then rebuilds
            // them from the current DCA data, so repeated calls do not stack links.
            this.SetViewBackColor();
            //移除所有Dca
            for (int i = 0; i < 16; i++)
            {
                (this.ViewList[i] as OutputViewL).ClearDcaView();
            }


            this.ClearDcaView();

            for (int i = 0; i < ViewCollection.DcaViewList.Count; i++)
            {
                var dcaView = ViewCollection.DcaViewList[i];
                if (dcaView.IsDcaUse())
                {
                    // ChanType 1 adds the DCA with view type 0 and ChanType 3 with view type 1;
                    // any other type is skipped. For example ChanType 3 at index 2 calls
                    // AddDcaView(2, 1), which calls ViewUiChange(1).
                    if (dcaView.DViewData.DCAerParam.ChanType.Value == 1 || dcaView.DViewData.DCAerParam.ChanType.Value == 3)
                    {
                        if (dcaView.DViewData.DCAerParam.ChanType.Value == 1)
                        {
                            this.AddDcaView(i, 0);
                        }
                        else if (dcaView.DViewData.DCAerParam.ChanType.Value == 3)
                        {
                            this.AddDcaView(i, 1);
                        }
                        // Entry j set to true links the DCA to output strip j, taking ViewList
                        // position j as channel j.
                        for (int j = 0; j < dcaView.DViewData.DCAerParam.ChanValueList.Count; j++)
                        {
                            if (dcaView.DViewData.DCAerParam.ChanValueList[j].Value == true)
                            {
                                (this.ViewList[j] as OutputViewL).BindDcaView(dcaView);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 绑定到通道
        /// </summary>
        private void Binding()
        {
            // Output strips and UsbView entries are bound under the same "Outputs" group, first
            // for selection and then for current-view tracking.
            string groupName = "Outputs";
            SelectedBinding.Binding(groupName, this.ViewAllList.Where(info => info is OutputViewL).ToArray());
            CurrentIoView.Binding(groupName, this.ViewAllList.Where(info => info is OutputViewL).ToArray());
            SelectedBinding.Binding(groupName, this.ViewAllList.Where(info => info is UsbView).ToArray());
            CurrentIoView.Binding(groupName, this.ViewAllList.Where(info => info is UsbView).ToArray());
        }

        /// <summary>
        /// 解绑到通道
        /// </summary>
        private void UnBinding()
        {
            // Group name and member filters must match Binding so the same entries are released.
            string groupName = "Outputs";
            SelectedBinding.UnBinding(groupName, this.ViewAllList.Where(info => info is OutputViewL).ToArray());
            CurrentIoView.UnBinding(groupName, this.ViewAllList.Where(info => info is OutputViewL).ToArray());
            SelectedBinding.UnBinding(groupName, this.ViewAllList.Where(info => info is UsbView).ToArray());
            CurrentIoView.UnBinding(groupName, this.ViewAllList.Where(info => info is UsbView).ToArray());
        }

        /// <summary>
        /// 设备断开时调用的方法
        /// </summary>
        /// <param name="sender">调用者</param>
        /// <param name="e">设备断开参数</param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // On logoff the first 16 strips return to the fixed background color.
            this.SetViewBackColor();
        }

        /// <summary>
        /// 自动排序设备
        /// </summary>
        private void AutoLayOut()
        {
            // Handler for UFlowLayoutPanel.AutoLayOutEvent; it re-places the DCA strips after the
            // panel rearranges.
            this.ViewLayOut(0);
        }

        /// <summary>
        /// 自动排序设备
        /// </summary>
        /// <param name="index"></param>
        public void ViewLayOut(int index)
        {
            // Holds the running horizontal offset added for each DCA strip after the first.
            int width = 0;
            // When none of the first 16 strips is visible, there is no anchor and nothing is placed.
            var view = this.ViewList.GetRange(0, 16).Where(d => d.Visible).LastOrDefault();
            if (view == null)
            {
                return;
            }

            // DCA strips line up to the right of the anchor on its Y, each offset by the anchor's
            // width. Example: anchor at X 100 with width 60 puts the first DCA at 160 and the
            // second at 220.
            for (int i = 0; i < this.DcaviewList.Count; i++)
            {
                this.DcaviewList[i].Location = new System.Drawing.Point(view.Location.X + view.Width + width, view.Location.Y);
                DcaviewList[i].Visible = true;
                width += view.Width;
            }
        }

        /// <summary>
        /// 添加Dca
        /// </summary>
        /// <param name="index"></param>
        /// <param name="viewType"></param>
        public void AddDcaView(int index, int viewType)
        {
            var dcaView = ViewCollection.DcaViewList[index];
            // Skips null entries and DCAs already held in either list, so repeated calls for one
            // index add it once.
            if (ViewCollection.DcaViewList[index] != null && !this.DcaviewList.Contains(dcaView) && !this.ViewList.Contains(dcaView))
            {
                this.DcaviewList.Add(dcaView);
                this.ViewList.Add(dcaView);
                dcaView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.AutoSetMargin();
                // DCA strips are bound under "OutDCAs", apart from the "Outputs" group used for
                // channel strips.
                SelectedBinding.Binding("OutDCAs", new Tiger.gui.Lib.ISelectedable[] { dcaView });
                CurrentIoView.Binding("OutDCAs", new ICurrentView[] { ViewCollection.DcaViewList[index] });
                dcaView.ViewUiChange(viewType);
                base.AddView(ViewCollection.DcaViewList[index]);

                // Re-places every DCA strip, not just the new one, since each position depends on
                // its order in DcaviewList.
                this.ViewLayOut(index);
            }
        }

        /// <summary>
        /// 移除Dca
        /// </summary>
        /// <param name="gId"></param>
        public void RemoveDcaView(int gId)
        {
            // Looks the DCA up by GroupId, not by list index; when none matches, Find gives null,
            // ViewList does not contain it and nothing is changed.
            var data = ViewCollection.DcaViewList.Find(d => d != null && d.GroupId == gId);
            if (this.ViewList.Contains(data))
            {
                this.DcaviewList.Remove(data);
                this.ViewList.Remove(data);
                data.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.AutoSetMargin();
                SelectedBinding.UnBinding("OutDCAs", data);
                CurrentIoView.UnBinding("OutDCAs", new ICurrentView[] { data });
                base.RemoveView(data);
                // Closes the gap left by the removed strip by laying out the remaining DCA strips
                // again.
                this.ViewLayOut(gId);
            }
        }

        /// <summary>
        /// 设置边距
        /// </summary>
        private void AutoSetMargin()
        {
            // Called after every add, remove and insert to restore fixed panel padding and turn
            // off the panel's automatic margins.
            this.PageFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// 插入设备
        /// </summary>
        /// <param name="atGroupId">插到该ID前面</param>
        /// <param name="groupId">插入的ID</param>
        public void Insert(int atGroupId, int groupId)
        {
            // Searches ViewAllList, so only strips created by Init can be inserted; an unknown
            // groupId changes nothing but the margin reset below.
            BaseView output = this.ViewAllList.FirstOrDefault(output1 => output1.GroupId == groupId);
            if (output != null)
            {
                this.InsertView(atGroupId, output);
            }

            this.AutoSetMargin();
        }

        /// <summary>
        /// 添加范围内的控件到本集合中
        /// </summary>
        /// <param name="view">视图</param>
        public override void AddView(BaseView view)
        {
            // Keeps ViewList free of duplicates; the base add still runs whether or not the view
            // was already listed.
            if (!this.ViewList.Contains(view))
            {
                this.ViewList.Add(view);
            }

            this.AutoSetMargin();
            base.AddView(view);
        }

        /// <summary>
        /// 移除控件
        /// </summary>
        /// <param name="view">控件</param>
        public override void RemoveView(BaseView view)
        {
            if (this.ViewList.Contains(view))
            {
                this.ViewList.Remove(view);
            }

            this.AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// 释放控件
        /// </summary>
        public override void ViewDispose()
        {
            // Releases the base collection first, then the "Outputs" bindings.
            base.ViewDispose();
            this.UnBinding();
        }

        /// <summary>
        /// 快捷控件属性值变更
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A master toggle changed: its value is copied to every channel flag in its list.
            // Example: setting LimitBypass to false sets Limit_bypass to false on each visible
            // channel among the first 16.
            NotifyValue<bool> data = sender as NotifyValue<bool>;

            // A set mutex means this change came from the other handler's update, so it is not
            // pushed down again.
            if (this._valMutex)
            {
                return;
            }

            this._valMutex = true;
            // The mutex is raised before the loop so each assignment's element handler returns at
            // once instead of recomputing the master mid-loop. This handler is attached only to
            // dictionary keys, so the lookup finds its list.
            foreach (NotifyValue<bool> item in this._ctrlDic[data])
            {
                item.Value = data.Value;
            }

            this._valMutex = false;
        }

        /// <summary>
        /// 快捷控件元素属性值变更
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A channel flag changed: every master whose list contains it is recomputed, while the
            // mutex keeps the master's own handler from writing its new value back over all
            // channels.
            NotifyValue<bool> data = sender as NotifyValue<bool>;

            if (this._valMutex)
            {
                return;
            }

            this._valMutex = true;
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this._ctrlDic)
            {
                if (item.Value.Contains(data))
                {
                    // Mute and InvertDisable become true if any channel flag is true; other
                    // masters are true only if every channel flag is true. Example: of eight
                    // visible channels, one muted sets Mute true, while one with Delay_bypass
                    // false sets DelayBypass false. An empty list gives false for the first pair
                    // and true for the rest.
                    item.Key.Value = this._checkFalse.Contains(item.Key)
                        ? item.Value.Exists(d => d.Value)
                        : !item.Value.Exists(d => !d.Value);
                }
            }

            this._valMutex = false;
        }

        /// <summary>
        /// 更新界面快捷控件数据
        /// </summary>
        private void UpdateQuickDic()
        {
            // Detaches from the previous map first so handlers are not doubled and old flag
            // objects stop driving the masters.
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this._ctrlDic)
            {
                foreach (NotifyValue<bool> data in item.Value)
                {
                    data.PropertyChanged -= this.QuickControl_ElementPropertyChanged;
                }

                item.Key.PropertyChanged -= this.QuickControl_PropertyChanged;
            }

            foreach (BaseView item in this.ViewList)
            {
                // Strips with GroupId below OutChnnNum are shown, any DCA strips in ViewList
                // included. Example: OutChnnNum 8 shows groups 0 to 7 and hides the rest.
                item.Visible = item.GroupId < BasicConfig.ModuleInfo.OutChnnNum;
            }

            // ShowTip is replaced by the meter data's ShowOutText object, so the master tip toggle
            // shares state with that data; the old object was already detached above.
            MeterViewData meterViewData = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            this.ShowTip = meterViewData.ShowOutText;

            this._ctrlDic.Clear();
            // These six masters cover only visible strips among the first 16 ViewList positions,
            // each cast to OutputViewL.
            this._ctrlDic.Add(this.ShowTip, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.ShowTip).ToList());
            this._ctrlDic.Add(this.XoverBypass, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Xover_bypass).ToList());
            this._ctrlDic.Add(this.DelayBypass, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Delay_bypass).ToList());
            this._ctrlDic.Add(this.InvertDisable, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Invert_disable).ToList());
            this._ctrlDic.Add(this.LimitBypass, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Limit_bypass).ToList());
            this._ctrlDic.Add(this.EqualizerBypass, this.ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Equalizer_bypass).ToList());
            List<NotifyValue<bool>> mutes = new List<NotifyValue<bool>>();
            mutes.Clear();
            // Mute alone spans all 64 positions, so it covers every visible output channel.
            mutes = this.ViewList.GetRange(0, 64).Where(d => d.Visible).Select(d => (d as OutputViewL).OutpViewData.Mute).ToList();
            this._ctrlDic.Add(this.Mute, mutes);
            // Each master is set from its channel values before any handler is attached, so this
            // assignment does not push values down to the channels.
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this._ctrlDic)
            {
                item.Key.Value = this._checkFalse.Contains(item.Key)
                    ? item.Value.Exists(d => d.Value)
                    : !item.Value.Exists(d => !d.Value);
                foreach (NotifyValue<bool> data in item.Value)
                {
                    data.PropertyChanged += this.QuickControl_ElementPropertyChanged;
                }

                // Handlers are attached last, so from here on master and channel changes stay in
                // step.
                item.Key.PropertyChanged += this.QuickControl_PropertyChanged;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the same subscriptions Init added, since DevManager and UFlowLayoutPanel
                // events would otherwise keep calling into this control.
                DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
                DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
                DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
                DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
                UFlowLayoutPanel.AutoLayOutEvent -= this.AutoLayOut;
            }

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面组件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutputCollectionView";
            this.Size = new System.Drawing.Size(470, 232);
            this.ResumeLayout(false);
        }
    }
}
