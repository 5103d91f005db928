/*
 * Holds one inverted flag and moves it to and from the Inverted_t struct. FillAudioStruct stores
 * true as byte 1 and false as 0, and FillParams turns any nonzero byte back into true.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
	[RelaType(typeof(Inverted_t))]
	public class Inverter : BaseParam
	{
		[Compile(StructFieldIndex = 1)]
		public NotifyValue<bool> Inverted = new NotifyValue<bool>();

		public Inverter()
		{
		}


		public override void InitParam()
		{
			// A new inverter starts out inverted.
			Inverted.Value = true;
		}

		public Inverter(Inverter param) : base(param)
		{
			SetParamValue(param);
		}

		public override void SetParamValue(BaseParam param)
		{
			Inverter paramTemp = param as Inverter;
			Inverted.Value = paramTemp.Inverted.Value;

		}

		public override object Clone()
		{
			return new Inverter(this);
		}

		public override object FillAudioStruct()
		{
			Inverted_t param = new Inverted_t(1);
			param.Inverted = Convert.ToByte(Inverted.Value);
			return param;
		}

		public override void FillParams(object Aud_struct)
		{
			Inverted_t param = (Inverted_t)Aud_struct;
			Inverted.Value = Convert.ToBoolean(param.Inverted);
		}
	}
}
