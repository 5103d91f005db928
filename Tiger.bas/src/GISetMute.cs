/*
 * Identifies the direction and channel whose mute state is set.
 */
namespace Tiger.bas{
    /// <summary>
    /// 设置调音台静音状态
    /// </summary>
    public struct GiSetMute{
        public int Direct;
        public int Channel;
    }
}
