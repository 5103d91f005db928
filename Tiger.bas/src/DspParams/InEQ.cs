/*
 * Holds a parametric equalizer made of filter sections and moves it to and from a ParamEqualizer_t
 * device struct. InitSections builds the sections and hooks each section's four NotifyValues to
 * FilterPropertyChanged, which rebuilds FilterStr and can set BypassAll true unless NoNotify is
 * set. EQSection keeps one filter's frequency in whole Hz and its gain and Q in hundredths, and
 * any frequency, gain or Q change sets its own Bypass. Because section edits can force BypassAll,
 * Copy, Paste and FillParams write BypassAll after the sections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(ParamEqualizer_t))]
    public class InEQ : BaseParam
    {
        [Compile(StructFieldIndex = 1, ObjectFileName = "总开关")]
        public NotifyValue<bool> N_BypassAll = new NotifyValue<bool>();

        private ObservableCollection<EQSection> eqSections = new ObservableCollection<EQSection>();

        /// <summary>
        /// FilterStr joins sections with ';', each as 'freq,gain,q,flag', with flag '0' when the
        /// section's Bypass is true and '1' otherwise.
        /// </summary>
        private string filterStr;

        public InEQ()
        {
        }

        [Compile]
        public ObservableCollection<EQSection> EQSections
        {
            get { return eqSections; }
            set
            {
                eqSections = value;
            }
        }

        public string FilterStr
        {
            get { return filterStr; }
            set
            {
                filterStr = value;
                NotifyPropertyChanged("FilterStr");
            }
        }

        /// <summary>
        /// When true, FilterPropertyChanged does nothing: FilterStr is not rebuilt and BypassAll is
        /// not touched.
        /// </summary>
        public bool NoNotify = false;
        /// <summary>
        /// Setting Nsection rebuilds all sections at once, discarding their values. It must not
        /// exceed 16, the length of the default frequency table, or InitSections indexes past it.
        /// </summary>
        private short nsection = 6;

        /// <summary>
        /// Equlizer section 数量
        /// </summary>
        public short Nsection
        {
            get { return nsection; }
            set
            {
                nsection = value;
                InitSections();
            }
        }

        public bool BypassAll
        {
            get { return !N_BypassAll.Value; }
            set
            {
                N_BypassAll.Value = !value;
                NotifyPropertyChanged("BypassAll");
            }
        }

        public override BaseParam Copy()
        {
            // Setting Nsection runs InitSections, so the copy gets fresh hooked sections at the
            // default frequencies before the loop overwrites them by index.
            var eq = new InEQ { Nsection = Nsection };
            int i = 0;
            foreach (EQSection ss in EQSections)
            {
                eq.EQSections[i].Freq = ss.Freq;
                eq.EQSections[i].Gain = ss.Gain;
                eq.EQSections[i].Q = ss.Q;
                eq.EQSections[i].Bypass = ss.Bypass;
                i++;
            }
            // Set after the sections, because each section write can set the copy's BypassAll true
            // through FilterPropertyChanged.
            eq.BypassAll = BypassAll;
            return eq;
        }

        public override object FillAudioStruct()
        {
            // PEQSectionNum comes from the live section count, and each section's FilterAtrr_t is
            // wrapped in a Filter_Info_t at the same index. ByPassAll is 0 when BypassAll is true.
            var p = new ParamEqualizer_t(0)
            {
                ByPassAll = (byte)(BypassAll ? 0 : 1),
                PEQSectionNum = (byte)EQSections.Count()
            };
            for (int i = 0; i < EQSections.Count; i++)
            {
                p.PEQFilter[i] = new Filter_Info_t { FilterAttr = (FilterAtrr_t)eqSections[i].FillAudioStruct() };
            }
            return p;
        }

        public override void FillParams(object Aud_struct)
        {
            var ss = (ParamEqualizer_t)Aud_struct;
            int i = 0;
            foreach (EQSection e in eqSections)
            {
                e.FillParams(ss.PEQFilter[i].FilterAttr);
                i++;
            }
            // Last, so the device's flag replaces any true that the section writes above may have
            // forced.
            BypassAll = (ss.ByPassAll == 0);
        }

        private void FilterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!NoNotify)
            {
                var sb = new StringBuilder();
                foreach (EQSection ss in eqSections)
                {
                    sb.Append(ss.Freq.ToString());
                    sb.Append(",");
                    sb.Append(ss.Gain.ToString());
                    sb.Append(",");
                    sb.Append(ss.Q.ToString());
                    sb.Append(",");
                    sb.Append(ss.Bypass ? "0" : "1");
                    sb.Append(";");
                }
                // Drops the trailing ';', so two sections give 'f,g,q,b;f,g,q,b'; with no sections
                // FilterStr becomes empty.
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }

                FilterStr = sb.ToString();
                // Only a bool sender whose new value is true leaves BypassAll alone. A bool going
                // false, or any gain, frequency or Q change (those senders are not
                // NotifyValue<bool>), sets BypassAll true. Unchecking a section's Bypass stores
                // N_Bypass true and so keeps BypassAll.
                var v = sender as NotifyValue<bool>;
                if (v != null && !v.newValue)
                    BypassAll = true;
                else if (v == null)
                    BypassAll = true;
            }
        }

        public override void InitParam()
        {
            InitSections();
            BypassAll = true;
        }

        private void InitSections()
        {
            EQSections.Clear();
            double[] vals =
            {
                50,
                62.953,
                79.261,
                99.794,
                125.65,
                158.2,
                199.18,
                250.77,
                315.74,
                397.53,
                500.52,
                630.18,
                793.43,
                998.97,
                1257.8,
                1583.6
            };
            for (int i = 0; i < Nsection; i++)
            {
                var e = new EQSection();

                // Listeners are attached before the defaults are set, so setting Freq and Q below
                // can already rebuild FilterStr from the sections added so far and set BypassAll
                // true.
                e.N_Gain.PropertyChanged += FilterPropertyChanged;
                e.N_Freq.PropertyChanged += FilterPropertyChanged;
                e.N_Q.PropertyChanged += FilterPropertyChanged;
                e.N_Bypass.PropertyChanged += FilterPropertyChanged;

                // Limits are in stored units: gain -4800..2400 hundredths, frequency 20..20000 Hz,
                // and Q 2..5000 hundredths, which is 0.02 to 50.
                e.N_Gain.Max = 2400; //20.0f
                e.N_Gain.Min = -4800; //-48.0f
                e.N_Freq.Min = 20;
                e.N_Freq.Max = 20000;
                // Freq truncates to whole Hz through a short, so 62.953 is stored as 62 and 1583.6
                // as 1583.
                e.Freq = vals[i];
                e.N_Q.Min = 2;
                e.N_Q.Max = 5000;
                e.N_Q.Value = 2;
                EQSections.Add(e);
            }
            N_BypassAll.PropertyChanged += N_BypassAll_PropertyChanged;
        }

        private void N_BypassAll_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("BypassAll");
        }

        public override void Paste(BaseParam param)
        {
            var eq = param as InEQ;
            if (eq != null)
            {
                int i = 0;
                // Indexes this object's sections in the source's order, so the source must not
                // have more sections than this one.
                foreach (EQSection ss in eq.EQSections)
                {
                    EQSections[i].Freq = ss.Freq;
                    EQSections[i].Gain = ss.Gain;
                    EQSections[i].Q = ss.Q;
                    EQSections[i].Bypass = ss.Bypass;
                    i++;
                }
                BypassAll = eq.BypassAll;
            }
        }

        public override void ResetParam()
        {
            // BypassAll becomes true, then each section gets gain 0, Q 20 (stored as 2000) and
            // Bypass true.
            BypassAll = true;
            ResetSectionParam();
        }

        private void ResetSectionParam()
        {
            for (int i = 0; i < Nsection; i++)
            {
                EQSections[i].ResetParam();
            }
        }
    }

    /// <summary>
    /// 滤波器属性
    /// </summary>
    [RelaType(typeof(FilterAtrr_t))]
    public class EQSection : NotifyData, System.ComponentModel.INotifyPropertyChanged
    {
        [Compile(StructFieldIndex = 2, ObjectFileName = "开关")]
        public NotifyValue<bool> N_Bypass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 3, ObjectFileName = "频率")]
        public NotifyValue<short> N_Freq = new NotifyValue<short>();

        /// <summary>
        /// Gain is kept as a float in hundredths, so 3.5 dB is stored as 350.
        /// </summary>
        [Compile(StructFieldIndex = 4, ObjectFileName = "增益", DisplayDecimalOffset = 100)]
        public NotifyValue<float> N_Gain = new NotifyValue<float>();

        [Compile(StructFieldIndex = 5, ObjectFileName = "Q值", DisplayDecimalOffset = 100)]
        public NotifyValue<float> N_Q = new NotifyValue<float>();

        private int width;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public EQSection()
        {
            N_Gain.PropertyChanged += N_Gain_PropertyChanged;
            N_Freq.PropertyChanged += N_Freq_PropertyChanged;
            N_Q.PropertyChanged += N_Q_PropertyChanged;
            N_Bypass.PropertyChanged += N_Bypass_PropertyChanged;
        }

        /// <summary>
        /// 增益
        /// </summary>
        public float Gain
        {
            get { return N_Gain.Value / 100.0f; }
            set
            {
                N_Gain.Value = value * 100;
                NotifyPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// 频率
        /// </summary>
        public double Freq
        {
            get { return N_Freq.Value; }
            set
            {
                N_Freq.Value = (short)value;
                NotifyPropertyChanged("Freq");
            }
        }

        /// <summary>
        /// 品质因素Q是EQ中另一项重要的参数 Q 值大于1 的情况
        /// </summary>
        public float Q
        {
            get { return N_Q.Value / 100.0f; }
            set
            {
                // Cast through ushort before storing, so Q truncates to two decimals: 0.707
                // becomes 70 and reads back as 0.7.
                N_Q.Value = (ushort)(value * 100f);
                NotifyPropertyChanged("Q");
            }
        }

        /// <summary>
        /// 开关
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
        /// 滤波器宽度,频域图绘图逻辑用
        /// 之前这个值需要notifyProperty需要改到计算中，因为有调用notify,无法改，因此只能保留，不再使用对应逻辑。
        /// </summary>
        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                NotifyPropertyChanged("Width");
            }
        }

        private void N_Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Bypass");
        }

        private void N_Freq_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Freq");
            // Any frequency, gain or Q change sets Bypass true, storing N_Bypass false, which can
            // then reach InEQ's FilterPropertyChanged as a bool going false.
            Bypass = true;
        }

        private void N_Gain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Gain");
            Bypass = true;
        }

        private void N_Q_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Q");
            Bypass = true;
        }

        public virtual void ResetParam()
        {
            Gain = 0;
            Q = 20;
            Bypass = true;
        }

        public override object FillAudioStruct()
        {
            // Only frequency, gain and Q are written; the float gain and Q are cast to short,
            // dropping any fraction of a hundredth.
            return new FilterAtrr_t
            {
                Freq = (ushort)N_Freq.Value,
                Level = (short)N_Gain.Value,
                QValue = (short)N_Q.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            var fil = (FilterAtrr_t)Aud_struct;
            // Level and QValue arrive in hundredths and are divided by 100 because the Gain and Q
            // setters multiply by 100 again, so Level -350 is stored as -350.
            Gain = fil.Level / 100f;
            Freq = fil.Freq;
            Q = fil.QValue / 100f;
        }
    }
}
