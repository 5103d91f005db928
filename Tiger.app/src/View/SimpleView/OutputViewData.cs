/*
 * Holds one output channel view's bindable settings as NotifyValue objects, from bypass switches,
 * mute, name and gains to sensitivity, metering position and the mix and record arrays. Each
 * underscore-named property reads and writes the same field as its PascalCase twin. Paste copies
 * values from another OutputViewData into this object's existing NotifyValue instances. Clone runs
 * Paste on a new instance, then swaps in cloned gain, valid gain, mute and metering-position
 * objects.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class OutputViewData : ChanViewData<OutputViewData>
    {
        /// <summary>
        /// Mix is not allocated here, so it stays null until assigned.
        /// </summary>
        public NotifyValue<bool>[] Mix;

        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>();

        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>();

        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>();

        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>();

        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>();

        /// <summary>
        /// Only the 32-slot array is created here, and its elements start null.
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
        /// chanGain is public and backs ChanGain, so either name reaches the same object.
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
            // Delay_bypass and the other underscore-named properties below are aliases, so
            // assigning through either name replaces the object that both names report.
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
        /// Returns true only for another OutputViewData. A null source or any other type gives
        /// false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var tempdata = viewData as OutputViewData;
            if (tempdata != null)
            {
                return true;
            }

            return false;
        }

        public override void Paste(IViewData viewData)
        {
            var tempdata = viewData as OutputViewData;
            if (tempdata != null)
            {
                // The NotifyValue objects here keep their identity and only their contents change,
                // unlike in Clone, which replaces several of them.
                this.Sensitivity.Value = tempdata.Sensitivity.Value;
                // ChanGain's bounds are copied before its value, with Max set through the property
                // and min through the field.
                this.ChanGain.Max = tempdata.ChanGain.max;
                this.ChanGain.min = tempdata.ChanGain.min;
                this.ChanGain.Value = tempdata.ChanGain.Value;
                this.IsPreMeter.Value = tempdata.IsPreMeter.Value;
                this.Mute.Value = tempdata.Mute.Value;
            }
        }

        /// <summary>
        /// Paste copies sensitivity along with the other values, and the channel number is copied
        /// with it.
        /// </summary>
        public override object Clone()
        {
            var tempdata = new OutputViewData();
            // Sensitivity is initialized, so this branch runs unless it was set to null. Paste
            // also needs this object's ChanGain, IsPreMeter and Mute to be non-null.
            if (this.Sensitivity != null)
            {
                tempdata.Paste(this);
                tempdata.ChanNumber = this.ChanNumber;
            }

            if (this.ChanGain != null)
            {
                // The as-cast gives null if the clone is not a NotifyValue<int>. ValidChanGain and
                // Mute below follow the same pattern.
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

            // IsPreMeter has no null check, so it must be non-null when Clone runs.
            tempdata.IsPreMeter = this.IsPreMeter.Clone() as NotifyValue<bool>;

            return tempdata;
        }
    }
}
