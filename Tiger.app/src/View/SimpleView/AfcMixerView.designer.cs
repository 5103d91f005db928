using System;
using System.Collections.Generic;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.bas.Properties;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.Diagram;
using Tiger.app.Properties;
using System.Linq;
using Resources=Tiger.app.Properties.Resources;

namespace Tiger.app.View.SimpleView
{
    public partial class AfcMixerView : BaseView
    {
        #region Methods

        private void IsOutButtonEnabledd()
        {
            if (_afcMixerData != null)
            {
                bool b = false;
                if (BasicConfig.ModuleInfo.InDigitChnNum > 0)
                {
                    b = _afcMixerData.DanteMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists((NotifyValue<bool> d) => { return d.Value; });
                }
                bool isEnable = _afcMixerData.MixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InChnnNum).Exists(d => d.Value) || b || _afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value;
                for (int a = 0; a < _checkedOutButtonList.Count; a++)
                {
                    _checkedOutButtonList[a].Enabled = isEnable;
                }
                if (!isEnable)
                {
                    if (DevManager.CurrentVertex != null)
                    {
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    }
                    for (int a = 0; a < BasicConfig.ModuleInfo.OutChnnNum; a++)
                    {
                        _checkedOutButtonList[a].Value.Value = false;
                    }
                }
                for (int a = 0; a < _danteOutBtnList.Count; a++)
                {
                    _danteOutBtnList[a].Enabled = isEnable;
                }

                checkedButton_USB.Enabled = isEnable;
                checkedButton_TEL.Enabled = isEnable;
            }
        }

