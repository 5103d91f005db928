// Topology (topomat) and DSP block structures.
//
// Wire layout (all little-endian), written by topomatStruct_t.ToBytes and read by FromBytes:
//   u32 Topokey
//   u32 VertexCount
//   VertexCount x AudProcr_t: u16 PIndex, i32 PType (tagProcerType), u32 DspIndex,
//                             u32 AttrLen, AttrLen bytes ProcrAttr
//   u32 MatrixLen, MatrixLen bytes TopoMatrix (VertexCount x VertexCount links, row = source)
// ProcrAttr holds the block struct of PType (type map: Manager/VertexCollection.Comparisons),
// packed by DataPack (Marshal, Pack = 1): every field in declaration order, no padding;
// arrays have the fixed length given by SizeConst, nested structs are inlined.
// The fields of each block are declared in the order of the command item numbers
// (cmd_data.item, the enums in Core/ParmControl.cs, the StructFieldIndex values in DspParams),
// so item n of a block is the n-th field listed below; items that are not fields
// (e.g. gain steps, 128+) are commands only.
using System;
using System.Runtime.InteropServices;
using static Tiger.bas.Core.ParmControl;

namespace Tiger.bas.Core.Topo_S
{
    /// <summary>
    /// 交照文件结构：拓扑键值 + 拓扑图
    /// </summary>
    public struct topomatStruct_t : IStruct
    {
        public uint Topokey;
        /// <summary>
        /// topoGraph_t holds only two array references, so copying a topomatStruct_t shares the
        /// same vertex and matrix arrays.
        /// </summary>
        public topoGraph_t TopoFileData;

        /// <summary>
        /// A null TopoMatrix is written as length 0, so it reads back as an empty array.
        /// </summary>
        public byte[] ToBytes()
        {
            // An empty topology gives no bytes, so TopomatToFile writes no file for it.
            if (TopoFileData.VertexArray == null)
                return new byte[0];
            // BitConverter uses host byte order, so the little-endian layout holds on a
            // little-endian host.
            byte[] data = BitConverter.GetBytes(Topokey);
            data = DataPack.CombineByte(data, BitConverter.GetBytes((uint)TopoFileData.VertexArray.Length));
            foreach (AudProcr_t v in TopoFileData.VertexArray)
            {
                data = DataPack.CombineByte(data, v.ToBytes());
            }
            byte[] matrix = TopoFileData.TopoMatrix ?? new byte[0];
            data = DataPack.CombineByte(data, BitConverter.GetBytes((uint)matrix.Length));
            return DataPack.CombineByte(data, matrix);
        }

        /// <summary>
        /// Reads the layout back from position and leaves position just past the matrix. It throws
        /// ArgumentException when a count or length cannot fit in the remaining bytes.
        /// </summary>
        public void FromBytes(byte[] data, ref int position)
        {
            Topokey = BitConverter.ToUInt32(data, position);
            position += 4;
            uint count = BitConverter.ToUInt32(data, position);
            position += 4;
            // Every vertex takes at least HeaderSize (14) bytes, so with 30 bytes left at most 2
            // vertices are accepted. An oversized count is rejected before the array is allocated.
            if (count > (data.Length - position) / AudProcr_t.HeaderSize)
                throw new ArgumentException("data");
            TopoFileData.VertexArray = new AudProcr_t[count];
            for (int i = 0; i < count; i++)
            {
                // FromBytes is called on the array element itself, so the struct is filled in
                // place rather than through a copy.
                TopoFileData.VertexArray[i].FromBytes(data, ref position);
            }
            uint len = BitConverter.ToUInt32(data, position);
            position += 4;
            // The length is checked against the bytes that remain before Array.Copy reads them.
            if (len > data.Length - position)
                throw new ArgumentException("data");
            TopoFileData.TopoMatrix = new byte[len];
            Array.Copy(data, position, TopoFileData.TopoMatrix, 0, len);
            position += (int)len;
        }
    }

    /// <summary>
    /// 拓扑图：处理器顶点数组 + 连接矩阵
    /// </summary>
    public struct topoGraph_t
    {
        /// <summary>
        /// Its length n sets the matrix size n x n that CheckTopoValid expects.
        /// </summary>
        public AudProcr_t[] VertexArray;
        public byte[] TopoMatrix;
    }

