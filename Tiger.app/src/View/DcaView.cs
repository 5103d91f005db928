/*
 * Shows one DCA or group fader strip (name, gain, mute) and ties it to the input or output channel
 * strips picked in its channel flag list. Assigning ViewData unhooks the old parameters, pushes
 * the new ones into the child controls and subscribes to their change events. A change to any
 * channel flag or to the channel type rebinds the first 16 channel strips and sets isControl.
 * isControl's own change event then adds this view to, or removes it from, the input or output
 * collection. The channel type picks both the gain range (0 to 100 for DCA types, -8400 to 0 for
 * group types) and which collection's strips are touched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Tiger.bas;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.gui.UserControls;
using static Tiger.app.Configuration.DeviceConfig;
using Tiger.bas.Manager;
using Tiger.app.View.SimpleView;
using System.Drawing;
using System.Linq;

namespace Tiger.app.View
{
    /// <summary>
    /// dca视图类
    /// </summary>
    public partial class  DcaView : BaseView
    {

        #region 数据声明

        /// <summary>
        /// dca视图数据类
        /// </summary>
        private DcaViewData dcaViewData;
        /// <summary>
        ///  dca背景颜色类型
        /// </summary>
        private Color DcaBackColor = Color.FromArgb(127, 151, 200);
        /// <summary>
        /// 编组背景颜色类型
        /// </summary>
        private Color GroupBackColor = Color.FromArgb(100, 125, 166);
        #endregion
        /// <summary>
        ///  组对象分配视图列表
        /// </summary>
        private List<InputView> assignViewList = new List<InputView>();
        /// <summary>
        /// 设置视图列表是否锁定
        /// </summary>
        private NotifyValue<bool> isControl = new NotifyValue<bool>(false);
        /// <summary>
        ///  输入视图背景颜色
        /// </summary>
        private Color inViewColor = Color.FromArgb(9, 23, 38);
        /// <summary>
        /// 输出视图背景颜色
        /// </summary>
        private Color outViewColor = Color.FromArgb(45, 74, 104);
        #region 属性

        /// <summary>
        /// dca视图数据类
        /// </summary>
        public DcaViewData DViewData
        {
            get {return dcaViewData;}
            // Plain assignment: unlike the ViewData setter, this neither refreshes the child
            // controls nor moves any event subscriptions.
            set {dcaViewData = value;}
        }
        /// <summary>
        ///视图数据
        /// </summary>
        public override IViewData ViewData
        {
             get
             {
                return DViewData;
             }
             set
             {
                 // Unhook first, while dcaViewData still refers to the old data; after the
                 // assignment below the old parameter objects are no longer reachable from here.
                 UnBind();
                 // A non-null value of another IViewData type throws InvalidCastException. A null
                 // value is accepted, and then UpdateParam and Bind do nothing because both check
                 // for null.
                 DViewData = (DcaViewData)value;
                 // The controls are refreshed from the new data before Bind hooks its change
                 // events.
                 UpdateParam();
                 Bind();
             }
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        private void UpdateParam()
        {

            // With no data assigned, the child controls keep their designer values.
            if(dcaViewData != null)
            {
                // Each control is given the parameter object itself, not a copy of its current
                // value; the gain object is shared by the text box and the track bar.
                myTextBox_ChnnName.Value = dcaViewData.DCAerParam.DCAName;
                myTextBox_Gain.Value = dcaViewData.DCAerParam.Gain;
                levelTrackBar_Gain.Value = dcaViewData.DCAerParam.Gain;
                radioCheckButton_M.Value = dcaViewData.DCAerParam.Mute;
                // Removing before adding leaves a single ChnTypeChanged subscription however often
                // UpdateParam runs on the same data, because removing a handler that was never
                // added does nothing.
                dcaViewData.DCAerParam.ChanType.PropertyChanged -= new PropertyChangedEventHandler(ChnTypeChanged);
                dcaViewData.DCAerParam.ChanType.PropertyChanged += new PropertyChangedEventHandler(ChnTypeChanged);
                dcaViewData.DCAerParam.Mute.PropertyChanged -= new PropertyChangedEventHandler(Mute_PropertyChanged);
                dcaViewData.DCAerParam.Mute.PropertyChanged += new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }
        /// <summary>
        /// Keeps Gain inside the range that fits the new channel type. For example, switching from
        /// Output to InputGroup with gain 80 gives 80 &gt; 0, so gain becomes 0 and the range
        /// becomes -8400..0. An out-of-range gain is reset to the top of the new range, not to the
        /// nearest bound, and this happens before max and min are changed.
        /// </summary>
        private void ChnTypeChanged(object sender, PropertyChangedEventArgs e)
        {
            // Input (0) and Output (1) are the DCA types; every higher value is treated as a group
            // type.
            if(dcaViewData.DCAerParam.ChanType.Value <= (int)ChannelType.Output)
            {
                if(dcaViewData.DCAerParam.Gain.Value > 100 || dcaViewData.DCAerParam.Gain.Value <0)
                {
                    dcaViewData.DCAerParam.Gain.Value = 100;
                }
                dcaViewData.DCAerParam.Gain.max = 100;
                dcaViewData.DCAerParam.Gain.min = 0;
            }
            else
            {
                // This is the same range that ViewUiChange sets on the track bar for group views.
                if (dcaViewData.DCAerParam.Gain.Value > 0 || dcaViewData.DCAerParam.Gain.Value < -8400)
                {
                    dcaViewData.DCAerParam.Gain.Value = 0;
                }
                dcaViewData.DCAerParam.Gain.max = 0;
                dcaViewData.DCAerParam.Gain.min = -8400;
            }
        }
        #endregion
        /// <summary>
        /// 编组对象视图
        /// </summary>
        public DcaView()
        {
            InitializeComponent();
            // Loads the configured strip colours before anything can call ChangeViewColor.
            ViewInit();
            RightMenuInit();//右键初始化
            // Hooked last, so only isControl changes made after construction reach ViewDisChanged.
            RegisterEvent();

        }
        /// <summary>
        /// 视图初始化
        /// </summary>
        private void ViewInit()
        {
            // The setting is read as "R,G,B". Empty parts are dropped, extra parts are ignored,
            // and fewer than three parts keep the default (9,23,38). For example, "20,30,40" gives
            // Color(20,30,40). Convert.ToInt32 throws on a non-numeric part, and Color.FromArgb
            // throws on a part outside 0-255.
            string[] str = SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (str.Length >= 3)
            {
                inViewColor = Color.FromArgb(Convert.ToInt32(str[0]), Convert.ToInt32(str[1]), Convert.ToInt32(str[2]));
            }
            string[] rgb = SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (rgb.Length >= 3)
            {
                outViewColor = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
            }
        }
        /// <summary>
        /// 委托事件
        /// </summary>
        private void RegisterEvent()
        {
            // Every change of isControl runs ViewDisChanged, which registers or removes this view
            // in a collection.
            isControl.PropertyChanged += new PropertyChangedEventHandler(ViewDisChanged);
        }
        /// <summary>
        /// 视图显示状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewDisChanged(object sender, PropertyChangedEventArgs e)
        {
            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView outView = ViewCollection.GetView<OutputCollectionView>();
            // Gives 0 for the DCA types and 1 for the group types; for example, ChanType 3
            // (OutputGroup) gives 1.
            int chantype = dcaViewData.DCAerParam.ChanType.Value <=  (int)ChannelType.Output?0:1;
            if (isControl.Value)
            {
                // Input and InputGroup go to the input collection; Output, OutputGroup and any
                // other value go to the output collection.
                if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input || dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)
                {
                    // Collections are passed GroupId minus 21 here. RemoveDcaView below gets the
                    // raw GroupId. For example, GroupId 21 gives 0 here and shows as
                    // "DCA1"/"GROUP1" in ViewUiChange.
                    inView.AddDcaView(GroupId - 21, chantype);
                }
                else
                {
                    outView.AddDcaView(GroupId - 21, chantype);
                }
            }
            else
            {
                // Both collections are checked because removal depends on where the view is
                // listed, not on its current channel type.
                if (inView.ViewList.Contains(this))
                {
                    inView.RemoveDcaView(GroupId);
                }
                if (outView.ViewList.Contains(this))
                {
                    outView.RemoveDcaView(GroupId);
                }
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Replaces the designer's two marks {0, 100} with the same eight marks that
            // ViewUiChange uses for the DCA layout.
            this.levelTrackBar_Gain.DividedPoints = new Int32[] { 0, 10, 20, 30, 50, 60, 80, 100 };
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        private void RightMenuInit()
        {
            // The menu item named "Delete" runs Delect_Click.
            rightMenu.Items.Add(new uToolStripMenuItem(Resources.MainForm_Del, null, Delect_Click) { Name = "Delete" });
        }
        /// <summary>
        /// 判断dca是否被使用
        /// </summary>
        /// <returns></returns>
        public bool IsDcaUse()
        {
            // True when at least one channel flag is set; an empty flag list gives false.
            if (DViewData.DCAerParam.ChanValueList.Exists(d => d.Value) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 统计dca使用个数
        /// </summary>
        /// <returns></returns>
        public int DcaUseCount()
        {
            // Number of set channel flags, 0 for an empty list; FindAll already returns a List, so
            // ToList only copies it.
            return DViewData.DCAerParam.ChanValueList.FindAll(d => d.Value).ToList().Count;
        }
        /// <summary>
        ///删除单个视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delect_Click(object sender, EventArgs e)
        {
            // Must run before the flags are cleared, because UnBindDcaView reads them to find
            // which strips to release.
            UnBindDcaView();
            for (int i = 0; i < DViewData.DCAerParam.ChanValueList.Count; i++)
            {
                DViewData.DCAerParam.ChanValueList[i].Value = false;
            }
            // Runs after clearing, so every strip of this view's type gets its base colour back.
            ChangeViewColor();
        }

        /// <summary>
        /// 解除所有绑定视图
        /// </summary>
        private void UnBindDcaView()
        {
            // For each set flag i, unbinds the i-th strip of the collection that matches the
            // channel type, then removes this view from that collection by its raw GroupId. It
            // indexes ViewList with every flag position, so the collection needs at least as many
            // views as there are flags.
            InputView inView = null;
            OutputView outView = null;
            InputCollectionView inCollection = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView outCollection = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < DViewData.DCAerParam.ChanValueList.Count; i++)
            {
                if (DViewData.DCAerParam.ChanValueList[i].Value)
                {
                    if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input || dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)
                    {
                        inView = inCollection.ViewList[i] as InputView;
                        inView.UnBindDcaView(this);
                    }
                    if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Output || dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.OutputGroup)
                    {
                        outView = outCollection.ViewList[i] as OutputView;
                        outView.UnBindDcaView(this);
                    }

                }
            }
            // The else branch covers Output, OutputGroup and any other type value.
            if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input || dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)
            {
                inCollection.RemoveDcaView(GroupId);
            }
            else
            {
                outCollection.RemoveDcaView(GroupId);
            }
        }
        #region  绑定事件
        /// <summary>
        /// 绑定事件
        /// </summary>
        private void Bind()
        {
            if (dcaViewData != null)
            {
                // Each flag and ChanType share chanChecked_PropertyChanged, so a type change
                // rebinds the strips exactly as a flag change does.
                foreach (NotifyValue<bool> item in dcaViewData.DCAerParam.ChanValueList)
                {
                    item.PropertyChanged += new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                dcaViewData.DCAerParam.ChanType.PropertyChanged += new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                dcaViewData.DCAerParam.DCAName.PropertyChanged += new PropertyChangedEventHandler(ChanName_PropertyChanged);
                dcaViewData.DCAerParam.Mute.PropertyChanged += new PropertyChangedEventHandler(Mute_PropertyChanged);
            }

        }
        /// <summary>
        /// 解除绑定事件
        /// </summary>
        private void UnBind()
        {
            if (dcaViewData != null)
            {
                // Mirrors Bind handler for handler; it has to run while dcaViewData still holds
                // the data that Bind subscribed to.
                foreach (NotifyValue<bool> item in dcaViewData.DCAerParam.ChanValueList)
                {
                    item.PropertyChanged -= new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                dcaViewData.DCAerParam.ChanType.PropertyChanged -= new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                dcaViewData.DCAerParam.DCAName.PropertyChanged -= new PropertyChangedEventHandler(ChanName_PropertyChanged);
                dcaViewData.DCAerParam.Mute.PropertyChanged -= new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }
        #endregion
        #region 绑定事件
        /// <summary>
        /// 视图列表内容改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: with flags 2 and 5 set on an input type, isControl becomes true, input
            // strips 2 and 5 bind this view, and the other 14 positions are unbound from both the
            // input and the output strip. Only the first 16 flags count: GetRange throws if the
            // list is shorter, and each collection needs at least 16 views.
            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView outView = ViewCollection.GetView<OutputCollectionView>();
            // True when any of the first 16 flags is set; setting it can run ViewDisChanged before
            // the strips below are rebound.
            isControl.Value = dcaViewData.DCAerParam.ChanValueList.GetRange(0, 16).ToList().FindAll(d => d.Value).ToList().Count == 0 ? false : true;
            // An unset flag releases both the input and the output strip at that position, so a
            // strip bound under an earlier channel type is also released.
            for (int i = 0; i < 16; i++)
            {
                if (dcaViewData.DCAerParam.ChanValueList[i].Value)
                {
                    if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input || dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)
                    {
                        (inView.ViewList[i] as InputView).BindDcaView(this);
                    }
                    else
                    {
                        (outView.ViewList[i] as OutputView).BindDcaView(this);
                    }
                }
                else
                {
                     (inView.ViewList[i] as InputView).UnBindDcaView(this);
                     (outView.ViewList[i] as OutputView).UnBindDcaView(this);
                }
            }
        }
        /// <summary>
        /// 静音改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Copies this view's mute value onto every strip whose flag is set. Unlike
            // chanChecked_PropertyChanged, it walks the whole flag list, not just the first 16.
            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView outView = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < dcaViewData.DCAerParam.ChanValueList.Count; i++)
            {
                if (dcaViewData.DCAerParam.ChanValueList[i].Value)
                {
                    // DCA and group types of the same direction set the same strip mute; a type
                    // value outside 0-3 matches no case and changes nothing.
                    switch(dcaViewData.DCAerParam.ChanType.Value)
                    {
                        case (int)ChannelType.Input:
                            (inView.ViewList[i] as InputView).InpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value;
                            break;
                        case (int)ChannelType.Output:
                            (outView.ViewList[i] as OutputView).OutpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value;
                            break;
                        case (int)ChannelType.InputGroup:
                            (inView.ViewList[i] as InputView).InpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value;
                            break;
                        case (int)ChannelType.OutputGroup:
                            (outView.ViewList[i] as OutputView).OutpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value;
                            break;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 通道名称发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// 视图类型变化
        /// </summary>
        /// <param name="viewType"></param>
        internal void ViewUiChange(int viewType)
        {
            // viewType 0 gives the DCA layout; any other value gives the group layout, with range
            // -8400..0, one decimal place and marks every 1200.
            if (viewType == 0)
            {
                this.levelTrackBar_Gain.MaxValue = 100;
                this.levelTrackBar_Gain.MinValue = 0;
                this.levelTrackBar_Gain.ValueDecimalOffset = 0;
                myTextBox_Gain.DecimalOffset = 0;
                this.levelTrackBar_Gain.DividedPoints = new Int32[] { 0, 10, 20, 30, 50, 60, 80, 100 };
                // Beyond the range, BackColor and the label are the only difference between the
                // DCA and group layouts.
                BackColor = DcaBackColor;
                // The label number is GroupId minus 20, so GroupId 21 shows as "DCA1".
                labelType.Text = "DCA" + (GroupId - 20);
            }
            else
            {
                this.levelTrackBar_Gain.MaxValue = 0;
                this.levelTrackBar_Gain.MinValue = -8400;
                this.levelTrackBar_Gain.ValueDecimalOffset = 1;
                myTextBox_Gain.DecimalOffset = 1;
                this.levelTrackBar_Gain.DividedPoints = new Int32[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
                BackColor = GroupBackColor;
                // Uses the same offset as the DCA label, so GroupId 22 shows as "GROUP2".
                labelType.Text = "GROUP" + (GroupId - 20);
            }
        }

        /// <summary>
        /// 修改视图背景颜色
        /// </summary>
        private void ChangeViewColor()
        {
            // A strip with its flag set gets (185,121,0) for the DCA types or (150,174,0) for the
            // group types; any other strip of that collection gets the configured base colour.
            // Only the collection matching the channel type is recoloured, and a type outside 0-3
            // recolours nothing.
            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView outView = ViewCollection.GetView<OutputCollectionView>();
            if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input)
            {
                for (int i = 0; i < dcaViewData.DCAerParam.ChanValueList.Count; i++)
                {
                    // The loop runs over the whole flag list, so the collection must hold at least
                    // that many views.
                    inView.ViewList[i].BackColor = dcaViewData.DCAerParam.ChanValueList[i].Value ? Color.FromArgb(185, 121, 0) : inViewColor;
                }
            }
            else if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)
            {
                for (int i = 0; i < dcaViewData.DCAerParam.ChanValueList.Count; i++)
                {
                    inView.ViewList[i].BackColor = dcaViewData.DCAerParam.ChanValueList[i].Value ? Color.FromArgb(150, 174, 0) : inViewColor;
                }
            }
            else if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.Output)
            {
                for (int i = 0; i < dcaViewData.DCAerParam.ChanValueList.Count; i++)
                {
                    outView.ViewList[i].BackColor = dcaViewData.DCAerParam.ChanValueList[i].Value ? Color.FromArgb(185, 121, 0) : outViewColor;
                }
            }
            else if (dcaViewData.DCAerParam.ChanType.Value == (int)ChannelType.OutputGroup)
            {
                for (int i = 0; i < dcaViewData.DCAerParam.ChanValueList.Count; i++)
                {
                    outView.ViewList[i].BackColor = dcaViewData.DCAerParam.ChanValueList[i].Value ? Color.FromArgb(150, 174, 0) : outViewColor;
                }
            }
        }
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            int inNumber = CurrentIoView.CurrentInNumber;
            // Any mouse press on the view or its children re-highlights its assigned strips before
            // the base handling runs.
            ChangeViewColor();
            base.OnControlAndChild_MouseDown(sender, e);
        }


    }
    /// <summary>
    /// What a DCA/group fader (DCAer.ChanType) controls: 0 input DCA, 1 output DCA, 2 input group, 3 output group.
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// ChanType is compared with these values through int casts, and the "&lt;= Output" tests
        /// rely on 0 and 1 being the only DCA types, so the numbering must stay in this order.
        /// </summary>
        Input = 0,
        Output = 1,
        InputGroup = 2,
        OutputGroup = 3,
    }
}
