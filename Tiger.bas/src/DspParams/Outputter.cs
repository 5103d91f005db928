/*
 * Holds an output channel's settings (alias, mute, gain, sensitivity, invert, type and flags)
 * alongside player and recorder state, and converts the settings to and from OutputCtrl_t.
 * InitParam sets ranges and defaults and creates the two 32-entry arrays, and the copy constructor
 * runs it before copying. FillAudioStruct writes only the settings. FillParams reads back the
 * settings plus the record-enable mask and RecordChecked.
 */
using System;
using System.Text;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.Extensions;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(OutputCtrl_t))]
    public class Outputter : BaseParam
    {
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 11)]
        public NotifyValue<bool>[] RecordEnabled;//enable current record

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// ChanGain and ValidChanGain share the -7200 to 1200 range set in InitParam.
        /// </summary>
        [Compile(StructFieldIndex = 3, DisplayDecimalOffset = 2)] //for compile write ，written to dsp
        public NotifyValue<int> ChanGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 8, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 13)]
        public NotifyValue<uint> Type = new NotifyValue<uint>();
 
        [Compile(StructFieldIndex = 12)]
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        //for player
        public NotifyValue<bool> playpu = new NotifyValue<bool>(true);

        public NotifyValue<string> RecFilename = new NotifyValue<string>();
        public NotifyValue<int> toltime = new NotifyValue<int>();
        public NotifyValue<bool> pre = new NotifyValue<bool>(false);
        public NotifyValue<bool> next = new NotifyValue<bool>(false);
        public NotifyValue<bool> stop = new NotifyValue<bool>(false);
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>(false);
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);
        public NotifyValue<bool> recstop = new NotifyValue<bool>(false);
        public NotifyValue<bool> recstartpau = new NotifyValue<bool>(false);
        public NotifyValue<string> RecordTime = new NotifyValue<string>("00:00:00");

        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);

        public NotifyValue<bool>[] UsbMountstatus;

        public Outputter()
        {
            
        }

        public override void InitParam()
        {
            toltime.min = 0;
            // toltime's range is 0 to 86400 × 100 = 8,640,000.
            toltime.max = 86400 * 100;
            Alias.Value = "Output";
            ChanGain.Max = 1200;
            ChanGain.Min = -7200;
            ValidChanGain.Max = 1200;
            ValidChanGain.Min = -7200;
            ValidChanGain.Value = 0;
            Sensitivity.Max = 12;
            Sensitivity.min = 0;
            Sensitivity.Value = 0;
			ChanGain.Value = 12;
            Tel.Value = false;
            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;
            // Both arrays have one entry per bit of a 32-bit mask, and FillParams reads
            // RecordEnabled bit by bit. Each InitParam call recreates them, dropping any earlier
            // entries.
            RecordEnabled = new NotifyValue<bool>[32];
            UsbMountstatus = new NotifyValue<bool>[32];
            toltime.Value = 0;
            RecFilename.Value = "";

            for (int i = 0; i < 32; i++)
            {
                RecordEnabled[i] = new NotifyValue<bool>(false);
            }
            for (int i = 0; i < 32; i++)
            {
                UsbMountstatus[i] = new NotifyValue<bool>(false);
            }
            Type.max = 2;
            Type.min = 0;
            Type.Value = 0;
            
        }


        public Outputter(Outputter param) : base(param)
        {
            InitParam();
            // Alias is copied here because SetParamValue leaves it out.
            Alias.Value = param.Alias.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // Copies the channel settings only; alias, record and player state are not taken from
            // param. param must be an Outputter, or the as-cast yields null and the next line
            // throws.
            Outputter paramTemp = param as Outputter;
            Invert.Value = paramTemp.Invert.Value;
            Mute.Value = paramTemp.Mute.Value;
            Sensitivity.Value = paramTemp.Sensitivity.Value;
            ChanGain.Value = paramTemp.ChanGain.Value;
            ValidChanGain.Value = paramTemp.ValidChanGain.Value;
            IsPre.Value = paramTemp.IsPre.Value;
            Tel.Value = paramTemp.Tel.Value;
            Type.Value = paramTemp.Type.Value;
        }

        public override object Clone()
        {
            return new Outputter(this);
        }

        public override object FillAudioStruct()
        {
            OutputCtrl_t param = new OutputCtrl_t(0);
            // Alias is written as UTF-8 into the fixed OutputAlias buffer; an alias longer than
            // that buffer is cut at its end.
            byte[] name = System.Text.Encoding.UTF8.GetBytes(Alias.Value);
            Array.Copy(name, param.OutputAlias, Math.Min(name.Length, param.OutputAlias.Length));
            // ValidChanGain, RecordEnabled and RecordValued are not written into the struct.
            param.ChanGain = ChanGain.Value;
            param.Mute = Convert.ToByte(Mute.Value);
            param.Sensitivity = Sensitivity.Value;
            param.tel_Ctrl = Convert.ToInt32(Tel.Value);
            param.Ispre = Convert.ToInt32(IsPre.Value);
            param.Inverted = Convert.ToByte(Invert.Value);
            param.Type = Convert.ToByte(Type.Value);

            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            OutputCtrl_t param = (OutputCtrl_t)Aud_struct;
            int i =0;
            // The alias ends at the first zero byte or at the buffer's end, so a buffer holding
            // the bytes of "Out1" followed by 0 gives a four-byte string.
            while(i < param.OutputAlias.Length && param.OutputAlias[i] != 0)
            {
                i++;
            }
            // Decoding as UTF-8 matches the encoding FillAudioStruct uses.
            Alias.Value= System.Text.Encoding.UTF8.GetString(param.OutputAlias, 0, i);
  
            ChanGain.Value = param.ChanGain;
            Mute.Value = Convert.ToBoolean(param.Mute);
            Sensitivity.Value = param.Sensitivity;
            Tel.Value = Convert.ToBoolean(param.tel_Ctrl);
            IsPre.Value = Convert.ToBoolean(param.Ispre);
            Invert.Value = Convert.ToBoolean(param.Inverted);
            // Type is narrowed to a byte before being stored, matching how FillAudioStruct writes
            // it.
            Type.Value = Convert.ToByte(param.Type);

            for (i = 0; i < 32; i++)
            {
                // Shift binds tighter than &, so entry i is true when bit i of the mask is set: a
                // mask of 5 enables entries 0 and 2.
                RecordEnabled[i].Value =( (1<<i&param.RecordEnabled)!=0);
            }
            RecordValued.Value = (uint)param.RecordChecked;
          }
    }
}
