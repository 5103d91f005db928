/*
 * Base for device parameter handlers: gives every handler the manager's IP and an empty Process
 * hook for incoming packets.
 */
using System.Net;

namespace Tiger.bas
{
    /// <summary>
    /// 设备参数基类
    /// IP地址对照参数和处理类
    /// </summary>
    public class BaseDeviceParam
    {
        public IPAddress IP
        {
            get { return DevManager.IP; }
        }
        public virtual void Process(Protocal.CorePackData packData)
        {
        }
    }
}
