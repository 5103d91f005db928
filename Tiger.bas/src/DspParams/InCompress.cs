/*
 * Holds one compressor's settings for binding and moves them to and from a Compressor_t device
 * struct. Each setting lives in a NotifyValue tagged with its struct field index. The dB settings
 * are kept as hundredths in a short, and wrapper properties convert them and raise change names.
 * FillParams reads a struct in, FillAudioStruct builds one out, InitParam sets the allowed ranges,
 * and Copy, Paste and ResetParam move values between instances. CLevel and OutLevel are meter
 * values outside the struct.
 */
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Compressor_t))]
    public class InCompress : BaseParam
    {
        /// <summary>
        /// N_Bypass holds the inverse of the Bypass property: true here means Bypass reads false.
        /// </summary>
        [Compile(StructFieldIndex = 1, ObjectFileName = "开关")]
        public NotifyValue<bool> N_Bypass = new NotifyValue<bool>();

        private float cLevel;

        [Compile(StructFieldIndex = 4, ObjectFileName = "启动时间")]
        public NotifyValue<short> N_Attack = new NotifyValue<short>();

        /// <summary>
        /// Gain in hundredths of a dB, so -1250 means -12.5 dB; InitParam bounds it to -7200..600.
        /// </summary>
        [Compile(StructFieldIndex = 6, ObjectFileName = "增益", DisplayDecimalOffset = 100)]
        public NotifyValue<short> N_Gain = new NotifyValue<short>();

        [Compile(StructFieldIndex = 3, ObjectFileName = "斜率", DisplayDecimalOffset = 100)]
        public NotifyValue<short> N_Ratio = new NotifyValue<short>();

        [Compile(StructFieldIndex = 5, ObjectFileName = "释放时间")]
        public NotifyValue<short> N_Release = new NotifyValue<short>();

        [Compile(StructFieldIndex = 2, ObjectFileName = "阈值", DisplayDecimalOffset = 100)]
        public NotifyValue<short> N_Threshold = new NotifyValue<short>();

        private float outLevel;

        public InCompress()
        {
            // Forwards each inner value's change event under the wrapper property's name. Writes
            // that go straight to a NotifyValue, as FillParams and Paste make for gain, ratio and
            // threshold, therefore still reach listeners bound to Gain, Ratio or Threshold.
            N_Attack.PropertyChanged += N_Attack_PropertyChanged;
            N_Bypass.PropertyChanged += N_Bypass_PropertyChanged;
            N_Gain.PropertyChanged += N_Gain_PropertyChanged;
            N_Ratio.PropertyChanged += N_Ratio_PropertyChanged;
            N_Release.PropertyChanged += N_Release_PropertyChanged;
            N_Threshold.PropertyChanged += N_Threshold_PropertyChanged;
        }

        /// <summary>
        /// 是否旁路
        /// </summary>
        public bool Bypass
        {
            // Inverted both ways: setting Bypass true stores false, and the getter flips it back.
            get { return !N_Bypass.Value; }
            set
            {
                N_Bypass.Value = !value;
                NotifyPropertyChanged("Bypass");
            }
        }

        /// <summary>
        /// 阈值,单位 db,有动态范围:-48.0~0.0 1位小数.
        /// </summary>
        public double Threshold
        {
            get { return N_Threshold.Value / 100.0f; }
            set
            {
                // Scales by 100 and truncates toward zero: -12.5 becomes -1250 and -12.345 becomes
                // -1234, so only two decimals survive.
                N_Threshold.Value = (short)(value * 100);
                NotifyPropertyChanged("Threshold");
            }
        }

        /// <summary>
        /// 斜率,动态压缩  1 位小数
        /// </summary>
        public double Ratio
        {
            get { return N_Ratio.Value / 100.0f; }
            set
            {
                N_Ratio.Value = (short)(value * 100);
                NotifyPropertyChanged("Ratio");
            }
        }

        /// <summary>
        /// 启动时间, 1-500ms 整数
        /// </summary>
        public short Attack
        {
            get { return N_Attack.Value; }
            set
            {
                N_Attack.Value = value;
                NotifyPropertyChanged("Attack");
            }
        }

        /// <summary>
        /// 释放时间, 1-1000ms 整数
        /// </summary>
        public short Release
        {
            get { return N_Release.Value; }
            set
            {
                N_Release.Value = value;
                NotifyPropertyChanged("Release");
            }
        }

        /// <summary>
        /// 增益 动态范围: -72dB~+6dB  显示为1位小数
        /// </summary>
        public double Gain
        {
            get { return N_Gain.Value / 100.0f; }
            set
            {
                N_Gain.Value = (short)(value * 100);
                NotifyPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// 压缩器电平
        /// </summary>
        public float CLevel
        {
            get { return cLevel; }
            set
            {
                // Raises CLevel only when the value actually changes, so repeated meter updates
                // with the same reading cause no refresh.
                if (cLevel != value)
                {
                    cLevel = value;
                    NotifyPropertyChanged("CLevel");
                }
            }
        }

        /// <summary>
        /// 压缩器输出电平
        /// </summary>
        public float OutLevel
        {
            get { return outLevel; }
            set
            {
                if (outLevel != value)
                {
                    outLevel = value;
                    NotifyPropertyChanged("OutLevel");
                }
            }
        }

        private void N_Attack_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Attack");
        }

        private void N_Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Bypass");
        }

        private void N_Gain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Gain");
        }

        private void N_Ratio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Ratio");
        }

        private void N_Release_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Release");
        }

        private void N_Threshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Threshold");
        }

        public override BaseParam Copy()
        {
            // The nested initializers set Value on the NotifyValue instances the new object
            // already owns rather than replacing them, so the constructor's event hooks stay
            // attached. Only the six struct fields are copied; meters and ranges are not.
            return new InCompress
            {
                Attack = Attack,
                Bypass = Bypass,
                N_Gain = { Value = N_Gain.Value },
                N_Ratio = { Value = N_Ratio.Value },
                Release = Release,
                N_Threshold = { Value = N_Threshold.Value }
            };
        }

        public override void FillParams(object Aud_struct)
        {
            // Casts the boxed argument, so anything other than a Compressor_t throws
            // InvalidCastException.
            Compressor_t drc_t = (Compressor_t)Aud_struct;
            Bypass = drc_t.ByPass == 0; //byPass为0表示不旁路,1表示旁路
            // CAttack and CDecay arrive unsigned and are cast to short; FillAudioStruct casts them
            // back to ushort, so values within short range round-trip unchanged.
            Attack = (short)drc_t.CAttack;
            Release = (short)drc_t.CDecay;
            // Device fields are hundredths and are stored as they are, so CGain -1250 reads as
            // -12.5 dB and is stored as -1250.
            N_Gain.Value = (short)drc_t.CGain;
            N_Ratio.Value = (short)drc_t.CRatio;
            N_Threshold.Value = (short)drc_t.CThresHold;
            // Loading a struct also resets the two meters to -72 and 0, the same values InitParam
            // and ResetParam use.
            OutLevel = -72;
            CLevel = 0;
        }

        public override object FillAudioStruct()
        {
            // ByPass is 0 when Bypass is true and 1 otherwise, the mirror of FillParams, so a
            // struct read in and written out keeps its byte. The other fields go out as the raw
            // stored hundredths or milliseconds.
            return new Compressor_t
            {
                CAttack = (ushort)N_Attack.Value,
                ByPass = (byte)(Bypass ? 0 : 1),
                CGain = N_Gain.Value,
                CRatio = N_Ratio.Value,
                CDecay = (ushort)N_Release.Value,
                CThresHold = N_Threshold.Value
            };
        }

        /// <summary>
        /// 作params 初始化的时候用
        /// </summary>
        public override void InitParam()
        {
            // Bypass true leaves N_Bypass false, so a fresh compressor writes ByPass 0.
            Bypass = true;
            N_Attack.Min = 1;
            N_Attack.Max = 500;
            N_Release.Min = 1;
            N_Release.Max = 1000;
            N_Ratio.Min = 100; //1.0
            N_Ratio.Max = 2000; //20.0
            N_Ratio.Value = 100; //设置默认为1.0
            N_Threshold.Min = -4800; //-48
            N_Threshold.Max = 0; //0
            N_Gain.Min = -7200; //-72
            N_Gain.Max = 600; //6
            OutLevel = -72;
            CLevel = 0;
        }

        public override void Paste(BaseParam param)
        {
            // Anything that is not an InCompress, including null, is ignored.
            var compress = param as InCompress;
            if (compress != null)
            {
                Attack = compress.Attack;
                Bypass = compress.Bypass;
                N_Gain.Value = compress.N_Gain.Value;
                N_Ratio.Value = compress.N_Ratio.Value;
                Release = compress.Release;
                N_Threshold.Value = compress.N_Threshold.Value;
            }
        }

        public override void ResetParam()
        {
            // Unlike InitParam, this sets Bypass false, which FillAudioStruct writes as ByPass 1.
            // Ratio 1 is stored as 100, and Threshold and Gain 0 as 0.
            Bypass = false;
            Threshold = 0;
            Ratio = 1;
            Attack = 1;
            Release = 1;
            Gain = 0;
            OutLevel = -72;
            CLevel = 0;
        }
    }
}
