/*
 * Holds one limiter's bypass, threshold and release for binding and moves them to and from a
 * Limiter_t device struct. The NotifyValues carry struct field indices, and the threshold is kept
 * in hundredths of a dB. Wrapper properties convert values and re-raise inner change events under
 * their own names. CLevel and OutLevel are meter values that no struct, copy or paste carries.
 */
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Limiter_t))]
    public class OutLimiter : BaseParam
    {
        [Compile(StructFieldIndex = 1, ObjectFileName = "开关")]
        public NotifyValue<bool> N_Bypass = new NotifyValue<bool>();

        private float cLevel;

        [Compile(StructFieldIndex = 5, ObjectFileName = "释放时间")]
        public NotifyValue<short> N_Release = new NotifyValue<short>();

        /// <summary>
        /// Threshold in hundredths of a dB; InitParam bounds it to -4800..0, that is -48 to 0 dB.
        /// </summary>
        [Compile(StructFieldIndex = 2, ObjectFileName = "阈值", DisplayDecimalOffset = 100)]
        public NotifyValue<short> N_Threshold = new NotifyValue<short>();

        private float outLevel;

        public OutLimiter()
        {
            // Forwarding inner events means direct writes to a NotifyValue still notify Bypass,
            // Release or Threshold listeners.
            N_Bypass.PropertyChanged += N_Bypass_PropertyChanged;
            N_Release.PropertyChanged += N_Release_PropertyChanged;
            N_Threshold.PropertyChanged += N_Threshold_PropertyChanged;
        }

        /// <summary>
        /// 是否旁路
        /// </summary>
        public bool Bypass
        {
            get { return !N_Bypass.Value; }
            set
            {
                N_Bypass.Value = !value;
                NotifyPropertyChanged("Bypass");
            }
        }

        /// <summary>
        /// 阈值 单位 dB
        /// min = -48, max = 0
        /// default = 0
        /// </summary>
        public double Threshold
        {
            get { return N_Threshold.Value / 100.0f; }
            set
            {
                // Truncates toward zero after scaling, so -6.25 stores -625 and -6.257 also stores
                // -625.
                N_Threshold.Value = (short)(value * 100);
                NotifyPropertyChanged("Threshold");
            }
        }

        /// <summary>
        /// 释放时间 单位 ms
        /// min = 1, max = 1000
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
        /// 压缩器电平
        /// </summary>
        public float CLevel
        {
            get { return cLevel; }
            set
            {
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

        private void N_Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Bypass");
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
            // Copies through the wrappers, so the threshold makes a trip from hundredths to dB and
            // back. Ranges and meters are not copied.
            return new OutLimiter { Bypass = Bypass, Release = Release, Threshold = Threshold };
        }

        public override object FillAudioStruct()
        {
            // ByPass is 0 when Bypass is true and 1 otherwise, mirroring FillParams so the byte
            // round-trips.
            return new Limiter_t
            {
                ByPass = Bypass ? (byte)0 : (byte)1,
                LDecay = (ushort)N_Release.Value,
                LThresHold = N_Threshold.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            // Any argument that is not a Limiter_t throws InvalidCastException at this cast.
            var ls = (Limiter_t)Aud_struct;

            Bypass = (ls.ByPass == 0); //byPass为0表示不旁路,1表示旁路
            Release = (short)ls.LDecay;
            // LThresHold arrives in hundredths; dividing here lets the Threshold setter multiply
            // back, so -2400 reads as -24 dB.
            Threshold = ls.LThresHold / 100f;
            CLevel = 0;
            OutLevel = -72;
        }

        /// <summary>
        /// param 初始化用的
        /// </summary>
        public override void InitParam()
        {
            // Bypass true stores N_Bypass false, so a fresh limiter writes ByPass 0.
            Bypass = true;
            N_Release.Min = 1;
            N_Release.Max = 1000;
            N_Threshold.Min = -4800; //-48
            N_Threshold.Max = 0; //0
            CLevel = 0;
            OutLevel = -72;
        }

        public override void Paste(BaseParam param)
        {
            var ls = param as OutLimiter;
            // Non-limiter and null arguments are ignored.
            if (ls != null)
            {
                Bypass = ls.Bypass;
                Release = ls.Release;
                Threshold = ls.Threshold;
            }
        }

        public override void ResetParam()
        {
            // Bypass is false here, unlike InitParam, so FillAudioStruct then writes ByPass 1.
            Bypass = false;
            Release = 1;
            Threshold = 0;
            CLevel = 0;
            OutLevel = -72;
        }
    }
}
