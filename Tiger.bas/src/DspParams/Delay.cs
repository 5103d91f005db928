/*
 * Holds a delay's time as MSec and USec and keeps three other views of it in step: a distance
 * Meter tied to MSec alone, and the combined TotalUSec and TotalMeter. It converts time and bypass
 * to and from the Delay_t struct. InitParam wires change handlers so that editing any view updates
 * the others, and two flags, isChange and isMChanging, stop those handlers from re-entering each
 * other. Editing MSec or Meter also clears ByPass, so code that copies values sets ByPass last.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Delay_t))]
    public class Delay : BaseParam
    {
        bool isChange = false;
        /// <summary>
        /// Guards the separate MSec and Meter pair the way isChange guards the totals.
        /// </summary>
        bool isMChanging = false;
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> MSec = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> USec = new NotifyValue<ushort>();
        public NotifyValue<short> Temperature = new NotifyValue<short>();
        public NotifyValue<float> Meter = new NotifyValue<float>();
        public NotifyValue<float> TotalMeter = new NotifyValue<float>();
        /// <summary>
        /// The whole delay in 10 us steps (MSec * 100 + USec / 10), and TotalMeter the same delay as
        /// distance in 0.1 mm at 340 m/s (34 per step); the delay view edits these two.
        /// </summary>
        public NotifyValue<int> TotalUSec = new NotifyValue<int>();
        public Delay()
        {

        }

        public override void InitParam()
        {
            MSec.Min = 0;
            MSec.Max = 18000;
            MSec.Value = 0;
            USec.Min = 0;
            USec.Max = 9990;
            USec.Value = 0; 
            Meter.Max = 61200;
            Meter.Min = 0;
            Meter.Value = 0;
            Temperature.Max = 1000;
            Temperature.Min = -200;
            Temperature.Value = 20;
            TotalMeter.Min = 0;
            TotalMeter.Max = 68000000;
            TotalUSec.Min = 0;
            TotalUSec.Max = 1800000;

            // Each handler is removed before it is added, so repeated InitParam calls (base
            // constructor, copy constructor, ResetParam) leave one subscription of each rather
            // than stacking them.
            MSec.PropertyChanged -= MSec_PropertyChanged;
            Meter.PropertyChanged -= Meter_PropertyChanged;

            MSec.PropertyChanged -= Bypass_PropertyChanging ;
            Meter.PropertyChanged -= Bypass_PropertyChanging ;

            USec.PropertyChanged -= USec_Changed;
            MSec.PropertyChanged -= MSec_Changed;

            MSec.PropertyChanged += MSec_PropertyChanged;
            Meter.PropertyChanged += Meter_PropertyChanged;

            MSec.PropertyChanged += Bypass_PropertyChanging;
            Meter.PropertyChanged += Bypass_PropertyChanging;

            USec.PropertyChanged += USec_Changed;
            MSec.PropertyChanged += MSec_Changed;

            TotalMeter.PropertyChanged -= TotalMeter_Changed;
            TotalUSec.PropertyChanged -= TotalUSec_Changed;
            TotalMeter.PropertyChanged += TotalMeter_Changed;
            TotalUSec.PropertyChanged += TotalUSec_Changed;
        }

        /// <summary>
        /// isChange stops the totals and MSec/USec from updating each other in a loop.
        /// </summary>
        private void USec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            MSec_Changed(sender, e);
        }

        private void MSec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isChange)
            {
                Console.WriteLine("USec.Value====="+USec.Value);
                isChange = true;
                // Integer division drops the last USec digit. MSec 5 and USec 250 give 500 + 25 =
                // 525 steps and TotalMeter 17850, and USec 255 gives the same 525.
                TotalUSec.Value = MSec.Value * 100 + USec.Value / 10;
                TotalMeter.Value = TotalUSec.Value * 34;
                isChange = false;
            }
            
        }

        /// <summary>
        /// Splits the total back, so 525 gives MSec 5, USec 25 * 10 = 250 and TotalMeter 17850. The
        /// MSec assignment still runs the Meter sync and clears ByPass, since only the totals
        /// handlers check isChange.
        /// </summary>
        private void TotalUSec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isChange)
            {
                isChange = true;
                MSec.Value = (ushort)(TotalUSec.Value / 100);
                USec.Value = (ushort)(TotalUSec.Value % 100 * 10);
                TotalMeter.Value = TotalUSec.Value * 34;
                isChange = false;
            }
        }

        /// <summary>
        /// Does not set isChange, so the assignment runs TotalUSec_Changed, which rewrites
        /// TotalMeter as a multiple of 34. For example, 17860 / 34 is about 525.29, which truncates
        /// to 525, and TotalMeter snaps to 17850.
        /// </summary>
        private void TotalMeter_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isChange)
            {
                TotalUSec.Value = (int)(TotalMeter.Value / 34);
            }
        }

        /// <summary>
        /// Any edit to MSec or Meter takes the block out of bypass, but USec edits alone do not.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
        }

        private void Meter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isMChanging)
            {
                isMChanging = true;
                // Truncates toward zero. Meter 340 gives MSec 100, and Meter's maximum 61200 maps
                // to MSec's maximum 18000.
                MSec.Value = (ushort)(Meter.Value * 10 / 34);
                isMChanging = false;
            }
        }


        private void MSec_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isMChanging)
            {
                isMChanging = true;
                // The float divisor keeps the fraction, so MSec 100 gives 340 and MSec 3 gives
                // about 10.2.
                Meter.Value = MSec.Value * 34 / 10f;
                Console.WriteLine(string.Format("Meter.Value=============={0}",Meter.Value));
                isMChanging = false;
            }
        }


        // Copy rules
        public Delay(Delay param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var delayParam = param as Delay;
            Invert.Value = delayParam.Invert.Value;
            MSec.Value = delayParam.MSec.Value;
            USec.Value = delayParam.USec.Value;
            Temperature.Value = delayParam.Temperature.Value;
            Meter.Value = delayParam.Meter.Value;
            // Copied last because the MSec and Meter assignments above clear ByPass.
            ByPass.Value = delayParam.ByPass.Value;
        }

        public override object Clone()
        {
            return new Delay(this);
        }

        /// <summary>
        /// Only MSec, USec and ByPass go to the struct, while Meter and the totals are derived from
        /// them and Temperature and Invert stay local.
        /// </summary>
        public override object FillAudioStruct()
        {
            var param = new Delay_t();
            param.MSec = MSec.Value;
            param.USec = USec.Value;
            param.ByPass = Convert.ToByte(ByPass.Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            var param = (Delay_t)Aud_struct;
            MSec.Value = param.MSec;
            USec.Value = param.USec;
            // Set after MSec, whose change handler clears ByPass, and any non-zero byte means
            // bypassed. The MSec and USec assignments above also refresh Meter and both totals.
            ByPass.Value = Convert.ToBoolean(param.ByPass);
        }
    }
}
