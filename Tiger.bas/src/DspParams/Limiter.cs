/*
 * Keeps a limiter's settings, an RMS stage and some readings, and converts them to and from
 * Limiter_t. InitParam sets ranges and defaults, and the copy constructor runs it before taking
 * over the source's values. FillAudioStruct and FillParams map the fields one by one onto the
 * struct. GR, OutputMeter and EffectsDis are not written to the struct, and FillParams resets the
 * last two to a bound instead of reading them.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
	[RelaType(typeof(Limiter_t))]
	public class Limiter : BaseParam
	{
		public NotifyValue<ushort> LAttack = new NotifyValue<ushort>();//起振时间ms
		[Compile(StructFieldIndex = 3)]
		public NotifyValue<sbyte> LDecay = new NotifyValue<sbyte>();//回谐时间ms
		/// <summary>
		/// Threshold is in tenths of a dB, so the 220 default set in InitParam is 22.0 dB and the
		/// -260 floor is -26.0 dB.
		/// </summary>
		[Compile(StructFieldIndex = 5)]
		public NotifyValue<short> LThresHold = new NotifyValue<short>();//阈值db*10
		public NotifyValue<Int32> LGain = new NotifyValue<Int32>();//增益db*10
		public NotifyValue<Int32> LRatio = new NotifyValue<Int32>();//压缩比 db*10
		public NotifyValue<Int32> GR = new NotifyValue<Int32>();
		[Compile(StructFieldIndex = 104)]

		public NotifyValue<Int32> RMSThresHold = new NotifyValue<Int32>();
		[Compile(StructFieldIndex = 105)]

		public NotifyValue<Int32> RMSAttack = new NotifyValue<Int32>();
		[Compile(StructFieldIndex = 106)]
		public NotifyValue<Int32> RMSRelease = new NotifyValue<Int32>();

		public NotifyValue<ushort> LRelease = new NotifyValue<ushort>();//恢复时间ms

		public NotifyValue<int> OutputMeter = new NotifyValue<int>();

		[Compile(StructFieldIndex = 102)]

		public NotifyValue<int> EffectsDis = new NotifyValue<int>();

		[Compile(StructFieldIndex = 1)]
		public NotifyValue<bool> Bypass = new NotifyValue<bool>();

		public NotifyValue<bool> RMSBypass = new NotifyValue<bool>();

		public Limiter()
		{
		}


		public override void InitParam()
		{
			LThresHold.Max = 220;
			LThresHold.min = -260;
			LDecay.Max = 23;
			LDecay.Min = 5;
			GR.Max = 0;
			GR.Min = -30;
			OutputMeter.Max = 2400;
			OutputMeter.Min = -6000;
			OutputMeter.Value = -6000;
			EffectsDis.Max = 0;
			EffectsDis.Min = -3000;
			EffectsDis.Value = 0;
			LAttack.Value = 0;
			LDecay.Value = 10;
			LThresHold.Value = 220;
			LGain.Value = 0;
			LRatio.Value = 0;
			GR.Value = -30;
			RMSThresHold.Max = 220;
			RMSThresHold.Min = -260;
			RMSThresHold.Value = 220;
			RMSAttack.Max = 500;
			RMSAttack.Min = 1;
			RMSAttack.Value = 10;
			LRelease.Max = 500;
			LRelease.Min = 10;
			LRelease.Value = 250;
			RMSRelease.Max = 500;
			RMSRelease.Min = 10;
			RMSRelease.Value = 250;
			RMSBypass.Value = false;
			Bypass.Value = false;
			LDecay.PropertyChanged += Bypass_PropertyChanging;
			LThresHold.PropertyChanged += Bypass_PropertyChanging;
		}

		private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		public Limiter(Limiter param) : base(param)
		{
			// InitParam runs first so the ranges exist before values are copied. GR, OutputMeter
			// and EffectsDis are copied here because SetParamValue leaves them out.
			InitParam();
			GR.Value = param.GR.Value;
			OutputMeter.Value = param.OutputMeter.Value;
			EffectsDis.Value = param.EffectsDis.Value;
			SetParamValue(param);
		}

		public override void SetParamValue(BaseParam param)
		{
			// Copies every setting except GR, OutputMeter and EffectsDis. param must be a Limiter,
			// since a failed as-cast gives null and the next line then throws.
			Limiter paramTemp = param as Limiter;
			LAttack.Value = paramTemp.LAttack.Value;
			LDecay.Value = paramTemp.LDecay.Value;
			LThresHold.Value = paramTemp.LThresHold.Value;
			LGain.Value = paramTemp.LGain.Value;
			LRatio.Value = paramTemp.LRatio.Value;
			Bypass.Value = paramTemp.Bypass.Value;
			RMSBypass.Value = paramTemp.RMSBypass.Value;
			RMSThresHold.Value = paramTemp.RMSThresHold.Value;
			RMSAttack.Value = paramTemp.RMSAttack.Value;
			RMSRelease.Value = paramTemp.RMSRelease.Value;
			LRelease.Value = paramTemp.LRelease.Value;
		}

		public override object Clone()
		{
			return new Limiter(this);
		}

		public override object FillAudioStruct()
		{
			Limiter_t param = new Limiter_t(0);
			param.LAttack = LAttack.Value;
			// LDecay is sbyte here and ushort in the struct; for the 5 to 23 range set in
			// InitParam, the number is unchanged by the cast.
			param.LDecay = (ushort)LDecay.Value;
			param.LGain = LGain.Value;
			param.LThresHold = LThresHold.Value;
			param.LRatio = LRatio.Value;
			param.ByPass = Convert.ToByte(Bypass.Value);
			param.RMSBypass = Convert.ToByte(RMSBypass.Value);
			param.RMSThreshlod = RMSThresHold.Value;
			param.RMSRelease = RMSRelease.Value;
			param.RMSAttack = RMSAttack.Value;
			param.LRelease = LRelease.Value;
			return param;
		}

		public override void FillParams(object Aud_struct)
		{
			Limiter_t param = (Limiter_t)Aud_struct;
			LAttack.Value = param.LAttack;
			LDecay.Value = (sbyte)param.LDecay;
			LGain.Value = param.LGain;
			LThresHold.Value = (Int16)param.LThresHold;
			LRatio.Value = param.LRatio;
			// Nothing in the struct is read for these two, so OutputMeter drops to its -6000 floor
			// and EffectsDis goes to its 0 ceiling, the bounds from InitParam.
			OutputMeter.Value = OutputMeter.min;
			EffectsDis.Value = EffectsDis.max;
			Bypass.Value = Convert.ToBoolean(param.ByPass);
			RMSBypass.Value = Convert.ToBoolean(param.RMSBypass);
			RMSThresHold.Value = param.RMSThreshlod;
			RMSRelease.Value = param.RMSRelease;
			RMSAttack.Value = param.RMSAttack;
			LRelease.Value = param.LRelease;
		}
	}
}
