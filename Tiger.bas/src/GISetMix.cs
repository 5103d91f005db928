/*
 * Pairs an input channel with an output channel for mixing.
 */
namespace Tiger.bas{
    /// <summary>
    /// 声道组合状态控制
    /// </summary>
    public struct GiSetMix{
        public int InputChannel;
        public int OutputChannel;
    }
}
