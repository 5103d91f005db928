/*
 * Holds the same output-channel NotifyValue settings as OutputViewData under a separate type, with
 * the same alias properties and copy rules. Because the type is separate, CanPaste and Paste here
 * accept another OutputViewLData but never an OutputViewData. Paste writes into this object's
 * existing NotifyValue instances. Clone runs Paste on a fresh instance and then swaps in cloned
 * gain, valid gain, mute and metering-position objects.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class OutputViewLData : ChanViewData<OutputViewLData>
    {
        /// <summary>
        /// Mix is not allocated here and stays null until assigned.
        /// </summary>
        public NotifyValue<bool>[] Mix;

        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>();

        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>();

        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>();

        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>();

        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>();

        /// <summary>
        /// The array holds 32 slots whose elements start null.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        /// <summary>
        /// 输出通道音量
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<bool> Mute { get; set; } = new NotifyValue<bool>();

        public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();

        public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

        /// <summary>
        /// This is the public backing field of ChanGain, so both names reach the same object.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();

        public NotifyValue<int> ChanGain
        {
            get
            {
                return chanGain;
            }

            set
            {
                chanGain = value;
            }
        }

        /// <summary>
        /// 输出通道敏感度
        /// </summary>
        public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

        /// <summary>
        /// 输出通道前后级
        /// </summary>
        public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

        /// <summary>
        /// 延时开关
        /// </summary>
        public NotifyValue<bool> Delay_bypass
        {
            // Delay_bypass reads and writes DelayBypass, and each underscore-named property below
            // pairs with its field the same way.
            get
            {
                return DelayBypass;
            }

            set
            {
                DelayBypass = value;
            }
        }

        /// <summary>
        /// 分频开关
        /// </summary>
        public NotifyValue<bool> Xover_bypass
        {
            get
            {
                return XoverBypass;
            }

            set
            {
                XoverBypass = value;
            }
        }

        /// <summary>
        /// 均衡开关
        /// </summary>
        public NotifyValue<bool> Equalizer_bypass
        {
            get
            {
                return EqualizerBypass;
            }

            set
            {
                EqualizerBypass = value;
            }
        }

        /// <summary>
        /// 反相开关
        /// </summary>
        public NotifyValue<bool> Invert_disable
        {
            get
            {
                return InvertDisable;
            }

            set
            {
                InvertDisable = value;
            }
        }

        /// <summary>
        /// 限幅开关
        /// </summary>
        public NotifyValue<bool> Limit_bypass
        {
            get
            {
                return LimitBypass;
            }

            set
            {
                LimitBypass = value;
            }
        }

        /// <summary>
        /// An OutputViewData source gives false here, even though the two types hold the same
        /// fields.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var tempdata = viewData as OutputViewLData;
            return tempdata != null;
        }

        public override void Paste(IViewData viewData)
        {
            // A null or differently typed source leaves this object unchanged. Otherwise the
            // values go into the existing NotifyValue instances rather than replacing them.
            var tempdata = viewData as OutputViewLData;
            if (tempdata != null)
            {
                this.Sensitivity.Value = tempdata.Sensitivity.Value;
                // The bounds are copied before Value, with Max set through the property and min
                // through the field.
                this.ChanGain.Max = tempdata.ChanGain.max;
                this.ChanGain.min = tempdata.ChanGain.min;
                this.ChanGain.Value = tempdata.ChanGain.Value;
                this.IsPreMeter.Value = tempdata.IsPreMeter.Value;
                this.Mute.Value = tempdata.Mute.Value;
            }
        }

        public override object Clone()
        {
            // The new instance starts with its own freshly initialized NotifyValue fields, which
            // Paste then fills.
            var tempdata = new OutputViewLData();
            // Paste copies sensitivity along with the other values, and ChanNumber with it.
            if (this.Sensitivity != null)
            {
                tempdata.Paste(this);
                tempdata.ChanNumber = this.ChanNumber;
            }

            // Each clone is cast with as, so a clone of the wrong type leaves the field null.
            // ValidChanGain and Mute follow the same pattern.
            if (this.ChanGain != null)
            {
                tempdata.ChanGain = this.ChanGain.Clone() as NotifyValue<int>;
            }

            if (this.ValidChanGain != null)
            {
                tempdata.ValidChanGain = this.ValidChanGain.Clone() as NotifyValue<int>;
            }

            if (this.Mute != null)
            {
                tempdata.Mute = this.Mute.Clone() as NotifyValue<bool>;
            }

            // IsPreMeter is cloned without a null check, so it must be non-null here.
            tempdata.IsPreMeter = this.IsPreMeter.Clone() as NotifyValue<bool>;
            return tempdata;
        }
    }
}
