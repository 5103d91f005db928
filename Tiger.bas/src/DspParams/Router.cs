/*
 * Holds a router in which each output picks one input by index, stored as one NotifyValue per
 * output, and converts it to and from Router_t. The router's Type decides the input and output
 * counts in InitParam. InitParam must run before values are copied or filled, since it creates the
 * per-output array. FillAudioStruct sends each choice as a byte, and FillParams reads the choices
 * back without changing the counts.
 */
using System;
using System.Linq;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;
using Tiger.bas.Extensions;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Router_t))]
    public class Router : BaseParam
    {
        /// <summary>
        /// 输入Index数组
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int>[] RouterOuterArray = new NotifyValue<int>[0];

        public NotifyValue<bool>[] RouterMatrix;

        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

        public NotifyValue<eRouterType> Type = new NotifyValue<eRouterType>();

        public Router()
        {

        }
        public override void InitParam()
        {
            // A type with no case here keeps the counts already set, such as those the copy
            // constructor takes from its source.
            switch (Type.Value)
            {
                case eRouterType.InRouter:
                    InputNum.Value = 32;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.InAGCRouter:
                    InputNum.Value = 16;
                    OutputNum.Value = 66;
                    break;
                case eRouterType.InDuckerRouter:
                    InputNum.Value = 4;
                    OutputNum.Value = 4;
                    break;
                case eRouterType.InAllMixerRouter:
                    InputNum.Value = 17;
                    OutputNum.Value = 56;
                    break;
                       case eRouterType.OutGainRouter:
                    InputNum.Value = 32;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.OutputRouter:
                    InputNum.Value = 24;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.Dante1616InRouter:
                    InputNum.Value = 48;
                    OutputNum.Value = 32;
                    break;
                default:
                    break;
            }
            RouterOuterArray = new NotifyValue<int>[(int)OutputNum.Value];
            for (int index = 0; index < RouterOuterArray.Length; index++)
            {
                RouterOuterArray[index] = new NotifyValue<int>();
                RouterOuterArray[index].Min = 0;
                // Every output starts at 255, the top of the byte range; an input router's output N
                // starts on its input N (InputSourceView reads that as the input's own, analog signal).
                RouterOuterArray[index].Value = Type.Value == eRouterType.InRouter ? index : 255;
                // 255 is also the largest value FillAudioStruct can send, since each entry is cast
                // to a byte.
                RouterOuterArray[index].Max = (byte)255;
            }


        }

        public Router(Router param) : base(param)
        {
            // Type and the counts come first because InitParam sizes the array from them.
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            OutputNum.Value = param.OutputNum.Value;
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Router paramTemp = param as Router;
            // Walks this router's own array, so the source must have at least as many outputs.
            for (int i = 0; i < RouterOuterArray.Length; i++)
            {
                RouterOuterArray[i].Value = paramTemp.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            return new Router(this);
        }

        public override object FillAudioStruct()
        {
            Router_t param = new Router_t(1);
            param.InputNum = Convert.ToUInt16(InputNum.Value);
            param.OutputNum = Convert.ToUInt16(OutputNum.Value);

            // Each choice is cast to a byte. Array.Copy throws if the struct's InputIndex is
            // shorter than this router's output count, for example 66 for an InAGCRouter.
            byte[] InputIndex = (from p in RouterOuterArray select (byte)(p.Value)).ToArray();
            Array.Copy(InputIndex, param.InputIndex, InputIndex.Length);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            Router_t param = (Router_t)Aud_struct;
            // Only as many entries as both sides have are copied, so extra outputs here keep their
            // current input.
            var count = Math.Min(RouterOuterArray.Length, param.InputIndex.Length);
            for (int i = 0; i < count; i++)
            {
                RouterOuterArray[i].Value = param.InputIndex[i];
            }

        }

    }
}
