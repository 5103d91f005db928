/*
 * Holds a mixing matrix of on/off cells and a gain per cell, both indexed [input, output], and
 * moves them to and from the Mixer_t, MixerAux_t and HugeMixerAux_t structs. InitParam allocates
 * both arrays from the counts, so it must run before any copy or fill. Mixer_t carries per-output
 * masks and, for at most two outputs, the gains. The aux structs carry gains for a range of
 * outputs, and HugeMixerAux_t also carries mask bits.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.Extensions;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
	[RelaType(typeof(Mixer_t))]
	public class Mixer : BaseParam
	{
		[Compile(StructFieldIndex = 3)]
		public NotifyValue<bool>[,] MixMatrix;

		[Compile(StructFieldIndex = 4)]

		public NotifyValue<Int16>[,] InputGain;

		public NotifyValue<uint> InputNum = new NotifyValue<uint>();
		public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

		public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

		public NotifyValue<uint> InNum = new NotifyValue<uint>();
		public NotifyValue<uint> OutNum = new NotifyValue<uint>();

		public Mixer()
		{
		}


		public override void InitParam()
		{
			// Sizes come from InNum and OutNum, except that an OutMixer is always 16 by 16.
			InputNum.Value = InNum.Value;
			OutputNum.Value = OutNum.Value;
			switch (Type.Value)
			{
				case eMixerType.OutMixer:
					InputNum.Value = 16;
					OutputNum.Value = 16;
					break;
				case eMixerType.INDuckerMixer:
					break;
				case eMixerType.INAFCMixer:
					break;
				case eMixerType.AllMixer:
					break;

				default:
					break;
			}
			MixMatrix = new NotifyValue<bool>[InputNum.Value, OutputNum.Value];
			InputGain = new NotifyValue<Int16>[InputNum.Value, OutputNum.Value];
			for (int i = 0; i < InputNum.Value; i++)
			{
				for (int j = 0; j < OutputNum.Value; j++)
				{
					MixMatrix[i, j] = new NotifyValue<bool>();
					InputGain[i, j] = new NotifyValue<Int16>(-7200, 1200);
				}
			}
		}

		protected Mixer(Mixer param) : base(param)
		{
			// Type and the counts are set before InitParam, which sizes both arrays from them;
			// SetParamValue then fills the new cells.
			InNum.Value = param.InNum.Value;
			OutNum.Value = param.OutNum.Value;
			Type.Value = param.Type.Value;
			InputNum.Value = param.InputNum.Value;
			OutputNum.Value = param.OutputNum.Value;
			InitParam();
			SetParamValue(param);
		}

		public override void SetParamValue(BaseParam param)
		{
			Mixer paramTemp = param as Mixer;
			// Loops over this mixer's own sizes, so the source must be at least as large in both
			// directions.
			for (int i = 0; i < MixMatrix.GetLength(0); i++)
			{
				for (int j = 0; j < MixMatrix.GetLength(1); j++)
				{
					MixMatrix[i, j].Value = paramTemp.MixMatrix[i, j].Value;
					InputGain[i, j].Value = paramTemp.InputGain[i, j].Value;
				}

			}
		}

		public override object Clone()
		{
			return new Mixer(this);
		}

		public override object FillAudioStruct()
		{
			Mixer_t param = new Mixer_t(0);
	
			param.InputNums = (ushort)InputNum.Value;
			param.OutputNums = (ushort)OutputNum.Value;
			for (int col = 0; col < OutputNum.Value; col++)
			{
				bool[] inputs = new bool[InputNum.Value];
				for (int row = 0; row < InputNum.Value; row++)
				{
					// The mask is built from the negated cells, and FillParams negates the bits
					// again when reading, so a routed cell and a set bit are opposites.
					inputs[row] = !MixMatrix[row, col].Value;
				}
				param.OutputMask[col] = inputs.BoolArrayToUInt();
				if (OutputNum.Value <= 2)
				{
					for (int row = 0; row < InputNum.Value; row++)
					{
						// Gains are sent only for mixers of at most two outputs, and each output
						// takes a 32-entry stride: output 1, input 3 goes to slot 35.
						param.InputGain[row + col * 32] = InputGain[row, col].Value;
					}
				}
			}
			return param;

		}

		public override void FillParams(object Aud_struct)
		{

			if (Aud_struct.GetType().Equals(typeof(Mixer_t)))
			{
				// Only a device mixer of up to 32 inputs is read, since each output mask is a single 32-bit value
				// (a larger one keeps its cells in HugeMixerAux blocks).
				if (((Mixer_t)Aud_struct).InputNums <= 32)
				{
					Mixer_t param = (Mixer_t)Aud_struct;
					for (int col = 0; col < OutputNum.Value; col++)
					{
						// inputs and outputs the device's mixer lacks (a device of fewer channels, or without Dante) are
						// not routed by it
						for (int row = 0; row < InputNum.Value; row++)
						{
							MixMatrix[row, col].Value = row < param.InputNums && col < param.OutputNums && !param.OutputMask[col].UintGetBitValue(row);
						}

						if (param.OutputNums <= 2)
						{
							for (int row = 0; row < InputNum.Value; row++)
							{
								InputGain[row, col].Value = param.InputGain[row + col * 32];
							}
						}
						else
						{
							// With more than two outputs the struct holds no gains, so every cell
							// is set to 0.
							for (int row = 0; row < InputNum.Value; row++)
							{
								InputGain[row, col].Value = 0;
							}
						}

					}
				}
			}
			else if (Aud_struct.GetType().Equals(typeof(MixerAux_t)))
			{
				MixerAux_t param = (MixerAux_t)Aud_struct;
				// Outputs OutOff through OutEnd are both included, and gains are packed by output
				// with InNum entries each: with OutOff 4 and InNum 8, output 5, input 2 reads
				// Gain[10]. Cells beyond this mixer's size are skipped, and the routing cells are
				// left as they are.
				for (int col = param.OutOff; col <= param.OutEnd; col++)
				{
					for (int row = 0; row < param.InNum; row++)
					{
						if (col < OutputNum.Value && row < InputNum.Value)
						{
							InputGain[row, col].Value = param.Gain[(col - param.OutOff) * param.InNum + row];
						}
					}
				}
			}
			else if (Aud_struct.GetType().Equals(typeof(HugeMixerAux_t)))
			{
				HugeMixerAux_t param = (HugeMixerAux_t)Aud_struct;
				for (int col = param.OutOff; col <= param.OutEnd; col++)
				{
					for (int row = 0; row < param.InNum; row++)
					{
						if (col < OutputNum.Value && row < InputNum.Value)
						{
							int index = (col - param.OutOff) * param.InNum + row;
							// Mask bits use the same packed index, 32 to a word: index 70 is bit 6
							// of word 2, and a clear bit means the cell is routed.
							int i = index / 32;
							int j = index % 32;
							InputGain[row, col].Value = param.Gain[(col - param.OutOff) * param.InNum + row];
							MixMatrix[row, col].Value = !param.Mask[i].UintGetBitValue(j);
						}
					}
				}
			}
		}
	}
}
