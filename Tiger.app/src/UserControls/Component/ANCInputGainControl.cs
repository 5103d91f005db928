/*
 * Combines a vertical gain slider, a numeric text box and an on/off button into one narrow
 * control, and UpdateParam sets their values from NotifyValue objects.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.Winforms;
using Tiger.app.View;
using Tiger.app.UserControls.DSP;
using Tiger.app.Properties;

namespace Tiger.app.UserControls.Component
{
	public partial class ANCInputGainControl : BaseView
	{

		public ANCInputGainControl()
		{
			InitializeComponent();

			// These ten marks, from -7200 to 1200, replace the two marks set in the designer; this
			// works only because it runs after InitializeComponent.
			levelTrackBar_InputGain.DividedPoints = new int[] 
			{
				(-7200),
				(-4800),
				(-3600),
                (-2400),
				(-1200),
				(-400),
                0,
				400,
				800,
				1200
			};
			this.Init();
			this.ChangeLanguage();
		}

		public void UpdateParam(NotifyValue<bool> mixMatrix, NotifyValue<short> inputGain)
		{
			// The slider and the text box are given the same inputGain object.
			this.levelTrackBar_InputGain.Value = inputGain;
			this.myTextBox_InputGain.Value = inputGain;
			this.checkedButton_MixMatrix.Value = mixMatrix;

			this.checkedButton_MixMatrix.CheckText = Resources.RouterMixerControl_MixMatrix_Checked;
			this.checkedButton_MixMatrix.UnCheckText = Resources.RouterMixerControl_MixMatrix_UnChecked;
			this.Refresh();
		}

		public override void ChangeLanguage()
		{
			this.checkedButton_MixMatrix.CheckText = Resources.RouterMixerControl_MixMatrix_Checked;
			this.checkedButton_MixMatrix.UnCheckText = Resources.RouterMixerControl_MixMatrix_UnChecked;
			base.ChangeLanguage();
		}

		public override void Init()
		{
			base.Init();
			this.BackColor = Color.Transparent;

		}
	}
}
