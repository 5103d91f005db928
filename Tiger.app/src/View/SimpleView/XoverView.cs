/*
 * Crossover panel that binds an XoverViewData to two filter editor controls, a bypass button and a
 * response diagram. Assigning the data, directly or through ViewData, points the editors at the
 * data's high and low corner parameters and subscribes to their change events. Each such change
 * runs XOVERParam_Changed, which normalises the special-filter order and copies filter type,
 * frequency, order and bypass state into the diagram. The reset button asks for confirmation
 * before resetting the view data. ViewDispose unhooks that button before disposing the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.UserControls.Component;
using Tiger.bas.Core;
using Topo_S = Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;
using Tiger.bas.Helper;
using Tiger.app.Configuration;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class XoverView : BaseView
    {
        /// <summary>
        /// Assigned only through the XoverViewData property, so binding always follows a new value.
        /// </summary>
        private XoverViewData _xoverViewData;

        /// <summary>
        /// SetView is called only after InitializeComponent because it writes to
        /// fastOutputChannels1, which the designer code creates.
        /// </summary>
        public XoverView()
            : base(gui.EViewType.OUTVIEW,true)
        {
            InitializeComponent();
            SetView(Tiger.gui.EViewType.OUTVIEW);
        }

        public XoverViewData XoverViewData
        {
            get
            {
                return _xoverViewData;
            }
            set
            {
                _xoverViewData = value;
                // UpdateParam reads the data back through the getter, so the field must be set
                // first. A null value skips binding and leaves the controls on their previous
                // parameters.
                UpdateParam();
                return;
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return this.XoverViewData;
            }
            set
            {
                // The cast throws for any other view-data type, while null passes through.
                this.XoverViewData = (XoverViewData)value;
                // The diagram is refreshed right away with null arguments, without waiting for a
                // parameter change to raise the event.
                XOVERParam_Changed(null, null);
            }
        }

        public override void Init()
        {
            base.Init();
        }
        public override void SetView(gui.EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;
            // The background colour comes from the system configuration's output-view colour
            // whatever inOrOut is.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }

        /// <summary>
        /// Binds the two editors to the high and low corner parameters and hooks the parameters
        /// whose changes must redraw the diagram.
        /// </summary>
        private void UpdateParam()
        {
            if (XoverViewData != null)
            {
                
                monoFilterControl_High.MonoFilterParam = this.XoverViewData.XoverParam.HighCorner;
                monoFilterControl_Low.MonoFilterParam = this.XoverViewData.XoverParam.LowCorner;
                checkedButton_ByPass.Value = this.XoverViewData.XoverParam.ByPass;
                this.SubTitle = XoverViewData.ChannelName.Value;
                // Each handler is removed before it is added, so calling this again with the same
                // data never stacks duplicate subscriptions. Removing a handler that was not
                // attached does nothing.
                XoverViewData.ChannelName.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed2);
                XoverViewData.XoverParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                XoverViewData.ChannelName.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed2);
                XoverViewData.XoverParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
            }
        }

        public void XOVERParam_Changed2(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// Rebuilds the diagram state from the current parameters and ignores both arguments, so
        /// callers pass null to force a refresh.
        /// </summary>
        public  void XOVERParam_Changed(object sender, EventArgs args)
        {
            if (XoverViewData != null)
            {
                // The diagram flags are the negation of the parameter ByPass values, here and for
                // the LBypass and HBypass flags below.
                xoverDiagram1.AllBypass = !XoverViewData.XoverParam.ByPass.Value;
                // An FType outside the three handled cases leaves LFilterType as it was.
                switch (monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case (int)Topo_S.FilterType_e.NONE_FILTER:
                        xoverDiagram1.LFilterType = gui.UserControls.FilterType.NONETYPE;
                        break;
                    case (int)Topo_S.FilterType_e.HSF: xoverDiagram1.LFilterType = gui.UserControls.FilterType.HSFTYPE;
                        break;
                    case (int)Topo_S.FilterType_e.SPECIAL_FILTER:
                        xoverDiagram1.LFilterType = gui.UserControls.FilterType.SPECIALTYPE;
                        // For the special type, an odd SubType of 17 or more is raised to the next
                        // even value. For example, 19 becomes 20, while 15 and 18 are left
                        // unchanged.
                        if ((Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2) != 0 && Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) >= 17)
                        {
                            monoFilterControl_Low.MonoFilterParam.SubType.Value = (Topo_S.FilterType_e)(Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) + 1);
                        }
                        break;
                    default: break;
                }
                xoverDiagram1.LowFrep = monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // Folds SubType into an order of 1 to 8 as (SubType − 1) % 8 + 1. For example, 1
                // gives 1, 8 gives 8, 9 gives 1 and 20 gives 4. A SubType of 0 gives 0, because
                // the C# remainder keeps the sign of −1.
                xoverDiagram1.LowOct = (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.LBypass = !monoFilterControl_Low.MonoFilterParam.ByPass.Value;

                // The high corner goes through the same mapping and odd-SubType adjustment as the
                // low corner.
                switch (monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case (int)Topo_S.FilterType_e.NONE_FILTER:
                        xoverDiagram1.HFilterType = gui.UserControls.FilterType.NONETYPE;
                        break;
                    case (int)Topo_S.FilterType_e.HSF: xoverDiagram1.HFilterType = gui.UserControls.FilterType.HSFTYPE;
                        break;
                    case (int)Topo_S.FilterType_e.SPECIAL_FILTER:
                        xoverDiagram1.HFilterType = gui.UserControls.FilterType.SPECIALTYPE;
                        if ((Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) % 2) != 0 && Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) >= 17)
                        {
                            monoFilterControl_High.MonoFilterParam.SubType.Value = (Topo_S.FilterType_e)(Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) + 1);
                        }
                        break;
                    default: break;
                }

                // These calls come after both SubType adjustments above, so the editors see the
                // adjusted values.
                monoFilterControl_High.Type_PropertyChanging(null, null);
                monoFilterControl_Low.Type_PropertyChanging(null, null);

                xoverDiagram1.HighFrep = monoFilterControl_High.MonoFilterParam.Freq.Value;
                // Uses the same 1-to-8 folding as LowOct.
                xoverDiagram1.HighOct = (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.HBypass = !monoFilterControl_High.MonoFilterParam.ByPass.Value;
            }
        }

        /// <summary>
        /// Re-applies localised texts. The bypass button reuses the delay view's checked and
        /// unchecked strings.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            monoFilterControl_Low.ByPassButtonUnCheckText = Properties.Resources.XOVERView_LowByPassButtonUnCheckText;
            monoFilterControl_Low.ByPassButtonCheckText = Properties.Resources.XOVERView_LowByPassButtonCheckText;

            monoFilterControl_High.ByPassButtonUnCheckText = Properties.Resources.XOVERView_HighByPassButtonUnCheckText;
            monoFilterControl_High.ByPassButtonCheckText = Properties.Resources.XOVERView_HighByPassButtonCheckText;
            Multilanguage.ChangeLanguage(Properties.Resources.ResourceManager, "XOVERView", this.monoFilterControl_High);
            Multilanguage.ChangeLanguage(Properties.Resources.ResourceManager, "XOVERView", this.monoFilterControl_Low);

            checkedButton_ByPass.CheckText = Properties.Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Properties.Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Properties.Resources.XOVERView_ResetAll;
            this.Title = Properties.Resources.XOVERView_Text;
        }


        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets; the dialog caption is empty.
            if (MessageBox.Show(Properties.Resources.MainForm_ParamReset,"", MessageBoxButtons.YesNo)==DialogResult.Yes)
                ResetViewData(InOrOut);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unhooks the click handler attached in InitializeComponent. After that the control
            // itself is disposed, once base.ViewDispose has run.
            this.normalButton_ResetAll.Click -= new EventHandler(this.normalButton_ResetAll_Click);
            base.Dispose();
        }
    }
}
