/*
 * Carries the direction, channel, control type and step for a level change.
 */
namespace Tiger.bas{
    /// <summary>
    /// 电平控制接口
    /// </summary>
    public struct GiSetLevel{
        public int Direct;
        public int Channel;
        public int CtrlType;
        public int Step;
        public byte[] Reserve;
    }
}
