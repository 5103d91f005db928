/*
 * Reports a direction, a channel and a Limit value for level display.
 */
namespace Tiger.bas{
    /// <summary>
    /// 返回电平信息
    /// </summary>
    public struct GoDisLevel{
        public int Direct;
        public int Channel;
        public int Limit;
    }
}
