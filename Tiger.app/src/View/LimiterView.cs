/*
 * Shows and edits one limiter's parameters. Assigning ViewData (cast to LimiterViewData) copies
 * its LimParam values into the diagram, the two meters, the gain slider and text box, the
 * threshold and decay knobs and text boxes, and the bypass button. Init replaces the meter and
 * slider scale points set in InitializeComponent. SetView passes the channel direction on to the
 * channel selector. Reset All asks for confirmation first, and ViewDispose unhooks the Reset All
 * click handler before disposing the control.
 */
using System;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.app.Properties;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
 
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class LimiterView : BaseView
    {
        /// <summary>
        /// Stays null until LimViewData or ViewData is assigned; UpdateParam does nothing while it
        /// is null.
        /// </summary>
        private LimiterViewData limViewData;
        public LimiterView()
            : base(1, true)
        {
            InitializeComponent();
        }

        public override void SetView(int inOrOut)
        {
            base.SetView(inOrOut);
            // Runs after base.SetView, so the channel selector gets the same inOrOut the base view
            // was given.
            fastOutputChannels1.InOrOut = inOrOut;
        }

        public override void Init()
        {
            base.Init();
            limiterDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // These arrays overwrite the two-point DividedPoints set in InitializeComponent, so
            // they only take effect once Init has run.
            levelDisplay_EffectsDis.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            levelTrackBar_Output.DividedPoints = new int[]   { -2400,-1800,-1200,-600,0,600,1200,1600,1800,2400,3000 };
        }

        public LimiterViewData LimViewData
        {
            get
            {
                return limViewData;
            }
            set
            {
                // Each assignment refreshes every control at once; assigning null leaves the
                // controls showing their last values.
                limViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return LimViewData;
            }
            set
            {
                // A non-null value that is not a LimiterViewData throws InvalidCastException here.
                LimViewData = (LimiterViewData)value;
            }
        }

        private void UpdateParam()
        {
            if (LimViewData != null)
            {
                limiterDiagram.LimitParam = LimViewData.LimParam;
                levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;
                // LGain feeds both the slider and its text box, and likewise threshold and decay
                // feed both a knob and a text box, so each pair starts out showing the same value.
                levelTrackBar_Output.Value = limViewData.LimParam.LGain;
                myTextBox_Gain.Value = limViewData.LimParam.LGain;
                turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;
                SubTitle = LimViewData.ChannelName.Value;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Resets only after the user answers Yes, using this view's current InOrOut.
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();

            // The handler is detached before Dispose so a late click cannot reach a disposed view.
            normalButton_ResetAll.Click -= new System.EventHandler(this.normalButton_ResetAll_Click);

            Dispose();
        }

        private void myTextBox_Decay_Load(object sender, EventArgs e)
        {

        }

        private void levelTrackBar_Output_Load(object sender, EventArgs e)
        {

        }
    }
}
