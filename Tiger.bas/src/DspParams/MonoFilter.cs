/*
 * Holds one filter's invert flag, frequency, gain, subtype and bypass, plus FType and FOrder,
 * which split the subtype into a type number and an order. SubType_PropertyChanging and
 * SubTypeEl_PropertyChanging convert between the two forms. The subTypeLock flag keeps the second
 * from rewriting SubType while the first is setting FType and FOrder. Copying runs InitParam and
 * then SetParamValue.
 */
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;
using System.ComponentModel;

namespace Tiger.bas.DspParams
{
    public class MonoFilter : BaseParam
    {
        [Compile]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        [Compile]
        public NotifyValue<uint> Freq = new NotifyValue<uint>(200, 200000, 200);
        [Compile]
        public NotifyValue<short> Gain = new NotifyValue<short>(-1500, 1500, 0);
        [Compile]
        public NotifyValue<FilterType_e> SubType = new NotifyValue<FilterType_e>();

        public NotifyValue<int> FOrder = new NotifyValue<int>(0, 8, 1);
        public NotifyValue<int> FType = new NotifyValue<int>(0, 4, 0);
        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public event PropertyChangedEventHandler AllBypassChanging;

        public MonoFilter()
        {
            
        }

        public override void InitParam()
        {
            // SubType ends as bqVariableQ2, the same subtype that FType 3 maps to in
            // SubTypeEl_PropertyChanging, and a new filter starts bypassed.
            SubType.Value = FilterType_e.bqButterworth1;
            SubType.Value = FilterType_e.bqVariableQ2;
            FOrder.Value = 1;
            FType.Value = 0;
            ByPass.Value = true;
        }

        private void AllBypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            SubType_PropertyChanging(null, null);
        }

        bool subTypeLock;

        void SubTypeEl_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (!subTypeLock)
            {
                // FType picks a base and FOrder adds to it: FType 1 with FOrder 3 gives subtype
                // value 11. FType 3 ignores the order, and any other FType leaves SubType
                // unchanged.
                switch (FType.Value)
                {
                    case 0:
                        SubType.Value = (FilterType_e)(FOrder.Value + 1);
                        break;
                    case 1:
                        SubType.Value = (FilterType_e)(FOrder.Value + 8);
                        break;
                    case 2:
                        SubType.Value = (FilterType_e)(FOrder.Value + 15);
                        break;
                    case 3:
                        SubType.Value = FilterType_e.bqVariableQ2;
                        break;
                    default:
                        break;
                }

            }
        }

        private void SubType_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            subTypeLock = true;
            if (SubType.Value >= 0)
            {
                // This is the inverse of the mapping above, in blocks of seven: 11 falls in 9 to
                // 15, giving FType 1 and FOrder 3. Subtype 0 sets bypass, and values outside these
                // blocks, such as 1, change nothing.
                if ((int)SubType.Value >= 2 && (int)SubType.Value <= 8)
                {
                    FType.Value = 0;
                    FOrder.Value = (int)SubType.Value - 1;
                }
                else if ((int)SubType.Value >= 9 && (int)SubType.Value <= 15)
                {
                    FType.Value = 1;
                    FOrder.Value = (int)SubType.Value - 8;
                }
                else if ((int)SubType.Value >= 16 && (int)SubType.Value <= 22)
                {
                    FType.Value = 2;
                    FOrder.Value = (int)SubType.Value - 15;
                }
                else if(SubType.Value==0)
                {
                    ByPass.Value = true;
                }
            }
            subTypeLock = false;
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // Any subtype other than 0 clears bypass. AllBypassChanging subscribers are then told,
            // with the same sender and arguments.
            if (SubType.Value != 0)
            {
                ByPass.Value = false;
            }
            if(AllBypassChanging != null)
            {
                AllBypassChanging(sender, e);
            }
        }


        public MonoFilter(MonoFilter param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // Only the five Compile fields are copied, so FType and FOrder keep what InitParam
            // set. param must be a MonoFilter, or the as-cast gives null and the next line throws.
            MonoFilter paramTemp = param as MonoFilter;
            Invert.Value = paramTemp.Invert.Value;
            Freq.Value = paramTemp.Freq.Value;
            Gain.Value = paramTemp.Gain.Value;
            SubType.Value = paramTemp.SubType.Value;
            ByPass.Value = paramTemp.ByPass.Value;
        }

        public override object Clone()
        {
            return new MonoFilter(this);
        }

        public override void FillParams(object Aud_struct)
        {
        }
    }
}
