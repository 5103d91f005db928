/*
 * Hosts the row of audio output channel strips, one USB strip and any DCA group strips, and keeps
 * them bound, laid out and in step with a set of master toggles. Init builds the 16 output strips
 * and the USB strip, fills the master dictionary through UpdateQuickDic, subscribes to device
 * login and logoff, adds the strips to the panel and binds them to the "Outputs" selectors.
 * DcaViewInit and AddDcaView append DCA strips after the last visible output strip, and ViewLayOut
 * places them by hand. The master toggles and the channel values feed each other through two
 * PropertyChanged handlers, and the valMutex flag keeps them from re-entering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.bas;
using Tiger.bas.Manager;
using Tiger.bas.Configuration;
using Tiger.app.Service;
using System.ComponentModel;
using Tiger.gui.UserControls;
using System.Drawing;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Panel of output strips whose lists must stay in step with what the base class shows; AddView
    /// and RemoveView are overridden for that reason.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputCollectionView : CollectionView.BaseCollectionView
    {
        #region 变量
        /// <summary>
        /// DCA strips currently shown; each is also in viewList, so both lists are added to and
        /// removed from together.
        /// </summary>
        private List<BaseView> dcaviewList = new List<BaseView>();
        /// <summary>
        /// Strips in panel order: indexes 0–15 are the output strips and 16 is USB, followed by any
        /// DCA strips, which several methods rely on.
        /// </summary>
        private List<BaseView> viewList = new List<BaseView>();
        /// <summary>
        /// The 17 fixed strips built by Init, used for binding and for lookups by GroupId; DCA
        /// strips never enter it.
        /// </summary>
        private List<BaseView> viewAllList = new List<BaseView>();
        private List<int> groupIDList = new List<int>();
        public List<BaseView> DcaviewList
        {
            get { return dcaviewList; }
        }
        /// <summary>
        /// Master toggles that drive every visible channel's matching value; these defaults hold
        /// only until UpdateQuickDic recomputes them from the channels.
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>(false);
        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// Masters that aggregate with "any channel true" rather than "all channels true"; filled
        /// in Init before UpdateQuickDic reads it.
        /// </summary>
        NotifyValue<bool>[] checkFalse = new NotifyValue<bool>[2];
        /// <summary>
        /// Set while one handler writes linked values so the other handler's events, fired by those
        /// writes, return at once instead of looping.
        /// </summary>
        private bool valMutex;
        /// <summary>
        /// Maps each master toggle to the channel values it aggregates and drives.
        /// </summary>
        Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> ctrlDic
             = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();
        #endregion
        #region 常规
        public OutputCollectionView()
        {
            InitializeComponent();
        }
        #endregion
        #region 属性
        public List<BaseView> ViewList
        {
            get { return this.viewList; }
        }
        public List<BaseView> ViewAllList
        {
            get { return this.viewAllList; }
        }

        /// <summary>
        /// Registers the output and USB strips under "Outputs" with both the selection binding and
        /// the current I/O view; UnBinding reverses each call.
        /// </summary>
        private void Binding()
        {
            //绑定计量台
            SelectedBinding.Binding("Outputs", viewAllList.Where((info) => info is OutputView).ToArray());
            Service.CurrentIoView.Binding("Outputs", viewAllList.Where((info) => info is OutputView).ToArray());
            //绑定USB计量台
            SelectedBinding.Binding("Outputs", viewAllList.Where((info) => info is UsbView).ToArray());
            Service.CurrentIoView.Binding("Outputs", viewAllList.Where((info) => info is UsbView).ToArray());
        }
        private void UnBinding()
        {
            //绑定计量台
            SelectedBinding.UnBinding("Outputs", viewAllList.Where((info) => info is OutputView).ToArray());
            Service.CurrentIoView.UnBinding("Outputs", viewAllList.Where((info) => info is OutputView).ToArray());
            //绑定USB计量台
            SelectedBinding.UnBinding("Outputs", viewAllList.Where((info) => info is UsbView).ToArray());
            Service.CurrentIoView.UnBinding("Outputs", viewAllList.Where((info) => info is UsbView).ToArray());
        }
        #region 公有方法
        public override void Init()
        {
            // Layout is suspended while the lists are rebuilt and strips added, so the panel lays
            // out once at the end.
            PageFlowLayoutPanelSuspendLayout();
            SuspendLayout();
            // Unbinds while viewAllList still holds the previous strips, because the lists are
            // cleared just after.
            UnBinding();
            viewList.Clear();
            viewAllList.Clear();
            dcaviewList.Clear();
            ClearView();
            //音频
            for (int i = 0; i < 16; i++)
            {
                // Strips come from the shared view collection by name, e.g. i = 3 gives
                // "OutputView3", and take view data of the same index.
                OutputView output = Service.ViewCollection.GetView<OutputView>("OutputView" + i.ToString());
                output.GroupId = i;
                output.IsAllowDrop = true;
                output.Margin = new Padding(2, 0, 2, 0);
                this.viewAllList.Add(output);
                output.ViewData = Service.ViewDataService.GetViewData(typeof(OutputViewData), i);
                //只加载本机音频
                viewList.Add(output);
                output.DisDanteView();
            }

            //USB
            UsbView usb = Service.ViewCollection.GetView<UsbView>("USBView");
            // GroupId 16 puts the USB strip right after the 16 output strips (0–15).
            // UpdateQuickDic addresses it as viewList[16].
            usb.GroupId = 16;
            usb.IsAllowDrop = true;
            usb.Margin = new Padding(2, 0, 2, 0);
            this.viewAllList.Add(usb);
            usb.ViewData = Service.ViewDataService.GetViewData(typeof(UsbViewData), 16);
            viewList.Add(usb);

            // Must be set before UpdateQuickDic, which uses it to choose each master's aggregation
            // rule.
            checkFalse[0] = Mute;
            checkFalse[1] = InvertDisable;
            UpdateQuickDic();
            
            // These handlers are removed before being added, so calling Init again keeps a single
            // subscription.
            UnsubscribeEvents();
            DevManager.DeviceLogined += this.DevManager_DeviceLogined;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogoff;

            UFlowLayoutPanel.AutoLayOutEvent += AutoLayOut;
            // AddView is the override here, so strips already in viewList are not added twice to
            // it but are still placed on the panel.
            AddView(viewList.ToArray());
            PageFlowLayoutPanelResumeLayout();
            // Binding runs after the strips are added so that every one of the 17 fixed strips is
            // registered.
            Binding();

            AutoSetMargin();
            PageFlowLayoutPanel.UpdatePanelStatus();
            ResumeLayout(false);
        }

        private void UnsubscribeEvents()
        {
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= AutoLayOut;
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetViewBackColor();
        }

        private void AutoLayOut()
        {
            ViewLayOut(0);
        }
        /// <summary>
        /// Places DCA strips in a row right after the last visible strip among the first 16, each
        /// one strip width apart. Example: last visible at X = 300, width 60 gives DCA strips at X
        /// = 360, 420, 480. viewList must hold at least 16 entries with one visible, or GetRange or
        /// Last throws.
        /// </summary>
        public void ViewLayOut(int index)
        {
            int width = 0;

            BaseView lastNVRView = viewList.GetRange(0, 16).Where(d => d.Visible).Last();
            for (int i = 0; i < dcaviewList.Count; i++)
            {
                dcaviewList[i].Location = new Point(lastNVRView.Location.X + lastNVRView.Width + width, lastNVRView.Location.Y);
                dcaviewList[i].Visible = true;
                width += lastNVRView.Width;
            }
        }

        public void AddDcaView(int index, int viewType)
        {
            // Adds only a non-null DCA strip that is in neither list, so repeated calls for the
            // same index do nothing.
            if (Service.ViewCollection.DcaViewList[index] != null && !dcaviewList.Contains(Service.ViewCollection.DcaViewList[index]) && !viewList.Contains(Service.ViewCollection.DcaViewList[index]))
            {
                dcaviewList.Add(Service.ViewCollection.DcaViewList[index]);
                viewList.Add(Service.ViewCollection.DcaViewList[index]);

                Service.ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                Tiger.gui.Lib.SelectedBinding.Binding("OutDCAs", Service.ViewCollection.DcaViewList[index]);
                Tiger.app.Service.CurrentIoView.Binding("OutDCAs", Service.ViewCollection.DcaViewList[index]);
                // viewType picks the strip's look; DcaViewInit passes 0 for ChanType 1 and 1 for
                // ChanType 3.
                Service.ViewCollection.DcaViewList[index].ViewUiChange(viewType);
                // Calls the base AddView directly because viewList already got the strip above.
                base.AddView(Service.ViewCollection.DcaViewList[index]);
                ViewLayOut(index);
            }

        }

        public void RemoveDcaView(int gId)
        {
            // Find returns null when no group strip has this GroupId. Contains then fails and
            // nothing is removed.
            DcaView dcaView = Service.ViewCollection.DcaViewList.Find((d) => d.GroupId == gId);
            
            // The reverse of AddDcaView: list removal, unbinding from "OutDCAs", base removal and
            // a relayout of the remaining DCA strips.
            if (viewList.Contains(dcaView))
            {
                dcaviewList.Remove(dcaView);
                viewList.Remove(dcaView);

                dcaView.Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                SelectedBinding.UnBinding("OutDCAs", dcaView);
                Service.CurrentIoView.UnBinding("OutDCAs", dcaView);
                base.RemoveView(dcaView);
                ViewLayOut(gId);
            }

        }

        private void AutoSetMargin()
        {
            PageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            PageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// Handles both login and logoff: the module's channel count may differ, so visibility and
        /// the master groups are rebuilt before the panel status updates.
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            UpdateQuickDic();
            this.ResumeLayout(false);
            UpdatePanelStatus();
        }
        private void DevManager_DeviceLogined2(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// 清除视图
        /// </summary>
        public void ClearDcaView()
        {
            // Removes each DCA strip from viewList and the panel; the base RemoveView is used
            // since viewList is handled here.
            for (int i = 0; i < dcaviewList.Count; i++)
            {
                if (viewList.Contains(dcaviewList[i]))
                {
                    viewList.Remove(dcaviewList[i]);
                    base.RemoveView(dcaviewList[i]);
                }
            }
            dcaviewList.Clear();
            // With dcaviewList empty the layout loop places nothing, but a visible strip among the
            // first 16 is still needed.
            ViewLayOut(0);
        }

        private void UpdateDcaViewData()
        {
            // Reassigns view data of indexes 0–7 to the first eight DCA strips, so DcaViewList
            // must hold at least eight.
            for (int i = 0; i < 8; i++)
            {
                Service.ViewCollection.DcaViewList[i].ViewData = Service.ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }

        /// <summary>
        /// Applies the channel page's output settings, as InputCollectionView.ReflashView.
        /// </summary>
        public void ReflashView(System.Data.DataSet data)
        {
            // Applies only to the fixed strips in viewAllList, limited to the module's output
            // channel count.
            InputCollectionView.ApplyChanConfig(data, this.viewAllList, (int)BasicConfig.ModuleInfo.OutChnnNum);
        }

        /// <summary>
        /// 设置ViewList渐变色
        /// </summary>
        public void SetViewBackColor()
        {
            // Only indexes 0–15 hold output strips; the USB and DCA strips are skipped.
            for (int i = 0; i < 16; i++)
            {
                if (viewList[i] is OutputView)
                {
                    (viewList[i] as OutputView).SetInitBackColor();
                }
            }
        }
        /// <summary>
        /// 各个矩阵DCAView初始化
        /// </summary>
        public void DcaViewInit()
        {
            // Resets colours, drops every output's DCA link and removes all DCA strips, so DCAs
            // are rebuilt from scratch below.
            SetViewBackColor();

            for (int i = 0; i < 16; i++)
            {
                (ViewList[i] as OutputView).ClearDcaView();
            }
            ClearDcaView();

            for (int i = 0; i < Service.ViewCollection.DcaViewList.Count; i++)
            {
                if (Service.ViewCollection.DcaViewList[i].IsDcaUse())
                {
                    // Only DCAs in use with ChanType 1 or 3 are shown here; other types get no
                    // strip and bind no outputs.
                    if (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1
                        || Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3
                        )
                    {
                        if (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1)
                        {
                            AddDcaView(i, 0);
                        }
                        else if (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3)
                        {
                            AddDcaView(i, 1);
                        }
                        // ChanValueList index j maps straight to viewList[j], so a true flag at j
                        // links output strip j to this DCA.
                        for (int j = 0; j < Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList.Count; j++)
                        {
                            //通知被选中的输出通道相DCA绑定
                            if (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[j].Value)
                            {
                                (ViewList[j] as OutputView).BindDcaView(Service.ViewCollection.DcaViewList[i]);
                            }
                        }
                    }
                }
            }
        }

        public void Insert(int atGroupID, int groupID)
        {
            // Looks the strip up by GroupId among the fixed strips; if none matches, nothing is
            // inserted, but the margin settings are still applied.
            BaseView view = viewAllList.FirstOrDefault((output) => output.GroupId == groupID);
            if (view != null)
            {
                this.InsertView(atGroupID, view);
            }
            AutoSetMargin();
        }
        #endregion
        #region 重写方法

        public override void AddView(BaseView view)
        {
            // Keeps viewList free of duplicates while always passing the strip to the base panel.
            if (!viewList.Contains(view))
            {
                viewList.Add(view);
            }
            AutoSetMargin();
            base.AddView(view);
        }

        public override void RemoveView(BaseView view)
        {
            if (viewList.Contains(view))
            {
                viewList.Remove(view);
            }
            AutoSetMargin();
            base.RemoveView(view);
        }
        #endregion
        #region 回收方法
        /// <summary>
        /// 回收
        /// </summary>
        public override void ViewDispose()
        {
            // Unsubscribes first so device events no longer reach a view that is being torn down.
            UnsubscribeEvents();
            base.ViewDispose();
            UnBinding();
        }
        #endregion
        #endregion

        /// <summary>
        /// Master changed: copies its value to every channel in its group, with valMutex set so
        /// those writes do not recompute the master midway.
        /// </summary>
        void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> src = sender as NotifyValue<bool>;
            if (this.valMutex)
                return;

            this.valMutex = true;
            // Indexes the dictionary directly; only masters registered as keys are ever subscribed
            // to this handler.
            foreach (NotifyValue<bool> dest in this.ctrlDic[src])
            {
                dest.Value = src.Value;
            }
            this.valMutex = false;
        }

        /// <summary>
        /// Channel changed: recomputes every master whose group contains it, with valMutex set so
        /// the master's own handler does not push back to the channels.
        /// </summary>
        void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> dest = sender as NotifyValue<bool>;
            if (this.valMutex)
                return;

            valMutex = true;
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this.ctrlDic)
            {
                if (item.Value.Contains(dest))
                {
                    // A master in checkFalse (Mute, InvertDisable) is true when any channel is
                    // true; every other master is true only when all channels are true. An empty
                    // list gives false for checkFalse masters and true for the rest.
                    item.Key.Value = checkFalse.Contains(item.Key) ?
                        item.Value.Exists((d) => d.Value)
                        : !item.Value.Exists((d) => !d.Value);
                }
            }

            valMutex = false;
        }

        private void UpdateQuickDic()
        {
            //反注册
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this.ctrlDic)
            {
                foreach (NotifyValue<bool> element in item.Value)
                {
                    element.PropertyChanged -= this.QuickControl_ElementPropertyChanged;
                }
                item.Key.PropertyChanged -= this.QuickControl_PropertyChanged;
            }

            foreach (BaseView view in viewList)
            {
                // Only channels with GroupId below OutChnnNum stay visible, so the master groups
                // below cover just the channels this module has.
                view.Visible = view.GroupId < BasicConfig.ModuleInfo.OutChnnNum;
            }


            MeterViewData meterViewData = Service.ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // Replaces the ShowTip master with the value held by the meter view data, so it
            // becomes the key of the ShowTip group below.
            ShowTip = meterViewData.ShowOutText;

            //屏蔽USB
            viewList[16].Visible = false;

            this.ctrlDic.Clear();
            ctrlDic.Add(this.ShowTip, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.ShowTip).ToList());
            ctrlDic.Add(this.XoverBypass, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.XoverBypass).ToList());
            ctrlDic.Add(this.DelayBypass, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.DelayBypass).ToList());
            ctrlDic.Add(this.InvertDisable, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.InvertDisable).ToList());
            ctrlDic.Add(this.LimitBypass, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.LimitBypass).ToList());
            ctrlDic.Add(this.EqualizerBypass, this.viewList.Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.EqualizerBypass).ToList());
            //使能USB
            viewList[16].Visible = true;

            //USB视图中的Mute控件  也属于Mute集合
            List<NotifyValue<bool>> mutes = new List<NotifyValue<bool>>();
            mutes.Clear();
            // The Mute group takes only visible strips among the first 16, then adds the telephone
            // view's output mute as one more member.
            mutes = this.viewList.GetRange(0, 16).Where((d) => d.Visible).Select((d) => (d as OutputView).OutpViewData.Mute).ToList();
            TelQicView TelQicView = Service.ViewCollection.GetView<TelQicView>("TelQicView");
            TelQicView.ViewData = Service.ViewDataService.GetViewData(typeof(TelQicViewData), 17);
            mutes.Add(TelQicView.TelQViewData.OutMute);

            ctrlDic.Add(this.Mute, mutes);

            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in this.ctrlDic)
            {
                // Each master is set from its channels before its handler is attached, so this
                // first value is not pushed back out to them.
                item.Key.Value = checkFalse.Contains(item.Key) ?
                    item.Value.Exists((d) => d.Value)
                    : !item.Value.Exists((d) => !d.Value);

                foreach (NotifyValue<bool> element in item.Value)
                {
                    element.PropertyChanged += this.QuickControl_ElementPropertyChanged;
                }
                item.Key.PropertyChanged += this.QuickControl_PropertyChanged;
            }
        }
        #region Dispose方法
        /// <summary>
        /// Frees the designer container, then lets the base class dispose the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private System.ComponentModel.IContainer components;
        #region Designer generated code
        /// <summary>
        /// Designer layout: transparent background, no auto-scaling and a fixed start size of 470 ×
        /// 232.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OutputCollectionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutputCollectionView";
            this.Size = new System.Drawing.Size(470, 232);
            this.ResumeLayout(false);
        }
        #endregion
    }

}
