/*
 * Keeps the mixer view's per-input routing buttons in step with the ducking, noise-control and
 * automatic-mixing modes. Handlers for each mode's selections recompute that mode's enable flag,
 * then call the mode handler directly with null arguments, so no handler reads sender or e. The
 * mode handlers clear direct routes that a mode takes over, then call IsMyCheckButtonApEnable to
 * lock or unlock each input button and IsOutButtonEnabledd for the outputs. Locking a button first
 * saves its route value, so turning the mode off can put back the route the button had before it
 * was locked.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 输入接线界面
    /// </summary>
    public partial class InAnsMixerView : BaseView
    {
        /// <summary>
        /// Saved route value per network-audio input index. It is filled only when a button is
        /// locked, and a missing key restores as false.
        /// </summary>
        private readonly Dictionary<int, bool> _danteSaveStatus = new Dictionary<int, bool>();

        #region Event handler
        /// <summary>
        /// 增幅控制是否可编辑
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //音频路由互斥逻辑处理
            IsMyCheckButtonApEnable();
            // IsMyCheckButtonApEnable has already run, so it has saved the value of every button
            // it newly locked. This loop then clears the direct route of each input selected for
            // ducking.
            if (_ansMixerViewData != null && _ansMixerViewData.DuckerMixerValues.Value)
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (_ansMixerViewData.InDuckerMixerValues[i].Value)
                    {
                        _ansMixerViewData.MixerValues[i].Value = false;
                    }
                }
                // InDuckerrouter holds an input index, and 255 or more means none. For example, 2
                // clears MixerValues[2], while 255 skips the step.
                var duckRouter = _ansMixerViewData.InDuckerrouter.Value;
                if (duckRouter < 255)
                {
                    _ansMixerViewData.MixerValues[duckRouter].Value = false;
                }
            }
            //输出通道按键是否可以编辑
            IsOutButtonEnabledd();
        }
        /// <summary>
        /// ANS是否可编辑
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //音频路由互斥逻辑处理
            IsMyCheckButtonApEnable();
            // Same clearing as the ducking handler, driven by the noise-control selections.
            if (_ansMixerViewData != null && _ansMixerViewData.SPLMixerValues.Value)
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (_ansMixerViewData.InANCMixerValues[i].Value)
                    {
                        _ansMixerViewData.MixerValues[i].Value = false;
                    }
                }
                // InANCrouter uses the same rule as the ducking router: an index below 255 names
                // the input whose direct route is cleared.
                var splRouter = _ansMixerViewData.InANCrouter.Value;
                if (splRouter < 255)
                {
                    _ansMixerViewData.MixerValues[splRouter].Value = false;
                }
            }
            //输出通道按键是否可以编辑
            IsOutButtonEnabledd();
        }
        /// <summary>
        /// 输入是否可编辑
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Automatic mixing also depends on DuckerMixerValues. Each auto-mixed input is set to
            // routed here before IsMyCheckButtonApEnable runs. That call then saves true for each
            // button it locks and clears the value, so unlocking later restores true.
            if (_ansMixerViewData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value)
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (_ansMixerViewData.InAutoMixerValues[i].Value)
                    {
                        _ansMixerViewData.MixerValues[i].Value = true;
                    }
                }
            }
            //音频路由互斥逻辑处理
            IsMyCheckButtonApEnable();
            //输出通道按键是否可以编辑
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// 控制互斥按键是否可以有交互
        /// </summary>
        private void IsMyCheckButtonApEnable()
        {
            //控制模式优先权 先SPl 后ADC  ADC中先自动混音 再DUCK 
            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SPLMixerValues.Value))
            {
                // An input is locked if an active ducking or noise-control mode selects it, or if
                // automatic mixing selects it while DuckerMixerValues is on.
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // Enabled doubles as the lock marker. An enabled button still holds a live
                    // value that must be saved before locking. A disabled one has a saved value
                    // waiting to be restored.
                    var myBoolImgSwitch = _myCheckButtonList[i].Enabled;
                    var duck = _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InDuckerMixerValues[i].Value;
                    var spl = _ansMixerViewData.SPLMixerValues.Value && _ansMixerViewData.InANCMixerValues[i].Value;
                    var auto = BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InAutoMixerValues[i].Value;
                    if (duck || spl || auto)
                    {
                        if (myBoolImgSwitch)
                        {
                            _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                        _myCheckButtonList[i].Enabled = false;
                    }
                    else
                    {
                        if (!myBoolImgSwitch)
                        {
                            _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                        }
                        _myCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither mode on, every locked button gets its saved value back and is
                // unlocked. Buttons already enabled keep their current value.
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var myBoolImgSwitch = _myCheckButtonList[i].Enabled;
                    if (!myBoolImgSwitch)
                    {
                        _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                    }
                    _myCheckButtonList[i].Enabled = true;
                }
            }
            // Network-audio buttons follow the same save and restore rules as the analog buttons
            // above. The ducking and noise-control lists hold the analog inputs only, so a
            // network-audio input is locked only by its own automatic-mixing selection.
            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SPLMixerValues.Value))
            {
                // Loops over InDigitChnNum network inputs, so DanteMixerValues,
                // DanteInAutoMixerValues and _danteInBtnList must hold at least that many entries.
                for (var i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    var myBoolImgSwitch = _danteInBtnList[i].Enabled;
                    var auto = BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.DanteInAutoMixerValues[i].Value;
                    if (auto)
                    {
                        if (myBoolImgSwitch)
                        {
                            // Network-audio inputs save into their own _danteSaveStatus store,
                            // keyed by index i.
                            _danteSaveStatus[i] = _ansMixerViewData.DanteMixerValues[i].Value;
                            _ansMixerViewData.DanteMixerValues[i].Value = false;
                        }
                        _danteInBtnList[i].Enabled = false;
                    }
                    else
                    {
                        if (!myBoolImgSwitch)
                        {
                            // If no value was saved for this index, the ContainsKey guard restores
                            // false instead of letting the dictionary lookup throw.
                            _ansMixerViewData.DanteMixerValues[i].Value = _danteSaveStatus.ContainsKey(i) && _danteSaveStatus[i];
                        }
                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // Unlocks every network-audio button in the same way as the analog loop above.
                for (var i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    var myBoolImgSwitch = _danteInBtnList[i].Enabled;
                    if (!myBoolImgSwitch)
                    {
                        _ansMixerViewData.DanteMixerValues[i].Value = _danteSaveStatus.ContainsKey(i) && _danteSaveStatus[i];
                    }
                    _danteInBtnList[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// ANS输入选择是否可编辑
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // The noise-control flag is on when any input is selected or the router names an
                // input (index below 255). The mode handler then reapplies the clearing and
                // locking.
                if (_ansMixerViewData != null) IsAncEnable = (_ansMixerViewData.InANCMixerValues.Any(v => v.Value) || _ansMixerViewData.InANCrouter.Value < 255);
                SPLMixerValues_PropertyChanged(null, null);
            }
        }
        /// <summary>
        /// VPD输入选择是否可编辑
        /// </summary>
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // Same rule for ducking: any selected input, or a router index below 255, turns
                // the flag on before the ducking handler runs.
                if (_ansMixerViewData != null) IsDuckerEnable = (_ansMixerViewData.InDuckerMixerValues.Any(v => v.Value) || _ansMixerViewData.InDuckerrouter.Value < 255);
                DuckerMixerValues_PropertyChanged(null, null);
            }
        }
        /// <summary>
        /// 自动混音器是否可编辑
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // GetRange counts only the first InDigitChnNum network entries. With 4 network
                // inputs, only indices 0 to 3 can turn the flag on. Bypass forces the flag off
                // whatever is selected.
                IsAutoMixerEnable = (_ansMixerViewData.InAutoMixerValues.Any(v => v.Value) || _ansMixerViewData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value)) && !_ansMixerViewData.ByPass.Value;
                // If no analog input is selected for automatic mixing, or bypass is on, the
                // ducking flag is forced off, and that turns off the gate the auto-mix lock
                // checks. A network-only selection does not keep the flag on.
                if (_ansMixerViewData.InAutoMixerValues.All(v => !v.Value) || _ansMixerViewData.ByPass.Value)
                {
                    //根据信令来限制路由控制
                    _ansMixerViewData.DuckerMixerValues.Value = false;
                }
                // Reapplies auto-mix routing and the button locks after the flags have changed.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
        #endregion
    }
}