        private void afcMixerData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsOutButtonEnabledd();
        }

        private void ExtBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int index = Array.IndexOf(_allMixerViewData.ExtBypass, sender);
            bool isEnable = Array.Exists(_allMixerViewData.ExtMixer[index], d => d.Value) && !_allMixerViewData.ExtBypass[index].Value;
            for (int i = 0; i < 16; i++)
            {
                _checkedOutButtonList[i].Enabled = isEnable;
                if (!isEnable)
                {
                    if (DevManager.CurrentVertex != null)
                    {
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    }
                    _allMixerViewData.MixerValues[i][index + 16].Value = false;
                }
            }

            checkedButton_USB.Enabled = isEnable;
            checkedButton_TEL.Enabled = isEnable;
        }

        private AllMixerViewData GetAllMixDataView()
        {
            var t = System.Reflection.Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewData", false);
            return Service.ViewDataService.GetViewData(t) as AllMixerViewData;
        }

        private void UpdateParam()
        {
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            checkedButton_AutoMixer.Visible = false;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;

            if (_afcMixerData != null)
            {
                checkedButton_Enable.Value = _afcMixerData.IsEnabled;
                for (int index = 0; index < _danteInBtnList.Count; index++)
                {
                    _danteInBtnList[index].Visible = index < BasicConfig.ModuleInfo.InDigitChnNum;
                    if (index < BasicConfig.ModuleInfo.InDigitChnNum)
                    {
                        _danteInBtnList[index].Value = _afcMixerData.DanteMixerValues[index];
                    }
                }

                for (int index = 0; index < _danteOutBtnList.Count; index++)
                {
                    _danteOutBtnList[index].Visible = index < BasicConfig.ModuleInfo.OutDigitChnNum;
                    if (index < BasicConfig.ModuleInfo.OutDigitChnNum)
                    {
                        _danteOutBtnList[index].Value = _afcMixerData.DanteOutMixerValues[index];
                    }
                }

                checkedButton_AutoMixer.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_Ducker.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.Value = _afcMixerData.SplMixerValues;
                
                _comboBoxLevel.Value = _afcMixerData.AfcLevel;
                AfcTypeBox.Value = _afcMixerData.AfcType;
                //EQ
                for (int i = 0; i < _comboBoxList.Count; i++)
                {
                    if (i < _afcMixerData.EQFilter.Count)
                    {
                        _comboBoxList[i].Value = _afcMixerData.EQFilter[i].FType;
                    }
                }
                _afcMixerData.AfcLevel.PropertyChanged -= ANSLevel_PropertyChanged;
                _afcMixerData.AfcLevel.PropertyChanged += ANSLevel_PropertyChanged;
                ANSLevel_PropertyChanged(null, null);
                _afcMixerData.AfcType.PropertyChanged -= AfcType_PropertyChanged;
                _afcMixerData.AfcType.PropertyChanged += AfcType_PropertyChanged;
                AfcType_PropertyChanged(null, null);
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].FType.PropertyChanged -= Resonance_Changed;
                    _afcMixerData.EQFilter[i].FType.PropertyChanged += Resonance_Changed;
                    Resonance_Changed(_afcMixerData.EQFilter[i].FType, null);
                }

                for (int index = 0; index < _checkedOutButtonList.Count; index++)
                {
                    _checkedOutButtonList[index].Visible = index < BasicConfig.ModuleInfo.OutChnnNum;
                    _checkedOutButtonList[index].Value = _afcMixerData.LocalOutMixerValues[index];
                    if (BasicConfig.ModuleInfo.IsUnNormal && BasicConfig.ModuleInfo.OutChnnNum >= 16)
                    {
                        _checkedOutButtonList[index].Visible = index < 4 || index >= 8;
                    }
                }
            }
            if (_allMixerViewData != null)
            {
                if (_afcMixerData != null)
                {
                    checkedButton_USB.Value = _afcMixerData.UsbMixerValue;
                }
                checkedButton_TEL.Value = _allMixerViewData.MixerValues[17][16];

            }
            IsOutButtonEnabledd();
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            afcMixerView_PropertyChanged(null, null);
            BindValue();
            AutoLayOut();
        }

        private void ANSLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcLevel.Value) != null)
                {
                    _comboBoxLevel.DorpDownSelectItem = ((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcLevel.Value);
                }
            }
        }
        private void AfcType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (((List<DorpDownPair<string, object>>)AfcTypeBox.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcType.Value) != null)
                {
                    AfcTypeBox.DorpDownSelectItem = ((List<DorpDownPair<string, object>>)AfcTypeBox.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcType.Value);
                }
            }
        }


        private void UpdateData()
        {
            _levelDic.Clear();
            _levelName = Resources.InAfcView_level.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<DorpDownPair<string, object>> combValue = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _levelName.Length; i++)
            {
                DorpDownPair<string, object> dropPair = new DorpDownPair<string, object>(_levelName[i], (short)i);
                combValue.Add(dropPair);
                _levelDic.Add((short)i, _levelName[i]);
            }
            _comboBoxLevel.DataSource = combValue;
            List<DorpDownPair<string, object>> combValue1 = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _Type.Length; i++)
            {
                DorpDownPair<string, object> dropPair = new DorpDownPair<string, object>(_Type[i], (short)i);
                combValue1.Add(dropPair);
            }
            AfcTypeBox.DataSource = combValue1;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawMixerButton(e.Graphics);
        }

        private void DrawMixerButton(System.Drawing.Graphics drawingContext)
        {
            System.Drawing.Point point = PointToClient(System.Windows.Forms.Control.MousePosition);
            drawingContext.Clear(BackColor);
            if (_afcMixerData != null)
            {
                for (int i = 0; i < _mixButtonList.Count; i++)
                {
                    drawingContext.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 54, 87, 133)), _mixButtonList[i].MixRect);
                    drawingContext.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(47, 169, 47)), _mixButtonList[i].MixRect);
                }
            }
        }

        private void BindValue()
        {
            if (_afcMixerData != null)
            {
                biquadsDiagram1.afcParamList = _afcMixerData.EQFilter;

                _afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;
                for (int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < _mixButtonList.Count; i++)
                {
                    _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;
                }

                for (int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < _mixButtonList.Count; i++)
                {
                    _afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;
                }

                //EQ
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged += EQ_PropertyChanged;
                    uiEQ[i * 3].Value = _afcMixerData.EQFilter[i].Freq;
                    uiEQ[i * 3 + 1].Value = _afcMixerData.EQFilter[i].Gain;
                    uiEQ[i * 3 + 2].Value = _afcMixerData.EQFilter[i].QValue; ;
                }
                myTextBox46.Value = _afcMixerData.Threshold;
                myTextBox47.Value = _afcMixerData.Limiter;
            }
        }

        private void Resonance_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<short> n = sender as NotifyValue<short>;
            if (_afcMixerData != null)
            {
                int i = _afcMixerData.EQFilter.FindIndex(d => d.FType == n);
                if (i >= 0 && (((List<DorpDownPair<string, object>>)_comboBoxList[i].DataSource).Find(d => (short)d.Value == _afcMixerData.EQFilter[i].FType.Value) != null))
                {
                    _comboBoxList[i].DorpDownSelectItem = ((List<DorpDownPair<string, object>>)_comboBoxList[i].DataSource).Find(d => (short)d.Value == _afcMixerData.EQFilter[i].FType.Value);
                }
            }
        }

        private void EQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                INotifyValue n = sender as INotifyValue;
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    if (n == _afcMixerData.EQFilter[i].Gain)
                    {
                        biquadsDiagram1.UpdateBandGain(i, (int)n.Value / 100f);
                        break;
                    }
                    else if (n == _afcMixerData.EQFilter[i].Freq)
                    {
                        biquadsDiagram1.UpdateBandFreq(i, (ushort)n.Value);
                        break;
                    }
                    else if (n == _afcMixerData.EQFilter[i].QValue)
                    {
                        biquadsDiagram1.UpdateBandBW(i, (int)n.Value / 100f);
                        break;
                    }
                }
            }
        }

        private void UnBindValue()
        {
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;
                _afcMixerData.AfcLevel.PropertyChanged -= ANSLevel_PropertyChanged;
                _afcMixerData.AfcType.PropertyChanged -= AfcType_PropertyChanged;
                for (int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < _mixButtonList.Count; i++)
                {
                    _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;
                }

                //EQ
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged -= EQ_PropertyChanged;
                }
            }
        }

        private void afcMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        #region Override

        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Freq.Text = Resources.InAfcMixerView_Freq;
            label_Gain.Text = Resources.InAfcMixerView_Gain;
            label_QValue.Text = Resources.InAfcMixerView_Otc;
            label2.Text = Resources.InAfcMixerView_Mode;
            label20.Text = Resources.InAfcMixerView_Th;
            label19.Text = Resources.InAfcMixerView_Limter;
            label21.Text = Resources.InAfcMixerView_Type;
            normalButton_ResetAll.MyText = Resources.AllMixerView_Clear;

            label_In.Text = Resources.Local_IN_Text;
            label_Out.Text = Resources.Local_OUT_Text;
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            Title = Resources.InAFCMixerView_Text;
            label_DanteInput.Text = Resources.Dante_IN_Text;
            label_DanteOutput.Text = Resources.Dante_OUT_Text;

            afcMixerView_PropertyChanged(null, null);

            _levelName = Resources.InAfcView_level.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < ((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource).Count; i++)
            {
                ((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource)[i].Name = _levelName[i];
            }
            _levelDic.Clear();
            for (int i = 1; i < _levelName.Length; i++)
            {
                _levelDic.Add((short)i, _levelName[i]);
            }
            if ((DorpDownPair<string, object>)_comboBoxLevel.DorpDownSelectItem != null)
            {
                _comboBoxLevel.MyText = ((DorpDownPair<string, object>)_comboBoxLevel.DorpDownSelectItem).Name;
            }
            ANSLevel_PropertyChanged(null, null);
        }

        #endregion Override

        #endregion Methods

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_afcMixerData != null)
            {
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].Gain.Value = 0;
                }
            }
        }

        private void DuckerMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IscheckedButtonApEnable();
            if (_afcMixerData != null)
            {
                if (_afcMixerData.DuckerMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_afcMixerData.InDuckerMixerValues[i].Value)
                        {
                            _afcMixerData.MixerValues[i].Value = false;
                        }
                    }
                    int index = _afcMixerData.InDuckerrouter.Value;
                    if (index < 255)
                    {
                        _afcMixerData.MixerValues[index].Value = false;
                    }
                }
            }
            IsOutButtonEnabledd();
        }

        private void SPLMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IscheckedButtonApEnable();
            if (_afcMixerData != null)
            {
                if (_afcMixerData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_afcMixerData.InAncMixerValues[i].Value)
                        {
                            _afcMixerData.MixerValues[i].Value = false;
                        }
                    }
                    int index = _afcMixerData.InAnCrouter.Value;
                    if (index < 255)
                    {
                        _afcMixerData.MixerValues[index].Value = false;
                    }

                }
            }
            IsOutButtonEnabledd();
        }

        private void AutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }
    }
}
