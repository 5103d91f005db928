/*
 * Holds the byte layout for one processor-parameter command and applies such commands to a
 * topology graph held in memory. A command carries a processor index, an item code and a list of
 * ints. SetVertexResProc finds the vertex whose PIndex matches the index and decodes that vertex's
 * ProcrAttr bytes into the struct for its processor type. It then changes the fields the item code
 * selects and passes the edited struct to the vertex's SetAttribute. Some item codes also move a
 * running delta that is finally added to the device entry for the vertex's DSP. The enums supply
 * the item codes per processor type, and PackVertexCmd builds the command bytes.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using Tiger.bas.Core;

namespace Tiger.bas.Core
{
    /// <summary>
    /// Static members only, so ParamModified and ParamModifiedEvent are shared by every caller in
    /// the process.
    /// </summary>
    public class ParmControl
    {
        /// <summary>
        /// Set to true by SetVertexResProc on each call that gets past its null check of the
        /// topology arrays; nothing in this class sets it back to false.
        /// </summary>
        public static bool ParamModified = false;
        /// <summary>
        /// Raised with a null sender and null args right after ParamModified is set and before the
        /// target vertex is looked up, so handlers run even when the call then returns false.
        /// </summary>
        public static event System.EventHandler<System.EventArgs> ParamModifiedEvent;

        /// <summary>
        /// Sequential layout with Pack = 4 fixes the order and alignment of the fields for
        /// marshalling; ToBytes and FromBytes handle the value ints themselves instead of relying
        /// on that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct cmd_data : IStruct
        {
            /// <summary>
            /// Fixed part of every command: processor index, item code and the number of ints that
            /// follow.
            /// </summary>
            public Header header;
            /// <summary>
            /// Payload ints whose meaning depends on the item code; in the indexed cases of
            /// SetVertexResProc, value[0] picks a channel or slot and value[1] or value[2] carries
            /// the setting.
            /// </summary>
            public int[] value;
            /// <summary>
            /// index, item and length read and write through header, so there is one stored copy of
            /// each; because cmd_data is a struct, setting them on a copy leaves the original's
            /// header unchanged.
            /// </summary>
            public uint index { get { return header.index; } set { header.index = value; } }
            public uint item { get { return header.item; } set { header.item = value; } }
            public uint length { get { return header.length; } set { header.length = value; } }

            /// <summary>
            /// header is assigned before the property setters run, since a struct constructor must
            /// assign every field before it can call its own members. length is taken from val, so
            /// val must not be null. Example: new cmd_data(5, 2, new[] { -300 }) gives index 5,
            /// item 2, length 1.
            /// </summary>
            public cmd_data(uint procIndex,uint procItem,int[] val)
            {
                header = new Header();
                value = val;
                index = procIndex;
                item = procItem;
                length = (uint)val.Length;
            }
            /// <summary>
            /// Writes the header bytes produced by DataPack, then appends four bytes per value in
            /// the machine's byte order from BitConverter. Example: values { 1, -1 } add 8 bytes
            /// after the header.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] data = DataPack.ToBytes(header);
                for (int i = 0; i < value.Length; i++)
                {
                    data = DataPack.CombineByte(data, BitConverter.GetBytes(value[i]));
                }

                return data;
            }
            /// <summary>
            /// Reads one command at position and leaves position just past its last int, so the
            /// caller can keep parsing a buffer that holds several commands back to back.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                // Counts only whole ints left after the header. Example: 22 bytes left gives 5,
                // and the 2 trailing bytes are not counted.
                long available = ((long)data.Length - position) / sizeof(int);
                // A length larger than the remaining data throws ArgumentException before the
                // value array is allocated or any int is read. Example: 5 ints available and
                // header.length 6 throws.
                if (header.length > available)
                    throw new ArgumentException("data");
                value = new int[header.length];
                // length reads header.length, the same count the array was sized with, so each int
                // read lands inside value.
                for (int i = 0; i < length; i++)
                {
                    value[i] = BitConverter.ToInt32(data, position);
                    position += sizeof(int);
                }
            }

            /// <summary>
            /// index identifies the processor vertex, item holds a parameter code from the enums
            /// below, and length counts the ints in value.
            /// </summary>
            public struct Header
            {
                public uint index;
                public uint item;
                public uint length;
            }
        }

        /// <summary>
        /// Item codes shared by the group and DCA cases of SetVertexResProc; both switch on these
        /// same values, with Type set apart at 128.
        /// </summary>
        public enum eGroupCtrlPara//GROUP_IOTYPE单位为分贝，这里只做显示处理(-7200对应界面-72.0dB)
        {
            CHANCHECKED = 1,
            VAL = 2,
            NAME = 3,
            Mute = 4,
            Type = 128,
        };
        /// <summary>
        /// Item codes for input control vertices. IN_Gain_Adj steps ChanGain by value[0] * 100 and
        /// IN_Gain_Adj_2 by value[0] itself; both are clamped to -7200..1200.
        /// </summary>
        public enum eInputCtlPara//IN_IType单位为分贝，这里只做显示处理(-7200对应界面-72.0dB)
        { 
            IN_IType = 1,
            IN_Mute = 2,
            IN_Inverted = 3,
            IN_ChanGain = 4,
            IN_MicAttr_Phant = 5,
            IN_MicAttr_Gain = 6,
            IN_LineAttr_Sensitivity = 7,
            IN_LineAttr_Trim = 8,
            IN_Gain_Adj = 9,
            IN_Alias = 10,
            IN_Fade_Delay = 11,
            IN_Mute_Delay = 12,
            IN_Tel_Ctrl = 13,
            IN_PANNEL_VOICE = 14,
            IN_ValidChanGain = 15,
            IN_GAIN_PRE =  16,
            IN_Gain_Adj_2 = 17,
            DCA_RATE = 128,
            GROUP_RATE = 129,
            IN_RC_BYBASS = 130,
        };
        /// <summary>
        /// Implicit numbering follows AF_ByPass, so AF_Strong is 2 and AF_Tail is 3; the AFC case
        /// of SetVertexResProc acts on AF_ByPass.
        /// </summary>
        public enum AFCPara//AF_Strong 单位为分贝，这里只做显示处理(-60对应界面-60.0dB)
        {
            AF_ByPass = 1,
            AF_Strong,
            AF_Tail
        };

        /// <summary>
        /// Numbered from 1 in declaration order: AG_TargetLevel is 4, AG_Ratio is 7 and
        /// AG_OutputDisplay is 9.
        /// </summary>
        public enum AGCPara//X= -600 ~6000 为 -60.0dB~60.0dB
                           //Y= -600 ~6000 为 -60.0dB~60.0dB
                           //TargetLevek = （X=-600表示传-60.0dB、X=6000表示传60.0dB）
                           //MaxGain = （Y=-600表示传-60.0dB、Y=6000表示传60.0dB）
                           //ThreshHold = (X=-600表示传-60.0dB、X=6000表示传60.0dB) 
                           //Radio= （X=-600表示传-60.0dB、X=6000表示传60.0dB） 
        {
            AG_ByPass =1,
            AG_AttackTime,
            AG_DecayTime,
            AG_TargetLevel,
            AG_MaxGain,
            AG_ThreshHold,
            AG_Ratio,
            AG_InputDisplay,
            AG_OutputDisplay,
        };
        /// <summary>
        /// AU_ByPass is 1 and the rest follow in order, so AU_AutoMix is 6, AU_Mute 7, AU_Priority
        /// 8 and AU_Gain 9; these last four take a channel in value[0] and the setting in value[2].
        /// </summary>
        public enum AutoMixerPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                                 //Y=-600 ~ 1200为-60.0dB ~ 12.0dB
                                 //AU_Slope时X=-600 ~ 1200为-60.0dB ~ 12.0dB
        { 
            AU_ByPass = 1,
            AU_Slope,
            AU_Response,
            AU_AutoMixNum,
            AU_GainOut,
            AU_AutoMix,
            AU_Mute,
            AU_Priority,
            AU_Gain
        };

        /// <summary>
        /// CO_ByPass is 1, CO_CThresHold is 5 and CO_CRatio is 6.
        /// </summary>
        public enum CompressorPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                                  //Y=-600 ~ 1200为-60.0dB ~ 12.0dB
                                  //CO_CThresHold = X=-600 ~ 0为-60.0dB ~ 0dB
        {
            CO_ByPass =1,
            CO_CAttack,
            CO_CDecay,
            CO_CGain,
            CO_CThresHold,
            CO_CRatio
        };
        /// <summary>
        /// CR_Bypass is 1 and CR_FirBypass is 10. CR_HBypass (8) and CR_LBypass (9) switch the high
        /// and low corner filters separately from the overall CR_Bypass.
        /// </summary>
        public enum CrossoverFPara//X=-300 ~ 300为-30.0dB ~ 30dB
                                  //Y=-300 ~ 300为-30.0dB ~ 30dB
        {
            CR_Bypass = 1,
            CR_LLevel,
            CR_LType,
            CR_LFreq,
            CR_HType,
            CR_HFreq,
            CR_HLevel,
            CR_HBypass,
            CR_LBypass,
            CR_FirBypass
        };
        /// <summary>
        /// DE_MSec (2) and DE_USec (3) set two separate ushort fields of the delay struct, one per
        /// command.
        /// </summary>
        public enum DelayPara//X=0 ~ 65535 对应ms，0.1对应1ms
                             //Y=0 ~ 9 对应0.1ms，9对应0.9ms
        {
            DE_ByPass = 1,
            DE_MSec,
            DE_USec
        };
        /// <summary>
        /// DU_ByPass is 1 and the codes count up to DU_Depth at 7.
        /// </summary>
        public enum DuckerPara//X=-600 ~1200为-60.0dB ~12.0dB
                              //Y=-600 ~1200为-60.0dB ~12.0dB
        {
            DU_ByPass =1,
            DU_GAIN,
            DU_ThresHold,
            DU_AttackTime,
            DU_HoldTime,
            DU_ReleaseTime,
            DU_Depth
        };
        /// <summary>
        /// DEQ_MODE is 1 and the codes count up to DEQ_SECTION at 12.
        /// </summary>
        public enum DynamicEqualizerPara
        {
            DEQ_MODE=1,
            DEQ_THRESHOLD,
            DEQ_RATIO,
            DEQ_MAX_EFFECT,
            DEQ_ATTACK,
            DEQ_RELEASE,
            DEQ_FRE,
            DEQ_Q,
            DEQ_FILTER,
            DEQ_BYPASS,
            DEQ_STRUCTURE,
            DEQ_SECTION
        };
        /// <summary>
        /// Expand_ByPass is 1 and the codes count up to Expand_EThresHold at 6.
        /// </summary>
        public enum ExpandPara
        {
            Expand_ByPass = 1,
            Expand_EAttack,
            Expand_EDecay,
            Expand_ERatio,
            Expand_EHold,
            Expand_EThresHold
        };
        /// <summary>
        /// GA_Mute is 1, GA_MasterGain is 2 and GA_ChanGain is 3. The gain case stores GA_Mute
        /// inverted.
        /// </summary>
        public enum GainPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                            //Y=-600 ~ 1200为-60.0dB ~ 12.0dB
        {
            GA_Mute = 1,
            GA_MasterGain,
            GA_ChanGain
        };
        /// <summary>
        /// Uses the same GA_ prefix as GainPara but is a separate enum, and GA_ByPass here is also
        /// 1. The vertex type alone tells the two apart.
        /// </summary>
        public enum GatePara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                            //Y=-600 ~ 0为-60.0dB ~ 0dB
        {
            GA_ByPass = 1,
            GA_GAttack,
            GA_GDecay,
            GA_GHold,
            GA_GFloor,
            GA_GThresHold
        };
        /// <summary>
        /// GR_GEQGain carries a band index in value[0] and that band's gain in value[1]; GR_GEQBand
        /// sets one bandwidth for the whole EQ.
        /// </summary>
        public enum GraphicEqualizerPara
        {
            GR_ByPassAll = 1,
            GR_GEQGain,
            GR_GEQBand
        };
        /// <summary>
        /// Single code for the Inverted field of an Inverted_t vertex.
        /// </summary>
        public enum InvertedPara
        {
            INV_Inverted = 1
        };
        /// <summary>
        /// Codes jump from Limiter_LThresHold at 5 to Limiter_LRatio at 100, so the two ranges stay
        /// apart.
        /// </summary>
        public enum LimiterPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                               //Y=-600 ~ 1200为-60.0dB ~ 12.0dB
        {
            Limiter_ByPass = 1,
            Limiter_LAttack,
            Limiter_LDecay,
            Limiter_LGain,
            Limiter_LThresHold,
            Limiter_LRatio = 100,
            Limiter_Sensitity = 101,
            Limiter_LEffectsDisplay = 102,
            Limiter_LOutPutDisplay = 103,
            RMS_Threshlod = 104,
            RMS_Attack    = 105,
            RMS_Release   = 106
        }; 
        /// <summary>
        /// Explicit values starting at 0. ME_Band is 7, the value the meter case matches as a
        /// literal for its per-channel record.
        /// </summary>
        public enum MeterPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB 分辨率0.1dB
        {
            ME_Levls = 0,
            ME_InfiniteHold = 1,
            ME_HoldEnable = 2,
            ME_HoldTime = 3,
            ME_MeterType = 4,
            ME_AutoTrace = 5,
            ME_ThresHold = 6,
            ME_Band = 7,
            ME_DefChn = 8,
            ME_InputNum=9
        };
        /// <summary>
        /// Counted from MA_TargetId at 1 to MA_Gain at 5.
        /// </summary>
        public enum MixerAuxPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB 分辨率0.1dB
        {
            MA_TargetId = 1,
            MA_InNum,
            MA_OutOff,
            MA_OutEnd,
            MA_Gain,
        };
        /// <summary>
        /// MI_Inputs (3) switches input bits in output masks, and MI_InputGain (4) sets a single
        /// input gain.
        /// </summary>
        public enum MixerPara//X=-600 ~ 1200为-60.0dB ~ 12.0dB 分辨率0.1dB
        {
            MI_Mute = 1,
            MI_MixNum,
            MI_Inputs,
            MI_InputGain,
            MI_OutputGain,
        };
        /// <summary>
        /// OUT_Mute is 1 and OUT_Type is 13. OUT_Gain_Adj (4) steps ChanGain by value[0] * 100, and
        /// OUT_Gain_Adj_2 (10) steps it by value[0].
        /// </summary>
        public enum OutputCtrlpara//X=-600 ~ 1200为-60.0dB ~ 12.0dB
                                  //OUT_Gain_Adj = X=-600 ~ 600为-60.0dB ~ 60.0dB
        {
            OUT_Mute = 1,
            OUT_Inverted ,
            OUT_ChanGain,
            OUT_Gain_Adj,
            OUT_Alias,
            OUT_Sensity,
            OUT_Tel_Ctrl,
            OUT_ValidChanGain,
            OUT_GAIN_PRE,
            OUT_Gain_Adj_2,
            OUT_Record_Enabled,
            OUT_Record_Checked,
            OUT_Type
        };//ChanGain,Sensitity 单位为分贝，这里只做显示处理(-7200对应界面-72.0dB)
        /// <summary>
        /// PA_ByPassAll (1) is the code from this enum that the parametric EQ case matches. Its
        /// per-section fields use eFilterPara codes, which start at 8 and so never collide with
        /// these.
        /// </summary>
        public enum ParamEqualizerPara//X=20 ~ 20000为20Hz ~ 20KHz
                                      //Y=-200 ~ 200为-20.0dB ~ 20.0dB
        {
            PA_ByPassAll = 1,
            PA_FilterBYPASS,
            PA_FilterFREQ,
            PA_FilterGAIN,
            PA_FilterBW,
        };
        /// <summary>
        /// RO_Inputs (3) stores value[1] in slot value[0] of the router's InputIndex.
        /// </summary>
        public enum RouterPara
        {
            RO_Mute = 1,
            RO_RouterNum,
            RO_Inputs,
        };
        /// <summary>
        /// SI_Avail is 1, SI_SignalGenType 2, SI_Freq 3 and SI_Level 4.
        /// </summary>
        public enum SignalGenPara//X=20 ~ 20000为20Hz ~ 20KHz (1000～1005)
                                      //Y=-800 ~ 200为-60.0dB ~ 0.0dB
        {
            SI_Avail = 1,
            SI_SignalGenType,
            SI_Freq,
            SI_Level,
        };
        /// <summary>
        /// Sp_Mute is 1, SP_SplitterNum 2 and SP_Outputs 3.
        /// </summary>
        public enum SplitterPara
        { 
            Sp_Mute = 1,
            SP_SplitterNum,
            SP_Outputs,
        };


        
        /// <summary>
        /// Starts at 8, so FI_FType is 9, FI_Frep 10, FI_Level 11 and FI_QValue 12. FI_Q_Value is
        /// set to 0 explicitly and does not continue the count.
        /// </summary>
        public enum eFilterPara//X=20 ~ 20000为20Hz ~ 20KHz(不随滤波器类型而变化，客户端做显示处理)
                               //Y=-600 ~ 600为-60.0dB ~ 60.0dB
        {
            FI_ByPass = 8,
            FI_FType,
            FI_Frep,
            FI_Level,
            FI_QValue,
            FI_Q_Value = 0,//DSP不用 暂时置零 
        };

        /// <summary>
        /// Numbered from 1: AEC_Bypass 1, AEC_Param 2, AEC_Dt_Param 3, AEC_Nlp_Param 4,
        /// AEC_Ns_Param 5, AEC_Agc_Param 6 and AEC_Ref_Param 7.
        /// </summary>
        public enum AECPara//cmdtype=5，修改aec的算法和参数就4个参数，改变时都要重启dsp  
        {   
            AEC_Bypass=1,//用于AEC，ANS的Bypass,val0=0(关闭)或1(打开)   
            AEC_Param,//用于AEC算法和参数改变，val0　=１ (非音波)或=２(音波),  
	        AEC_Dt_Param,//用于修改AEC对应算法和参数,val0=0,1,2,3,4,5　之一，对应 Bypass,Normal,Undetect,Limit,ToDo  
	        AEC_Nlp_Param,//用于修改o_NLPParamSpeed和o_NLPParamEffects的值(只修改非音波的),val0=0,1,2,3,4,5 对应 Bypass,Slow,Medium,Fast,Normal,Sensitive    
	        AEC_Ns_Param,//用于修改NS算法参数强度等级,val0=0，1，2，3，4 对应 bypass，normal，Slight，Middle,High
	        AEC_Agc_Param,//用于修改AGC_AEC算法参数强度等级,val0=0，1，2，3，4 对应 Bypass，Slight，Middle，High，Strong
	        AEC_Ref_Param,//用于修改AEC的参考信号,val0=π：单元上会话状态灯位置 	π<<1：回放 	π<<2：会话网络 	π<<3：选择器输出 	π<<8：无参考 
        };

        /// <summary>
        /// Bypass and tuning codes run from 1 to 9. ANC_ForeceGap, ANC_Calibrate and ANC_FlattenAll
        /// sit at 128 to 130.
        /// </summary>
        public enum ANCPara
        {
            ANC_ByPass = 1,
            ANC_Threshold,
            ANC_Gain_Max,
            ANC_Gain_Min,
            ANC_Gain_Ratio,
            ANC_Speed,
            ANC_Gap_Threshold,
            ANC_Gap_Time,
            ANC_Gap_Interval,
            ANC_ForeceGap = 128,
            ANC_Calibrate = 129,
            ANC_FlattenAll = 130,
        };

        /// <summary>
        /// ANS_Bypass is 1 and ANS_Level is 2.
        /// </summary>
        public enum ANSPara
        {
            ANS_Bypass = 1,
            ANS_Level,
        };


        /// <summary>
        /// Returns true once a vertex with a valid type is found, whether or not the item code
        /// matched a case, and returns false for missing arrays or an unknown index. For each type
        /// it decodes ProcrAttr into the matching struct, edits it, and passes it to SetAttribute.
        /// An item code with no case still hands the unchanged struct back. Most cases read
        /// cmddata.value[0] without a length check, so a command needs at least one value.
        /// </summary>
        public static bool SetVertexResProc(ref Topo_S.topoGraph_t topo, IPAddress ip, cmd_data cmddata)
        {
            // Returns before ParamModified is set or the event is raised, so a missing topology
            // changes no shared state.
            if (topo.VertexArray == null || topo.TopoMatrix == null)
                return false;

            ParamModified = true;
            if(ParamModifiedEvent!=null)
            {
                ParamModifiedEvent(null, null);
            }


            int index = -1; //顶点数组下标

            //有效性检查
            tagProcerType ptype = tagProcerType.emInvalid;
          
            // Linear scan in which the first vertex with a matching PIndex wins, so a later vertex
            // with the same PIndex is never reached. The ushort cast keeps only the low 16 bits of
            // index; index 65537 matches PIndex 1.
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                if (topo.VertexArray[i].PIndex == (ushort)cmddata.index)
                {
                    ptype = topo.VertexArray[i].PType;
                    index = i;
                    break;
                }
            }

            // No match, or a match whose PType is emInvalid, ends the call with false before any
            // attribute is decoded or the device is looked up.
            if (ptype == tagProcerType.emInvalid || index == -1)
                return false;

            Tiger.bas.Core.SubDevice.devinfo dev;
                      
             // dev receives the device entry for ip; at the end of the method its DspRatio1 or
             // DspRatio2 field takes the accumulated changeSize.
             Tiger.bas.Core.SubDevice.GetDevInfo(ip, out dev);
            // Running delta added to dev at the end of the method. Bypass, inversion, mix-mask and
            // generator-type cases add or subtract a fixed amount chosen per processor type; all
            // other cases leave it at 0.
            int changeSize = 0;
         
            //修改值
            switch (ptype) 
            {
                // Group vertex. CHANCHECKED uses value[0] as a procID slot and value[1] as the
                // byte to store there; out-of-range slots are ignored.
                case tagProcerType.emGroup:
                    {
                        Topo_S.GroupCtrl_t In = new Topo_S.GroupCtrl_t();
                        // The decoded struct is a separate copy, so none of the edits below reach
                        // the vertex until SetAttribute is called.
                        In = (Topo_S.GroupCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.GroupCtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)eGroupCtrlPara.CHANCHECKED:
                                // Only the slot is bounds-checked, and value[1] is read as well,
                                // so CHANCHECKED needs at least two values.
                                if (0 <= cmddata.value[0] && cmddata.value[0] < In.procID.Length)
                                {
                                    In.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                            case (uint)eGroupCtrlPara.VAL:
                                In.gainValue = cmddata.value[0];  
                                break;
                            case (uint)eGroupCtrlPara.NAME:
                                // A name arrives packed four bytes per int in the machine's byte
                                // order and is first unpacked into a byte array. Example: 3 ints
                                // give 12 bytes.
                                byte[] btValue = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                                for (int i = 0; i < cmddata.value.Length; i++)
                                {
                                    byte[] bytes = BitConverter.GetBytes(cmddata.value[i]);
                                    Buffer.BlockCopy(bytes, 0, btValue, i * Marshal.SizeOf(typeof(int)), bytes.Length);
                                }

                                // Copies at most name.Length - 1 bytes so that the terminating
                                // zero fits inside name. Example: a 32-byte name with 12 bytes in
                                // gives len 12 and name[12] = 0; a 12-byte name with the same
                                // input gives len 11.
                                int len = In.name.Length > btValue.Length ? btValue.Length : In.name.Length - 1;
                                Array.Copy(btValue, 0, In.name, 0, len);
                                In.name[len] = 0;
                                break;
                            case (uint)eGroupCtrlPara.Mute:
                                In.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.Type:
                                In.type = cmddata.value[0];
                                break;
                        }
                        // Hands the edited copy to the vertex; the group case does this for every
                        // item code, including codes that matched nothing.
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                // DCA vertex, handled like the group case with the same item codes and rules,
                // except that VAL writes gainPercent instead of gainValue.
                case tagProcerType.emDCA:
                    {
                        Topo_S.DCACtrl_t In = new Topo_S.DCACtrl_t();
                        In = (Topo_S.DCACtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.DCACtrl_t));
                        switch (cmddata.item)
                        {
                            case (uint)eGroupCtrlPara.CHANCHECKED:
                                if (0 <= cmddata.value[0] && cmddata.value[0] < In.procID.Length)
                                {
                                    In.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                            case (uint)eGroupCtrlPara.VAL:
                                In.gainPercent = cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.NAME:
                                byte[] btValue = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                                for (int i = 0; i < cmddata.value.Length; i++)
                                {
                                    byte[] bytes = BitConverter.GetBytes(cmddata.value[i]);
                                    Buffer.BlockCopy(bytes, 0, btValue, i * Marshal.SizeOf(typeof(int)), bytes.Length);
                                }

                                // Same terminator rule as the group name, applied to the DCA's
                                // name buffer.
                                int len = In.name.Length > btValue.Length ? btValue.Length : In.name.Length - 1;
                                Array.Copy(btValue, 0, In.name, 0, len);
                                In.name[len] = 0;
                                break;
                            case (uint)eGroupCtrlPara.Mute:
                                In.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)eGroupCtrlPara.Type:
                                In.type = cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                // Output control vertex. The mute, type, record and tel fields are stored
                // directly, while inversion, gain steps and alias follow the rules below.
                case tagProcerType.emOutputCtrl:
                    {
                        Topo_S.OutputCtrl_t Out = new Topo_S.OutputCtrl_t();
                        Out = (Topo_S.OutputCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.OutputCtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)OutputCtrlpara.OUT_Mute:
                                Out.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Record_Enabled:
                                Out.RecordEnabled = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Record_Checked:
                                Out.RecordChecked = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Type:
                                Out.Type = (byte)cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Inverted:
                                {
                                    // Compares before writing, so repeating the current value
                                    // leaves the delta alone. A new value of 1 adds 20, and any
                                    // other new value subtracts 20.
                                    if (Out.Inverted != (byte)cmddata.value[0])
                                    {
                                        Out.Inverted = (byte)cmddata.value[0];
                                        if (Out.Inverted == 1)
                                            changeSize += 20;
                                        else
                                            changeSize -= 20;
                                    }
                                }
                                break;
                            case (uint)OutputCtrlpara.OUT_Tel_Ctrl:
                                Out.tel_Ctrl = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_ChanGain:
                                 Out.ChanGain = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_GAIN_PRE:
                                Out.Ispre = cmddata.value[0];
                                break;
                            case (uint)OutputCtrlpara.OUT_Sensity:
                                Out.Sensitivity = cmddata.value[0];
                                 break;
                            case (uint)OutputCtrlpara.OUT_Gain_Adj:
                                {
                                    // Coarse step: value[0] is multiplied by 100 and the result is
                                    // clamped to -7200..1200. Example: ChanGain 1000 with value[0]
                                    // 3 gives 1300, clamped to 1200.
                                    Out.ChanGain += cmddata.value[0] * 100;
                                    if (Out.ChanGain > 1200)
                                        Out.ChanGain = 1200;
                                    if (Out.ChanGain < -7200)
                                        Out.ChanGain = -7200;
                                }
                                break;
                            case (uint)OutputCtrlpara.OUT_Gain_Adj_2:
                                {
                                    // Fine step by value[0] itself with the same clamp. Example:
                                    // -7150 with value[0] -100 gives -7250, clamped to -7200.
                                    Out.ChanGain += cmddata.value[0];
                                    if (Out.ChanGain > 1200)
                                        Out.ChanGain = 1200;
                                    if (Out.ChanGain < -7200)
                                        Out.ChanGain = -7200;
                                }
                                break;
                            case (uint)OutputCtrlpara.OUT_Alias:
                                // Alias ints are unpacked to bytes the same way as group names.
                                byte[] btValue = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                                for (int i = 0; i < cmddata.value.Length; i++)
                                {
                                    byte[] bytes = BitConverter.GetBytes(cmddata.value[i]);
                                    Buffer.BlockCopy(bytes, 0, btValue, i * Marshal.SizeOf(typeof(int)), bytes.Length);
                                }

                                // At most OutputAlias.Length - 1 bytes are copied whenever the
                                // input is as long as the alias or longer, which keeps the zero
                                // terminator in bounds.
                                int len = Out.OutputAlias.Length > btValue.Length ? btValue.Length : Out.OutputAlias.Length - 1;
                                Array.Copy(btValue, 0, Out.OutputAlias, 0, len);
                                Out.OutputAlias[len] = 0;
                                break;

                        }
                        // The output control struct is handed back for every item, including
                        // OUT_ValidChanGain, which matches no case here.
                        topo.VertexArray[index].SetAttribute(Out);
                    }                
                    break;
                // Input control vertex. Inversion, the two gain steps and the alias follow the
                // same rules as in the output control case.
                case tagProcerType.emInputCtrl:
                    {
                        Topo_S.InputCtrl_t In = new Topo_S.InputCtrl_t();
                        In = (Topo_S.InputCtrl_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.InputCtrl_t));

                        switch (cmddata.item)
                        {
                            case (uint)eInputCtlPara.IN_ChanGain:
                                In.ChanGain = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Inverted:
                                {
                                    // Same compare-then-write rule as output inversion: 1 adds 20,
                                    // any other new value subtracts 20, and an unchanged value
                                    // adds nothing.
                                    if (In.Inverted != (byte)cmddata.value[0])
                                    {
                                        In.Inverted = (byte)cmddata.value[0];
                                        if (In.Inverted == 1)
                                            changeSize += 20;
                                        else
                                            changeSize -= 20;
                                    }
                                }
                                break;
                            case (uint)eInputCtlPara.IN_IType:
                                In.IType = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_GAIN_PRE:
                                In.Ispre = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_LineAttr_Sensitivity:
                                // Sensitivity is stored as sbyte, so only the low 8 bits of
                                // value[0] survive. Example: 200 becomes -56.
                                In.IHWAttr.LineAttr.Sensitivity = (sbyte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_LineAttr_Trim:
                                In.IHWAttr.LineAttr.Trim = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_PANNEL_VOICE:
                                In.pannel_voice = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Tel_Ctrl:
                                In.tel_Ctrl = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_MicAttr_Gain:
                                // Mic gain and phantom flag sit in IHWAttr.MicAttr, next to the
                                // line settings in IHWAttr.LineAttr; each command writes one of
                                // them.
                                In.IHWAttr.MicAttr.Gain = cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_MicAttr_Phant:
                                In.IHWAttr.MicAttr.Phant = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Mute:
                                In.Mute = (byte)cmddata.value[0];
                                break;
                            case (uint)eInputCtlPara.IN_Gain_Adj:
                                 {
                                    // Coarse step of value[0] * 100 with the -7200..1200 clamp.
                                    // Example: -7000 with value[0] -5 gives -7500, clamped to
                                    // -7200.
                                    In.ChanGain += cmddata.value[0] * 100;
                                    if (In.ChanGain > 1200)
                                        In.ChanGain = 1200;
                                    if (In.ChanGain < -7200)
                                        In.ChanGain = -7200;
                                }
                                break;
                            case (uint)eInputCtlPara.IN_Gain_Adj_2:
                                {
                                    In.ChanGain += cmddata.value[0];
                                    if (In.ChanGain > 1200)
                                        In.ChanGain = 1200;
                                    if (In.ChanGain < -7200)
                                        In.ChanGain = -7200;
                                }
                                break;
                            case (uint)eInputCtlPara.IN_Alias:
                                byte[] btValue = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                                for (int i = 0; i < cmddata.value.Length; i++)
                                {
                                    byte[] bytes = BitConverter.GetBytes(cmddata.value[i]);
                                    Buffer.BlockCopy(bytes, 0, btValue, i * Marshal.SizeOf(typeof(int)), bytes.Length);
                                }

                                // Same unpack-and-terminate rule as the output alias, applied to
                                // InputAlias.
                                int len = In.InputAlias.Length > btValue.Length ? btValue.Length : In.InputAlias.Length - 1;
                                Array.Copy(btValue, 0, In.InputAlias, 0, len);
                                In.InputAlias[len] = 0;
                                break;

                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                // AFC vertex; the bypass flag is the one field changed here.
                case tagProcerType.emAFC:
                    {
                        Topo_S.AFC_t In = new Topo_S.AFC_t();
                        In = (Topo_S.AFC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AFC_t));

                        switch (cmddata.item)
                        {
                            case (uint)AFCPara.AF_ByPass:
                                {
                                    // Compared first, so resending the current state leaves the
                                    // delta unchanged. A new value of 0 adds 1900, and any other
                                    // new value subtracts 1900.
                                    if (In.ByPass != (byte)cmddata.value[0])
                                    {
                                        In.ByPass = (byte)cmddata.value[0];
                                        if (In.ByPass == 0)
                                            changeSize += 1900;
                                        else
                                            changeSize -= 1900;
                                    }
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emAGC:
                    {
                        Topo_S.AGC_t In = new Topo_S.AGC_t();
                        // AGC vertex. The bypass case moves the delta in steps of 70, and the
                        // other fields are stored directly.
                        In = (Topo_S.AGC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AGC_t));


                        switch (cmddata.item)
                        {
                            case (uint)AGCPara.AG_ByPass:
                                {
                                    // A new value of 0 adds 70 and any other new value subtracts
                                    // 70; an unchanged value adds nothing.
                                    if (In.ByPass != (byte)cmddata.value[0])
                                    {
                                        In.ByPass = (byte)cmddata.value[0];
                                        if (In.ByPass == 0)
                                            changeSize += 70;
                                        else
                                            changeSize -= 70;
                                    }
                                }
                                break;
                            case (uint)AGCPara.AG_AttackTime:
                                // Attack and decay are narrowed to ushort, so values outside
                                // 0..65535 wrap. Example: -1 becomes 65535.
                                In.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_DecayTime:
                                In.DecayTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_MaxGain:
                                // Gain, target, threshold and ratio keep the full int; the enum
                                // comment gives their -600..6000 scale.
                                In.MaxGain = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_TargetLevel:
                                 In.TargetLevel = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_ThreshHold:
                                 In.ThreshHold = cmddata.value[0];
                                break;
                            case (uint)AGCPara.AG_Ratio:
                                 In.Ratio = cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emAutoMixer:
                    { 
                        Topo_S.AutoMixer_t In = new Topo_S.AutoMixer_t();
                        // Auto mixer vertex. Per-channel mute and automix are bits in uint masks,
                        // while priority and gain are arrays indexed by channel.
                        In = (Topo_S.AutoMixer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.AutoMixer_t));
                        switch (cmddata.item)
                        {
                            // Bypass here is written without moving the delta.
                            case (uint)AutoMixerPara.AU_ByPass:
                                {
                                    In.ByPass  = (byte)cmddata.value[0];
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Slope:
                                {
                                    In.Slope  = cmddata.value[0];
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Response:
                                {
                                    In.Response  = cmddata.value[0];
                                }
                                break;
                            case (uint)AutoMixerPara.AU_GainOut:
                                {
                                    In.GainOut  = cmddata.value[0];
                                }
                                break;
                            case (uint)AutoMixerPara.AU_AutoMix:
                                {
                                    // value[0] is the channel bit and value[2] the switch: 1 sets
                                    // the bit and any other value clears it, while value[1] is not
                                    // read. Example: channel 3 with value[2] 1 ORs in 0x08. C#
                                    // takes an int shift count modulo 32, so channel 35 also hits
                                    // bit 3.
                                    uint chn = (uint)cmddata.value[0];
                                    if (1 == cmddata.value[2])
                                    {
                                        In.Automix |= (uint)(0x01 << (byte)chn);
                                    }
                                    else
                                    {
                                        In.Automix &= ~(uint)(0x01 << (byte)chn);
                                    }
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Mute:
                                {
                                    // Same set-or-clear bit rule as AU_AutoMix, applied to the
                                    // Mute mask and needing three values.
                                    uint chn = (uint)cmddata.value[0];
                                    if(1== cmddata.value[2])
                                    {
                                        In.Mute |= (uint)(0x01 << (byte)chn);
                                    }
                                    else
                                    {
                                        In.Mute &= ~(uint)(0x01 << (byte)chn);
                                    }
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Priority:
                                {
                                    // The channel must be below InputChnnNum. value[2] becomes the
                                    // priority, narrowed to short.
                                    if((0<= cmddata.value[0])&&(cmddata.value[0] < In.InputChnnNum))
                                    {
                                        In.Priority[cmddata.value[0]] = (short)cmddata.value[2];
                                    }
                                }
                                break;
                            case (uint)AutoMixerPara.AU_Gain:
                                {
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] < In.InputChnnNum))
                                    {
                                        // Same channel check as AU_Priority; value[2] is stored as
                                        // the channel's gain, narrowed to short.
                                        In.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                                    }
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emCompressor:
                    {
                        Topo_S.Compressor_t In = new Topo_S.Compressor_t();
                        // Compressor vertex. Bypass moves the delta in steps of 50, and the other
                        // fields are stored directly.
                        In = (Topo_S.Compressor_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Compressor_t));

                        switch (cmddata.item)
                        {
                            case (uint)CompressorPara.CO_ByPass:
                                {
                                    // A new value of 0 adds 50 and any other new value subtracts
                                    // 50; an unchanged value adds nothing.
                                    if (In.ByPass != (byte)cmddata.value[0])
                                    {
                                        In.ByPass = (byte)cmddata.value[0];
                                        if (In.ByPass == 0)
                                            changeSize += 50;
                                        else
                                            changeSize -= 50;

                                    }
                                }
                                break;
                            case (uint)CompressorPara.CO_CAttack:
                                In.CAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CDecay:
                                In.CDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CGain:
                                In.CGain = cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CRatio:
                                In.CRatio = cmddata.value[0];
                                break;
                            case (uint)CompressorPara.CO_CThresHold:
                                In.CThresHold = cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emCrossor:
                    {
                        Topo_S.CrossoverF_t In = new Topo_S.CrossoverF_t();
                        // Crossover vertex. The overall bypass moves no delta, while each corner
                        // bypass moves it by 25.
                        In = (Topo_S.CrossoverF_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.CrossoverF_t));

                        switch (cmddata.item)
                        {
                            case (uint)CrossoverFPara.CR_Bypass:
                                In.Bypass = (byte)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HBypass:
                                {
                                    // Written without comparing to the previous value, and the
                                    // delta follows the value written: 0 adds 25, 1 subtracts 25,
                                    // and any other value leaves it alone.
                                    In.HCorner.Bypass = (byte)cmddata.value[0];
                                    if (In.HCorner.Bypass == 0)//修改bypass延时50ms(此处的bypass指高通低通滤波部分)
                                        changeSize += 25;
                                    else if (In.HCorner.Bypass == 1)
                                        changeSize -= 25;
                                }
                                break;
                            case (uint)CrossoverFPara.CR_LBypass:
                                {
                                    // Same rule as the high corner, applied to the low corner's
                                    // bypass.
                                    In.LCorner.Bypass = (byte)cmddata.value[0];
                                    if (In.LCorner.Bypass == 0)
                                        changeSize += 25;
                                    else if (In.LCorner.Bypass == 1)
                                        changeSize -= 25;
                                }
                                break;
                            case (uint)CrossoverFPara.CR_LLevel:
                                // Corner levels are narrowed to short, so only the low 16 bits of
                                // value[0] are kept.
                                In.LowGain = (short)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HLevel:
                                In.HighGain = (short)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HFreq:
                                // The corner frequency is stored as uint, so a negative value[0]
                                // wraps to a large number.
                                In.HCorner.Freq = (uint)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_LFreq:
                                In.LCorner.Freq = (uint)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_HType:
                                // Casts value[0] straight to FilterType_e; enum casts do not check
                                // membership, so any number is stored as it is.
                                In.HCorner.Type = (Topo_S.FilterType_e)(uint)cmddata.value[0];
                                break;
                            case (uint)CrossoverFPara.CR_LType:
                                In.LCorner.Type = (Topo_S.FilterType_e)(uint)cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emDelay:
                    {
                        Topo_S.Delay_t In = new Topo_S.Delay_t();
                        // Delay vertex. Bypass moves the delta in steps of 40, and the time parts
                        // are stored directly.
                        In = (Topo_S.Delay_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Delay_t));
                        switch (cmddata.item)
                        {
                            case (uint)DelayPara.DE_ByPass:
                                {
                                    // A new value of 0 adds 40 and any other new value subtracts
                                    // 40; an unchanged value adds nothing.
                                    if (In.ByPass != (byte)cmddata.value[0])
                                    {
                                        In.ByPass = (byte)cmddata.value[0];
                                        if (In.ByPass == 0)
                                            changeSize += 40;
                                        else
                                            changeSize -= 40;

                                    }
                                }
                                break;
                            case (uint)DelayPara.DE_MSec:
                                // Milliseconds and the sub-millisecond part are separate ushort
                                // fields, so setting one leaves the other as it was.
                                In.MSec = (ushort)cmddata.value[0];
                                break;
                            case (uint)DelayPara.DE_USec:
                                In.USec = (ushort)cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emFilter:
                    {
                        Topo_S.Filter_Info_t In = new Topo_S.Filter_Info_t();
                        // Single filter vertex; each item writes one field and moves no delta.
                        In = (Topo_S.Filter_Info_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Filter_Info_t));
                        switch (cmddata.item)
                        {
                            case (uint)eFilterPara.FI_ByPass:
                                In.ByPass = (byte)cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_Frep:
                                In.FilterAttr.Freq = (uint)cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_FType:
                                // Goes through byte before the EqFilterType cast, so only the low
                                // 8 bits of value[0] count.
                                In.FilterAttr.FType = (Topo_S.EqFilterType)(byte)cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_Level:
                                In.FilterAttr.Level = cmddata.value[0];
                                break;
                            case (uint)eFilterPara.FI_QValue:
                                In.FilterAttr.QValue = cmddata.value[0];
                                break;                               
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emGain:
                    {
                        Topo_S.Gain_t In = new Topo_S.Gain_t();
                        // Gain vertex; no item here moves the delta.
                        In = (Topo_S.Gain_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Gain_t));
                        switch (cmddata.item)
                        {
                            case (uint)GainPara.GA_Mute:
                                // Stored inverted: value 1 gives Mute 0, and any other value gives
                                // Mute 1.
                                In.Mute = (cmddata.value[0] == 1) ? (byte)0 :(byte)1;
                                break;
                            case (uint)GainPara.GA_ChanGain:
                                In.ChanGain =  cmddata.value[0];
                                break;
                            case (uint)GainPara.GA_MasterGain:
                                 In.MasterGain =cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emGate:
                    {
                        Topo_S.Gate_t In = new Topo_S.Gate_t();
                        // Gate vertex. Bypass moves the delta in steps of 30, and the other fields
                        // are stored directly.
                        In = (Topo_S.Gate_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Gate_t));

                        switch (cmddata.item)
                        {
                            case (uint)GatePara.GA_ByPass:
                                {
                                    // A new value of 0 adds 30 and any other new value subtracts
                                    // 30; an unchanged value adds nothing.
                                    if (In.ByPass != (byte)cmddata.value[0])
                                    {
                                        In.ByPass = (byte)cmddata.value[0];
                                        if (In.ByPass == 0)
                                            changeSize += 30;
                                        else
                                            changeSize -= 30;
                                    }
                                }
                                break;
                            case (uint)GatePara.GA_GAttack:
                                // Attack, decay and hold are narrowed to ushort, while floor and
                                // threshold keep the full int.
                                In.GAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GDecay:
                                 In.GDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GFloor:
                                In.GFloor = cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GHold:
                                 In.GHold = (ushort)cmddata.value[0];
                                break;
                            case (uint)GatePara.GA_GThresHold:
                                 In.GThresHold = cmddata.value[0];
                                break;

                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emGraphicEQ:
                    {
                        Topo_S.GraphicEqualizer_t In = new Topo_S.GraphicEqualizer_t();
                        // Graphic EQ vertex. The overall bypass moves the delta by 400, and band
                        // gains are set one band per command.
                        In = (Topo_S.GraphicEqualizer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.GraphicEqualizer_t));

                        switch (cmddata.item)
                        {
                            case (uint)GraphicEqualizerPara.GR_ByPassAll:
                                {
                                    // A new value of 0 adds 400 and any other new value subtracts
                                    // 400; an unchanged value adds nothing.
                                    if (In.ByPassAll != (byte)cmddata.value[0])
                                    {
                                        In.ByPassAll = (byte)cmddata.value[0];
                                        if (In.ByPassAll == 0)
                                            changeSize += 400;
                                        else
                                            changeSize -= 400;

                                    }
                                }
                                break;
                            case (uint)GraphicEqualizerPara.GR_GEQGain:
                                {
                                    // The literal bound limits the band index to 0..31, which is
                                    // 32 bands; value[1] is the gain for that band.
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] <= 31))
                                        In.GEQGain[cmddata.value[0]] = cmddata.value[1];
                                }
                                break;
                            case (uint)GraphicEqualizerPara.GR_GEQBand:
                                 // One bandwidth for all bands, narrowed to ushort.
                                 In.Bandwidth = (ushort)cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }

                    break;
                case tagProcerType.emParamEQ:
                    {
                        Topo_S.ParamEqualizer_t In = new Topo_S.ParamEqualizer_t();
                        // Parametric EQ vertex. The overall bypass uses PA_ByPassAll, while
                        // per-section edits use eFilterPara codes with value[0] as the section and
                        // value[1] as the value.
                        In = (Topo_S.ParamEqualizer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.ParamEqualizer_t));

                        switch (cmddata.item)
                        {
                            case (uint)ParamEqualizerPara.PA_ByPassAll:
                                {
                                    // The step depends on the section count: 100 when
                                    // PEQSectionNum is 5 and 130 for any other count. Example:
                                    // clearing ByPassAll to 0 on a 10-section EQ adds 130.
                                    if (In.ByPassAll != (byte)cmddata.value[0])
                                    {
                                        In.ByPassAll = (byte)cmddata.value[0];
                                        if (In.ByPassAll == 0)
                                            if (In.PEQSectionNum == 5)
                                                changeSize += 100;
                                            else
                                                changeSize += 130;
                                        else
                                            if (In.PEQSectionNum == 5)
                                                changeSize -= 100;
                                            else
                                                changeSize -= 130;
                                    }
                                }
                                break;
                            // The literal 10 bounds the section in value[0], not PEQSectionNum, so
                            // sections past the configured count can still be written.
                            case (uint)eFilterPara.FI_ByPass:
                                {
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] < 10))
                                    {
                                        In.PEQFilter[cmddata.value[0]].ByPass = (byte)cmddata.value[1];
                                    }
                                }
                                break;
                            case (uint)eFilterPara.FI_Level:
                                {
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] < 10))
                                    {
                                        // Same section bound; value[1] becomes that section's
                                        // level.
                                        In.PEQFilter[cmddata.value[0]].FilterAttr.Level = cmddata.value[1];
                                    }
                                }
                                break;
                            case (uint)eFilterPara.FI_QValue:
                                {
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] < 10))
                                    {
                                        In.PEQFilter[cmddata.value[0]].FilterAttr.QValue = cmddata.value[1];
                                    }
                                }
                                break;
                            case (uint)eFilterPara.FI_Frep:
                                {
                                    if ((0 <= cmddata.value[0]) && (cmddata.value[0] < 10))
                                    {
                                        In.PEQFilter[cmddata.value[0]].FilterAttr.Freq = (uint)cmddata.value[1];
                                    }
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }

                    break;
                case tagProcerType.emInverted:
                    {
                        Topo_S.Inverted_t In = new Topo_S.Inverted_t();
                        // Stand-alone inversion vertex.
                        In = (Topo_S.Inverted_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Inverted_t));
                        switch (cmddata.item)
                        {
                            case (uint)InvertedPara.INV_Inverted:
                                {
                                    // Same compare-then-write rule as the control inversions: 1
                                    // adds 20, any other new value subtracts 20, and an unchanged
                                    // value adds nothing.
                                    if (In.Inverted != (byte)cmddata.value[0])
                                    {
                                        In.Inverted = (byte)cmddata.value[0];
                                        if (In.Inverted == 1)
                                            changeSize += 20;
                                        else
                                            changeSize -= 20;
                                    }
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emMeter:
                    {
                        Topo_S.Meter_t In = new Topo_S.Meter_t();
                        // Meter vertex. Each item writes one setting and moves no delta.
                        In = (Topo_S.Meter_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Meter_t));
                        switch (cmddata.item)
                        {
                            case (uint)MeterPara.ME_HoldEnable:
                                {
                                    In.HoldEnable = (byte)cmddata.value[0];
                                }
                                break;
                            case (uint)MeterPara.ME_HoldTime:
                                {
                                    In.HoldTime = (ushort)cmddata.value[0];
                                }
                                break;
                            case (uint)MeterPara.ME_InfiniteHold:
                                {
                                    In.InfiniteHold = (byte)cmddata.value[0];
                                }
                                break;
                            case (uint)MeterPara.ME_AutoTrace:
                                {
                                    In.AutoTrace = (byte)cmddata.value[0];
                                }
                                break;
                            // The literal 7 equals MeterPara.ME_Band. value[0] selects the
                            // PtzCtrlInfo record and is also stored as its MeterChn, and values 1
                            // to 6 fill the rest. With fewer than 7 ints the record is left
                            // untouched.
                            case 7://修改表头显示的参数)--N个通道
                                {
                                    int MeterCh=cmddata.value[0];
                                    if (0 <= MeterCh && MeterCh < In.PtzCtrlInfo.Length && cmddata.value.Length >= 7)
                                    {
                                        // MeterChn receives the same number used to index the
                                        // record, so each record's channel always equals its
                                        // position.
                                        In.PtzCtrlInfo[MeterCh].MeterChn = (byte)cmddata.value[0];
                                        In.PtzCtrlInfo[MeterCh].Band = (byte)cmddata.value[1];
                                        In.PtzCtrlInfo[MeterCh].SerialNum= (byte)cmddata.value[2];
                                        In.PtzCtrlInfo[MeterCh].PtzAddr = (byte)cmddata.value[3];
                                        In.PtzCtrlInfo[MeterCh].PtzProtocol = (byte)cmddata.value[4];
                                        In.PtzCtrlInfo[MeterCh].PtzPreset = (byte)cmddata.value[5];
                                        In.PtzCtrlInfo[MeterCh].Priority = (byte)cmddata.value[6];
                                    }

                                }
                                break;
                            case (uint)MeterPara.ME_MeterType://品牌１表头，１２路显示
                                {
                                    In.MeterType = (byte)cmddata.value[0];
                                }
                                break;
                            case (uint)MeterPara.ME_ThresHold:
                                {
                                    // The threshold is narrowed to short, matching the 0.1 dB
                                    // scale of the enum comment.
                                    In.Threshold = (short)cmddata.value[0];
                                }
                                break;
                            case (uint)MeterPara.ME_DefChn:
                                {
                                    In.DefaultChn = (byte)cmddata.value[0];
                                }
                                break;
                            // Input count and default channel are both narrowed to byte.
                            case (uint)MeterPara.ME_InputNum:
                                {
                                    In.InputNum = (byte)cmddata.value[0];
                                }
                                    break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                
                    break;
                case tagProcerType.emMixer:
                    {
                        Topo_S.Mixer_t In = new Topo_S.Mixer_t();
                        // Mixer vertex. Where a command lands depends on InputNums and OutputNums;
                        // it may go to this struct, to MixerAux vertices or to HugeMixerAux
                        // vertices.
                        In = (Topo_S.Mixer_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Mixer_t));
                        // Fewer than 32 inputs fit one uint mask per output, so gains and masks
                        // are edited in the mixer's own struct. For 32 or more, the else branch
                        // applies the command to matching HugeMixerAux vertices.
                        if (In.InputNums < 32)
                        {
                            switch (cmddata.item)
                            {
                                case (uint)MixerPara.MI_InputGain:
                                    {
                                        // With at most two outputs, value[1] of 1 selects the
                                        // second output, whose gains sit 32 places after the
                                        // first. Example: input 5 writes InputGain[37] on output 1
                                        // and InputGain[5] on output 0.
                                        if (0 <= cmddata.value[0] && cmddata.value[0] < In.InputNums && In.OutputNums <= 2)
                                        {
                                            if (cmddata.value[1] == 1)
                                            {
                                                In.InputGain[cmddata.value[0] + 32] = (short)cmddata.value[2];
                                            }
                                            else
                                            {
                                                In.InputGain[cmddata.value[0]] = (short)cmddata.value[2];
                                            }
                                        }
                                        else if (In.OutputNums > 2)///当是AUX时
                                        {
                                            // With more than two outputs the gain goes to MixerAux
                                            // vertices. Every vertex that passes the target and
                                            // output check is updated, not just the first one
                                            // found.
                                            for (int i = 0; i < topo.VertexArray.Length; i++)
                                            {
                                                if (topo.VertexArray[i].PType == Tiger.bas.Core.tagProcerType.emMixerAux)
                                                {
                                                    Topo_S.MixerAux_t InAUX = new Topo_S.MixerAux_t();
                                                    InAUX = (Topo_S.MixerAux_t)DataPack.ToStruct(topo.VertexArray[i].ProcrAttr, typeof(Topo_S.MixerAux_t));

                                                    // TargetId is compared with the full cmddata.index,
                                                    // unlike the 16-bit PIndex lookup that found this
                                                    // mixer.
                                                    if (InAUX.TargetId == cmddata.index && InAUX.OutOff >= cmddata.value[1] && InAUX.OutEnd <= cmddata.value[1])
                                                        //第i路通道目标为index混声器的cmddata.value[1]路输出
                                                    {
                                                        // InNum gains per output (Mixer.FillParams): value[0] is the input, value[1] the output
                                                        long gainIdx = (cmddata.value[1] - InAUX.OutOff) * InAUX.InNum + cmddata.value[0];
                                                        // With value[1] equal to OutOff the index is
                                                        // value[0] itself, and each further output step
                                                        // moves it by InNum. Indexes outside Gain are
                                                        // skipped, and SetAttribute is then not called for
                                                        // that vertex.
                                                        if (0 <= gainIdx && gainIdx < InAUX.Gain.Length)
                                                        {
                                                            InAUX.Gain[gainIdx] = (short)cmddata.value[2];
                                                            topo.VertexArray[i].SetAttribute(InAUX);
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                    break;
                                case (uint)MixerPara.MI_Inputs:
                                    {
                                        // value[1] of -1 applies the change to every output, so
                                        // the loop runs OutputNums times from output 0. Any other
                                        // value names a single output.
                                        uint cycleNum = 0;
                                        uint outputNum = 0;
                                        if (-1 == cmddata.value[1])
                                        {
                                            cycleNum = In.OutputNums;
                                            outputNum = 0;
                                        }
                                        else
                                        {
                                            cycleNum = 1;
                                            outputNum = (uint)cmddata.value[1];
                                        }
                                        for (int i = 0; i < cycleNum; i++)
                                        {
                                            // Stops at the end of OutputMask, so the loop never
                                            // indexes past it even when OutputNums is larger.
                                            if (outputNum + i >= In.OutputMask.Length)
                                                break;
                                            // value[0] is the input bit, and value[2] of 1 adds
                                            // the input while any other value removes it.
                                            uint Inum = (uint)cmddata.value[0];
                                            if (1 == cmddata.value[2])
                                            {
                                                // Acts only when the bit is clear, so adding an
                                                // input that is already on leaves both the mask and
                                                // the delta unchanged.
                                                if (0 == (In.OutputMask[outputNum + i] & (0x01 << (byte)Inum)))
                                                {
                                                    In.OutputMask[outputNum + i] |= (uint)(0x01 << (byte)Inum);

                                                    // After the bit is set, counts the inputs below
                                                    // InputNums whose bits are still clear; if exactly
                                                    // one is left, 130 is subtracted. Example: InputNums
                                                    // 4 and mask 0b0011, adding input 2 gives 0b0111
                                                    // with only bit 3 clear, so the delta drops by 130.
                                                    int checkNums = 0;
                                                    for (int j = 0; j < In.InputNums; j++)
                                                    {
                                                        if (0 == (In.OutputMask[outputNum + i] & (uint)(0x01 << (byte)j)))
                                                        {
                                                            checkNums += 1;
                                                        }
                                                    }

                                                    if (1 == checkNums)//it means ,Is it the change to sound channel?
                                                    {
                                                        changeSize -= 130;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Acts only when the bit is set. Clear bits are
                                                // counted before the bit is cleared, so this +130
                                                // mirrors the -130 above. Example: mask 0b0111 with
                                                // InputNums 4 has one clear bit, so removing input 2
                                                // adds 130.
                                                if (0 != (In.OutputMask[outputNum + i] & (uint)(0x01 << (byte)Inum)))
                                                {
                                                    int checkNums = 0;
                                                    for (int j = 0; j < In.InputNums; j++)
                                                    {
                                                        if (0 == (In.OutputMask[outputNum + i] & (uint)(0x01 << (byte)j)))
                                                        {
                                                            checkNums += 1;
                                                        }
                                                    }
                                                    if (1 == checkNums)//it means ,Is it the change to sound channel?
                                                    {
                                                        changeSize += 130;
                                                    }
                                                    // Cleared only after the count, because counting
                                                    // afterwards would include this input and miss the
                                                    // mirrored case.
                                                    In.OutputMask[outputNum + i] &= ~(uint)(0x01 << (byte)Inum);
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }

                            // Also runs when the command went to MixerAux vertices; the mixer
                            // struct is then handed back unchanged.
                            topo.VertexArray[index].SetAttribute(In);
                        }
                        else
                        {
                            // Splits the input number into a 32-bit mask word and a bit within it.
                            // Example: input 70 gives word 2 and bit 6.
                            int Inum =cmddata.value[0];
                            int Outnum = Inum / 32;
                            int Outoffvalue = Inum % 32;

                            // Each HugeMixerAux vertex that matches target and output gets the
                            // edit and its own SetAttribute call; the mixer's own struct is not
                            // handed back on this path.
                            for (int i = 0; i < topo.VertexArray.Length; i++)
                            {
                                if (topo.VertexArray[i].PType == Tiger.bas.Core.tagProcerType.emHugeMixerAux)
                                {
                                    Topo_S.HugeMixerAux_t InAUX = new Topo_S.HugeMixerAux_t();
                                    InAUX = (Topo_S.HugeMixerAux_t)DataPack.ToStruct(topo.VertexArray[i].ProcrAttr, typeof(Topo_S.HugeMixerAux_t));
                                    // the block of this mixer's output value[1] (one per output), not one at a fixed place of the topology
                                    if (InAUX.TargetId == cmddata.index && InAUX.OutOff == cmddata.value[1])
                                    {
                                        // The item code is checked only after a matching AUX
                                        // vertex is found, so a non-matching topology leaves
                                        // everything unchanged for any item.
                                        switch (cmddata.item)
                                        {
                                            case (uint)MixerPara.MI_InputGain:
                                                {
                                                    // value[0] is the input, value[1] the output, value[2] the gain (MixerFilter)
                                                    if (0 <= cmddata.value[0] && cmddata.value[0] < InAUX.Gain.Length)
                                                    {
                                                        InAUX.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                                                    }

                                                }
                                                break;
                                            case (uint)MixerPara.MI_Inputs:
                                                {
                                                    // Inum >= 0 keeps Outnum non-negative before the
                                                    // Mask bound check. value[2] of 1 sets the bit, and
                                                    // any other value clears it.
                                                    if (0 <= Inum && Outnum < InAUX.Mask.Length)
                                                    {
                                                        if (cmddata.value[2] == 1)
                                                        {
                                                            InAUX.Mask[Outnum] |= (uint)(0x01 << (byte)Outoffvalue);
                                                        }
                                                        else
                                                        {
                                                            InAUX.Mask[Outnum] &= ~(uint)(0x01 << (byte)Outoffvalue);
                                                        }
                                                    }

                                                }
                                                break;
                                        }
                                        // Called for every matching vertex, even when the item or
                                        // bounds check changed nothing.
                                        topo.VertexArray[i].SetAttribute(InAUX);
                                    }

                                }
                            }
                        }
                    }

                    break;
                case tagProcerType.emMixerAux:
                    {
                        Topo_S.MixerAux_t In = new Topo_S.MixerAux_t();
                        // Mixer AUX vertex edited directly. value[0] is a gain slot and value[1]
                        // the gain.
                        In = (Topo_S.MixerAux_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.MixerAux_t));

                        switch (cmddata.item)
                        {
                            case (uint)MixerAuxPara.MA_Gain:
                                // value[0] is checked against both 128 and Gain.Length, so
                                // whichever bound is smaller applies.
                                if ((0<= cmddata.value[0]) && (cmddata.value[0] <= 128) && (cmddata.value[0] < In.Gain.Length))
                                {
                                    In.Gain[cmddata.value[0]] = (short)cmddata.value[1];
                                }                                    
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emRouter:
                    {
                        Topo_S.Router_t In = new Topo_S.Router_t();
                        // Router vertex; only the input slot table is changed here.
                        In = (Topo_S.Router_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Router_t));

                        switch (cmddata.item)
                        {
                            case (uint)RouterPara.RO_Inputs:
                                // Slot bounds come from InputIndex.Length. value[1] is narrowed to
                                // byte, so only its low 8 bits are stored.
                                if (0 <= cmddata.value[0] && cmddata.value[0] < In.InputIndex.Length)
                                {
                                    In.InputIndex[cmddata.value[0]] = (byte)cmddata.value[1];
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emSingalGen:
                    {
                        Topo_S.SignalGen_t In = new Topo_S.SignalGen_t();
                        // Signal generator vertex. Frequency and level are stored directly, and a
                        // type change may move the delta by 230.
                        In = (Topo_S.SignalGen_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.SignalGen_t));

                        switch (cmddata.item)
                        {
                            case (uint)SignalGenPara.SI_Avail:
                                In.Avail = (byte)cmddata.value[0];
                                break;
                            case (uint)SignalGenPara.SI_Freq:
                                // The frequency is narrowed to ushort, which covers the 20..20000
                                // range given in the enum comment.
                                In.SignalGenAttr.Freq = (ushort)cmddata.value[0];
                                break;
                            case (uint)SignalGenPara.SI_Level:
                                In.SignalGenAttr.Level = cmddata.value[0];
                                break;
                            case (uint)SignalGenPara.SI_SignalGenType:
                                {
                                    // The old type is read before it is overwritten. Leaving type
                                    // 0 for another type adds 230, returning to 0 subtracts 230,
                                    // and switching between two non-zero types changes nothing.
                                    // The comparison uses the low byte of value[0], the same byte
                                    // that is stored.
                                    if (In.SignalGenType == 0)//噪声时才有延时
                                    {
                                        if ((byte)cmddata.value[0] != 0)
                                            changeSize += 230;
                                    }
                                    else
                                    {
                                        if ((byte)cmddata.value[0] == 0)
                                            changeSize -= 230;
                                    }

                                    // The new type is written last so that the comparison above
                                    // still sees the previous type.
                                    In.SignalGenType = (byte)cmddata.value[0];
                                }
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emDucker:
                    {
                        Topo_S.Ducker_t In = new Topo_S.Ducker_t();
                        // Ducker vertex. Bypass moves the delta by 20, and the time, depth and
                        // threshold fields are stored directly.
                        In = (Topo_S.Ducker_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Ducker_t));
                        switch (cmddata.item)
                        {
                            case (uint)DuckerPara.DU_ByPass:
                                {
                                    // Written without comparing to the previous value: a new value
                                    // of 0 adds 20 and any other value subtracts 20, on every
                                    // command.
                                    In.ByPass = cmddata.value[0];
                                    if (In.ByPass == 0)
                                        changeSize += 20;
                                    else
                                        changeSize -= 20;
                                }
                                break;
                            case (uint)DuckerPara.DU_AttackTime:
                                In.AttackTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_Depth:
                                In.Depth = cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_ReleaseTime:
                                In.ReleaseTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_HoldTime:
                                In.HoldTime = (ushort)cmddata.value[0];
                                break;
                            case (uint)DuckerPara.DU_ThresHold:
                                // The threshold is narrowed to short, while depth keeps the full
                                // int.
                                In.ThresHold = (short)cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emANC:
                    {
                        Topo_S.ANC_t In = new Topo_S.ANC_t();
                        // ANC vertex. Bypass moves the delta by 20, and each tuning field is
                        // narrowed to short.
                        In = (Topo_S.ANC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.ANC_t));
                        switch (cmddata.item)
                        {
                            case (uint)ANCPara.ANC_ByPass:
                                {
                                     // Same rule as the ducker bypass, applied on every command
                                     // without a comparison: 0 adds 20 and any other value
                                     // subtracts 20.
                                     In.ByPass = cmddata.value[0];
                                    if (In.ByPass == 0)
                                        changeSize += 20;
                                    else
                                        changeSize -= 20;
                                }
                                break;
                            case (uint)ANCPara.ANC_Threshold:
                                In.Threshold = (short)cmddata.value[0];  
                                break;
                            case (uint)ANCPara.ANC_Gain_Max:
                                In.Gain_Max = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gain_Min:
                                In.Gain_Min = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Interval:
                                In.Gap_Interval = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Threshold:
                                In.Gap_Threshold = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gap_Time:
                                In.Gap_Time = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Speed:
                                In.Speed = (short)cmddata.value[0];
                                break;
                            case (uint)ANCPara.ANC_Gain_Ratio:
                                In.Gain_Ratio = (short)cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }                  
                    break;
                    case tagProcerType.emLimiter:
                    {
                        Topo_S.Limiter_t In = new Topo_S.Limiter_t();
                        // Limiter vertex. Bypass moves the delta by 80, and codes from 100 up map
                        // to ratio and sensitivity.
                        In = (Topo_S.Limiter_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Limiter_t));
                        switch (cmddata.item)
                        {
                            case (uint)LimiterPara.Limiter_ByPass:
                                {
                                    // No comparison with the previous value: 0 adds 80 and any
                                    // other value subtracts 80, each time the command arrives.
                                    In.ByPass = (byte)cmddata.value[0];
                                    if (In.ByPass == 0)
                                        changeSize += 80;
                                    else
                                        changeSize -= 80;
                                }
                                break;
                            case (uint)LimiterPara.Limiter_LAttack:
                                 In.LAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LDecay:
                                In.LDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LGain:
                                In.LGain = cmddata.value[0];
                                break;
                            // Limiter_LRatio is 100 and Limiter_Sensitity is 101, away from the
                            // 1..5 codes above.
                            case (uint)LimiterPara.Limiter_LRatio:
                                In.LRatio = cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_LThresHold:
                                 In.LThresHold = cmddata.value[0];
                                break;
                            case (uint)LimiterPara.Limiter_Sensitity:
                                 In.LSensitity = cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                case tagProcerType.emExpand:
                    {
                        Topo_S.Expander_t In = new Topo_S.Expander_t();
                        // Expander vertex. Bypass moves the delta by 80, and times are narrowed to
                        // ushort.
                        In = (Topo_S.Expander_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr, typeof(Topo_S.Expander_t));
                        switch (cmddata.item)
                        {
                            case (uint)ExpandPara.Expand_ByPass:
                                {
                                    // Same unconditional rule as the limiter: 0 adds 80 and any
                                    // other value subtracts 80.
                                    In.ByPass = (byte)cmddata.value[0];
                                    if (In.ByPass == 0)
                                        changeSize += 80;
                                    else
                                        changeSize -= 80;
                                }
                                break;
                            case (uint)ExpandPara.Expand_EAttack:
                                In.EAttack = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EDecay:
                                In.EDecay = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EHold:
                                In.EHold = (ushort)cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_ERatio:
                                In.ERatio = cmddata.value[0];
                                break;
                            case (uint)ExpandPara.Expand_EThresHold:
                                 In.EThresHold = cmddata.value[0];
                                break;
                        }
                        topo.VertexArray[index].SetAttribute(In);
                    }
                    break;
                    case tagProcerType.emANS:
                    {
                        Topo_S.ANS_t In = new Topo_S.ANS_t();
                        // ANS vertex. Bypass moves the delta by 1700 and the level is stored as
                        // short.
                        In = (Topo_S.ANS_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr,typeof(Topo_S.ANS_t));

                        switch (cmddata.item)
                        {
                            case (uint)ANSPara.ANS_Bypass:
                            {
                                // Compared first, so an unchanged value adds nothing. A new value
                                // of 0 adds 1700, and any other new value subtracts 1700.
                                if (In.ByPass!=(byte)cmddata.value[0])
                                {
                                    In.ByPass =(byte)cmddata.value[0];
                                    if(In.ByPass==0)
                                      changeSize+=1700;
                                    else
                                      changeSize-=1700;
                                }

                            }
                                break;
                            case (uint)ANSPara.ANS_Level:
                        {
                            // The comparison and the write both use the low 16 bits of value[0].
                            if(In.Level!=(short)cmddata.value[0])
                            {
                                In.Level = (short)cmddata.value[0];
                            }
                        }
                                break;
                            
                        }

                // Writes the item and first value to the console on every ANS command, whether or
                // not a case matched.
                Console.WriteLine("item====="+cmddata.item+"val=========="+cmddata.value[0]);
                        topo.VertexArray[index].SetAttribute(In);
                    }
                break;
                    case tagProcerType.emAEC:
                    {
                        Topo_S.AEC_t In = new Topo_S.AEC_t();
                        // AEC vertex. Bypass moves the delta by 4500, and AEC_Param and
                        // AEC_Ns_Param are stored as short.
                        In = (Topo_S.AEC_t)DataPack.ToStruct(topo.VertexArray[index].ProcrAttr,typeof(Topo_S.AEC_t));

                        switch (cmddata.item)
                        {
                            case (uint)AECPara.AEC_Bypass:
                            {
                                // Compared first, so an unchanged value adds nothing. A new value
                                // of 0 adds 4500, and any other new value subtracts 4500.
                                if (In.ByPass!=(byte)cmddata.value[0])
                                {
                                    In.ByPass =(byte)cmddata.value[0];
                                    if(In.ByPass==0)
                                      changeSize+=4500;
                                    else
                                      changeSize-=4500;
                                }

                            }
                                break;
                            case (uint)AECPara.AEC_Param:
                        {
                            
                            // Written only when it differs, using the low 16 bits of value[0] for
                            // both the test and the store.
                            if(In.AecParam!=(short)cmddata.value[0])
                            {
                                In.AecParam = (short)cmddata.value[0];
                            }
                        }
                                break;
                          case (uint)AECPara.AEC_Ns_Param:
                         {
                           if(In.NsParam!=(short)cmddata.value[0])
                           {
                              In.NsParam = (short)cmddata.value[0];
                          }
                         }
                          break;


                        }

                // Console output for every AEC command, matched or not.
                Console.WriteLine("aec item====="+cmddata.item+"val=========="+cmddata.value[0]);
                        topo.VertexArray[index].SetAttribute(In);
                  }
                break;


            }

            
            // The delta goes to DspRatio1 for DSP 0 and to DspRatio2 for DSP 1, and any other
            // DspIndex drops it. Example: clearing AGC bypass on a vertex with DspIndex 1 adds 70
            // to DspRatio2.
            uint dspIndex=topo.VertexArray[index].DspIndex;
            if(dspIndex==0)
            {
                dev.DspRatio1+=changeSize;
            }
            else if(dspIndex==1)
            {
                dev.DspRatio2 += changeSize;
            }
          
            // true means a valid vertex was found and handed its struct back, even if the item
            // code matched no case and changeSize stayed 0.
            return true;
        }

        /// <summary>
        /// Builds command bytes from a new cmd_data. It takes DataPack's bytes for it minus the
        /// last four and appends each value as four bytes in the machine's byte order. value must
        /// not be null. Example: with two values the result is data.Length - 4 + 8 bytes long.
        /// </summary>
        public static byte[] PackVertexCmd(uint key, uint procIndex, uint procType, uint procItem, int[] value)
        {
            byte[] data = DataPack.ToBytes(new cmd_data(
                procIndex,  //unique index
                procItem,  //proc item use attrib
                value
                ));
            // Same four-bytes-per-int layout as cmd_data.ToBytes, sized exactly for value.
            byte[] target = new byte[value.Length * Marshal.SizeOf(typeof(int))];
            for (int i = 0; i < value.Length; i++)
            {
                byte[] bytes = BitConverter.GetBytes(value[i]);
                Buffer.BlockCopy(bytes, 0, target, i * Marshal.SizeOf(typeof(int)), bytes.Length);
            }
            // The last four bytes of DataPack's output are cut off here, and the value bytes take
            // their place after the retained part.
            int len = data.Length - Marshal.SizeOf(typeof(int));
            byte[] result = new byte[len + target.Length];
            // ConstrainedCopy either completes or leaves the destination unchanged; both copies
            // fit, because result was sized as len plus target.Length.
            Array.ConstrainedCopy(data, 0, result, 0, len);
            Array.ConstrainedCopy(target, 0, result, len, target.Length);
            return result;
        }
    }
}
