/*
 * Builds and maintains a row of 64 input channel strips plus up to eight DCA strips, and keeps a
 * set of master toggles in step with the matching per-channel flags. Init fetches the input strips
 * from ViewCollection, gives each its view data, builds the master-to-channel dictionary,
 * subscribes to device login, logoff and auto-layout events, then adds the strips to the page
 * panel and registers them with the selection and current-IO bindings. DCA strips are added or
 * removed on demand and placed by ViewLayOut after the visible inputs. Changes flow both ways
 * between masters and channels through two PropertyChanged handlers that share the _valMutex flag,
 * so one change does not echo back. ViewDispose removes the event handlers and bindings that Init
 * set up.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// 输入通道集合
    /// 包含显示：输入通道（64通道）、DCA（8通道）
    /// </summary>
    [ToolboxItem(false)]
    public class InputCollectionViewL : CollectionView.BaseCollectionView
    {
        #region Public Property

        /// <summary>
        /// Strips currently shown, in order. Init fills it with the 64 input strips in GroupId
        /// order, and AddDcaView appends DCA strips after them. SetViewBackColor, ViewLayOut and
        /// UpdateQuickDic read its first 64 or 16 entries by position.
        /// </summary>
        public List<BaseView> ViewList { get; } = new List<BaseView>();
        /// <summary>
        /// DCA strips currently shown, each also in ViewList; ViewLayOut places them from left to
        /// right in this list's order.
        /// </summary>
        public List<BaseView> DcaviewList { get; } = new List<BaseView>();
        /// <summary>
        /// The 64 input strips from Init. AddView and RemoveView leave it unchanged, so Insert can
        /// still find a strip by GroupId after it has been removed from ViewList.
        /// </summary>
        public List<BaseView> InputViewAllList { get; } = new List<BaseView>();

        /// <summary>
        /// Phant幻相电源
        /// </summary>
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

        /// <summary>
        /// 静音
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        /// <summary>
        /// 增益tip变化
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        /// <summary>
        /// Agc旁路
        /// </summary>
        public NotifyValue<bool> AgcBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 扩展旁路
        /// </summary>
        public NotifyValue<bool> ExpanderBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 压缩旁路
        /// </summary>
        public NotifyValue<bool> CommpressBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 均衡旁路
        /// </summary>
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 反选控件
        /// </summary>
        readonly NotifyValue<bool>[] _checkFalse = new NotifyValue<bool>[2];

        /// <summary>
        /// 快捷操作位置关联字典
        /// </summary>
        readonly Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> _ctrlDic 
            = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components;

        #endregion

        #region Construction

        /// <summary>
        /// Can run more than once: the previous strips are unbound while InputViewAllList still
        /// holds them, and the lists are then cleared and refilled.
        /// </summary>
        public override void Init()
        {
            PageFlowLayoutPanelSuspendLayout();
            SuspendLayout();
            // Must come before InputViewAllList is cleared, because UnBinding reads that list to
            // know what to unregister.
            UnBinding();

            // 清空面板
            ClearView();
            ViewList.Clear();

            // 更新视图列表
            InputViewAllList.Clear();
            DcaviewList.Clear();
            // Strip i gets GroupId i and view data index i, so a strip's position in ViewList, its
            // GroupId and its data line up after Init.
            for (var i = 0; i < 64; i++)
            {
                var view = ViewCollection.GetView<InputViewL>("InputViewL" + i);
                view.GroupId = i;
                view.ViewInit();
                view.IsAllowDrop = false;
                InputViewAllList.Add(view);
                view.Margin = new Padding(2, 0, 2, 0);
                view.ViewData = ViewDataService.GetViewData(typeof(InputViewLData), i);
                ViewList.Add(view);
            }
            // Phant and Mute are "any" masters: true when at least one channel is on. The other
            // masters are "all" masters, true only when every channel is on. This array must be
            // filled before UpdateQuickDic, which reads it.
            _checkFalse[0] = Phant;
            _checkFalse[1] = Mute;
            UpdateQuickDic();

            // Both login and logoff rebuild the master lists. On logoff the rebuild runs first and
            // the colour reset second, in subscription order. Earlier subscriptions are removed
            // first, so each handler is attached once.
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogined -= DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= AutoLayOut;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogined += DevManager_DeviceLogined2;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent += AutoLayOut;

            // This passes an array, so it resolves to an array overload of the base class, not to
            // the single-view override below that also edits ViewList.
            AddView(ViewList.ToArray());

            Binding();
            AutoSetMargin();

            PageFlowLayoutPanelResumeLayout();
            PageFlowLayoutPanel.UpdatePanelStatus();
            ResumeLayout(false);
        }

        /// <summary>
        /// Resets the input strip backgrounds through SetViewBackColor.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetViewBackColor();
        }

        /// <summary>
        /// Handler for the shared UFlowLayoutPanel event; ViewLayOut ignores its argument, so 0 is
        /// passed.
        /// </summary>
        public void AutoLayOut()
        {
            ViewLayOut(0);
        }

        /// <summary>
        /// Attaches DCA view data 0 to 7 to the first eight entries of ViewCollection.DcaViewList,
        /// by position.
        /// </summary>
        private void  UpdateDcaViewData()
        {
            for (int i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }

        /// <summary>
        /// View布局,UI展示
        /// </summary>
        /// <param name="index"></param>
        public void ViewLayOut(int index)
        {
            // Running horizontal offset, one strip width per DCA already placed.
            int Width = 0;
            // DCA strips are placed in a row right after the last visible strip among the first
            // 16, each one strip-width further. Example: last visible at X=300 with width 60 puts
            // DCA 0 at 360 and DCA 1 at 420. Nothing is placed if none of the first 16 is visible.
            BaseView Lastview2 = ViewList.GetRange(0, 16).Where(d => d.Visible).LastOrDefault();
            if (Lastview2 == null)
            {
                return;
            }
            // 布局8个DCA
            for (int i = 0; i < DcaviewList.Count; i++)
            {
                // Same row as the reference strip. X grows by the reference strip's width for each
                // DCA, whatever the DCA's own width.
                DcaviewList[i].Location = new Point(Lastview2.Location.X + Lastview2.Width + Width, Lastview2.Location.Y);
                DcaviewList[i].Visible = true;
                Width += Lastview2.Width;
            }
        }

        /// <summary>
        /// 显示Dca控件
        /// </summary>
        public void AddDcaView(int index, int viewType)
        {
            // 显示已存的所有Dca控件
            if (ViewCollection.DcaViewList[index] == null ||
                DcaviewList.Contains(ViewCollection.DcaViewList[index]) || ViewList.Contains(ViewCollection.DcaViewList[index])) return;
            // The guard above keeps a DCA from entering either list twice and skips empty slots.
            DcaviewList.Add(ViewCollection.DcaViewList[index]);
            ViewList.Add(ViewCollection.DcaViewList[index]);
            ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
            AutoSetMargin();
            // Registers the DCA under "InDCAs", the key Binding uses for DcaView strips.
            SelectedBinding.Binding("InDCAs", ViewCollection.DcaViewList[index]);
            CurrentIoView.Binding("InDCAs", ViewCollection.DcaViewList[index]);
            ViewCollection.DcaViewList[index].ViewUiChange(viewType);
            base.AddView(ViewCollection.DcaViewList[index]);
            // Re-places every shown DCA; the index argument does not affect the result.
            ViewLayOut(index);
        }

        /// <summary>
        /// 移除Dca控件
        /// </summary>
        public void RemoveDcaView(int gId)
        {
            // Looks the DCA up by GroupId, not by list position. If none matches, mdca is null,
            // ViewList.Contains returns false and the method exits.
            var mdca = ViewCollection.DcaViewList.Find(d => d != null && d.GroupId == gId);
            if (!ViewList.Contains(mdca)) return;
            DcaviewList.Remove(mdca);
            ViewList.Remove(mdca);
            mdca.Margin = new Padding(2, 0, 2, 0);
            AutoSetMargin();
            SelectedBinding.UnBinding("InDCAs", mdca);
            CurrentIoView.UnBinding("InDCAs", mdca);
            base.RemoveView(mdca);
            // The remaining DCAs are re-placed, closing the gap. Removing the first of two at 360
            // and 420 moves the second to 360.
            ViewLayOut(gId);
        }

        /// <summary>
        /// 隐藏所有Dca控件
        /// </summary>
        public void ClearDcaView()
        {
            // Removes from the panel only the DCAs still in ViewList; DcaviewList itself is
            // emptied afterwards in one step.
            for (int i = 0; i < DcaviewList.Count; i++)
            {
                if (ViewList.Contains(DcaviewList[i]))
                {
                    ViewList.Remove(DcaviewList[i]);
                    base.RemoveView(DcaviewList[i]);
                }
            }
            DcaviewList.Clear();
            // With DcaviewList empty, ViewLayOut has nothing to place.
            ViewLayOut(0);
        }

        /// <summary>
        /// Turns off the panel's automatic margins, because each strip is given its own 2-pixel
        /// side margins when it is added.
        /// </summary>
        private void AutoSetMargin()
        {
            PageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            PageFlowLayoutPanel.IsAutoMargin = false;
        }
        /// <summary>
        /// Applies only the designer defaults; strips and bindings come later from Init.
        /// </summary>
        public InputCollectionViewL()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 设备动态绑定
        /// </summary>
        private void Binding()
        {
            // Each strip type is filtered and registered with both SelectedBinding and
            // CurrentIoView. InputViewL and PlayView strips share the "Inputs" key; DcaView strips
            // use "InDCAs".
            SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged2;
            SelectedBinding.Binding("Inputs", InputViewAllList.Where(info => info is InputViewL).ToArray());
            CurrentIoView.Binding("Inputs", InputViewAllList.Where(info => info is InputViewL).ToArray());
            SelectedBinding.Binding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            CurrentIoView.Binding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            SelectedBinding.Binding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
            CurrentIoView.Binding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
        }

        /// <summary>
        /// 设备解绑
        /// </summary>
        private void UnBinding()
        {
            // Mirrors Binding step by step, so every registration Binding makes has a matching
            // removal here.
            SelectedBinding.SelectedChanged -= SelectedBinding_SelectedChanged2;
            SelectedBinding.UnBinding("Inputs", InputViewAllList.Where(info => info is InputViewL).ToArray());
            CurrentIoView.UnBinding("Inputs", InputViewAllList.Where(info => info is InputViewL).ToArray());
            SelectedBinding.UnBinding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            CurrentIoView.UnBinding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            SelectedBinding.UnBinding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
            CurrentIoView.UnBinding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
        }

        #region Function

        /// <summary>
        /// UpdateQuickDic rereads BasicConfig.ModuleInfo.InChnnNum, so channel visibility and the
        /// master lists follow the current channel count.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            UpdateQuickDic();
            ResumeLayout(false);
            UpdatePanelStatus();
        }

        private void DevManager_DeviceLogined2(object sender, NetEventArgs e)
        {
        }
        /// <summary>
        /// Walks only the first 64 entries of ViewList, skips any that are not InputViewL, and sets
        /// each one's background to RGB (9, 23, 38).
        /// </summary>
        public void SetViewBackColor()
        {
            for (int i = 0; i < 64; i++)
            {
                if (ViewList[i] is InputViewL)
                    ((ViewList[i] as InputViewL)).BackColor = Color.FromArgb(9, 23, 38);
            }
        }

        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> baseViews = new List<BaseView>();
            SetSelGroupChandetailColor(baseViews);
        }
        private void SelectedBinding_SelectedChanged2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置选中控件组通道详情颜色为橙色
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            // Only InputViewL entries that appear in baseViews turn orange; no other colour is
            // reset here.
            for (int i = 0; i < ViewList.Count; i++)
            {
                if (ViewList[i] is InputViewL)
                {
                    if (baseViews.Exists(info => info == ViewList[i]))
                    {
                        ((ViewList[i] as InputViewL)).BackColor = Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// 主动插入控件
        /// </summary>
        /// <param name="atGroupId">插入到该GroupId控件之前</param>
        /// <param name="groupId">插入控件的GroupId</param>
        public void Insert(int atGroupId, int groupId)
        {
            AutoSetMargin();
            // Searches InputViewAllList, so only input strips can be inserted; an unknown groupId
            // leaves the panel unchanged.
            var view = InputViewAllList.FirstOrDefault(input => input.GroupId == groupId);
            if (view != null)
            {
                InsertView(atGroupId, view);
            }
        }

        /// <summary>
        /// The Contains check keeps a view from being listed twice when it is re-added.
        /// </summary>
        public override void AddView(BaseView view)
        {
            if (!ViewList.Contains(view)) ViewList.Add(view);
            view.Margin = new Padding(2, 0, 2, 0);
            AutoSetMargin();
            base.AddView(view);
        }

        /// <summary>
        /// A view not in ViewList is still passed to the base class for removal.
        /// </summary>
        public override void RemoveView(BaseView view)
        {
            if (ViewList.Contains(view)) ViewList.Remove(view);
            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// 销毁释放视图资源(推荐在窗口显示状态下调用)
        /// </summary>
        public override void ViewDispose()
        {
            // Base cleanup runs first, then the bindings and event handlers that Init added are
            // removed.
            base.ViewDispose();
            UnBinding();
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogined -= DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= AutoLayOut;
        }

        /// <summary>
        /// 显示增益、反相、均衡、扩展、压缩、静音控制事件监测
        /// </summary>
        void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Master to channels. Example: setting AgcBypass to true writes true to every visible
            // channel's Agc_bypass. Each write raises QuickControl_ElementPropertyChanged, which
            // returns at once because _valMutex is set.
            var ctrl = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            // Only dictionary keys are subscribed to this handler, so the sender is always found
            // as a key.
            foreach (var v in _ctrlDic[ctrl])
            {
                v.Value = ctrl.Value;
            }
            _valMutex = false;
        }

        /// <summary>
        /// Shared by both quick-control handlers. It is set while one of them writes values, so the
        /// other ignores the changes it causes.
        /// </summary>
        bool _valMutex;

        /// <summary>
        /// 组件各控件事件监测
        /// </summary>
        void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Channel to master: recomputes every master whose list holds the sender. Example:
            // muting one channel sets the "any" master Mute to true, while clearing one channel's
            // Agc_bypass sets the "all" master AgcBypass to false. Because _valMutex is set,
            // writing the master does not push the value back to the other channels.
            var view = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            foreach (var kv in _ctrlDic)
            {
                if (kv.Value.Contains(view))
                {
                    kv.Key.Value = _checkFalse.Contains(kv.Key)
                        ? kv.Value.Exists(d => d.Value)
                        : !kv.Value.Exists(d => !d.Value);
                }
            }
            _valMutex = false;
        }

        /// <summary>
        /// 更新快捷键控件关联字典
        /// </summary>
        void UpdateQuickDic()
        {
            // 清除原事件
            foreach (var kv in _ctrlDic)
            {
                // Detaches the handlers from the previous dictionary before it is rebuilt, so
                // handlers are not attached twice.
                foreach (var m in kv.Value) m.PropertyChanged -= QuickControl_ElementPropertyChanged;
                kv.Key.PropertyChanged -= QuickControl_PropertyChanged;
            }

            // 按通道数设置通道可见
            foreach (var view in ViewList) view.Visible = view.GroupId < BasicConfig.ModuleInfo.InChnnNum;

            // 构建快捷键控件关联字典
            var v = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // The ShowTip field now refers to the meter data's ShowInText object. It happens after
            // the old key was detached above, so that key no longer sends updates.
            ShowTip = v.ShowInText;
            _ctrlDic.Clear();
            // Only visible channels join each list, so the masters track just the channels below
            // InChnnNum. Only InputViewL entries are taken, so the cast never yields null.
            _ctrlDic.Add(ShowTip, ViewList.Where(d => d.Visible && d is InputViewL)
                .Select(d => (d as InputViewL).InpViewData.ShowTip)
                .ToList());
            _ctrlDic.Add(AgcBypass, ViewList.Where(d => d.Visible && d is InputViewL)
                .Select(d => (d as InputViewL).InpViewData.Agc_bypass)
                .ToList());
            _ctrlDic.Add(ExpanderBypass, ViewList.Where(d => d.Visible && d is InputViewL)
                .Select(d => (d as InputViewL).InpViewData.Expander_bypass)
                .ToList());
            _ctrlDic.Add(CommpressBypass, ViewList.Where(d => d.Visible && d is InputViewL)
                .Select(d => (d as InputViewL).InpViewData.Commpress_bypass)
                .ToList());
            _ctrlDic.Add(Phant, ViewList.Where(d => d.Visible && d is InputViewL)
                .Select(d => (d as InputViewL).InpViewData.Phant)
                .ToList());
            // Equalizer bypass covers only the visible strips among the first 16 entries of
            // ViewList.
            _ctrlDic.Add(EqualizerBypass, ViewList.GetRange(0, 16).Where(d => d.Visible)
                .Select(d => (d as InputViewL).InpViewData.Equalizer_bypass)
                .ToList());

            List<NotifyValue<bool>> mutes = new List<NotifyValue<bool>>();
            mutes.Clear();
            // Mute covers the visible strips among the first 64 entries of ViewList.
            mutes = ViewList.GetRange(0, 64).Where(d => d.Visible)
                .Select(d => (d as InputViewL).InpViewData.Mute)
                .ToList();
            _ctrlDic.Add(Mute, mutes);

            // 构建快捷键事件
            foreach (var kv in _ctrlDic)
            {
                // Each master gets its starting value before any handler is attached, so this
                // write does not spread to the channels.
                kv.Key.Value = _checkFalse.Contains(kv.Key)
                    ? kv.Value.Exists(d => d.Value)
                    : !kv.Value.Exists(d => !d.Value);
                foreach (var m in kv.Value) m.PropertyChanged += QuickControl_ElementPropertyChanged;
                kv.Key.PropertyChanged += QuickControl_PropertyChanged;
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base class dispose the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults: transparent background and a minimal size that is replaced once
        /// strips are added.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.Transparent;
            Name = "InputCollectionView";
            Size = new Size(26, 21);
            ResumeLayout(false);
        }
        #endregion
    }
}
