namespace Tiger.bas{
    /// <summary>
    /// 返回静音信息
    /// </summary>
    public struct GoDisMute{
        public int Direct;
        public int Channel;
    }
}
