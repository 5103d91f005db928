/*
 * Holds a serial number, a length and the raw command bytes.
 */
namespace Tiger.bas{
    public struct GiuartCmd{
        public int SerialNum;
        public int Length;
        public byte[] Cmd;
    }
}
