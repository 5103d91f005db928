/*
 * Converts a struct to bytes and back; position is passed by reference so that the implementation
 * can update it.
 */
namespace Tiger.bas{
    /// <summary>
    /// 与SMART通讯的结构接口类
    /// </summary>
    public interface IStruct{
        byte[] ToBytes();
        void FromBytes(byte[] data, ref int position);
    }
}
