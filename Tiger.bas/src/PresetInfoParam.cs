/*
 * Sends preset and topology requests (list, rename, save, load, upload, download) to the device at
 * IP and turns the device's replies into events. Requests go out through Protocal, and only
 * LoadTopo returns a value. Replies arrive later through Process, which chooses an event by
 * messageType, and for uploads and downloads also by result. Most finished operations first ask
 * for the preset list again, so subscribers then also get a later PresetGeted. A finished download
 * also sets the current device's scene number and parses the received topology before
 * TopoAnalysised fires.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace Tiger.bas
{
    /// <summary>
    /// 方案管理相关参数及操作方法
    /// </summary>
    public class PresetInfoParam : BaseDeviceParam
    {
        #region 属性相关

        /// <summary>
        /// 获取预案列表响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> PresetGeted;
        /// <summary>
        /// 修改预案名称响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> PresetNameSeted;
        /// <summary>
        /// 保存预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoSaved;
        /// <summary>
        /// 加载预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoLoaded;
        /// <summary>
        /// 上传预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoUpLoaded;
        /// <summary>
        /// 正在上传预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoUpLoading;
        /// <summary>
        /// 下载预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoDownLoaded;
        /// <summary>
        /// 正在下载预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoDownLoading;
        /// <summary>
        /// 恢复参数响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoRecovered;
        /// <summary>
        /// 恢复所有预案响应事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoRecoveredAll;
        /// <summary>
        /// 拓扑图解析完成事件
        /// </summary>
        public event EventHandler<NetEventArgs> TopoAnalysised;
        #endregion
        int presetIndex;
        public int PresetIndex
        {
            get { return presetIndex; }
            set { presetIndex = value; }
        }

        /// <summary>
        /// 获取预案列表
        /// </summary>
        public void GetPresetList()
        {
            // Only sends the request; the list arrives later as MSG_GET_PRESET_RES, which Process
            // turns into PresetGeted.
            Protocal.GetPresetInfo(IP, 0);
        }

        /// <summary>
        /// 设置预案名称
        /// </summary>
        /// <param name="index"></param>
        /// <param name="name"></param>
        /// <param name="defaultpreset">0:否  1:是</param>
        /// <param name="tag"></param>
        public void SetName(int index, string name, byte defaultpreset, uint tag)
        {
            // The int index is cast to uint, so a negative index wraps to a large slot number,
            // e.g. -1 becomes 4294967295.
            Protocal.SetPresetName(IP, 0, (uint)index, name, defaultpreset, tag);
        }
        /// <summary>
        /// 保存预案
        /// </summary>
        /// <param name="index"></param>
        public void SaveAsTopo(int index)
        {
            // Saves the device's current topology into slot index; the reply comes back as
            // MSG_PC_TOPO_SAVE_RES.
            Protocal.SaveTopoMat(IP, 0, 0, (uint)index);
        }

        public void UpLoad(int index, string path, uint topoKey)
        {
            // Progress comes back as MSG_PC_TOPO_UP_RES packets: Continue or Interrupt raise
            // TopoUpLoading, and Complete or Failure raise TopoUpLoaded.
            Protocal.UploadTopoMat(IP, 0, (uint)index, path, topoKey);
        }
        /// <summary>
        /// 下载拓扑图
        /// </summary>
        /// <param name="index"></param>
        public void Download(uint topo, int index, string Path)
        {
            // Replies come back as MSG_PC_TOPO_DOWN_RES; on Complete, Process parses the carried
            // topology into the current device.
            Protocal.DownloadTopoMat(IP, topo, (uint)index, Path);
        }
        
        /// <summary>
        /// 加载预案
        /// </summary>
        /// <param name="index"></param>
        public bool LoadTopo(int index)
        {
            // The bool is Protocal's immediate answer; the device's later MSG_PC_TOPO_LOAD_RES
            // separately raises TopoLoaded.
            return Protocal.loadTopo(IP, 0, (uint)index);
        }

        /// <summary>
        /// 数据包处理
        /// </summary>
        /// <param name="packdata"></param>
        public override void Process(Protocal.CorePackData packdata)
        {
            // One NetEventArgs wraps the packet and is shared by whichever event this packet
            // raises.
            NetEventArgs arg = new NetEventArgs(packdata);
            switch (packdata.messageType)
            {
                case Protocal.eInfoType.MSG_GET_PRESET_RES:
                    EventHelper.RaiseNetEvent(PresetGeted, this, arg);
                    break;
                case Protocal.eInfoType.MSG_SET_PRESET_NAME_RES:
                    // The list is requested before the event is raised, so the new name shows up
                    // in the later PresetGeted reply, not in this one.
                    GetPresetList();
                    EventHelper.RaiseNetEvent(PresetNameSeted, this, arg);
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_SAVE_RES:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoSaved, this, arg);
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_LOAD_RES:
                // An XML download reply is handled the same way as a topology load reply.
                case Protocal.eInfoType.MSG_XML_DOWN_RES:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoLoaded, this, arg);
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_UP_RES:
                    switch (packdata.result)
                    {
                        // Failure and Complete both end an upload and raise the same event, so
                        // handlers must read packdata.result to tell them apart.
                        case Protocal.strCode.Failure:
                        case Protocal.strCode.Complete:
                            GetPresetList();
                            EventHelper.RaiseNetEvent(TopoUpLoaded, this, arg);
                            break;
                        case Protocal.strCode.Interrupt:
                        case Protocal.strCode.Continue:
                            EventHelper.RaiseNetEvent(TopoUpLoading, this, arg);
                            break;
                        // Any other result code ends without an event but still refreshes the
                        // list.
                        default:
                            GetPresetList();
                            break;
                    }
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES:
                    switch (packdata.result)
                    {
                        case Protocal.strCode.Complete:
                            new Thread(new ParameterizedThreadStart(LogHelper.WriteLog));
                            // The low four bits of msg_tag give the scene number, e.g. msg_tag
                            // 0x23 gives scene 3.
                            DevManager.CurrentDevice.CurrSceneNum = (ushort)((packdata.msg_tag) & 0x0f);
                            GetPresetList();
                            EventHelper.RaiseNetEvent(TopoDownLoaded, this, arg);
                            
                            // objData must be a topomatStruct_t here, or the cast throws
                            // InvalidCastException. Parsing runs after TopoDownLoaded and before
                            // TopoAnalysised, so only TopoAnalysised handlers see the filled
                            // parameters.
                            DevManager.CurrentDevice.AnalysisTop(((Topo_S.topomatStruct_t)packdata.objData).TopoFileData);
                            
                            EventHelper.RaiseNetEvent(TopoAnalysised, this, arg);
                            break;
                        case Protocal.strCode.Failure:
                            // A failed download refreshes the list but raises no event.
                            GetPresetList();
                            break;
                        case Protocal.strCode.Continue:
                            EventHelper.RaiseNetEvent(TopoDownLoading, this, arg);
                            break;
                        // Interrupt and unknown result codes are dropped without an event.
                        case Protocal.strCode.Interrupt:
                        default:
                            break;
                    }
                    break;
                case Protocal.eInfoType.MSG_DSP_TOPO_RES:
                    // Passes 0xff for topo and index and an empty path, so the replies come back
                    // through the MSG_PC_TOPO_DOWN_RES branch above.
                    Download(0xff, 0xff, "");
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_Recover_RES:
                    // A recover reply for another scene is ignored, e.g. CurrSceneNum 2 and
                    // msg_tag 0x13 give scene 3, so no event is raised.
                    if (DevManager.CurrentDevice.CurrSceneNum != ((packdata.msg_tag) & 0x0f))
                        break;
                    EventHelper.RaiseNetEvent(TopoRecovered, this, arg);
                    break;
                case Protocal.eInfoType.MSG_PC_TOPO_RecoverAll_RES:
                    // Unlike a single recover, recover-all has no scene check.
                    EventHelper.RaiseNetEvent(TopoRecoveredAll, this, arg);
                    break;
                default:
                    break;
            }

        }
    }
}
