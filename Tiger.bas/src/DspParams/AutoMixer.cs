/*
 * Holds an automatic mixer's settings, which are global Slope, Response and output gain plus one
 * ChanAutoMixer_t per channel, and converts them to and from the AutoMixer_t struct. InitParam
 * sets ranges, builds ChanList from ChanCount, and hooks the editable values to one handler that
 * recomputes ByPass from the channels' AutoMix flags. FillAudioStruct packs per-channel Gain and
 * Priority into arrays and Mute and AutoMix into bit masks, and FillParams unpacks the same
 * layout. ChanCount must be set before InitParam runs, because the channel list is sized from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.Extensions;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(AutoMixer_t))]
    public class AutoMixer : BaseParam
    {
        public int AutoChnnNum;

        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            return base.GetAllCompileFiledInfo();
        }

        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Slope = new NotifyValue<int>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Response = new NotifyValue<int>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();
        public NotifyValue<uint> ChanCount = new NotifyValue<uint>();
        [Compile]
        public List<ChanAutoMixer_t> ChanList = new List<ChanAutoMixer_t>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> GainOut = new NotifyValue<int>();
        public AutoMixer()
        {

        }

        /// <summary>
        /// Runs from the BaseParam constructor and again from the copy constructor after ChanCount
        /// is copied. Field initializers have already run, so the NotifyValue fields exist, but on
        /// the first call ChanCount still holds its default.
        /// </summary>
        public override void InitParam()
        {
            InitChanList();
            ByPass.Value = false;
            Mute.Value = false;
            Slope.Max = 300;
            Slope.Min = 100;
            Response.Max = 5000;
            Response.Min = 5;
            GainOut.Max = 1200;
            GainOut.Min = -7200;
            Mute.PropertyChanged += Bypass_PropertyChanging;
            Slope.PropertyChanged += Bypass_PropertyChanging;
            Response.PropertyChanged += Bypass_PropertyChanging;
            GainOut.PropertyChanged += Bypass_PropertyChanging;
        }

        /// <summary>
        /// Recomputes ByPass after a watched value changes, and the block counts as bypassed only
        /// when no channel has AutoMix on. Channels with AutoMix false and true set the local flag
        /// to true and ByPass to false, and an empty ChanList leaves ByPass true.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var bypass = false;
            foreach (var chan in this.ChanList)
            {
                if (chan.AutoMix.Value)
                {
                    bypass = true;
                }
            }
            ByPass.Value = !bypass;
        }

        /// <summary>
        /// Replaces ChanList with ChanCount.Value fresh channels. Each has its ranges set, its
        /// meters started at their floor (MixInMeter -6000, MixGainMeter -4800), and its Priority,
        /// Gain, AutoMix and Mute wired to the ByPass handler.
        /// </summary>
        private void InitChanList()
        {
            ChanList = new List<ChanAutoMixer_t>();
            for (int i = 0; i < ChanCount.Value; i++)
            {
                ChanAutoMixer_t param = new ChanAutoMixer_t();
                param.Priority.Max = 10;
                param.Priority.Min = 0;
                param.Gain.Max = 1200;
                param.Gain.Min = -7200;
                param.MixInMeter.Max = 2400;
                param.MixInMeter.Min = -6000;
                param.MixInMeter.Value = -6000;
                param.MixGainMeter.Max = 0;
                param.MixGainMeter.Min = -4800;
                param.MixGainMeter.Value = -4800;
                param.Priority.PropertyChanged += Bypass_PropertyChanging;
                param.Gain.PropertyChanged += Bypass_PropertyChanging;
                param.AutoMix.PropertyChanged += Bypass_PropertyChanging;
                param.Mute.PropertyChanged += Bypass_PropertyChanging;
                ChanList.Add(param);
            }
        }

        /// <summary>
        /// Copy order matters here. The base copy constructor does not call InitParam, so ChanCount
        /// is copied first, InitParam then builds a channel list of that size, and SetParamValue
        /// fills it.
        /// </summary>
        public AutoMixer(AutoMixer param) : base(param)
        {
            ChanCount.Value = param.ChanCount.Value;
            AutoChnnNum = param.AutoChnnNum;
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// param must be an AutoMixer with at least as many channels as this one, since the
        /// source's ChanList[i] is read for every local index.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var autoMixer = param as AutoMixer;
            Mute.Value = autoMixer.Mute.Value;
            Slope.Value = autoMixer.Slope.Value;
            Response.Value = autoMixer.Response.Value;
            GainOut.Value = autoMixer.GainOut.Value;
            for (int i = 0; i < ChanList.Count; i++)
            {
                ChanList[i].SetParamValue(autoMixer.ChanList[i]);
            }
            // ByPass is assigned last because the assignments above can raise the ByPass handler,
            // and setting it after them keeps the source's value.
            ByPass.Value = autoMixer.ByPass.Value;
        }

        public override object Clone()
        {
            return new AutoMixer(this);
        }

        public override object FillAudioStruct()
        {
            var param = new AutoMixer_t(0);
            param.Slope = Slope.Value;
            param.Response = Response.Value;
            param.GainOut = GainOut.Value;
            // Channels beyond the struct's Gain array length are left out, and Priority is written
            // under the same bound.
            for (int i = 0; i < ChanList.Count && i < param.Gain.Length; i++)
            {
                param.Gain[i] = ChanList[i].Gain.Value;
                param.Priority[i] = ChanList[i].Priority.Value;
            }
            // Mute and AutoMix travel as one bit per channel, read back with UintGetBitValue(i) in
            // FillParams.
            param.Mute = ChanList.Select(c => c.Mute.Value).ToArray().BoolArrayToUInt();
            param.Automix = ChanList.Select(c => c.AutoMix.Value).ToArray().BoolArrayToUInt();
            // Convert.ToByte(bool) gives 1 for true and 0 for false.
            param.ByPass = Convert.ToByte(ByPass.Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            var param = (AutoMixer_t)Aud_struct;
            Slope.Value = param.Slope;
            Response.Value = param.Response;
            GainOut.Value = param.GainOut;
            for (int i = 0; i < ChanList.Count && i < param.Gain.Length; i++)
            {
                ChanList[i].Gain.Value = param.Gain[i];
                ChanList[i].Priority.Value = param.Priority[i];
                ChanList[i].AutoMix.Value = param.Automix.UintGetBitValue(i);
                ChanList[i].Mute.Value = param.Mute.UintGetBitValue(i);
                // The struct brings no meter readings, so both meters are reset to the floor set
                // in InitChanList.
                ChanList[i].MixGainMeter.Value = ChanList[i].MixGainMeter.min;
                ChanList[i].MixInMeter.Value = ChanList[i].MixInMeter.min;
            }
            // Any non-zero byte reads back as true, and setting ByPass last keeps the channel
            // updates above, which run the ByPass handler, from overriding it.
            ByPass.Value = Convert.ToBoolean(param.ByPass);
        }
    }
}