    /// <summary>
    /// 处理器顶点
    /// </summary>
    public struct AudProcr_t : IStruct
    {
        /// <summary>
        /// The fixed part of a vertex on the wire is u16 + i32 + u32 + u32 = 14 bytes, written
        /// before the attribute bytes.
        /// </summary>
        internal const int HeaderSize = 2 + 4 + 4 + 4;

        public ushort PIndex;
        public tagProcerType PType;
        public uint DspIndex;
        /// <summary>
        /// Holds the packed block struct for PType. A null value is written as length 0 by ToBytes,
        /// but CheckTopoValid rejects it.
        /// </summary>
        public byte[] ProcrAttr;

        public void SetAttribute(object attr)
        {
            // Any value DataPack.ToBytes accepts is stored; nothing here compares it with PType.
            ProcrAttr = DataPack.ToBytes(attr);
        }

        public byte[] ToBytes()
        {
            byte[] attr = ProcrAttr ?? new byte[0];
            byte[] data = BitConverter.GetBytes(PIndex);
            // The cast to int fixes PType at 4 signed bytes, matching the i32 field of the layout.
            data = DataPack.CombineByte(data, BitConverter.GetBytes((int)PType));
            data = DataPack.CombineByte(data, BitConverter.GetBytes(DspIndex));
            data = DataPack.CombineByte(data, BitConverter.GetBytes((uint)attr.Length));
            return DataPack.CombineByte(data, attr);
        }

        public void FromBytes(byte[] data, ref int position)
        {
            // The header fields are read at offsets 0, 2, 6 and 10 from the vertex start, matching
            // ToBytes, and position then moves past all 14 bytes at once.
            PIndex = BitConverter.ToUInt16(data, position);
            PType = (tagProcerType)BitConverter.ToInt32(data, position + 2);
            DspIndex = BitConverter.ToUInt32(data, position + 6);
            uint len = BitConverter.ToUInt32(data, position + 10);
            position += HeaderSize;
            if (len > data.Length - position)
                throw new ArgumentException("data");
            ProcrAttr = new byte[len];
            Array.Copy(data, position, ProcrAttr, 0, len);
            position += (int)len;
        }
    }

    #region enums

    /// <summary>
    /// 分频器/滤波器类型。8 per family: Butterworth 1..8, Bessel 9..16, Linkwitz-Riley 17..24
    /// (even orders only); the other names are the callers' spellings of the same codes.
    /// </summary>
    public enum FilterType_e : uint
    {
        /// <summary>
        /// Several names share each value, so a stored number cannot show which name was used.
        /// Turning a value back into a name can return any of its aliases.
        /// </summary>
        bqNone = 0,
        NONE_FILTER = 0,
        HSF = 1,
        SPECIAL_FILTER = 2,
        bqButterworth1 = 1,
        BUTTERWORTH_6 = 1, BUTTERWORTH_12 = 2, BUTTERWORTH_18 = 3, BUTTERWORTH_24 = 4,
        BUTTERWORTH_30 = 5, BUTTERWORTH_36 = 6, BUTTERWORTH_42 = 7, BUTTERWORTH_48 = 8,
        BESSEL_6 = 9, BESSEL_12 = 10, BESSEL_18 = 11, BESSEL_24 = 12,
        BESSEL_30 = 13, BESSEL_36 = 14, BESSEL_42 = 15, BESSEL_48 = 16,
        /// <summary>
        /// Linkwitz-Riley uses only the even codes 18..24, and the odd codes there have no
        /// Linkwitz-Riley name.
        /// </summary>
        LINKWITZ_RILEY_12 = 18, LINKWITZ_RILEY_24 = 20, LINKWITZ_RILEY_36 = 22, LINKWITZ_RILEY_48 = 24,
        bqVariableQ2 = 25,
        FLT_TYPE_BUTTERTWORTH_6dB = 1, FLT_TYPE_BUTTERTWORTH_12dB = 2, FLT_TYPE_BUTTERTWORTH_18dB = 3, FLT_TYPE_BUTTERTWORTH_24dB = 4,
        FLT_TYPE_BUTTERTWORTH_30dB = 5, FLT_TYPE_BUTTERTWORTH_36dB = 6, FLT_TYPE_BUTTERTWORTH_42dB = 7, FLT_TYPE_BUTTERTWORTH_48dB = 8,
        FLT_TYPE_BESSEL_6dB = 9, FLT_TYPE_BESSEL_12dB = 10, FLT_TYPE_BESSEL_18dB = 11, FLT_TYPE_BESSEL_24dB = 12,
        FLT_TYPE_BESSEL_30dB = 13, FLT_TYPE_BESSEL_36dB = 14, FLT_TYPE_BESSEL_42dB = 15, FLT_TYPE_BESSEL_48dB = 16,
        FLT_TYPE_LK_12dB = 18, FLT_TYPE_LK_24dB = 20, FLT_TYPE_LK_36dB = 22, FLT_TYPE_LK_48dB = 24,
        BW_6 = 1, BW_12 = 2, BW_18 = 3, BW_24 = 4,
        /// <summary>
        /// HP1..HP8 reuse the Bessel codes 9..16, and LP1..LP8 cover 17..24, including the odd
        /// codes.
        /// </summary>
        HP1 = 9, HP2 = 10, HP3 = 11, HP4 = 12, HP5 = 13, HP6 = 14, HP7 = 15, HP8 = 16,
        LP1 = 17, LP2 = 18, LP3 = 19, LP4 = 20, LP5 = 21, LP6 = 22, LP7 = 23, LP8 = 24,
    }

