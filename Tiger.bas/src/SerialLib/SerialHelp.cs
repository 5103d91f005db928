using System.IO.Ports;

namespace Tiger.bas.SerialLib
{
    /// <summary>
    /// 串口通信: the serial link to the device, over System.IO.Ports.SerialPort.
    /// </summary>
    public class SerialHelp
    {
        /// <summary>
        /// The port; it stays closed until a caller opens it.
        /// </summary>
        public static SerialPort SerialInstance = new SerialPort();

        /// <summary>
        /// Whether the serial framing (Protocal.SendSerialData) is sent on the port.
        /// </summary>
        public static bool IsUserSerial { get; set; }

        public static void WriteData(byte[] data, int offset, int count)
        {
            if (SerialInstance.IsOpen)
            {
                SerialInstance.Write(data, offset, count);
            }
        }
    }
}
