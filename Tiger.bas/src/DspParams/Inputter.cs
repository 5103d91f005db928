/*
 * Holds one input channel's settings (alias, input type, phantom power, mute, polarity,
 * sensitivity, channel gain and several flags) and converts them to and from the device struct
 * InputCtrl_t. The alias travels as a UTF-8 byte buffer: it is written truncated to the buffer
 * size and read back up to the first zero byte. ValidChanGain, DisSensitivity, ShowTip,
 * BundleIndex and InputIndex are never written to the struct. The alias is copied by the copy
 * constructor rather than by SetParamValue.
 */
using System;
using System.Text;

using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(InputCtrl_t))]
    public class Inputter : BaseParam
    {
        public NotifyValue<int> InputIndex = new NotifyValue<int>();

        [Compile(StructFieldIndex = 10)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<InputType> IType = new NotifyValue<InputType>(InputType.Line);

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 7, DisplayDecimalOffset = 0)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 0x33, 0x0);

        [Compile(StructFieldIndex = 4, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);

        [Compile(StructFieldIndex = 15, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>(-7200, 1200, 0);

        [Compile(StructFieldIndex = 14)]
        public NotifyValue<bool> Voice = new NotifyValue<bool>(false);
        [Compile(StructFieldIndex = 13)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 16)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>(false);
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        public NotifyValue<int> BundleIndex = new NotifyValue<int>(0, 0, 0);
        public NotifyValue<int> DisSensitivity = new NotifyValue<int>(-27, 24, 24);

        public Inputter()
        {
        }

        public override void InitParam()
        {
            // The default alias is the one-based channel number, so ChnnIndex 0 yields "1".
            Alias.Value = (ChnnIndex + 1).ToString();
        }

        /// <summary>
        /// Maps the displayed value onto the device value as 24 - DisSensitivity: 24 gives 0, and
        /// -27 gives 51 (0x33).
        /// </summary>
        private void DisSensitivity_Changed(object sender, EventArgs args)
        {
            Sensitivity.Value = -1 * DisSensitivity.Value + 24;
        }

        private void Sensitivity_Changed(object sender, EventArgs args)
        {
            // The inverse mapping: Sensitivity 0 displays as 24, and 51 as -27.
            DisSensitivity.Value = -1 * (Sensitivity.Value - 24);
        }

        public Inputter(Inputter param)
            : base(param)
        {
            InitParam();
            // SetParamValue does not copy Alias, so the copy takes the source's alias in place of
            // the default InitParam set.
            Alias.Value = param.Alias.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Inputter tparam = param as Inputter;

            IType.Value = tparam.IType.Value;
            Phant.Value = tparam.Phant.Value;
            Invert.Value = tparam.Invert.Value;
            Mute.Value = tparam.Mute.Value;
            // Sensitivity and DisSensitivity are copied independently, so the copy keeps the
            // source's pair exactly as it was.
            Sensitivity.Value = tparam.Sensitivity.Value;
            ChanGain.Value = tparam.ChanGain.Value;
            ValidChanGain.Value = tparam.ValidChanGain.Value;
            DisSensitivity.Value = tparam.DisSensitivity.Value;
            Voice.Value = tparam.Voice.Value;
            Tel.Value = tparam.Tel.Value;
            IsPre.Value = tparam.IsPre.Value;
        }

        public override object Clone()
        {
            return new Inputter(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            InputCtrl_t Aud_struct = new InputCtrl_t(0);

            byte[] bytes1 = Encoding.UTF8.GetBytes(Alias.Value);
            // Copies at most the buffer length. An alias that fills the buffer leaves no zero
            // byte, and FillParams handles that by reading to the buffer end.
            Array.Copy(bytes1, Aud_struct.InputAlias, Math.Min(bytes1.Length, Aud_struct.InputAlias.Length));

            Aud_struct.IType = Convert.ToByte(IType.Value);

            Aud_struct.Mute = Convert.ToByte(Mute.Value);

            Aud_struct.ChanGain = ChanGain.Value;

            Aud_struct.IHWAttr.MicAttr.Phant = Convert.ToByte(Phant.Value);

            // Convert.ToSByte throws OverflowException for values outside -128 to 127, so
            // Sensitivity has to stay inside that range.
            Aud_struct.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(Sensitivity.Value);

            Aud_struct.Inverted = Convert.ToByte(Invert.Value);

            // The boolean flags go to the struct as Int32 values of 0 or 1.
            Aud_struct.pannel_voice = Convert.ToInt32(Voice.Value);

            Aud_struct.tel_Ctrl = Convert.ToInt32(Tel.Value);

            Aud_struct.Ispre = Convert.ToInt32(IsPre.Value);
            
            return Aud_struct;

        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(Object Aud_struct)
        {
            var Type = Aud_struct.GetType();
            var UIstructure = (InputCtrl_t)Aud_struct;
            Int32 strlen = 0;
            // Scans for the first zero byte, or to the end of a buffer that holds none.
            for (; strlen < UIstructure.InputAlias.Length && UIstructure.InputAlias[strlen] != 0; strlen++) ;
            Alias.Value = System.Text.Encoding.UTF8.GetString(UIstructure.InputAlias, 0, strlen);

            // Enum.ToObject accepts any numeric value, so a byte with no matching InputType is
            // kept as is.
            IType.Value = (InputType)Enum.ToObject(typeof(InputType), UIstructure.IType);

            Mute.Value = Convert.ToBoolean(UIstructure.Mute);

            ChanGain.Value = UIstructure.ChanGain;

            Phant.Value = Convert.ToBoolean(UIstructure.IHWAttr.MicAttr.Phant);

            // The signed byte widens back into the int without any scaling, and ChanGain is
            // likewise taken as stored.
            Sensitivity.Value = UIstructure.IHWAttr.LineAttr.Sensitivity;

            Invert.Value = Convert.ToBoolean(UIstructure.Inverted);

            Voice.Value = Convert.ToBoolean(UIstructure.pannel_voice);

            Tel.Value = Convert.ToBoolean(UIstructure.tel_Ctrl);

            IsPre.Value = Convert.ToBoolean(UIstructure.Ispre);
        }
    }
}
