/*
 * Keeps the AFC mixer page's input buttons consistent with the ducker, noise-cancellation and
 * auto-mixer selections held in _afcMixerData. The three selection handlers recompute the
 * Is...Enable flags from their input lists and router values, then hand off to the matching
 * mixer-values handler with null arguments. IscheckedButtonApEnable greys out the mix button of
 * any input claimed by an active ducker, noise-cancellation or auto-mixer path, stashing its mixer
 * value in _saveStatus or _saveDanteStatus and clearing it, and puts that value back once the
 * button is enabled again. A button's Enabled state marks whether a value is stashed, so saving
 * and restoring each happen once per change of state.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.Extend;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    public partial class AfcMixerView : BaseView
    {
        /// <summary>
        /// Runs over the analog inputs, then the network-audio inputs; for each one the button's
        /// Enabled flag before the change decides whether to save or restore, so repeated calls
        /// with the same selections change nothing after the first.
        /// </summary>
        private void IscheckedButtonApEnable()
        {
            if (this._afcMixerData != null
                && (this._afcMixerData.DuckerMixerValues.Value
                || this._afcMixerData.SplMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool status = this._mixButtonList[i].Enabled;
                    // Example: with the ducker on and input 2 in the ducker list, an enabled
                    // button whose mixer value is true stores true in _saveStatus[2], sets the
                    // value to false and disables the button.
                    if (this._afcMixerData.DuckerMixerValues.Value
                    && this._afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        // Saving only while the button is still enabled keeps a second call from
                        // overwriting the stash with the false written below.
                        if (status)
                        {
                            this._saveStatus[i] = this._afcMixerData.MixerValues[i].Value;
                            this._afcMixerData.MixerValues[i].Value = false;
                        }
                        this._mixButtonList[i].Enabled = false;

                    }
                    else if (this._afcMixerData.SplMixerValues.Value
                        && this._afcMixerData.InAncMixerValues[i].Value
                        || BasicConfig.ModuleInfo.IsHaveAutoMixer
                        && this._afcMixerData.DuckerMixerValues.Value
                        && this._afcMixerData.InAutoMixerValues[i].Value)
                    {
                        // The noise-cancellation claim and the auto-mixer claim share this branch;
                        // && binds tighter than ||, so each group of conditions is tested as a
                        // unit.
                        if (status)
                        {
                            this._saveStatus[i] = this._afcMixerData.MixerValues[i].Value;
                            this._afcMixerData.MixerValues[i].Value = false;
                        }
                        this._mixButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // A disabled button means a value was stashed earlier, so it is restored
                        // here; a button that is already enabled keeps its current value.
                        if (!status)
                        {
                            this._afcMixerData.MixerValues[i].Value = this._saveStatus[i];
                        }
                        this._mixButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither the ducker nor noise cancellation active, every analog button is
                // released and any stashed value is returned.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool status = this._mixButtonList[i].Enabled;
                    if (!status)
                    {
                        this._afcMixerData.MixerValues[i].Value = this._saveStatus[i];
                    }
                    this._mixButtonList[i].Enabled = true;
                }
            }

            if (this._afcMixerData != null
                && (this._afcMixerData.DuckerMixerValues.Value || this._afcMixerData.SplMixerValues.Value))
            {
                // This loop runs once per network-audio input. The ducker and noise-cancellation
                // lists hold the analog inputs only, so a network-audio input is claimed only by
                // its own auto-mixer selection.
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool status = this._danteInBtnList[i].Enabled;
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer
                        && this._afcMixerData.DuckerMixerValues.Value 
                        && this._afcMixerData.DanteInAutoMixerValues[i].Value)
                    {
                        if (status)
                        {
                            this._saveDanteStatus[i] = this._afcMixerData.DanteMixerValues[i].Value;
                            this._afcMixerData.DanteMixerValues[i].Value = false;
                        }
                        this._danteInBtnList[i].Enabled = false;
                        
                    }
                    else
                    {
                        if (!status)
                        {
                            this._afcMixerData.DanteMixerValues[i].Value = this._saveDanteStatus[i];
                        }
                        this._danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool status = this._danteInBtnList[i].Enabled;
                    if (!status)
                    {
                        this._afcMixerData.DanteMixerValues[i].Value = this._saveDanteStatus[i];
                    }
                    this._danteInBtnList[i].Enabled = true;
                }
            }
        }

        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this._afcMixerData != null )
            {
                // The noise-cancellation block counts as enabled when at least one input is
                // selected or the router value is below 0xFF; the flag is recomputed from scratch
                // on every change, not toggled.
                IsAncEnable = (!this._afcMixerData.InAncMixerValues.All(v => !v.Value)
                    || (this._afcMixerData.InAnCrouter.Value < 0xFF));

                // Passing a null sender and null arguments reruns the noise-cancellation mixer
                // handler so the buttons follow the new flag.
                this.SPLMixerValues_PropertyChanged(null, null);
            }
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this._afcMixerData != null)
            {
                // Same rule as the noise-cancellation block: any selected ducker input or a router
                // value below 0xFF enables the ducker.
                IsDuckerEnable = (!this._afcMixerData.InDuckerMixerValues.All(v => !v.Value)
                             || this._afcMixerData.InDuckerrouter.Value < 0xFF);

                this.DuckerMixerValues_PropertyChanged(null, null);
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this._afcMixerData != null)
            {
                bool byPass              =   this._afcMixerData.ByPass.Value;
                bool HaveOneChanelEnable = false;                
                bool danterAllChannelFader  = true;

                // With no network-audio inputs no network-audio input counts as selected, so the
                // reset check below depends on the analog selections and bypass only.
                if (BasicConfig.ModuleInfo.InDigitChnNum > 0)
                {
                    // GetRange keeps only the first InDigitChnNum entries, so the list must hold
                    // at least that many or GetRange throws.
                    HaveOneChanelEnable  =   this._afcMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum)
                                            .Exists(d => d.Value == true);
                    danterAllChannelFader = this._afcMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum)
                                            .All(v => !v.Value);
                }

                // Example: no analog input selected, one network-audio input selected and bypass
                // off gives true; with bypass on it gives false, while any selected analog input
                // keeps it true regardless of bypass.
                IsAutoMixerEnable = (!this._afcMixerData.InAutoMixerValues.All(v => !v.Value)
                              || HaveOneChanelEnable && !byPass);

                // The ducker is switched off when nothing feeds the auto mixer or the auto mixer
                // is bypassed; with one analog input selected and bypass on, the ducker is still
                // switched off.
                if (this._afcMixerData.InAutoMixerValues.All(v => !v.Value)
                     && danterAllChannelFader
                     || byPass)
                {
                    this._afcMixerData.DuckerMixerValues.Value = false;
                }

                // Runs after the ducker may have been cleared, so the auto-mixer handler sees the
                // updated ducker value.
                this.AutoMixerValues_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, then lets BaseView
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
