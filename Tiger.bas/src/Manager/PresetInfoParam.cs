/*
 * Handles scene presets and topology files on the device whose address DevManager holds. Its
 * request methods pass through to Protocal, most with 0 as a fixed selector. Process turns the
 * replies into events, usually after requesting the preset list again so that a fresh list follows
 * each change. Download replies also record the current scene number and analyse the downloaded
 * topology. Recover replies are then filtered by that scene number.
 */
using System;

using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.Helper;

namespace Tiger.bas.Manager
{
    public class PresetInfoParam:BaseDeviceParam
    {
        /// <summary>
        /// Stored and returned by PresetIndex; nothing else in this class reads it.
        /// </summary>
        int _presetIndex;

        /// <summary>
        /// 读取预置信息
        /// </summary>
        public event EventHandler<NetEventArgs> PresetGeted;
        /// <summary>
        /// 设置预置名称
        /// </summary>
        public event EventHandler<NetEventArgs> PresetNameSeted;
        /// <summary>
        /// 保存方案
        /// </summary>
        public event EventHandler<NetEventArgs> TopoSaved;
        /// <summary>
        /// 调用方案
        /// </summary>
        public event EventHandler<NetEventArgs> TopoLoaded;
        /// <summary>
        /// 上传方案
        /// </summary>
        public event EventHandler<NetEventArgs> TopoUpLoaded;
        public event EventHandler<NetEventArgs> TopoUpLoading;
        public event EventHandler<NetEventArgs> TopoDownLoaded;
        public event EventHandler<NetEventArgs> TopoDownLoading;
        public event EventHandler<NetEventArgs> TopoRecovered;
        public event EventHandler<NetEventArgs> TopoRecoveredAll;
        public event EventHandler<NetEventArgs> TopoAnalysised;

        public int PresetIndex
        {
            get { return _presetIndex; }
            set { _presetIndex = value; }
        }

        public PresetInfoParam() : base()
        {

        }

        /// <summary>
        /// Issues two requests, both with 0 as the first argument: one addressed to Ip, and one
        /// through GetPresetNewInfo without an address.
        /// </summary>
        public void GetPresetList() 
        {
            Protocal.GetPresetInfo(Ip, 0);
            Protocal.GetPresetNewInfo(0);
        }

        public void SetName(int index, string name, byte defaultpreset, uint tag)
        {
            Protocal.SetPresetName(Ip, 0, (uint)index, name, defaultpreset, tag);

        }

        public void SaveAsTopo(int index)
        {
            Protocal.SaveTopoMat(Ip, 0, 0, (uint)index);
        }

        public void UpLoad(int index, string path, uint topoKey)
        {
            Protocal.UploadTopoMat(Ip, 0, (uint)index, path, topoKey);
        }

        public void Download(uint topo, int index, string path)
        {
            Protocal.DownloadTopoMat(Ip, topo, (uint)index, path);
        }

        public bool LoadTopo(int index)
        {
           // Returns the boolean from Protocal.LoadTopo, unlike the other request methods, which
           // return nothing.
           return  Protocal.LoadTopo(Ip ,  0, (uint)index); 
        }

        public override void Process(CorePackData packdata)
        {
            // A null packet is dropped here, before NetEventArgs would read its fields.
            if (packdata == null)
            {
                return;
            }
            NetEventArgs netArgs = new NetEventArgs(packdata);
            switch (packdata.MessageType)
            {

                case EInfoType.MsgGetPresetRes:
                    // Preset replies marked Ignore raise no event.
                    if (packdata.Result == StrCode.Ignore)
                        break;
                    EventHelper.RaiseNetEvent(PresetGeted, this, netArgs);
                    break;

                case EInfoType.MsgSetPresetNameRes:
                    // After a rename, save or load reply, the list is requested again before the
                    // event is raised.
                    GetPresetList();
                    EventHelper.RaiseNetEvent(PresetNameSeted, this, netArgs);
                    break;

                case EInfoType.MsgPcTopoSaveRes:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoSaved, this, netArgs);
                    break;

                // Load replies and XML-download replies are handled alike, and both raise
                // TopoLoaded.
                case EInfoType.MsgPcTopoLoadRes://方案调用回应消息
                case EInfoType.MsgXmlDownRes:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoLoaded, this, netArgs);
                    break;

                case EInfoType.MsgPcTopoUpRes://上传方案回应消息
                    // Start and Continue are progress (TopoUpLoading); Failure, Interrupt (the device
                    // refused a packet) and Complete end the upload (TopoUpLoaded), as MainForm's and
                    // SceneView's handlers expect.
                    switch (packdata.Result)
                    {
                        case StrCode.Start:
                        case StrCode.Continue:
                            GetPresetList();
                            EventHelper.RaiseNetEvent(TopoUpLoading, this, netArgs);
                            break;
                        case StrCode.Interrupt:
                        case StrCode.Failure:
                        case StrCode.Complete:
                            EventHelper.RaiseNetEvent(TopoUpLoaded, this, netArgs);
                            break;
                        // Any other upload result only re-requests the preset list and raises no
                        // event.
                        default:
                            GetPresetList();
                            break;
                    }
                    break;

                case EInfoType.MsgPcTopoDownRes://请求下载方案回应
                    switch (packdata.Result)
                    {
                        case StrCode.Complete:
                            {
                                // The scene number is the low four bits of the reply tag; for
                                // example, a tag of 0x23 gives scene 3. It is stored before any
                                // event so that handlers and later recover replies see it, and
                                // CurrentDevice must be non-null here.
                                DevManager.CurrentDevice.CurrSceneNum = (ushort)(packdata.MsgTag & 0x0f);
                                GetPresetList();
                                EventHelper.RaiseNetEvent(TopoDownLoaded, this, netArgs);
                                // TopoDownLoaded fires before the topology is analysed and
                                // TopoAnalysised fires after, so only the second event follows the
                                // analysis. The object data must hold a topomatStruct_t, or this
                                // line throws.
                                DevManager.CurrentDevice.AnalysisTop(((topomatStruct_t)packdata.ObjData).TopoFileData);
                                EventHelper.RaiseNetEvent(TopoAnalysised, this, netArgs);
                            }
                            break;
                        // A failed download re-requests the list without raising an event.
                        // Continue only reports progress.
                        case StrCode.Failure:
                            GetPresetList();
                            break;
                        case StrCode.Continue:
                            EventHelper.RaiseNetEvent(TopoDownLoading, this, netArgs);
                            break;
                        default:
                            break;
                    }
                    break;
                case EInfoType.MsgPcTopoRecoverRes:
                    // TopoRecovered is raised only when the tag's low four bits name the current
                    // scene. For example, with CurrSceneNum 3, tags 0x03 and 0x13 pass and 0x04
                    // does not.
                    if (DevManager.CurrentDevice.CurrSceneNum == (ushort)(packdata.MsgTag & 0x0f))
                        EventHelper.RaiseNetEvent(TopoRecovered, this, netArgs);
                    break;

                case EInfoType.MsgPcTopoRecoverAllRes:
                    EventHelper.RaiseNetEvent(TopoRecoveredAll, this, netArgs);
                    break;

                default:
                    break;
            }
        }
    }
}
