/*
 * Builds and maintains a row of 64 input channel strips, plus group-fader (DCA) strips added on
 * demand, inside a paging flow panel. Init collects the input strips, hides those beyond the
 * device's input channel count, and registers them with the selection and current-view groups. It
 * also subscribes to device login, logoff and auto-layout events, which ViewDispose removes again.
 * viewList holds what is shown in the panel, dcaviewList the added faders and viewAllList the 64
 * input strips. Each master toggle is kept in two-way sync with the matching per-channel values
 * through ctrlDic, and valMutex stops the two directions from feeding back into each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lang = Tiger.app.Configuration.Language;
using Tiger.app.DB;
using Tiger.bas;
using Tiger.app.Service;
using ToolBox = Tiger.gui.Lib.UiToolbox;
using DevManager = Tiger.bas.DevManager;
using System.Drawing;
using Tiger.bas.Configuration;
using Tiger.bas.Log;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

using EnumType = Tiger.bas.ViewEnums;
using ConfigGlobal = Tiger.bas.Configuration.Global;
using Log4Debug = Tiger.bas.Log.Debug;

namespace Tiger.app.View
{
    /// <summary>
    /// 输入集合视图
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class InputCollectionViewL : BaseCollectionView
    {
        /// <summary>
        /// Returns the live list rather than a copy; after Init, positions 0 to 63 are the input
        /// strips and any added faders follow them.
        /// </summary>
        public List<BaseView> ViewList
        {
            get
            {
                return viewList;
            }
        }

        /// <summary>
        /// Faders added through AddDcaView and not yet removed; each of them is also in viewList.
        /// </summary>
        public List<BaseView> DcaviewList
        {
            get
            {
                return dcaviewList;
            }
        }

        /// <summary>
        /// Only the 64 input strips collected in Init; Insert looks views up here by GroupID.
        /// </summary>
        public List<BaseView> InputViewAllList
        {
            get
            {
                return viewAllList;
            }
        }

        private List<BaseView> viewList = new List<BaseView>();
        private List<BaseView> dcaviewList = new List<BaseView>();
        private List<BaseView> viewAllList = new List<BaseView>();

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Magic pagination DO NOT DELETE

            this.PageFlowLayoutPanelSuspendLayout();

            this.SuspendLayout();

            // Runs before the lists are cleared so that strips from a previous Init are still in
            // viewAllList and get unbound.
            UnBinding();

            ClearView();


            viewList.Clear();
            viewAllList.Clear();
            dcaviewList.Clear();

            // Each input strip's GroupID equals its position 0 to 63; SetViewBackColor and the
            // GetRange calls in UpdateQuickDic index by position and so need all 64 present.
            for (int index = 0; index < 64; index++)
            {
                InputViewL inputViewL = ViewCollection.GetView<InputViewL>("InputViewL" + index);

                inputViewL.GroupID = index;

                inputViewL.ViewInit();

                inputViewL.IsAllowDrop = false;

                viewAllList.Add(inputViewL);

                inputViewL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);

                // Settings are loaded by index, so strip n shows InputViewLData n.
                inputViewL.ViewData = ViewDataService.GetViewData(typeof(InputViewLData), index) as InputViewLData;

                viewList.Add(inputViewL);
            }

            // Phant and Mute show on when any channel is on, while every other master shows on
            // only when all channels are on; this must be set before UpdateQuickDic computes the
            // master values.
            checkFalse[0] = Phant;
            checkFalse[1] = Mute;

            UpdateQuickDic();

            // Login and logoff both rebuild visibility and the group lists, since the number of
            // supported channels can change with the device. Earlier subscriptions are removed
            // first, so each handler is attached once.
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= AutoLayOut;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogoff;

            UFlowLayoutPanel.AutoLayOutEvent += AutoLayOut;
            // Puts all 64 strips into the panel in one call after the event wiring; they are
            // already in viewList, so nothing is listed twice.
            AddView(viewList.ToArray());

            // Attaches the selection handler and registers the input strips under the "Inputs"
            // group of both SelectedBinding and CurrentIOView.
            Binding();

            AutoSetMargin();

            // Magic pagination DO NOT DELETE
            this.PageFlowLayoutPanelResumeLayout();
            this.pageFlowLayoutPanel.UpdatePanelStatus();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// On logoff, DevManager_DeviceLogined is subscribed to the same event first, so this reset
        /// of the input strips' background follows its rebuild.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetViewBackColor();
        }

        /// <summary>
        /// 自动调整布局
        /// </summary>
        public void AutoLayOut()
        {
            // Used as the handler for the panel's AutoLayOutEvent, so faders are repositioned
            // whenever the panel lays itself out.
            ViewLayOut(0); 
        }

        /// <summary>
        /// 更新调音台数据
        /// </summary>
        private void UpdateDcaViewData()
        {
            // Assumes ViewCollection.DcaViewList has at least 8 entries; fader n gets DcaViewData
            // n.
            for (int index = 0; index < 8; index++)
            {
                ViewCollection.DcaViewList[index].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), index) as DcaViewData;
            }
        }

        /// <summary>
        /// 调整吸附布局
        /// </summary>
        public void ViewLayOut(int index)
        {
            //调音台根据右边最后一个视图重新布局
            int iWidth = 0;
            // Group-fader strips are placed one strip width apart to the right of the last visible
            // strip among the first 16. If none of those are visible, nothing is placed, and
            // GetRange throws if viewList holds fewer than 16 items. Example: last visible strip
            // at X 300 and width 80 puts the first fader at 380 and the second at 460.
            BaseView view = viewList.GetRange(0, 16).Where(d => d.Visible).LastOrDefault();
            if (view == null)
            {
                return;
            }

            foreach (BaseView dcaView in dcaviewList)
            {
                dcaView.Location = new Point(view.Location.X + view.Width + iWidth, view.Location.Y);
                // Placement also makes each fader visible, even if it was hidden before.
                dcaView.Visible = true;
                // The step is the reference strip's width, not the fader's own width.
                iWidth += view.Width;
            }
        }

        public void AddDcaView(int index, int viewType)
        {
            // Only a non-null fader that is in neither list gets added, so a repeated call for the
            // same index does nothing; index is a position in DcaViewList, not a GroupID.
            if (ViewCollection.DcaViewList[index] != null &&
                 dcaviewList.Contains(ViewCollection.DcaViewList[index]) == false &&
                 viewList.Contains(ViewCollection.DcaViewList[index]) == false)
            {
                dcaviewList.Add(ViewCollection.DcaViewList[index]);
                viewList.Add(ViewCollection.DcaViewList[index]);

                ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);

                AutoSetMargin();

                // Registers the fader under the "InDCAs" group of both selection sources, as
                // Binding does for DCA views found in viewAllList.
                SelectedBinding.Binding("InDCAs", ViewCollection.DcaViewList[index]);
                CurrentIOView.Binding("InDCAs", ViewCollection.DcaViewList[index]);

                ViewCollection.DcaViewList[index].ViewUiChange(viewType);
                
                // The base method is called directly because the fader is already in viewList and
                // has its margin, which is all the override would add.
                base.AddView(ViewCollection.DcaViewList[index]);

                // Repositions every added fader next to the last visible input strip.
                ViewLayOut(index);    
            }

        }

        public void RemoveDcaView(int gId)
        {
            // The fader is looked up by GroupID, unlike AddDcaView, which uses the list position;
            // if nothing matches, dcaView is null, Contains returns false and nothing is removed.
            DcaView dcaView = ViewCollection.DcaViewList.Find(d => d != null && d.GroupID == gId);

            if (viewList.Contains(dcaView))
            {
                dcaviewList.Remove(dcaView);
                viewList.Remove(dcaView);

                dcaView.Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();


                // Undoes the group registration made in AddDcaView.
                SelectedBinding.UnBinding("InDCAs", dcaView);
                CurrentIOView.UnBinding("InDCAs", dcaView);

                base.RemoveView(dcaView);
                ViewLayOut(gId);
            }


        }

        public void ClearDcaView()
        {
            // Takes each fader out of viewList and the panel; dcaviewList itself is cleared only
            // after the loop, so indexing stays valid while the loop runs.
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
        /// Runs after each add, remove or insert: it sets a fixed 2-pixel left and right panel
        /// padding and turns the panel's automatic margin off.
        /// </summary>
        private void AutoSetMargin()
        {
            this.pageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            this.pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// Master toggles for all channels, each paired in ctrlDic with the same-named value of
        /// every visible input strip; Phant, Mute and ShowTip start false and the bypass masters
        /// true until UpdateQuickDic recomputes them.
        /// </summary>
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        /// <summary>
        /// UpdateQuickDic replaces this instance with the meter data's ShowInText, so this master
        /// is shared with MeterViewData.
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        public NotifyValue<bool> Agc_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Expander_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Commpress_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Equalizer_bypass = new NotifyValue<bool>(true);

        /// <summary>
        /// Masters that follow the any-channel rule instead of the all-channels rule; filled in
        /// Init.
        /// </summary>
        private NotifyValue<bool>[] checkFalse = new NotifyValue<bool>[2];
        /// <summary>
        /// Maps each master to the per-channel values it both controls and reflects; rebuilt by
        /// UpdateQuickDic.
        /// </summary>
        private Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> ctrlDic = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public InputCollectionViewL()
        {
            InitializeComponent();
        }
        
        /// <summary>
        ///  绑定
        /// </summary>
        private void Binding()
        {
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged2);
            
            // The same strips go to both SelectedBinding and CurrentIOView, and UnBinding mirrors
            // each of these calls.
            SelectedBinding.Binding("Inputs", viewAllList.Where(info => info is InputViewL).ToArray());
            CurrentIOView.Binding("Inputs", viewAllList.Where(info => info is InputViewL).ToArray());

            SelectedBinding.Binding("Inputs", viewAllList.Where(info => info is PlayView).ToArray());
            CurrentIOView.Binding("Inputs", viewAllList.Where(info => info is PlayView).ToArray());

            SelectedBinding.Binding("InDCAs", viewAllList.Where(info => info is DcaView).ToArray());
            CurrentIOView.Binding("InDCAs", viewAllList.Where(info => info is DcaView).ToArray());
        }

        /// <summary>
        ///  解除绑定
        /// </summary>
        private void UnBinding()
        {
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler attached in Binding.
            SelectedBinding.SelectedChanged -= new EventHandler(SelectedBinding_SelectedChanged2);

            SelectedBinding.UnBinding("Inputs", viewAllList.Where(info => info is InputViewL).ToArray());
            CurrentIOView.UnBinding("Inputs", viewAllList.Where(info => info is InputViewL).ToArray());

            SelectedBinding.UnBinding("Inputs", viewAllList.Where(info => info is PlayView).ToArray());
            CurrentIOView.UnBinding("Inputs", viewAllList.Where(info => info is PlayView).ToArray());

            SelectedBinding.UnBinding("InDCAs", viewAllList.Where(info => info is DcaView).ToArray());
            CurrentIOView.UnBinding("InDCAs", viewAllList.Where(info => info is DcaView).ToArray());


        }

        /// <summary>
        /// 设备登陆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Rebuilds strip visibility and the master-to-channel map for the channel count now
            // held in BasicConfig.ModuleInfo.
            UpdateQuickDic();

            this.ResumeLayout(false);

            this.UpdatePanelStatus();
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
        /// Walks positions 0 to 63 of viewList, so it needs the 64 input strips from Init and
        /// leaves the faders after them untouched.
        /// </summary>
        public void SetViewBackColor()
        {
            for (int index = 0; index < 64; index++)
            {
                if (viewList[index] is InputViewL)
                {
                    (viewList[index] as InputViewL).BackColor = Color.FromArgb(9, 23, 38);
                }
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
        /// Paints each input strip in viewList that also appears in baseViews orange; all other
        /// strips keep their current background.
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            for (int index = 0; index < viewList.Count; index++)
            {
                if (viewList[index] is InputViewL)
                {
                    if (baseViews.Exists(info => info == viewList[index]))
                    {
                        (viewList[index] as InputViewL).BackColor = Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// 插入视图
        /// </summary>
        public void Insert(int atGroupID, int groupID)
        {
            this.AutoSetMargin();
            // Only strips in viewAllList, the 64 inputs, can be inserted, and an unknown groupID
            // does nothing; viewList is not changed here.
            var input = this.viewAllList.FirstOrDefault((input1) => { return input1.GroupID == groupID; });

            if (input != null)
            {
                this.InsertView(atGroupID, input);
            }
        }

        /// <summary>
        /// 添加视图
        /// </summary>
        /// <param name="view"></param>
        public override void AddView(BaseView view)
        {
            // Keeps viewList free of duplicates; the view is still passed to the base even if it
            // was already listed.
            if (viewList.Contains(view) == false)
            {
                viewList.Add(view); 
            }
            
            view.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            AutoSetMargin();
            base.AddView(view); 
        }

        /// <summary>
        /// 移除视图
        /// </summary>
        /// <param name="view"></param>
        public override void RemoveView(BaseView view)
        {
            // Only viewList is updated here, so a fader removed this way stays in dcaviewList.
            if (viewList.Contains(view) == true)
            {
                viewList.Remove(view);
            }

            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// 视图销毁 绑定解除绑定
        /// </summary>
        public override void ViewDispose()
        {
            // Drops every subscription made in Init, so the disposed view gets no more device or
            // layout events.
            base.ViewDispose();

            UnBinding();
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined2;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent -= AutoLayOut;
        }

        private void QuickControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A master changed, so its value is copied into every channel it controls.
            NotifyValue<bool> tmpNv = sender as NotifyValue<bool>;

            if (valMutex == true)
                return;

            // With the flag set, each channel's element handler returns at once instead of
            // recomputing the master mid-push. For example, setting Mute true with three visible
            // channels sets all three Mute values true and leaves the master unchanged.
            valMutex = true;

            // Only ctrlDic keys get this handler attached, so sender is a key here.
            foreach (NotifyValue<bool> nv in ctrlDic[tmpNv])
            {
                nv.Value = tmpNv.Value;
            }
            valMutex = false;
        }

        private bool valMutex = false;

        private void QuickControl_ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<bool> tmpNv = sender as NotifyValue<bool>;

            if (valMutex == true)
                return;

            // A channel changed, so every master whose list holds it is recomputed; the flag keeps
            // that master's own handler from pushing the result back to all channels.
            valMutex = true;
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> pair in ctrlDic)
            {
                if (pair.Value.Contains(tmpNv))
                {
                    // Example: visible Mute values false, true, false give Mute true under the any
                    // rule, while Agc_bypass values true, true, false give Agc_bypass false under
                    // the all rule.
                    pair.Key.Value = checkFalse.Contains(pair.Key) ? pair.Value.Exists(d => d.Value) : !pair.Value.Exists(d => d.Value == false);
                }
            }
            valMutex = false;
        }

        private void UpdateQuickDic()
        {
            // Old handlers come off before ctrlDic is cleared and ShowTip is replaced; otherwise
            // the old instances would keep firing into the rebuilt map.
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> pair in ctrlDic)
            {
                foreach (NotifyValue<bool> nv in pair.Value)
                {
                    nv.PropertyChanged -= QuickControl_ElementPropertyChanged;
                }
                pair.Key.PropertyChanged -= QuickControl_PropertyChanged;
            }

            // Visibility depends on GroupID, not position: with InChnnNum 16, inputs 0 to 15 show
            // and 16 to 63 hide, and faders in viewList follow their own GroupID.
            foreach (BaseView view in viewList)
            {
                //视图显示根据激活通道数来判断显示
                view.Visible = view.GroupID < Tiger.bas.Configuration.BasicConfig.ModuleInfo.InChnnNum;

            }

            MeterViewData meterViewData = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // Replaced after the old handlers came off and before the map is rebuilt, so the new
            // instance becomes the key; a null meterViewData would throw here.
            ShowTip = meterViewData.ShowInText;

            // Only input strips are taken here; DCA strips in the list are skipped.
            ctrlDic.Clear();
            ctrlDic.Add(ShowTip, viewList.Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.ShowTip).ToList());
            ctrlDic.Add(Agc_bypass, viewList.Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Agc_bypass).ToList());
            ctrlDic.Add(Expander_bypass, viewList.Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Expander_bypass).ToList());
            ctrlDic.Add(Commpress_bypass, viewList.Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Commpress_bypass).ToList());
            ctrlDic.Add(Phant, viewList.Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Phant).ToList());
            // The equalizer master covers only visible inputs among the first 16 positions, and
            // GetRange needs at least 16 items.
            ctrlDic.Add(Equalizer_bypass, viewList.GetRange(0, 16).Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Equalizer_bypass).ToList());
            List<NotifyValue<bool>> tmp = new List<NotifyValue<bool>>();
            tmp.Clear();
            // GetRange(0, 64) needs the 64 input strips in viewList and leaves out any faders
            // placed after them.
            tmp = viewList.GetRange(0, 64).Where(d => d.Visible && d is InputViewL).Select(d => (d as InputViewL).InpViewData.Mute).ToList();
            ctrlDic.Add(Mute, tmp); 

            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> pair in ctrlDic)
            {
                // The master is set while its own handler is still detached, so the recomputed
                // value is not pushed back to the channels; on an empty list an all-rule master
                // becomes true and an any-rule master false.
                pair.Key.Value = this.checkFalse.Contains(pair.Key) ? pair.Value.Exists(d => d.Value) : !pair.Value.Exists(d => d.Value == false);
                foreach (NotifyValue<bool> nv in pair.Value)
                {
                    nv.PropertyChanged += QuickControl_ElementPropertyChanged;
                }
                pair.Key.PropertyChanged += QuickControl_PropertyChanged;
            }
        }
    }


   
}
