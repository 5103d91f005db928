/*
 * Defines processor kinds with non-negative codes for signal blocks and negative codes for the
 * group, DCA and mixer aux compile types, plus enums for log levels and error kinds.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using System.Net.Sockets;

namespace Tiger.bas.Core
{
    /// 定义枚举类型
    //数据流统计Index
    public enum tagProcerType
    {
        /// <summary>
        /// Negative codes keep these non-block types apart from the zero-based block codes below.
        /// </summary>
        emGroup = -1,//场景数据编译类型
        emDCA = -2,//DCA缓存器 专用于存储DCA的增益
        emMixerAux = -3,
        emHugeMixerAux = -4,
        emDevice = 0,
        emGate = 1,
        emParamEQ = 2,
        emGraphicEQ = 3,
        emCompressor = 4,
        emSingalGen = 5,
        emMixer = 6,
        emDelay = 7,
        emCrossor = 8,
        emSplitter = 9,
        emInverted = 10,
        emFilter = 11,
        emInputCtrl = 12,//放大
        emOutputCtrl = 13,//增益
        emAGC = 14,   //自动增益控制
        emAFC = 15, //  反馈抑制
        emMeter = 16,//测量
        emGain = 17,//增益
        emRouter = 18,//路由
        emDucker = 19,//压限
        emAutoMixer = 20,//自动混音器
        emRoutewayout = 21,//矩阵输出
        emRoutewayin = 22,//矩阵输入
        emExpand = 23,//扩展器
        emLimiter = 24,//限制器
        emANC = 25,//环境噪音抑制
        emAEC = 26,//回声抑制
        emANS = 27,//自动噪音抑制

        /// <summary>
        /// emInvalid is set far above the real codes so that it cannot clash with any of them.
        /// </summary>
        emInvalid = 0XFFFF,
    }
}

namespace Tiger.bas
{
    /// <summary>
    /// The order of declaration fixes the underlying values 0, 1 and 2.
    /// </summary>
    public enum SmartLogLevel {
        Log_Information,
        Log_Debug,
        Log_Error,
    }

    public enum SmartErrorType {
        Error_Unknow,
        Error_Scene_Topo_UnKnow,
        Error_Scene_Topo_Type,
        Error_Scene_Topo_Uploading
    }
}
