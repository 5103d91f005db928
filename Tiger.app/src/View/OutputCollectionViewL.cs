/*
 * Builds and manages a page of output channel strips and the group views placed beside them. Init
 * takes 64 OutputViewL views from ViewCollection, gives each a GroupID and view data, adds them to
 * the flow panel and binds them under "Outputs". DCA views from ViewCollection.DcaViewList are
 * added to or removed from both viewList and dcaviewList, then positioned to the right of the
 * strips. The public NotifyValue<bool> switches mirror per-channel values through ctrlDic:
 * changing a switch pushes its value to every listed channel, and changing a channel recomputes
 * the switch, with valMutex stopping the two handlers from re-entering each other. Device login
 * and logoff events rebuild the switch dictionary and strip visibility, or reset strip colors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.bas.Configuration;

namespace Tiger.app.View
{
    /// <summary>
    /// 输出页集合类
    /// </summary>
    [ToolboxItem(false)]
    public partial class OutputCollectionViewL : BaseCollectionView
    {
        #region 属性

        /// <summary>
        /// DCA views currently on the page; each one is also in viewList, and AddDcaView,
        /// RemoveDcaView and ClearDcaView update both lists together.
        /// </summary>
        private List<BaseView> dcaviewList = new List<BaseView>();        
        public List<BaseView> DcaviewList { get { return dcaviewList; } }

        /// <summary>
        /// Views currently on the page, in order: the 64 output strips from Init come first and DCA
        /// views are appended after them, which is what the code indexing viewList[0..15] and
        /// GetRange(0, 64) relies on.
        /// </summary>
        private List<BaseView> viewList = new List<BaseView>();
        public List<BaseView> ViewList { get { return viewList; } }

        /// <summary>
        /// Only the 64 output strips created by Init; Insert looks views up here by GroupID, so a
        /// strip removed from the page can still be found and reinserted.
        /// </summary>
        private List<BaseView> viewAllList = new List<BaseView>();
        public List<BaseView> ViewAllList { get { return viewAllList; } }

        private List<int> groupIDList = new List<int>();

        /// <summary>
        /// True while either quick-switch handler is writing values, so the PropertyChanged events
        /// raised by those writes return early instead of recursing.
        /// </summary>
        private bool valMutex = false;

        #endregion

        #region 控制开关

        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        public NotifyValue<bool> Delay_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Xover_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Equalizer_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Invert_disable = new NotifyValue<bool>(false);
        public NotifyValue<bool> Limit_bypass = new NotifyValue<bool>(true);

        /// <summary>
        /// Switches that read true when any channel is true (Init fills in Mute and
        /// Invert_disable); every other switch reads true only when all of its channels are true.
        /// </summary>
        private NotifyValue<bool>[] checkFalse = new NotifyValue<bool>[2];

        /// <summary>
        /// Maps each switch to the channel values it controls; rebuilt by UpdateQuickDic.
        /// </summary>
        private Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> ctrlDic = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        #endregion

        #region 构造函数

        public OutputCollectionViewL()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化以及添加输出页

        /// <summary>
        /// 初始化输出页
        /// </summary>
        public override void Init()
        {
			// Layout stays suspended while views are cleared and re-added, and is resumed after
			// AddView.
			PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            // Runs before the lists are cleared so it still sees the previous contents of
            // viewAllList.
            UnBinding();
            viewList.Clear();
            viewAllList.Clear();
            dcaviewList.Clear();
            this.ClearView();
            // View i gets GroupID i and view data index i, so GroupID matches the view's position
            // in viewAllList and, before any DCA view is added, in viewList.
            for (int i = 0; i < 64; i++)
            {

                OutputViewL view = ViewCollection.GetView<OutputViewL>("OutputViewL" + i);
                view.GroupID = i;
                view.ViewInit();
                view.IsAllowDrop = true;
                view.Margin = new Padding(2,0,2,0);
                viewAllList.Add(view);
                view.ViewData = ViewDataService.GetViewData(typeof(OutputViewLData), i);
                viewList.Add(view);
            }
            // checkFalse must be filled before UpdateQuickDic, which reads it to compute the
            // switch values.
            checkFalse[0] = Mute;
            checkFalse[1] = Invert_disable;
            UpdateQuickDic();   
            // The same handler is attached to both login and logoff so the switch dictionary and
            // visibility are rebuilt on either change. Init removes any earlier handlers before
            // adding them.
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined2);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            UFlowLayoutPanel.AutoLayOutEvent -= new UFlowLayoutPanel.AutoLayOut(AutoLayOut);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined2);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            UFlowLayoutPanel.AutoLayOutEvent += new UFlowLayoutPanel.AutoLayOut(AutoLayOut);
            AddView(viewList.ToArray());
			PageFlowLayoutPanelResumeLayout();
            Binding();
            AutoSetMargin();
            this.pageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// After a logoff, only the background of the first 16 strips is reset.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetViewBackColor();
        }

        /// <summary>
        /// Runs on UFlowLayoutPanel.AutoLayOutEvent so the DCA views are placed again after the
        /// panel lays out its children.
        /// </summary>
        private void AutoLayOut()
        {

            ViewLayOut(0);
           
        }
        /// <summary>
        /// 布局DCA视图
        /// </summary>
        public void ViewLayOut(int index)
        {
            // Offset added to the anchor's right edge; it grows by the anchor's width per DCA
            // view. Example: anchor at X=300, width 70: the first DCA view goes to X=370, the
            // second to X=440, both at the anchor's Y.
            int orginWid = 0;
            
            // Group strips are placed to the right of the last visible strip among the first 16;
            // nothing is placed if none of them is visible.
            BaseView view = viewList.GetRange(0, 16).Where(d => d.Visible == true).LastOrDefault();
            if (view == null)
            {
                return;
            }
            for (int i = 0; i < dcaviewList.Count; i++)
            {
                dcaviewList[i].Location = new Point(view.Location.X + view.Width + orginWid, view.Location.Y);
                dcaviewList[i].Visible = true;
                orginWid += view.Width;
            }           
        }

        /// <summary>
        /// 添加dca视图
        /// </summary>
        /// <param name="index"></param>
        /// <param name="viewType"></param>
        public void AddDcaView(int index, int viewType)
        {
            // Runs only when the slot is non-null and the view is in neither list, so a repeated
            // call with the same index does nothing.
            if (ViewCollection.DcaViewList[index] != null && !dcaviewList.Contains(ViewCollection.DcaViewList[index]) && !viewList.Contains(ViewCollection.DcaViewList[index]))
            {
                dcaviewList.Add(ViewCollection.DcaViewList[index]);
                viewList.Add(ViewCollection.DcaViewList[index]);
                ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                // Bound under "OutDCAs" with both binders; RemoveDcaView unbinds the same key.
                SelectedBinding.Binding("OutDCAs", ViewCollection.DcaViewList[index]);
                CurrentIOView.Binding("OutDCAs", ViewCollection.DcaViewList[index]);
                // viewType comes from DcaViewInit: 0 for ChanType 1, 1 for ChanType 3.
                ViewCollection.DcaViewList[index].ViewUiChange(viewType);
                // Calls base.AddView rather than the override because both lists were already
                // updated above.
                base.AddView(ViewCollection.DcaViewList[index]);
                ViewLayOut(index);
            }
        }

        /// <summary>
        /// 移除dca视图
        /// </summary>
        /// <param name="gId"></param>
        public void RemoveDcaView(int gId)
        {
            // Finds the first non-null DCA view with this GroupID; if there is none, view is null
            // and the Contains check skips all removal steps.
            DcaView view = ViewCollection.DcaViewList.Find(d => { return d != null && d.GroupID == gId; });
            if (viewList.Contains(view))
            {
                dcaviewList.Remove(view);
                viewList.Remove(view);
                view.Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                SelectedBinding.UnBinding("OutDCAs", view);
                CurrentIOView.UnBinding("OutDCAs", view);
                base.RemoveView(view);
                ViewLayOut(gId);
            }
        }

        /// <summary>
        /// 自动设置Margin
        /// </summary>
        private void AutoSetMargin()
        {
            base.pageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            base.pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// DCA连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Rebuilding the dictionary also recomputes strip visibility from OutChnnNum, so the
            // panel status is refreshed afterwards.
            UpdateQuickDic();
            this.ResumeLayout(false);
            this.UpdatePanelStatus();
        }

        /// <summary>
        /// DCA连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevManager_DeviceLogined2(object sender, NetEventArgs e)
        {

        }


        /// <summary>
        /// Removes every DCA view from viewList and the panel; dcaviewList is not changed inside
        /// the loop, so indexing stays valid, and it is emptied once afterwards.
        /// </summary>
        public void ClearDcaView()
        {
            for (int i = 0; i < dcaviewList.Count; i++)
            {
                if (viewList.Contains(dcaviewList[i]))
                {
                    viewList.Remove(dcaviewList[i]);
                    base.RemoveView(dcaviewList[i]);
                }
            }
            dcaviewList.Clear();
            ViewLayOut(0);
        }

        /// <summary>
        /// Gives the first eight DcaViewList entries view data indices 0 to 7; it needs at least
        /// eight non-null entries.
        /// </summary>
        private void UpdateDcaViewData()
        {
            for (int i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }

        /// <summary>
        /// Only OutputViewL entries among the first 16 of viewList are recolored.
        /// </summary>
        public void SetViewBackColor()
        {
            for (int i = 0; i < 16; i++)
            {
                if (viewList[i] is OutputViewL)
                {
                    (viewList[i] as OutputViewL).BackColor = Color.FromArgb(45, 74, 104);
                }
            }
        }

        /// <summary>
        /// Order: reset colors, clear the DCA links on the first 16 strips, remove all DCA views,
        /// then re-add each in-use DCA view of ChanType 1 or 3 and link it to its selected strips.
        /// </summary>
        public void DcaViewInit()
        {
            this.SetViewBackColor();
            for (int i = 0; i < 16; i++)
            {
                (ViewList[i] as OutputViewL).ClearDcaView();
            }
            ClearDcaView();            
            for (int i = 0; i < ViewCollection.DcaViewList.Count; i++)
            {
                if (ViewCollection.DcaViewList[i].IsDcaUse())
                {
                    // Any other ChanType is skipped, so the view is neither added nor linked to
                    // strips.
                    if (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1 || ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3)
                    {
                        if (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1)
                        {
                            AddDcaView(i, 0);
                        }
                        else if (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3)
                        {
                            AddDcaView(i, 1);
                        }
                        // Flag j refers to ViewList[j], which relies on the output strips sitting
                        // at the start of viewList; e.g. flags true at 0 and 2 link the DCA view
                        // to strips 0 and 2.
                        for (int j = 0; j < ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList.Count; j++)
                        {
                            if (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[j].Value)  //指定通道开启
                            {
                                (ViewList[j] as OutputViewL).BindDcaView(ViewCollection.DcaViewList[i]);
                            }
                        }
                    }

                }
            }

        }



        /// <summary>
        /// 在指定位置插入指定组的视图
        /// </summary>
        /// <param name="atGroupID"></param>
        /// <param name="groupID"></param>
        public void Insert(int atGroupID, int groupID)
        {
            // An unknown groupID inserts nothing, but the margins are still set.
            BaseView view = this.viewAllList.FirstOrDefault(output => output.GroupID == groupID);
            if (view != null)
            {
                InsertView(atGroupID, view);
            }
            AutoSetMargin();
        }

        /// <summary>
        /// viewList gains the view only if it is not already there, so it holds no duplicates; the
        /// panel still receives the view.
        /// </summary>
        public override void AddView(BaseView view)
        {
            if (!viewList.Contains(view))
            {
                viewList.Add(view);
            }
            AutoSetMargin();
            base.AddView(view);
        }

        /// <summary>
        /// The view is removed from viewList only if present; the panel removal is attempted either
        /// way.
        /// </summary>
        public override void RemoveView(BaseView view)
        {
            if (this.viewList.Contains(view))
            {
                viewList.Remove(view);
            }
            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// 视图销毁
        /// </summary>
        public override void ViewDispose()
        {
            // Detaches the same handlers Init attaches, so they no longer run for this view after
            // disposal.
            base.ViewDispose();
            UnBinding();
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined2);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            UFlowLayoutPanel.AutoLayOutEvent -= new UFlowLayoutPanel.AutoLayOut(AutoLayOut);
        }

        #endregion

        #region 快捷开关事件

        /// <summary>
        /// A switch changed: its value is copied to each of its channels. With valMutex set, the
        /// channel events this raises return early instead of recomputing the switch. E.g. setting
        /// Limit_bypass to false sets Limit_bypass false on each visible strip among the first 16.
        /// </summary>
        private void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> val = sender as NotifyValue<bool>;
            if (valMutex)
                return;
            valMutex = true;
            foreach (NotifyValue<bool> value in ctrlDic[val])
            {
                value.Value = val.Value;
            }
            valMutex = false;
        }

        /// <summary>
        /// A channel changed: each switch whose list contains it is recomputed. E.g. three Mute
        /// channels with one muted gives Mute true; three Xover_bypass channels with one false
        /// gives Xover_bypass false. An empty list gives false for checkFalse switches and true for
        /// the rest.
        /// </summary>
        private void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> val = sender as NotifyValue<bool>;
            if (valMutex)
                return;
            valMutex = true;
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> q in ctrlDic)
            {
                if (q.Value.Contains(val))
                {
                    q.Key.Value = checkFalse.Contains(q.Key) ? q.Value.Exists(d => { return d.Value; }) : !q.Value.Exists(d => { return !d.Value; });
                }
            }
            valMutex = false;
        }
        /// <summary>
        /// 更新开关字典
        /// </summary>
        private void UpdateQuickDic()
        {
            // Old handlers are detached before the dictionary is cleared, so a rebuild does not
            // leave stale or duplicate subscriptions.
            foreach (var cvp in ctrlDic)
            {
                foreach (var vp in cvp.Value)
                {
                    vp.PropertyChanged -= QuickControl_ElementPropertyChanged;
                }
                cvp.Key.PropertyChanged -= QuickControl_PropertyChanged;
            }
            foreach (BaseView view in viewList)
            {
                // Example: OutChnnNum 8 makes strips 0 to 7 visible and hides 8 to 63; DCA views
                // in viewList are judged by their own GroupID.
                view.Visible = view.GroupID < BasicConfig.ModuleInfo.OutChnnNum;
            }
            MeterViewData meter = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // ShowTip is replaced by the meter data's ShowOutText object before the dictionary is
            // rebuilt, so that object becomes the key; the old object's handler was already
            // detached above.
            ShowTip = meter.ShowOutText;
            ctrlDic.Clear();
            // These switches cover the visible strips among the first 16, while Mute below covers
            // the visible strips among the first 64; the casts assume those entries are
            // OutputViewL.
            ctrlDic.Add(ShowTip, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.ShowTip).ToList());
            ctrlDic.Add(Xover_bypass, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Xover_bypass).ToList());
            ctrlDic.Add(Delay_bypass, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Delay_bypass).ToList());
            ctrlDic.Add(Invert_disable, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Invert_disable).ToList());
            ctrlDic.Add(Limit_bypass, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Limit_bypass).ToList());
            ctrlDic.Add(Equalizer_bypass, viewList.GetRange(0, 16).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Equalizer_bypass).ToList());
            
            List<NotifyValue<bool>> muteValList = new List<NotifyValue<bool>>();
            muteValList.Clear();
            muteValList = viewList.GetRange(0, 64).Where(d => d.Visible == true).Select(d => (d as OutputViewL).OutpViewData.Mute).ToList();
            ctrlDic.Add(Mute, muteValList);
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> q in ctrlDic)
            {
                // The switch value is set before its handler is attached, so this first assignment
                // does not push a value back to the channels.
                q.Key.Value = checkFalse.Contains(q.Key) ? q.Value.Exists(d => { return d.Value; }) : !q.Value.Exists(d => { return !d.Value; });
                foreach (var vp in q.Value)
                {
                    vp.PropertyChanged += QuickControl_ElementPropertyChanged;
                }
                q.Key.PropertyChanged += QuickControl_PropertyChanged;
            }

        }

        #endregion
       
        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        private void Binding()
        {
            //绑定outputview view
            SelectedBinding.Binding("Outputs",
                this.viewAllList.Where(info => info is OutputViewL).ToArray());
            CurrentIOView.Binding("Outputs",
                this.viewAllList.Where(info => info is OutputViewL).ToArray());
            SelectedBinding.Binding("Outputs",
               this.viewAllList.Where(info => info is USBView).ToArray());
            CurrentIOView.Binding("Outputs",
                this.viewAllList.Where(info => info is USBView).ToArray());
        }

        /// <summary>
        /// 解绑
        /// </summary>
        private void UnBinding()
        {
            // Uses the same key and filters as Binding, so Init can detach the earlier views
            // before rebuilding them.
            SelectedBinding.UnBinding("Outputs",
                this.viewAllList.Where(info => info is OutputViewL).ToArray());
            CurrentIOView.UnBinding("Outputs",
                this.viewAllList.Where(info => info is OutputViewL).ToArray());
            SelectedBinding.UnBinding("Outputs",
               this.viewAllList.Where(info => info is USBView).ToArray());
            CurrentIOView.UnBinding("Outputs",
                this.viewAllList.Where(info => info is USBView).ToArray());
        }
        #endregion
    }
}
