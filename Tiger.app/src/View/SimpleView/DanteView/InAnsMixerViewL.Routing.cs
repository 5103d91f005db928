/*
 * Keeps the per-channel mixer check buttons consistent with the ducker, SPL and auto-mixer routing
 * in _ansMixerViewData. The In*View handlers recompute the module flags from the per-input
 * selections and router values, then call the matching *MixerValues handler directly. Each of
 * those handlers clears MixerValues for channels taken by its module. Each then refreshes the
 * buttons through IsMyCheckButtonApEnable, which disables taken channels and restores their
 * earlier mixer state from _saveStatus once they are freed.
 */
using System;
using System.Linq;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView.DanteView
{
    public partial class InAnsMixerViewL : BaseView
    {
        private void sceneView1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the ducker is on, every channel selected as a ducker input, plus the router
        /// channel, loses its mixer assignment. IsMyCheckButtonApEnable runs first, so a button
        /// that was still enabled saves its value to _saveStatus before it is cleared here.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsMyCheckButtonApEnable();
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value)
                {
                    for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        if (_ansMixerViewData.InDuckerMixerValues[i].Value)
                            _ansMixerViewData.MixerValues[i].Value = false;
                    // Only a router value below 255 is used as a channel index; 255 or more skips
                    // the clear.
                    var p = _ansMixerViewData.InDuckerrouter.Value;
                    if (p < 255) _ansMixerViewData.MixerValues[p].Value = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as the ducker handler, driven by SplMixerValues, InAncMixerValues and
        /// InAnCrouter.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsMyCheckButtonApEnable();
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.SplMixerValues.Value)
                {
                    for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        if (_ansMixerViewData.InAncMixerValues[i].Value)
                            _ansMixerViewData.MixerValues[i].Value = false;
                    var p = _ansMixerViewData.InAnCrouter.Value;
                    if (p < 255) _ansMixerViewData.MixerValues[p].Value = false;
                }
            }
        }

        /// <summary>
        /// With an auto-mixer present and the ducker on, auto-mixer inputs are set back to true
        /// before the button refresh. A channel that only the auto-mixer branch disables, and whose
        /// button was enabled, therefore saves true into _saveStatus before being cleared.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        if (_ansMixerViewData.DuckerMixerValues.Value)
                            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                if (_ansMixerViewData.InAutoMixerValues[i].Value)
                                    _ansMixerViewData.MixerValues[i].Value = true;
            }
            IsMyCheckButtonApEnable();
        }


        /// <summary>
        /// Checks are in priority order: ducker, then SPL, then auto-mixer. A channel is saved and
        /// cleared only on the enabled-to-disabled transition, so repeated calls never overwrite
        /// _saveStatus with the cleared false. A disabled button is restored from _saveStatus only
        /// when it becomes enabled again. Example: channel 2 has mixer true and becomes a ducker
        /// input, so _saveStatus[2] = true, the mixer goes false and the button is disabled. After
        /// the ducker turns off, the else branch sees the button disabled, writes true back and
        /// re-enables it.
        /// </summary>
        private void IsMyCheckButtonApEnable()
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        bool isEnable = _myCheckButtonList[i].Enabled;
                        // The router channel counts as taken even when its per-input flag is off.
                        if (_ansMixerViewData.DuckerMixerValues.Value && (_ansMixerViewData.InDuckerMixerValues[i].Value || _ansMixerViewData.InDuckerrouter.Value == i))
                        {
                            if (isEnable)
                            {
                                _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                                _ansMixerViewData.MixerValues[i].Value = false;
                            }
                            _myCheckButtonList[i].Enabled = false;
                        }
                        else if (_ansMixerViewData.SplMixerValues.Value && (_ansMixerViewData.InAncMixerValues[i].Value || _ansMixerViewData.InAnCrouter.Value == i))
                        { 
                            if (isEnable)
                            {
                                _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                                _ansMixerViewData.MixerValues[i].Value = false;
                            }
                            _myCheckButtonList[i].Enabled = false;
                        }else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InAutoMixerValues[i].Value)
                        {
                            if (isEnable)
                            {
                                _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                                _ansMixerViewData.MixerValues[i].Value = false;
                            }
                            _myCheckButtonList[i].Enabled = false;
                        }
                        else
                        {
                            if (!isEnable)
                            {
                                _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                            }
                            _myCheckButtonList[i].Enabled = true;
                        }
                    }
                }
                else
                {
                    // With both modules off, every button is re-enabled, and any that was disabled
                    // gets its saved value back.
                    for (int i = 0; i < _myCheckButtonList.Count; i++)
                    {
                        bool isEnable = _myCheckButtonList[i].Enabled;
                        if (!isEnable)
                        {
                            _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                        }
                        _myCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // Without view data, every button is simply re-enabled.
                for (int i = 0; i < _myCheckButtonList.Count; i++)
                {
                    bool isEnable = _myCheckButtonList[i].Enabled;
                    if (!isEnable && _ansMixerViewData != null)
                    {
                        _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                    }
                    _myCheckButtonList[i].Enabled = true;
                }
            }
        }

        private void InANCMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // IsAncEnable is true when any ANC input is selected or the router holds a value
                // below 255.
                IsAncEnable = _ansMixerViewData.InAncMixerValues.Any(v => v.Value) ||
                              _ansMixerViewData.InAnCrouter.Value < 255;
                // Cases: with no input and a router of 255 or more, SPL is set false. With a
                // router below 255, SPL is set true. With only inputs selected and no router, SPL
                // is left unchanged, so selecting an input alone never turns SPL on here.
                if (!_ansMixerViewData.InAncMixerValues.Any(v => v.Value) ||
                    _ansMixerViewData.InAnCrouter.Value < 255)
                {
                    _ansMixerViewData.SplMixerValues.Value = _ansMixerViewData.InAncMixerValues.Any(v => v.Value) ||
                                                             _ansMixerViewData.InAnCrouter.Value < 255;
                }
                // The handler is called directly so that mixer clearing and the button refresh run
                // even when SplMixerValues was left unchanged.
                SPLMixerValues_PropertyChanged(null, null);
            }
        }
        private void InDuckerMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // Mirrors the ANC handler for the ducker: the router below 255 forces
                // DuckerMixerValues true, and clearing every input without a router forces it
                // false.
                IsDuckerEnable = _ansMixerViewData.InDuckerMixerValues.Any(v => v.Value) ||
                                 _ansMixerViewData.InDuckerrouter.Value < 255;
                if (!_ansMixerViewData.InDuckerMixerValues.Any(v => v.Value) ||
                    _ansMixerViewData.InDuckerrouter.Value < 255)
                {
                    _ansMixerViewData.DuckerMixerValues.Value = _ansMixerViewData.InDuckerMixerValues.Any(v => v.Value) ||
                                                                _ansMixerViewData.InDuckerrouter.Value < 255;
                }
                DuckerMixerValues_PropertyChanged(null, null);
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // The auto-mixer counts as enabled only when some input is selected and ByPass is
                // off.
                IsAutoMixerEnable = _ansMixerViewData.InAutoMixerValues.Any(v => v.Value) && !_ansMixerViewData.ByPass.Value;
                // Clearing the last auto-mixer input turns DuckerMixerValues off; selecting inputs
                // never turns it on here.
                if (!_ansMixerViewData.InAutoMixerValues.Any(v => v.Value))
                {
                    _ansMixerViewData.DuckerMixerValues.Value = _ansMixerViewData.InAutoMixerValues.Any(v => v.Value);
                }
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