    /// <summary>
    /// 均衡滤波器类型
    /// </summary>
    public enum EqFilterType : byte
    {
        /// <summary>
        /// The byte base type makes FType a single byte in the packed FilterAtrr_t.
        /// </summary>
        peq = 0,
        lowShelf = 1,
        highShelf = 2,
    }

    /// <summary>
    /// 均衡参数项 (PEQ field numbers, Core/ParmControl eFilterPara)
    /// </summary>
    public enum EQProperty
    {
        /// <summary>
        /// Values 8..12 match the items of Filter_Info_t: ByPass, then FType, Freq, Level and
        /// QValue. Values 13..16 have no field of their own.
        /// </summary>
        IsBypass = 8,
        FilterType = 9,
        Fequ = 10,
        Gain = 11,
        QValue = 12,
        FreqAndGain = 13,
        FrequencyAndQValue = 14,
        GainAndQValue = 15,
        FrequencyAndGainAndQValue = 16,
    }

    public enum GainType
    {
        Normal,
    }

    public enum MeterType
    {
        Normal,
    }

    public enum InputType
    {
        Line = 0,
        Mic = 1,
    }

    #endregion

    #region block structs (fields in command item order)

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AFC_t
    {
        public byte ByPass;             // 1
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ANS_t
    {
        /// <summary>
        /// Packs to 3 bytes, with ByPass at offset 0 and Level at offset 1.
        /// </summary>
        public byte ByPass;             // 1
        public short Level;             // 2
        /// <summary>
        /// The argument is ignored and every field starts at zero; the int constructors of the
        /// other blocks do the same.
        /// </summary>
        public ANS_t(int n) { ByPass = 0; Level = 0; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AEC_t
    {
        /// <summary>
        /// Packs to 5 bytes. Items 3 and 4 have no field here, so NsParam at offset 3 is item 5.
        /// </summary>
        public byte ByPass;             // 1
        public short AecParam;          // 2
        public short NsParam;           // 5
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AGC_t
    {
        /// <summary>
        /// Packs to 21 bytes, with no padding before the 16-bit and 32-bit fields.
        /// </summary>
        public byte ByPass;             // 1
        public ushort AttackTime;       // 2
        public ushort DecayTime;        // 3
        public int TargetLevel;         // 4
        public int MaxGain;             // 5
        public int ThreshHold;          // 6
        public int Ratio;               // 7
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ANC_t
    {
        /// <summary>
        /// ByPass is a 4-byte int in this block, which packs to 20 bytes.
        /// </summary>
        public int ByPass;              // 1
        public short Threshold;         // 2
        public short Gain_Max;          // 3
        public short Gain_Min;          // 4
        public short Gain_Ratio;        // 5
        public short Speed;             // 6
        public short Gap_Threshold;     // 7
        public short Gap_Time;          // 8
        public short Gap_Interval;      // 9
        public ANC_t(int n) : this() { }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AutoMixer_t
    {
        /// <summary>
        /// The 32 channels give one bit per channel in the uint masks Automix and Mute and one
        /// entry each in Priority and Gain.
        /// </summary>
        public const int MaxChnn = 32;
        /// <summary>
        /// Packs to 151 bytes: 23 bytes of scalars, then 64 bytes each for Priority and Gain.
        /// </summary>
        public byte ByPass;             // 1
        public int Slope;               // 2
        public int Response;            // 3
        public ushort InputChnnNum;     // 4
        public int GainOut;             // 5
        public uint Automix;            // 6 (bit per channel)
        public uint Mute;               // 7 (bit per channel)
        /// <summary>
        /// The constructors allocate Priority and Gain with SizeConst elements, the length the
        /// marshalled layout reserves.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public short[] Priority;        // 8
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public short[] Gain;            // 9
        /// <summary>
        /// new AutoMixer_t() runs this constructor and gets allocated arrays and InputChnnNum 32.
        /// default(AutoMixer_t) and array elements skip it and keep null arrays.
        /// </summary>
        public AutoMixer_t() : this(0) { }
        public AutoMixer_t(int n)
        {
            ByPass = 0; Slope = 0; Response = 0; GainOut = 0; Automix = 0; Mute = 0;
            InputChnnNum = MaxChnn;
            Priority = new short[MaxChnn];
            Gain = new short[MaxChnn];
        }
    }

    /// <summary>
    /// 自动混音器单通道参数 (items 6..9 of AutoMixer_t, one channel)
    /// </summary>
    public class ChanAutoMixer_t : NotifyData
    {
        /// <summary>
        /// StructFieldIndex values 6..9 match the AutoMixer_t items Automix, Mute, Priority and
        /// Gain.
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> Priority = new NotifyValue<short>();
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<short> Gain = new NotifyValue<short>();
        /// <summary>
        /// The meter values have no StructFieldIndex, so they map to no block field.
        /// </summary>
        public NotifyValue<int> MixInMeter = new NotifyValue<int>();
        public NotifyValue<int> MixGainMeter = new NotifyValue<int>();

        /// <summary>
        /// Only the four indexed values are copied; the meters keep their current values.
        /// </summary>
        public void SetParamValue(ChanAutoMixer_t param)
        {
            AutoMix.Value = param.AutoMix.Value;
            Mute.Value = param.Mute.Value;
            Priority.Value = param.Priority.Value;
            Gain.Value = param.Gain.Value;
        }

        public override object FillAudioStruct()
        {
            return 0;
        }

        public override void FillParams(object Aud_struct)
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Compressor_t
    {
        public byte ByPass;             // 1
        public ushort CAttack;          // 2
        public ushort CDecay;           // 3
        public int CGain;               // 4
        public int CThresHold;          // 5
        public int CRatio;              // 6
        public Compressor_t(int n) : this() { }
    }

    /// <summary>
    /// 分频器的一个转角 (high or low)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct XoverCorner_t
    {
        /// <summary>
        /// FilterType_e is a uint, so a corner packs to 9 bytes: Type 4, Freq 4, Bypass 1.
        /// </summary>
        public FilterType_e Type;
        public uint Freq;
        public byte Bypass;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CrossoverF_t
    {
        public byte Bypass;             // 1
        public short LowGain;           // 2
        /// <summary>
        /// Item numbers inside the corners do not follow field order. The low corner's Bypass is
        /// item 9 and the high corner's Bypass is item 8.
        /// </summary>
        public XoverCorner_t LCorner;   // 3 Type, 4 Freq, 9 Bypass
        public XoverCorner_t HCorner;   // 5 Type, 6 Freq, 8 Bypass
        /// <summary>
        /// HighGain is item 7 but lies after both corners, at offset 21, making the block 23 bytes.
        /// </summary>
        public short HighGain;          // 7
        public CrossoverF_t(int n) : this() { }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DCACtrl_t
    {
        public const int MaxChnn = 16;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public byte[] procID;           // 1
        /// <summary>
        /// Packs to 57 bytes: procID 16, gainPercent 4, name 32, Mute 1, type 4.
        /// </summary>
        public int gainPercent;         // 2
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] name;             // 3
        public byte Mute;               // 4
        public int type;                // 128
        public DCACtrl_t() : this(0) { }
        public DCACtrl_t(int n)
        {
            // Both arrays are created at their SizeConst lengths, as the marshalled layout
            // reserves.
            procID = new byte[MaxChnn]; gainPercent = 0; name = new byte[32]; Mute = 0; type = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GroupCtrl_t
    {
        public const int MaxChnn = 16;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public byte[] procID;           // 1
        /// <summary>
        /// Uses the same 57-byte layout as DCACtrl_t, with gainValue in place of gainPercent.
        /// </summary>
        public int gainValue;           // 2
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] name;             // 3
        public byte Mute;               // 4
        public int type;                // 128
        public GroupCtrl_t() : this(0) { }
        public GroupCtrl_t(int n)
        {
            procID = new byte[MaxChnn]; gainValue = 0; name = new byte[32]; Mute = 0; type = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Delay_t
    {
        public byte ByPass;             // 1
        public ushort MSec;             // 2
        public ushort USec;             // 3
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DEQAttr_t
    {
        /// <summary>
        /// One section packs to 19 bytes, and Frequency is its only 32-bit field.
        /// </summary>
        public byte Mode;               // 1
        public short Threshold;         // 2
        public short Ratio;             // 3
        public short Effect;            // 4
        public short Attack;            // 5
        public short Release;           // 6
        public uint Frequency;          // 7
        public short QValue;            // 8
        public byte Filter;             // 9
        public byte ByPass;             // 10
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DynamicEqualizer_t
    {
        public const int MaxSection = 3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSection)]
        public DEQAttr_t[] DEQFilter;   // 1..10 per section
        public byte DFormat;            // 11
        public byte Section;            // 12
        public DynamicEqualizer_t() : this(0) { }
        public DynamicEqualizer_t(int n)
        {
            DEQFilter = new DEQAttr_t[MaxSection]; DFormat = 0; Section = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Ducker_t
    {
        /// <summary>
        /// ByPass is 4 bytes here; the block packs to 18 bytes.
        /// </summary>
        public int ByPass;              // 1
        public short Gain;              // 2
        public short ThresHold;         // 3
        public ushort AttackTime;       // 4
        public ushort HoldTime;         // 5
        public ushort ReleaseTime;      // 6
        public int Depth;               // 7
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Expander_t
    {
        public byte ByPass;             // 1
        public ushort EAttack;          // 2
        public ushort EDecay;           // 3
        public int ERatio;              // 4
        /// <summary>
        /// EHold sits between ERatio and EThresHold in item order; the block packs to 15 bytes.
        /// </summary>
        public ushort EHold;            // 5
        public int EThresHold;          // 6
        public Expander_t(int n) : this() { }
    }

    /// <summary>
    /// 均衡滤波器属性 (items 9..12 of a filter)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FilterAtrr_t
    {
        /// <summary>
        /// FType takes one byte because EqFilterType is based on byte, so the four fields pack to
        /// 13 bytes.
        /// </summary>
        public EqFilterType FType;      // 9
        public uint Freq;               // 10
        public int Level;               // 11
        public int QValue;              // 12
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Filter_Info_t
    {
        /// <summary>
        /// ByPass is item 8, so a filter's items run 8..12 as in EQProperty, and each filter packs
        /// to 14 bytes.
        /// </summary>
        public byte ByPass;             // 8
        public FilterAtrr_t FilterAttr; // 9..12
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Gain_t
    {
        public byte Mute;               // 1
        public int MasterGain;          // 2
        public int ChanGain;            // 3
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Gate_t
    {
        public byte ByPass;             // 1
        public ushort GAttack;          // 2
        public ushort GDecay;           // 3
        public ushort GHold;            // 4
        public int GFloor;              // 5
        public int GThresHold;          // 6
        public Gate_t(int n) : this() { }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GraphicEqualizer_t
    {
        public const int MaxSection = 32;
        public byte ByPassAll;          // 1
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSection)]
        public int[] GEQGain;           // 2
        public ushort Bandwidth;        // 3
        public byte GEQSectionNum;
        public GraphicEqualizer_t() : this(0) { }
        public GraphicEqualizer_t(int n)
        {
            ByPassAll = 0; GEQGain = new int[MaxSection]; Bandwidth = 0; GEQSectionNum = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MicAttr_t
    {
        /// <summary>
        /// MicAttr and LineAttr take 5 bytes each, giving InputHWAttr_t 10 bytes that carry items
        /// 5..8.
        /// </summary>
        public byte Phant;              // 5
        public int Gain;                // 6
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LineAttr_t
    {
        public sbyte Sensitivity;       // 7
        public int Trim;                // 8
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InputHWAttr_t
    {
        public MicAttr_t MicAttr;
        public LineAttr_t LineAttr;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InputCtrl_t
    {
        /// <summary>
        /// Items 5..8 come from the inlined IHWAttr, and items 9, 11, 12 and 15 have no field. The
        /// block packs to 61 bytes.
        /// </summary>
        public byte IType;              // 1
        public byte Mute;               // 2
        public byte Inverted;           // 3
        public int ChanGain;            // 4
        public InputHWAttr_t IHWAttr;   // 5..8
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] InputAlias;       // 10
        public int tel_Ctrl;            // 13
        public int pannel_voice;        // 14
        public int Ispre;               // 16
        public InputCtrl_t() : this(0) { }
        public InputCtrl_t(int n)
        {
            // new InputHWAttr_t() zeroes the nested attributes, so only InputAlias needs
            // allocating.
            IType = 0; Mute = 0; Inverted = 0; ChanGain = 0; IHWAttr = new InputHWAttr_t();
            InputAlias = new byte[32]; tel_Ctrl = 0; pannel_voice = 0; Ispre = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Inverted_t
    {
        public byte Inverted;           // 1
        public Inverted_t(int n) { Inverted = 0; }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Limiter_t
    {
        /// <summary>
        /// The first five fields take 13 bytes, and items 100 and up follow them. RMSBypass and
        /// LRelease have no item number; the block is 36 bytes in all.
        /// </summary>
        public byte ByPass;             // 1
        public ushort LAttack;          // 2
        public ushort LDecay;           // 3
        public int LGain;               // 4
        public int LThresHold;          // 5
        public int LRatio;              // 100
        public int LSensitity;          // 101
        public int RMSThreshlod;        // 104
        public int RMSAttack;           // 105
        public int RMSRelease;          // 106
        public byte RMSBypass;
        public ushort LRelease;
        public Limiter_t(int n) : this() { }
    }

    /// <summary>
    /// 表头通道显示与云台联动 (item 7 of Meter_t, one channel)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MeterPtz_t
    {
        /// <summary>
        /// Seven single-byte fields make 7 bytes per channel.
        /// </summary>
        public byte MeterChn;
        public byte Band;
        public byte SerialNum;
        public byte PtzAddr;
        public byte PtzProtocol;
        public byte PtzPreset;
        public byte Priority;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Meter_t
    {
        public const int MaxChnn = 16;
        public byte InfiniteHold;       // 1
        public byte HoldEnable;         // 2
        public ushort HoldTime;         // 3
        public byte MeterType;          // 4
        public byte AutoTrace;          // 5
        public short Threshold;         // 6
        /// <summary>
        /// Sixteen channels of 7 bytes (112 bytes) follow the 9 bytes of items 1..6, and DefaultChn
        /// and InputNum close the 123-byte block.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public MeterPtz_t[] PtzCtrlInfo; // 7
        public byte DefaultChn;         // 8
        public byte InputNum;           // 9
        public Meter_t() : this(0) { }
        public Meter_t(int n)
        {
            InfiniteHold = 0; HoldEnable = 0; HoldTime = 0; MeterType = 0; AutoTrace = 0; Threshold = 0;
            PtzCtrlInfo = new MeterPtz_t[MaxChnn]; DefaultChn = 0; InputNum = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Mixer_t
    {
        public const int MaxChnn = 32;
        /// <summary>
        /// InputNums is item 2, while OutputNums has no item number.
        /// </summary>
        public ushort InputNums;        // 2
        public ushort OutputNums;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public uint[] OutputMask;       // 3 (per output, bit per input; set = not routed)
        /// <summary>
        /// Input 3 on output 1 uses index 3 + 1 * 32 = 35, and the 64 entries cover only outputs 0
        /// and 1. The block packs to 260 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn * 2)]
        public short[] InputGain;       // 4 (input + output * 32, outputs 0 and 1)
        public Mixer_t() : this(0) { }
        public Mixer_t(int n)
        {
            InputNums = 0; OutputNums = 0; OutputMask = new uint[MaxChnn]; InputGain = new short[MaxChnn * 2];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MixerAux_t
    {
        public const int MaxGain = 256;
        public ushort TargetId;         // 1
        public ushort InNum;            // 2
        public ushort OutOff;           // 3
        public ushort OutEnd;           // 4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxGain)]
        public short[] Gain;            // 5 ((output - OutOff) * InNum + input)
        public MixerAux_t() : this(0) { }
        public MixerAux_t(int n)
        {
            TargetId = 0; InNum = 0; OutOff = 0; OutEnd = 0; Gain = new short[MaxGain];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HugeMixerAux_t
    {
        public const int MaxGain = 256;
        public ushort TargetId;
        public ushort InNum;
        public ushort OutOff;
        public ushort OutEnd;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxGain)]
        public short[] Gain;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxGain / 32)]
        public uint[] Mask;
        public HugeMixerAux_t() : this(0) { }
        public HugeMixerAux_t(int n)
        {
            TargetId = 0; InNum = 0; OutOff = 0; OutEnd = 0; Gain = new short[MaxGain]; Mask = new uint[MaxGain / 32];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct OutputCtrl_t
    {
        /// <summary>
        /// Packs to 59 bytes; items 4, 8 and 10 have no field.
        /// </summary>
        public byte Mute;               // 1
        public byte Inverted;           // 2
        public int ChanGain;            // 3
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] OutputAlias;      // 5
        public int Sensitivity;         // 6
        public int tel_Ctrl;            // 7
        public int Ispre;               // 9
        public int RecordEnabled;       // 11
        public int RecordChecked;       // 12
        public byte Type;               // 13
        public OutputCtrl_t() : this(0) { }
        public OutputCtrl_t(int n)
        {
            Mute = 0; Inverted = 0; ChanGain = 0; OutputAlias = new byte[32]; Sensitivity = 0;
            tel_Ctrl = 0; Ispre = 0; RecordEnabled = 0; RecordChecked = 0; Type = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ParamEqualizer_t
    {
        public const int MaxSection = 10;
        public byte ByPassAll;          // 1
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSection)]
        public Filter_Info_t[] PEQFilter; // 8..12 per section
        public byte PEQSectionNum;
        public ParamEqualizer_t() : this(0) { }
        public ParamEqualizer_t(int n)
        {
            ByPassAll = 0; PEQFilter = new Filter_Info_t[MaxSection]; PEQSectionNum = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Router_t
    {
        public const int MaxChnn = 128;
        public ushort InputNum;         // 2
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChnn)]
        public byte[] InputIndex;       // 3 (per output, the selected input)
        public ushort OutputNum;
        public Router_t() : this(0) { }
        public Router_t(int n)
        {
            InputNum = 0; InputIndex = new byte[MaxChnn]; OutputNum = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SiGenAttr_t
    {
        public ushort Freq;             // 3
        public int Level;               // 4
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SignalGen_t
    {
        /// <summary>
        /// SignalGen_t packs to 8 bytes: Avail, SignalGenType, then the 6-byte SiGenAttr_t.
        /// </summary>
        public byte Avail;              // 1
        public byte SignalGenType;      // 2
        public SiGenAttr_t SignalGenAttr; // 3, 4
        public SignalGen_t(int n) : this() { }
    }

    #endregion
}
