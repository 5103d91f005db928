/*
 * Declares the network-channel selector buttons of the AFC mixer panel, their panels and headings,
 * and a level caption with a drop-down. It shows only as many of those buttons as the device
 * module reports digital channels. UpdateDanteButtons reads BasicConfig.ModuleInfo each time it
 * runs, so after the channel counts change it must run again before the buttons match them.
 */
using Tiger.bas.Configuration;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// The AFC mixer panel: its code (fields, constructor, data binding) is the old-generation
    /// View/InAFCMixerView.cs and .2.cs, joined to this class; its designer parts lay out the
    /// controls. This part declares the controls of this design the old code does not have.
    /// </summary>
    public partial class InAfcMixerView
    {
        private System.Windows.Forms.Panel pnlLocalIn;
        private System.Windows.Forms.Panel pnlLocalOut;
        private System.Windows.Forms.Panel pnlRemoteIn;
        /// <summary>
        /// Heading over the network input buttons. UpdateDanteButtons hides it when the module has
        /// no digital input channels.
        /// </summary>
        private System.Windows.Forms.Label label_DanteInput;
        /// <summary>
        /// These are declared out of numeric order. UpdateDanteButtons lists them in order In1 to
        /// In16, so a button's place in that list decides which buttons a channel count shows, not
        /// the order declared here.
        /// </summary>
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn16;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn5;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn11;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn12;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn8;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn15;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn6;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn4;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn2;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn10;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn13;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn14;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn7;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn3;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn9;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn1;
        private System.Windows.Forms.Panel pnlRemoteOut;
        /// <summary>
        /// Heading over the network output buttons. It is hidden when the module has no digital
        /// output channels.
        /// </summary>
        private System.Windows.Forms.Label label_DanteOutput;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut16;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut5;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut11;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut12;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut8;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut1;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut15;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut9;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut6;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut3;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut4;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut7;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut2;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut14;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut10;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut13;
        private System.Windows.Forms.Panel panelLevel;
        private System.Windows.Forms.Label _lblAnsLevel;
        private Tiger.gui.UserControls.ComboFormBox _comboBoxLevel;

        /// <summary>
        /// Shows the first N network input buttons and the first M output buttons and hides the
        /// rest, where N and M are the module's digital input and output channel counts. For
        /// example, InDigitChnNum 4 and OutDigitChnNum 0 show In1 to In4, and hide In5 to In16,
        /// every output button and the output heading.
        /// </summary>
        private void UpdateDanteButtons()
        {
            // The network (Dante) input and output buttons of this design, as many as the device
            // has.
            var danteInBtnList = new System.Collections.Generic.List<CheckedButton> { this.checkedButtonIn1, this.checkedButtonIn2, this.checkedButtonIn3, this.checkedButtonIn4, this.checkedButtonIn5, this.checkedButtonIn6, this.checkedButtonIn7, this.checkedButtonIn8, this.checkedButtonIn9, this.checkedButtonIn10, this.checkedButtonIn11, this.checkedButtonIn12, this.checkedButtonIn13, this.checkedButtonIn14, this.checkedButtonIn15, this.checkedButtonIn16 };
            // Both lists hold 16 buttons in numeric order. The loop below walks the output list
            // with the input list's count, so the two lists must keep the same length.
            var danteOutBtnList = new System.Collections.Generic.List<CheckedButton> { this.checkedButtonOut1, this.checkedButtonOut2, this.checkedButtonOut3, this.checkedButtonOut4, this.checkedButtonOut5, this.checkedButtonOut6, this.checkedButtonOut7, this.checkedButtonOut8, this.checkedButtonOut9, this.checkedButtonOut10, this.checkedButtonOut11, this.checkedButtonOut12, this.checkedButtonOut13, this.checkedButtonOut14, this.checkedButtonOut15, this.checkedButtonOut16 };
            for (int i = 0; i < danteInBtnList.Count; i++)
            {
                // A count of 16 or more leaves every button in the list visible, and a count of 0
                // hides them all.
                danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
            }
            // Each heading shows only when at least one button under it can be visible.
            this.label_DanteInput.Visible = BasicConfig.ModuleInfo.InDigitChnNum > 0;
            this.label_DanteOutput.Visible = BasicConfig.ModuleInfo.OutDigitChnNum > 0;
        }
    }
}
