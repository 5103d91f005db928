/*
 * Base for the per-feature device parameter classes. Ip always reports DevManager's current
 * address, and Process is an empty hook that subclasses override to handle reply packets.
 */
using System.Net;

using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Helper;
namespace Tiger.bas.Manager
{
    /// <summary>
    /// 主设备Param,代表各功能模块基类
    /// </summary>
    public class BaseDeviceParam
    {
        public IPAddress Ip
        {
            get { return DevManager.Ip; }
        }
        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="packData"></param>
        public virtual void Process(CorePackData packData) 
        { }
    }
}
