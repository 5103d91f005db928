namespace Tiger.bas{
    public struct GIUARTCmd{
        public int SerialNum;
        public int Length;
        public byte[] Cmd;
    }
}
