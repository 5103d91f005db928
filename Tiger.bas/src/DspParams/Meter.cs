/*
 * Holds per-input level readings for a meter and exchanges its device-visible settings through
 * Meter_t. Assigning LevelInNumStr decides how many level slots exist, each clamped to -86..3.
 * Only InputNum and ShowValue, sent as HoldEnable, go into the struct, because LevelValue is
 * marked not to be sent. Loading from a struct resets every level to its floor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Meter_t))]
    public class Meter : BaseParam
    {
        public int[] LevelInNum;
        /// <summary>
        /// Parses comma-separated integers. For example, "1,,3" skips the empty entry to give [1,3]
        /// and two fresh slots at -86. Each assignment rebuilds LevelValue, dropping earlier
        /// readings, and a non-numeric entry makes Convert.ToInt32 throw.
        /// </summary>
        public string LevelInNumStr { 
            set 
            {
                string[] source = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                LevelInNum = source.Select(i => Convert.ToInt32(i)).ToArray();
                LevelValue.Clear();
                for (int i = 0; i < LevelInNum.Length; i++)
                {
                    NotifyValue<float> item = new NotifyValue<float>() { max = 3, min = -86, Value = -86 };
                    LevelValue.Add(item);
                }
            } 
        }
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();     
        public NotifyValue<MeterType> Type = new NotifyValue<MeterType>();
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 0)]
        public NotifyValue<bool> ShowValue = new NotifyValue<bool>();
        [Compile(NotSendToDevice = true)]
        public List<NotifyValue<float>> LevelValue = new List<NotifyValue<float>>();
        public Meter()
        {
        }
        public override void InitParam()
        {
        }
        protected Meter(Meter param)
            : base(param)
        {
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            // The source's LevelInNumStr must already have been set, and ToArray gives this copy
            // its own array. ShowValue is not carried over.
            LevelInNum = param.LevelInNum.ToArray();
            foreach (NotifyValue<float> item in param.LevelValue)
            {
                LevelValue.Add(item.Clone() as NotifyValue<float>);
            }
        }
        public override object Clone()
        {
            return new Meter(this);
        }
        public override object FillAudioStruct()
        {
            Meter_t s = new Meter_t()
            {
                InputNum = Convert.ToByte(InputNum.Value),
                HoldEnable =Convert.ToByte(ShowValue.Value)
            };
            return s;
        }
        public override void FillParams(object Aud_struct)
        {
            Meter_t n = (Meter_t)Aud_struct;
            InputNum.Value = Convert.ToUInt32(n.InputNum);
            for (int i = 0; i < LevelValue.Count; i++)
            {
                // Meter_t carries no level data, so each reading falls back to its minimum of -86
                // instead of keeping stale values.
                LevelValue[i].Value = LevelValue[i].min;
            }
            ShowValue.Value = Convert.ToBoolean(n.HoldEnable);
        }
    }
}
