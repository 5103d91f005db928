/*
 * Keeps the AEC view's routing buttons consistent with the mixer data. Property-change handlers on
 * the remote, local and Dante mixer flags, and on the ANC, ducker and auto-mixer routes, recompute
 * which buttons may be pressed. When a button becomes disabled, its current value is saved in
 * _saveStatus or _saveDanteStatus and forced off. When it is enabled again, that saved value is
 * written back, so the save must happen before the value is cleared. LocalMixerValues and
 * DanteMixerValues hold per-channel flags first, followed by one flag per external path that is
 * indexed against ExtMixerValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.bas.Configuration;

namespace Tiger.app.View.SimpleView
{
    public partial class AecView : BaseView
    {
        #region MyRegion
        private void RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender's position in RemoteMixerValues is the channel index, and it selects the
            // same channel's local check button.
            int i = Array.IndexOf(_localAecMixerData.RemoteMixerValues, sender);
            var checkedButton = _checkedButtonList[i];
            // The local button stays usable only if the remote flag is off and none of the three
            // external paths both routes this channel and has its path flag set; the path flags
            // follow the per-channel entries, e.g. with four remote buttons they sit at indexes 4,
            // 5 and 6.
            checkedButton.Enabled = !(sender as NotifyValue<bool>).Value
                && !(_localAecMixerData.ExtMixerValues[0][i].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count].Value)
                && !(_localAecMixerData.ExtMixerValues[1][i].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 1].Value)
                && !(_localAecMixerData.ExtMixerValues[2][i].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 2].Value);
        }
        /// <summary>
        /// 有对应外部dante远端输入对应远端按钮不能接
        /// </summary>
        private void DanteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int i = Array.IndexOf(_localAecMixerData.DanteMixerValues, sender);
            // Indexes below the Dante remote-input button count are per-channel flags, and a set
            // flag disables the matching Dante remote-input button.
            if (i < _danteRtmInBtnList.Count)
            {
                _danteRtmInBtnList[i].Enabled = !(sender as NotifyValue<bool>).Value;
                return;
            }
            // Higher indexes are external path flags and j is the path number, e.g. with four
            // Dante remote buttons index 5 means path 1.
            int j = i - _danteRtmInBtnList.Count;
            bool b = (sender as NotifyValue<bool>).Value;
            for (int k = 0; k < _localAecMixerData.ExtMixerValues[j].Length; k++)
            {
                bool wasEnabled = _danteInBtnList[k].Enabled;
                if (_localAecMixerData.ExtMixerValues[j][k].Value && b)
                {
                    // The value is saved only while the button was still enabled, so a repeated
                    // lock does not overwrite the saved choice with the forced false.
                    if (wasEnabled)
                    {
                        _saveDanteStatus[k] = _localAecMixerData.DanteMixerValues[k].Value;
                    }
                    _danteInBtnList[k].Value.Value = false;
                }
                // A Dante input stays locked while its remote flag is on or while path j routes it
                // with the path flag set.
                _danteInBtnList[k].Enabled = !_localAecMixerData.DanteRemoteMixerValues[k].Value
                    && !(_localAecMixerData.ExtMixerValues[j][k].Value && b);
                // The saved value is restored only on the transition from disabled to enabled.
                if (_danteInBtnList[k].Enabled && !wasEnabled)
                {
                    _danteInBtnList[k].Value.Value = _saveDanteStatus[k];
                }
            }
        }
        private void LocalMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int i = Array.IndexOf(_localAecMixerData.LocalMixerValues, sender);
            // Indexes below the remote button count are per-channel local flags: checking a local
            // input disables its remote button.
            if (i < _remoteCheckedList.Count)
            {
                _remoteCheckedList[i].Enabled = !(sender as NotifyValue<bool>).Value;
                return;
            }
            // j is the external path whose flag changed, counted from the first index after the
            // per-channel entries.
            int j = i - _remoteCheckedList.Count;
            bool b = (sender as NotifyValue<bool>).Value;
            for (int k = 0; k < _localAecMixerData.ExtMixerValues[j].Length; k++)
            {
                bool wasEnabled = _checkedButtonList[k].Enabled;
                if (_localAecMixerData.ExtMixerValues[j][k].Value && b)
                {
                    if (wasEnabled)
                    {
                        _saveStatus[k] = _localAecMixerData.LocalMixerValues[k].Value;
                    }
                    _checkedButtonList[k].Value.Value = false;
                }
                // Checks whether another external path also routes channel k with its own flag
                // set; such a channel stays locked even when path j releases it.
                bool lockedByOther = Enumerable.Range(0, _localAecMixerData.ExtMixerValues.Length).Any(m => m != j && _localAecMixerData.ExtMixerValues[m][k].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + m].Value);
                if (b || lockedByOther)
                {
                    // Both buttons of channel k are locked while this path or another path claims
                    // the channel.
                    if ((b && _localAecMixerData.ExtMixerValues[j][k].Value) || lockedByOther)
                    {
                        _checkedButtonList[k].Enabled = false;
                        _remoteCheckedList[k].Enabled = false;
                    }
                    else
                    {
                        // Otherwise the local button is free unless the remote input is on, and
                        // the remote button is free unless the local one is checked, so the two
                        // exclude each other.
                        _checkedButtonList[k].Enabled = false == _localAecMixerData.RemoteMixerValues[k].Value;
                        _remoteCheckedList[k].Enabled = false == (bool)_checkedButtonList[k].Value.Value;
                    }
                }
                else
                {
                    _checkedButtonList[k].Enabled = false == _localAecMixerData.RemoteMixerValues[k].Value;
                    _remoteCheckedList[k].Enabled = false == (bool)_checkedButtonList[k].Value.Value;
                }
                // The saved value is restored only when the button goes from disabled to enabled,
                // matching the save done before forcing it off.
                if (_checkedButtonList[k].Enabled && !wasEnabled)
                {
                    _checkedButtonList[k].Value.Value = _saveStatus[k];
                }
            }
        }
        #endregion

        #region 重写方法
        public override void ChangeLanguage()
        {
			base.ChangeLanguage();
            label_Output.Text = Resources.Local_OUT_Text;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            lbl_Ans_level.Text = Resources.ANS_Level_Text;
            lbl_Aec_level.Text = Resources.AEC_Level_Text;
            label_Remote.Text = Resources.Remote_IN_Text;
            label_Local.Text = Resources.Local_IN_Text;
            label_DanteInput.Text = Resources.Dante_IN_Text;
            label_DanteOutput.Text = Resources.Dante_OUT_Text;
            label_DanteRInput.Text = Resources.Dante_Remote_IN_Text;
            Title = Resources.AECView_Text;

            _levelDic.Clear();
            // Level names pair by position with the values 160, 300 and 500, which become the
            // dictionary keys.
            _levelName = Resources.InAECView_AECLevel.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            short[] levelValue = { 160, 300, 500 };
            for (int i = 0; i < _levelName.Length; i++)
            {
                _levelDic.Add(levelValue[i], _levelName[i]);
            }
            // Renames the existing combo items in place by position, so the data source order must
            // match the order of names in the resource string.
            var levelSource = comboBox_level.DataSource;
            for (int i = 0; i < levelSource.Count; i++)
            {
                levelSource[i].Name = _levelName[i];
            }
            
            _levelNsDic.Clear();
            _levelNsName = Resources.InAECView_ANSLevel.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < _levelNsName.Length; i++)
            {
                // Noise-suppression names are keyed 0, 6, 12 and so on, a step of 6 per name.
                _levelNsDic.Add(i * 6, _levelNsName[i]);
            }
            var levelNsSource = comboBox_ns_level.DataSource;
            for (int i = 0; i < levelNsSource.Count; i++)
            {
                levelNsSource[i].Name = _levelNsName[i];
            }

            // When an item is selected, its renamed name is copied into the text the combo box
            // shows.
            var nsSelectItem = comboBox_ns_level.DorpDownSelectItem;
            if (nsSelectItem != null)
            {
                comboBox_ns_level.MyText = nsSelectItem.Name;
            }
            var levelSelectItem = comboBox_level.DorpDownSelectItem;
            if (levelSelectItem != null)
            {
                comboBox_level.MyText = levelSelectItem.Name;
            }
            // Re-runs both level handlers with null sender and args after the dictionaries are
            // rebuilt.
            AECLevel_PropertyChanged(null, null);
            AECNsLevel_PropertyChanged(null, null); 
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Dispose() reaches the Dispose(bool) override below, which releases the designer
            // components.
            Dispose();
        }
        #endregion

        #region 数据刷新
        /// <summary>
        /// AE通路输入切换 视图属性改变
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                 // && binds tighter than ||: SPL is available when the third external path routes
                 // at least one channel and is not bypassed, or when the ANC router holds a value
                 // below 255.
                 checkedButton_SPL.Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[2], (d) => d.Value)
                     && !_localAecMixerData.ExtBypass[2].Value
                     || _localAecMixerData.InANCrouter.Value < 255;
            }
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                // Same rule for the ducker on the second external path and the ducker router.
                checkedButton_Ducker.Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[1], (d) => d.Value)
                    && !_localAecMixerData.ExtBypass[1].Value
                    || _localAecMixerData.InDuckerrouter.Value < 255;
            }
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void IsMyCheckButtonApEnable()
        {
            if (_localAecMixerData != null)
            {
                // Analog input buttons are rechecked only while ducker or SPL mixing is on;
                // otherwise their state is left unchanged.
                if (_localAecMixerData.DuckerMixerValues.Value || _localAecMixerData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        bool isEnable = _checkedButtonList[i].Enabled;
                        // aecrc is always false, so only the remote flag and auto-mixer membership
                        // can lock a channel here.
                        bool aecrc = false;
                        bool remoteb = _localAecMixerData.RemoteMixerValues[i].Value;
                        // Auto-mixer membership locks a channel only when the module has an auto
                        // mixer and ducker mixing is on.
                        bool autoMixerValue = BasicConfig.ModuleInfo.IsHaveAutoMixer && _localAecMixerData.DuckerMixerValues.Value && _localAecMixerData.InAutoMixerValues[i].Value;
                        if (aecrc || remoteb || autoMixerValue)
                        {
                            _checkedButtonList[i].Enabled = false;
                            // Saving and clearing happen only on the enabled-to-disabled
                            // transition, so the saved value is the last value set before the
                            // lock.
                            if (isEnable)
                            {
                                _saveStatus[i] = _localAecMixerData.LocalMixerValues[i].Value;
                                _localAecMixerData.LocalMixerValues[i].Value = false;
                            }
                        }
                        else
                        {
                            // A button that was locked gets its saved local value back before it
                            // is enabled again.
                            if (!isEnable)
                            {
                                _localAecMixerData.LocalMixerValues[i].Value = _saveStatus[i];
                            }
                            _checkedButtonList[i].Enabled = true;
                        }
                    }
                }
            }
            if (_localAecMixerData != null)
            {
                if (_localAecMixerData.DuckerMixerValues.Value || _localAecMixerData.SplMixerValues.Value)
                {
                    // Dante inputs follow the same rules over InDigitChnNum channels, using the
                    // Dante auto-mixer and remote flags.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                    {
                        bool isEnable = _danteInBtnList[i].Enabled;
                        bool danteec = false;
                        bool autoMixerValue = BasicConfig.ModuleInfo.IsHaveAutoMixer && _localAecMixerData.DuckerMixerValues.Value && _localAecMixerData.DanteInAutoMixerValues[i].Value;
                        bool remoteb = _localAecMixerData.DanteRemoteMixerValues[i].Value;
                        if (danteec || remoteb || autoMixerValue)
                        {
                            if (isEnable)
                            {
                                _saveDanteStatus[i] = _localAecMixerData.DanteMixerValues[i].Value;
                                _localAecMixerData.DanteMixerValues[i].Value = false;
                            }
                            _danteInBtnList[i].Enabled = false;
                        }
                        else
                        {
                            if (!isEnable)
                            {
                                _localAecMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                            }
                            _danteInBtnList[i].Enabled = true;
                        }
                    }
                }
                else
                {
                    // Without ducker or SPL mixing, every Dante input button is unlocked, and any
                    // that were locked get their saved value back.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                    {
                        bool isEnable = _danteInBtnList[i].Enabled;
                        if (!isEnable)
                        {
                            var value = _saveDanteStatus[i];
                            _localAecMixerData.DanteMixerValues[i].Value = value;
                        }
                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // Without mixer data, the saved value is written through the button's own Value
                // rather than through the data model.
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool isEnable = _danteInBtnList[i].Enabled;
                    if (!isEnable)
                    {
                        var value = _saveDanteStatus[i];
                        _danteInBtnList[i].Value.Value = value;
                    }
                    _danteInBtnList[i].Enabled = true;
                }
            }
        }
        #endregion
        
        #region 构造  析构
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
