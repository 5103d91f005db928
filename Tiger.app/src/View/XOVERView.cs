/*
 * Shows a crossover as a two-filter editor plus a response diagram. Setting XOVERViewData hands
 * the data's HighCorner and LowCorner filter objects to the two filter controls and subscribes
 * XOVERParam_Changed to their settings and to the overall bypass. That handler copies filter type,
 * frequency, order and bypass from the filters into the diagram, and it adjusts odd Linkwitz
 * subtypes as it goes. The reset button asks for confirmation and then resets the view data for
 * the current InOrOut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.View.SimpleView;
using Tiger.gui.Lib;

namespace Tiger.app.View
{
    [ToolboxItem(false)]

    public class XOVERView : BaseView
    {
        /// <summary>
        /// This is the backing store for XOVERViewData. Assign it through the property so that the
        /// controls and event subscriptions are rebuilt.
        /// </summary>
        private XOVERViewData xoverViewData;
        private System.ComponentModel.IContainer components;
        private UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_Low;
        private UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_High;
        private gui.UserControls.CheckedButton normalButton_ResetAll;
        private gui.UserControls.CheckedButton checkedButton_ByPass;
        private gui.UserControls.FilterViewBase xoverDiagram1;
        private FastChannels fastOutputChannels1;

        public XOVERView():base(1,true)
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
        }

        

        public XOVERViewData XOVERViewData
        {
            get
            {
                return xoverViewData;
            }
            // Storing null is allowed, in which case UpdateParam does nothing and the controls
            // keep their previous bindings.
            set
            {
                xoverViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return XOVERViewData;
            }
            set
            {
                // A wrong runtime type throws here, while null passes the cast. The diagram is
                // then refreshed straight away, without waiting for a parameter event.
                XOVERViewData = (XOVERViewData)value;
                XOVERParam_Changed(null, null);
            }
        }

        public override void SetView(int inOrOut)
        {
            base.SetView(inOrOut);
            // Passes the input/output direction on to the channel-switch control as well.
            fastOutputChannels1.InOrOut = inOrOut;
        }

        private void UpdateParam()
        {
            if (XOVERViewData != null)
            {
                // The controls must receive their filter objects first, because the subscriptions
                // below reach those objects through monoFilterControl_High and
                // monoFilterControl_Low.MonoFilterParam.
                monoFilterControl_High.MonoFilterParam = XOVERViewData.XOVERParam.HighCorner;
                monoFilterControl_Low.MonoFilterParam = XOVERViewData.XOVERParam.LowCorner;
                checkedButton_ByPass.Value = XOVERViewData.XOVERParam.ByPass;

                SubTitle = XOVERViewData.ChannelName.Value;
                // Each handler is removed before it is added, so assigning the same data again
                // still leaves one subscription per event. Delegates compare by target and method,
                // so the fresh delegate instances do match the earlier ones.
                XOVERViewData.ChannelName.PropertyChanged -= new PropertyChangedEventHandler(XOVERParam_Changed2);


                XOVERViewData.XOVERParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam .ByPass.PropertyChanged-= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FType.PropertyChanged-= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged-= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged-= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
                monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged-= new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);


                XOVERViewData.ChannelName.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed2);   
                XOVERViewData.XOVERParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(XOVERParam_Changed);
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

        /// <summary>
        /// The channel-name subscription points here, but the handler has no body, so a rename does
        /// not update SubTitle.
        /// </summary>
        public void XOVERParam_Changed2(object sender,EventArgs args)
        {
            
           
        }

        /// <summary>
        /// Rebuilds the whole diagram from the current filter settings on any change. It does
        /// nothing when no view data is set.
        /// </summary>
        public void XOVERParam_Changed(object sender, EventArgs args)
        {
            if (XOVERViewData != null)
            {
                // The diagram's bypass flags take the opposite of the parameter's ByPass value,
                // both here and for LBypass and HBypass below.
                xoverDiagram1.AllBypass = !XOVERViewData.XOVERParam.ByPass.Value;
                // FType 0, 1 and 2 select ButterWorth, Bessel and Linkwitz. Any other value leaves
                // the diagram's previous low filter type in place.
                switch (monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.LFilterType = gui.UserControls.FilterType.ButterWorth;
                        break;
                    case 1:
                        xoverDiagram1.LFilterType = gui.UserControls.FilterType.Bessel;

                        break;
                    case 2:
                        xoverDiagram1.LFilterType = gui.UserControls.FilterType.Linkwitz;

                        // For Linkwitz, an odd SubType of 17 or above is raised to the next value,
                        // for example 19 becomes 20. This writes back into the filter parameter
                        // itself.
                        if (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32((monoFilterControl_Low.MonoFilterParam.SubType.Value)) >=17)
                        {
                            monoFilterControl_Low.MonoFilterParam.SubType.Value = (bas.Topo_S.FilterType_e)(Convert.ToInt32((monoFilterControl_Low.MonoFilterParam.SubType.Value)) + 1);
                        }
                        break;
                }
                xoverDiagram1.LowFrep = monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // (SubType - 1) % 8 + 1 folds the subtype into the range 1 to 8: 20 gives 19 % 8 =
                // 3, so 4, and 17 gives 16 % 8 = 0, so 1. A SubType of 0 gives 0, because C#
                // remainder keeps the dividend's sign.
                xoverDiagram1.LowOct = (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1)%8 + 1;
                xoverDiagram1.LBypass = !monoFilterControl_Low.MonoFilterParam.ByPass.Value;

                switch (monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.HFilterType = gui.UserControls.FilterType.ButterWorth;
                        break;
                    case 1:
                        xoverDiagram1.HFilterType = gui.UserControls.FilterType.Bessel;

                        break;
                    case 2:
                        xoverDiagram1.HFilterType = gui.UserControls.FilterType.Linkwitz;

                        // This applies the same Linkwitz odd-subtype step as the low filter, for
                        // example 17 becomes 18.
                        if (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32((monoFilterControl_High.MonoFilterParam.SubType.Value)) >= 17)
                        {
                            monoFilterControl_High.MonoFilterParam.SubType.Value = (bas.Topo_S.FilterType_e)(Convert.ToInt32((monoFilterControl_High.MonoFilterParam.SubType.Value)) + 1);
                        }
                        break;
                }
                // These run after both SubType adjustments, so both controls see the adjusted
                // values before HighOct is computed.
                monoFilterControl_High.Type_PropertyChanging(null, null);
                monoFilterControl_Low.Type_PropertyChanging(null, null);
                xoverDiagram1.HighFrep = monoFilterControl_High.MonoFilterParam.Freq.Value;
                xoverDiagram1.HighOct = (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.HBypass = !monoFilterControl_High.MonoFilterParam.ByPass.Value;
                // Writes the high filter's SubType number to the console.
                Console.WriteLine("xoverDiagram1.LowOct====== " + Convert.ToInt32((monoFilterControl_High.MonoFilterParam.SubType.Value)));
            }
        }

        /// <summary>
        /// Sets each filter's bypass button texts from the resources, then applies the "XOVERView"
        /// resource entries to both filter controls.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            monoFilterControl_Low.ByPassButtonUnCheckText = Resources.XOVERView_LowByPassButtonUnCheckText;
            monoFilterControl_Low.ByPassButtonCheckText = Resources.XOVERView_LowByPassButtonCheckText;

            monoFilterControl_High.ByPassButtonUnCheckText = Resources.XOVERView_HighByPassButtonUnCheckText;
            monoFilterControl_High.ByPassButtonCheckText = Resources.XOVERView_HighByPassButtonCheckText;

            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView",  monoFilterControl_High);
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView",  monoFilterControl_Low);
        }

        /// <summary>
        /// Resets only after the user answers Yes, and passes the view's current InOrOut to
        /// ResetViewData.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                ResetViewData(this.InOrOut);
            }
        }

        /// <summary>
        /// The Click handler attached in InitializeComponent is detached before the control is
        /// disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click;
            base.Dispose();

        }

        

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer components are released only on an explicit dispose, and base disposal always
        /// follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
		}

	
		/// <summary>
		/// Creates and places the six child controls, with layout suspended until ResumeLayout.
		/// Both filter controls start with MonoFilterParam null and only receive real filters in
		/// UpdateParam.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XOVERView));
            this.fastOutputChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.monoFilterControl_Low = new Tiger.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.monoFilterControl_High = new Tiger.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.xoverDiagram1 = new Tiger.gui.UserControls.FilterViewBase();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fastOutputChannels1.InOrOut = 0;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 146;
            // 
            // monoFilterControl_Low
            // 
            this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
            this.monoFilterControl_Low.ByPassButtonText = "直通";
            this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_Low.ControlID = ((ushort)(0));
            this.monoFilterControl_Low.FocusBorderColor = System.Drawing.Color.Black;
            this.monoFilterControl_Low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_Low.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_Low.IsExternalPaint = false;
            this.monoFilterControl_Low.IsSetp = false;
            this.monoFilterControl_Low.LinkControlID = ((ushort)(0));
            this.monoFilterControl_Low.Location = new System.Drawing.Point(222, 170);
            this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_Low.MonoFilterParam = null;
            this.monoFilterControl_Low.MyText = "";
            this.monoFilterControl_Low.Name = "monoFilterControl_Low";
            this.monoFilterControl_Low.Size = new System.Drawing.Size(180, 153);
            this.monoFilterControl_Low.TabIndex = 0;
            // 
            // monoFilterControl_High
            // 
            this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_High.ByPassButtonCheckText = "直通";
            this.monoFilterControl_High.ByPassButtonText = "直通";
            this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_High.ControlID = ((ushort)(0));
            this.monoFilterControl_High.FocusBorderColor = System.Drawing.Color.Black;
            this.monoFilterControl_High.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_High.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_High.IsExternalPaint = false;
            this.monoFilterControl_High.IsSetp = false;
            this.monoFilterControl_High.LinkControlID = ((ushort)(0));
            this.monoFilterControl_High.Location = new System.Drawing.Point(13, 170);
            this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_High.MonoFilterParam = null;
            this.monoFilterControl_High.MyText = "";
            this.monoFilterControl_High.Name = "monoFilterControl_High";
            this.monoFilterControl_High.Size = new System.Drawing.Size(188, 153);
            this.monoFilterControl_High.TabIndex = 1;
            // 
            // xoverDiagram1
            // 
            this.xoverDiagram1.ActivedFilter = 0;
            this.xoverDiagram1.AllBypass = false;
            this.xoverDiagram1.BgMargin = new System.Windows.Forms.Padding(28, 4, 16, 16);
            this.xoverDiagram1.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.xoverDiagram1.FilterNum = 5;
            this.xoverDiagram1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.xoverDiagram1.GridBackColor = System.Drawing.Color.Black;
            this.xoverDiagram1.GridBackImage = ((System.Drawing.Image)(resources.GetObject("xoverDiagram1.GridBackImage")));
            this.xoverDiagram1.GridColor = System.Drawing.Color.Green;
            this.xoverDiagram1.GridNotMarkWidth = 10;
            this.xoverDiagram1.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.xoverDiagram1.HBypass = false;
            this.xoverDiagram1.HFilterType = Tiger.gui.UserControls.FilterType.Linkwitz;
            this.xoverDiagram1.HighFrep = 0;
            this.xoverDiagram1.HighOct = 1;
            this.xoverDiagram1.LBypass = false;
            this.xoverDiagram1.LFilterType = Tiger.gui.UserControls.FilterType.Linkwitz;
            this.xoverDiagram1.LineColor = System.Drawing.Color.White;
            this.xoverDiagram1.Location = new System.Drawing.Point(10, 25);
            this.xoverDiagram1.LowFrep = 0;
            this.xoverDiagram1.LowOct = 1;
            this.xoverDiagram1.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xoverDiagram1.MarkPadding = new System.Windows.Forms.Padding(0);
            this.xoverDiagram1.MaxFre = 32000;
            this.xoverDiagram1.Name = "xoverDiagram1";
            this.xoverDiagram1.Size = new System.Drawing.Size(400, 138);
            this.xoverDiagram1.TabIndex = 140;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(252, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 138;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(329, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 139;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // XOVERView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.monoFilterControl_Low);
            this.Controls.Add(this.monoFilterControl_High);
            this.Controls.Add(this.xoverDiagram1);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.normalButton_ResetAll);
            this.IsShowTitle = true;
            this.Name = "XOVERView";
            this.Size = new System.Drawing.Size(413, 365);
            this.Title = "分频器";
            this.ResumeLayout(false);

		}	     
  
        #endregion
    }
}
