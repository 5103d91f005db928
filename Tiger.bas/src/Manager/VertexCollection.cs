/*
 * Keeps one device's DSP block parameter objects and moves their values between those objects and
 * the hardware. The constructor builds the blocks from BasicConfig.DspConfigs by reflection,
 * indexes them by name and by compile index, hooks PropertyChanged on each sendable value and
 * loads every data filter found in the assembly. A value change first runs the link event; then,
 * throttled by a timer, it goes out as a network command and as a USB-link packet built per block
 * type and field. Device replies (Process) and loaded topologies (AnalysisTop) write values back
 * the other way, with IsSendToDevice cleared so they are not echoed. Init must run before any
 * level report is handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Timers;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.DspParams;
using Tiger.bas.Extensions;
using Tiger.bas.NetData;
using Tiger.bas.NetData.Filter;
using Tiger.bas.SerialLib;
using Tiger.bas.Helper;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.ParmControl;
using USBHIDControl;

namespace Tiger.bas.Manager
{
    /// <summary>
    /// Holds the parameter model of the device at Ip, which comes from BaseDeviceParam, and is both
    /// the sender of value changes and the receiver of device packets for it.
    /// </summary>
    public class VertexCollection : BaseDeviceParam
    {
        /// <summary>
        /// Sends a throttled value 300 ms after the last change that was held back; the interval is
        /// set in the constructor. Elapsed runs on a thread-pool thread, not the thread that
        /// changed the value.
        /// </summary>
        private System.Timers.Timer timeHelpr = new System.Timers.Timer();

        /// <summary>
        /// Raised with the whole packet for system mute get and set responses; this class does not
        /// interpret the mute state itself.
        /// </summary>
        public event EventHandler<NetEventArgs> SysMute;
        
        /// <summary>
        /// Created only by Init, with this instance's IndexToParamDic, so level reports handled
        /// before Init would find it null.
        /// </summary>
        private MeterLevelReportProcess _meterLevelProcess;

        /// <summary>
        /// 存放DspParams的粒度最小的枚举List集合，无嵌套
        /// </summary>
        public List<BaseParam> DspParamList { get; private set; }

        /// <summary>
        /// 存放DspParams List集合的字典，Key为数据类型名称
        /// </summary>
        public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; }

        /// <summary>
        /// 字典，键值为处理器索引，值为处理器实例，用于批量下发参数
        /// </summary>
        public Dictionary<int, BaseParam> IndexToParamDic { get; private set; }

        /// <summary>
        /// Maps each value wrapper back to the NotifyValueInfo that names its block and field; the
        /// outgoing paths use it, and values missing from it are not sent.
        /// </summary>
        public Dictionary<INotifyValue, NotifyValueInfo> NotifyValueDic { get; private set; }

        /// <summary>
        /// Set by the constructor; only when true does SendNotifyValueToDevice also send the
        /// network command through Protocal.SetVertex.
        /// </summary>
        private bool isHaveNet;
        /// <summary>
        /// Cleared while values from the device or from a topology are written in, so
        /// Value_PropertyChanged does not send them back.
        /// </summary>
        public bool IsSendToDevice = true;
        /// <summary>
        /// When true, each value change calls DevManager.LinkEvent, even while sending is
        /// suppressed.
        /// </summary>
        public bool IsExecuteLink = true;
        /// <summary>
        /// While true, value changes still run links but are neither sent nor throttled.
        /// </summary>
        public bool IsCopyData;

        /// <summary>
        /// Each DspConfig.DspType is resolved as a type in this namespace of the executing
        /// assembly.
        /// </summary>
        private const string DspParamNamespace = "Tiger.bas.DspParams";
        /// <summary>
        /// The generic wrapper types are expected to expose their payload through a property of
        /// this name.
        /// </summary>
        private const string NotifyValueValueFieldName = "Value";

        /// <summary>
        /// The one value held back by the throttle; a newer change of the same value replaces it,
        /// so only the latest is sent.
        /// </summary>
        private INotifyValue lastDropValue;

        /// <summary>
        /// Static map from the protocol's processor type to the struct that its attribute bytes are
        /// read into; every constructor replaces it through Comparisons.
        /// </summary>
        public static Dictionary<tagProcerType, Type> TypeDic = null;

        //拦截Value对象Value属性更改动作，以便进行滤波处理
        private List<IDataFilter> _dataFilterList = new List<IDataFilter>();

        /// <summary>
        /// Time of the last value sent at once; it is not moved when a value is held back or sent
        /// by the timer.
        /// </summary>
        private DateTime lastTime = DateTime.Now;

        /// <summary>
        /// Raised by Load and LoadXml with the topology as Obj when a non-default file was loaded.
        /// </summary>
        public event EventHandler<NetEventArgs> LoadTopoed;

        /// <summary>
        /// Raised instead of LoadTopoed when the caller marked the load as the default topology.
        /// </summary>
        public event EventHandler<NetEventArgs> LoadDefaultTopoed;

        /// <summary>
        /// Raised after Protocal.SaveTopoToLocal returns, with empty event arguments.
        /// </summary>
        public event EventHandler SaveTopoed;
        
        /// <summary>
        /// The order matters: TypeDic must exist before any topology is analysed, the blocks must
        /// be built before their values can be registered, and filters are loaded last. Init is a
        /// separate step that opens the default topology file and creates the meter processor.
        /// </summary>
        public VertexCollection(bool ishaveNet)
        {
            timeHelpr.Interval = 300;
            timeHelpr.Elapsed += new ElapsedEventHandler(TimeHelpr_Elapsed);

            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
            this.isHaveNet = ishaveNet;
            // Rebuilds the static TypeDic, so every instance shares the map made by the most
            // recent constructor.
            Comparisons();
            InitParam();
            InitNotifyValue();
            RegeditFilter();
        }

        /// <summary>
        /// Sends the held-back value if there is one, then clears it and stops the timer so it
        /// fires once per burst.
        /// </summary>
        private void TimeHelpr_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (lastDropValue != null)
            {
                SendNotifyValueToDevice(lastDropValue);
                lastDropValue = null;
                timeHelpr.Stop();
            }
        }

        /// <summary>
        /// Must be called after construction and before level reports arrive; the topology
        /// structure returned here is discarded.
        /// </summary>
        public void Init()
        {
            Protocal.OpenLocalTopomatStruct(BasicConfig.ModuleInfo.TopoKey, DevManager.DefaultTopoPath);
            _meterLevelProcess = new MeterLevelReportProcess(IndexToParamDic);
        }

        /// <summary>
        /// Goes through every compiled field of every block. The first NotifyValueInfo listed for a
        /// given value object is the one kept in the map, and fields marked NotSendToDevice get no
        /// change handler, so their changes neither run links nor reach the device.
        /// </summary>
        private void InitNotifyValue()
        {
             NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
             // The count printed is the number of block names, not of blocks.
             Console.WriteLine(DspParamDic.Count);
            foreach (BaseParam param in DspParamList)
            {
                foreach (NotifyValueInfo info in param.CompileFiledList)
                {
                    if (!NotifyValueDic.ContainsKey(info.Value))
                        NotifyValueDic.Add(info.Value, info);

                    if (!info.FieldInfo.NotSendToDevice)
                        info.Value.PropertyChanged += Value_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Link handling comes before sending, so a link runs even when the change itself is
        /// suppressed by IsSendToDevice or IsCopyData.
        /// </summary>
        private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            INotifyValue value = sender as INotifyValue;
            if (value != null)
            {
                if (IsExecuteLink)
                    DevManager.LinkEvent?.Invoke(value, null);
                if (IsSendToDevice && !IsCopyData)
                {
                    // The throttle window is 250 ms on a serial connection and 80 ms on any other.
                    int interval = 80;
                    // Measured from the last immediate send. For example, with an 80 ms window: a
                    // change at 0 ms is sent, one at 50 ms is held back, and one at 120 ms is sent
                    // at once because 120 > 80. The value held back at 50 ms still goes out when
                    // the timer fires.
                    TimeSpan t = DateTime.Now - lastTime;
                    if (DevManager.CtType == DevManager.ConnectType.SerialType)
                    {
                        interval = 250;
                    }
                    else
                    {
                        interval = 80;
                    }
                    // Throttle: a change arriving within the interval since the last send is not
                    // sent now. It is parked in lastDropValue and the timer is restarted, so only
                    // the latest change of one value in a burst goes out, 300 ms after the last
                    // change; a parked change of another value (a paste sets several) goes out first.
                    if (t.TotalMilliseconds <= interval)
                    {
                        timeHelpr.Stop();
                        if (lastDropValue != null && lastDropValue != value)
                            SendNotifyValueToDevice(lastDropValue);
                        lastDropValue = value;
                        timeHelpr.Start();
                        return;
                    }
                    // Only immediate sends restart the window; values sent by the timer leave
                    // lastTime as it was.
                    lastTime = DateTime.Now;

                    SendNotifyValueToDevice(value);
                }
            }
        }

        /// <summary>
        /// Each DspConfig yields one block per entry in its CompileIndex list. For example, a
        /// config with CompileIndex [60, 61] creates two instances of its DspType, both named
        /// DspName, added to DspParamList and DspParamDic[DspName]. An unknown DspType throws,
        /// which stops the constructor.
        /// </summary>
        private void InitParam()
        {
            DspParamList = new List<BaseParam>();
            DspParamDic = new Dictionary<string, List<BaseParam>>();
            IndexToParamDic = new Dictionary<int, BaseParam>();

            Assembly asmbl = Assembly.GetExecutingAssembly();

            foreach (DspConfig config in BasicConfig.DspConfigs)
            {
                string dspTypeFullName = DspParamNamespace + "." + config.DspType;
                Type type = asmbl.GetType(dspTypeFullName, false);
                if (type != null)
                {
                    if (!DspParamDic.ContainsKey(config.DspName))
                        DspParamDic.Add(config.DspName, new List<BaseParam>());

                    // The position of a block in DspParamDic[DspName] follows the order of
                    // CompileIndex here; GetUSBDataByNotifyValue and the index offsets there rely
                    // on that order.
                    foreach (int index in config.CompileIndex)
                    {
                        BaseParam param = (BaseParam)asmbl.CreateInstance(dspTypeFullName);
                        param.CompileType = config.CompileType;
                        param.CompileIndex = index;
                        param.Name = config.DspName;

                        // Config values are applied before param.InitParam, so InitParam sees the
                        // configured values.
                        SetConfigPropertyValue(type, param, config.CustomPropertys);

                        param.InitParam();

                        DspParamList.Add(param);
                        DspParamDic[config.DspName].Add(param);

                        // If two configs share a compile index, the first block created keeps the
                        // slot in IndexToParamDic; the second stays in the list and the dictionary
                        // by name only.
                        if (!IndexToParamDic.ContainsKey(param.CompileIndex))
                            IndexToParamDic.Add(param.CompileIndex, param);
                    }
                }
                else
                {
                    throw new Exception("配置文件错误: 未定义的类型" + dspTypeFullName);
                }
            }
        }

        /// <summary>
        /// Entries with a null Value are skipped. The first public instance member with the entry's
        /// name is used: a property or field of generic type is treated as a wrapper whose Value
        /// property is set on the existing wrapper object; any other property or field is converted
        /// with MyConvert.ConvertTo and assigned directly. A name with no such member throws, and
        /// members that are neither property nor field are ignored.
        /// </summary>
        private void SetConfigPropertyValue(Type objType, BaseParam param, List<PropertyValue> values)
        {
            foreach (PropertyValue pv in values)
            {
                if (pv.Value != null)
                {
                    MemberInfo[] infos = objType.GetMember(pv.Name, BindingFlags.Instance | BindingFlags.Public);
                    if (infos.Length > 0)
                    {
                        if (infos[0].MemberType == MemberTypes.Property)
                        {
                            PropertyInfo pinfo = infos[0] as PropertyInfo;
                            if (pinfo.PropertyType.IsGenericType)
                            {
                                PropertyInfo vpinfo = pinfo.PropertyType.GetProperty(NotifyValueValueFieldName);
                                object obj = MyConvert.ConvertTo(pv.Value, vpinfo.PropertyType);
                                // The wrapper object is read from the block and changed in place,
                                // so a wrapper that is null at this point cannot be set.
                                vpinfo.SetValue(pinfo.GetValue(param, null), obj, null);
                            }
                            else
                            {
                                object obj = MyConvert.ConvertTo(pv.Value, pinfo.PropertyType);
                                pinfo.SetValue(param, obj, null);
                            }
                        }
                        else if (infos[0].MemberType == MemberTypes.Field)
                        {
                            FieldInfo finfo = infos[0] as FieldInfo;
                            if (finfo.FieldType.IsGenericType)
                            {
                                PropertyInfo vpinfo = finfo.FieldType.GetProperty(NotifyValueValueFieldName);
                                object obj = MyConvert.ConvertTo(pv.Value, vpinfo.PropertyType);
                                vpinfo.SetValue(finfo.GetValue(param), obj, null);
                            }
                            else
                            {
                                object obj = MyConvert.ConvertTo(pv.Value, finfo.FieldType);
                                finfo.SetValue(param, obj);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Dsp配置信息错误: " + objType.Name + " 不存在 " + pv.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Creates one instance of each type in the executing assembly that implements IDataFilter,
        /// through its parameterless constructor. The order of the list follows Assembly.GetTypes,
        /// and the first filter in it that claims a value or command wins.
        /// </summary>
        private void RegeditFilter()
        {
            string filterInterfaceName = typeof(IDataFilter).FullName;
            Assembly asmbl = Assembly.GetExecutingAssembly();
            foreach (Type type in asmbl.GetTypes().Where(type => type.GetInterface(filterInterfaceName) != null))
            {
                var filter = (IDataFilter)asmbl.CreateInstance(type.FullName);
                _dataFilterList.Add(filter);
            }
        }

        /// <summary>
        /// Packets that failed, or that come from this machine's own IP, are ignored. When a device
        /// is selected, packets from any other IP are dropped too; with none selected, any remote
        /// sender is accepted.
        /// </summary>
        public override void Process(CorePackData codeData)
        {
            if (codeData == null || codeData.Result != StrCode.Success) return;

            if (!codeData.Ip.Equals(UDP.LocalIP))
            {
                if (DevManager.CurrentDevice != null && !codeData.Ip.Equals(DevManager.CurrentDevice.Ip))
                {
                    return;
                }
                // Values written below come from the device. Clearing IsSendToDevice stops
                // Value_PropertyChanged from echoing them back, and it is set true again
                // afterwards, also when an exception is thrown.
                IsSendToDevice = false;
                try
                {
                if (codeData.MessageType == EInfoType.MsgLevelReportRes)
                {
                    // Level reports are processed only while a device is selected, and need Init
                    // to have run.
                    if (DevManager.CurrentDevice != null)
                        _meterLevelProcess.ProcessLevelValue(codeData);
                }
                else if (codeData.MessageType == EInfoType.MsgSysmuteGetRes||
                         codeData.MessageType == EInfoType.MsgSysmuteSetRes)
                {
                    EventHelper.RaiseNetEvent(SysMute, this, new NetEventArgs(codeData));
                }
                else
                {
                    // Every other message type is taken to carry a cmd_data; it is applied only if
                    // its index names a block in this instance.
                    cmd_data data = (cmd_data)codeData.ObjData;

                    if (IndexToParamDic.ContainsKey((int)data.index))
                    {

                        SetCmdDataToParamValue(data);
                    }
                }
                }
                finally
                {
                    IsSendToDevice = true;
                }
            }
        }

        /// <summary>
        /// Passes USB level reports straight to the meter processor, which must exist from Init.
        /// </summary>
        public void ProcessUSBData(USBPackData usbData)
        {
            _meterLevelProcess.ProcessUSBLevelValue(usbData);
        }

        /// <summary>
        /// Returns true when a filter consumed the command or a value was written, and false when
        /// the index or field is not known. The lookup goes through DevManager.CurrentVertex, not
        /// through this instance.
        /// </summary>
        private bool SetCmdDataToParamValue(cmd_data cmdData)
        {
            int index = (int)cmdData.index;
            if (DevManager.CurrentVertex.IndexToParamDic.ContainsKey(index))
            {
                // Any stops at the first filter that claims the command; once one does, no value
                // is written here.
                if (_dataFilterList.Any(filter => filter.PreFilterCmdData(cmdData))) return true;

                NotifyValueInfo[] infos = DevManager.CurrentVertex.IndexToParamDic[index].CompileFiledList.Where(i => i.FieldInfo.FieldIndex == cmdData.item).ToArray();

                NotifyValueInfo info = null;
                // Several fields share one FieldIndex when they are items of a collection; the
                // first value of the command picks the field whose first item index equals it. For
                // example, for item 4 with value [2, -6], the field with ItemIndexs[0] == 2 is
                // chosen.
                if (infos.Length > 1)
                {
                    info = infos.FirstOrDefault(i => i.FieldInfo.ItemIndexs[0] == cmdData.value[0]);
                }
                else if (infos.Length == 1)
                {
                    info = infos[0];
                }

                if (info != null)
                {
                    // This assignment raises PropertyChanged, so links run; sending back is
                    // prevented only by the IsSendToDevice flag set in Process.
                    info.Value.Value = GetNotifyValueValue(info, cmdData.value);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The reverse of GetCmdDataValue. A string field takes the whole array through
        /// MyConvert.IntArrayToStr; any other field takes the last element, converted to the
        /// current value's runtime type. For example, [2, -6] written into an int field gives -6.
        /// </summary>
        private object GetNotifyValueValue(NotifyValueInfo info, int[] data)
        {
            object value = null;
            if (info.Value.Value is string)
            {
                value = MyConvert.IntArrayToStr(data);
            }
            else
            {
                value = MyConvert.ConvertTo(data[data.Length - 1], info.Value.Value.GetType());
            }

            return value;
        }

        /// <summary>
        /// The network command is sent only when isHaveNet is set, the value is registered and a
        /// topology key is found for Ip. The USB-link packet is then built in every case, and
        /// written to the HID device for OnLineType, or sent over UDP to DevManager.CurrentIp for
        /// DanteType.
        /// </summary>
        public void SendNotifyValueToDevice(INotifyValue value)
        {
            cmd_data cmdData;
            uint topokey;
            if (isHaveNet && GetCommandDataByNotifyValue(value, out cmdData) && SubDevice.GetTopoKey(Ip, out topokey))
            {
                Protocal.SetVertex(Ip, topokey, cmdData);
            }

            TagUSBMsg usbData;
            GetUSBDataByNotifyValue(value, out usbData);

            if (SerialHelp.SerialInstance.IsOpen)
            {
                if (DevManager.CtType == DevManager.ConnectType.OnLineType)
                {
                    // The header byte differs per transport; OnLineType is given 0xFE again below
                    // just before the HID write.
                    usbData.Head = 0xFE;
                }
                else if (DevManager.CtType == DevManager.ConnectType.SerialType)
                {
                    usbData.Head = DevManager.SerHead;
                }
            }
            if (DevManager.CtType == DevManager.ConnectType.OnLineType)
            {
                usbData.Head = 0xFE;
                byte[] bb = DataPack.ToBytes(usbData);
                USBHID.Instance.WriteUSBHidValue(bb);
            }
            if (DevManager.CurrentIp != null && DevManager.CtType == DevManager.ConnectType.DanteType)
            {
                usbData.Head = 0xFD;
                byte[] bb = DataPack.ToBytes(usbData);
                UDP.UdpSend(DevManager.CurrentIp,ref bb,bb.Length);
            }
        }

        /// <summary>
        /// 根据值获取usb包
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="usbData"></param>
        /// <returns></returns>
        private bool GetUSBDataByNotifyValue(INotifyValue nv,out TagUSBMsg usbData)
        {
            usbData = new TagUSBMsg(0x00);
            if (NotifyValueDic.ContainsKey(nv))
            {
                NotifyValueInfo notifyValueInfo = NotifyValueDic[nv];
                // The USB-link commands have slots for 8 channels: the blocks of channels 9-16 leave the packet empty.
                if (DspParamDic[notifyValueInfo.Param.Name].IndexOf(notifyValueInfo.Param) >= 8)
                    return true;
                object innerValue = notifyValueInfo.Value.Value;
                // Step values send the change rather than the new value. For example, old value 5
                // and new value 8 give 3.
                if (notifyValueInfo.Value.IsSetp)
                {
                    innerValue = Convert.ToInt32(notifyValueInfo.Value.Value) - Convert.ToInt32(notifyValueInfo.Value.OldValue);
                }
                int[] data = null;
                // Each filter is called in turn until one returns true. If none does, data keeps
                // whatever the last filter called wrote to its out parameter, so the fallback
                // below runs only when that is null.
                foreach (var filter in _dataFilterList.Where(filter => filter.PreFilterNotifyValue(nv, innerValue, out data)))
                {
                    break;
                }
                if (data == null)
                {
                    data = GetCmdDataValue(notifyValueInfo, innerValue);
                }

                // Each case fills a command struct in which a mask bit marks the one channel or
                // filter that changed, and sets the packet Type to match that struct.
                tagProcerType type = (tagProcerType)notifyValueInfo.Param.CompileType;
                switch (type)
                {
                    case tagProcerType.emInputCtrl:
                        // The USB-link commands have slots for the module's own channels only, not for
                        // the blocks of the USB player/recorder and the telephone.
                        if (!DspParamDic["InputSource"].Contains(notifyValueInfo.Param))
                            break;
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 4://输入增益
                                // Neither whichProcessor nor inputSource is used further down this
                                // case.
                                int whichProcessor = notifyValueInfo.Param.CompileIndex -DspParamDic["InputSource"][0].CompileIndex;
                                InputSource inputSource = DspParamDic["InputSource"][whichProcessor] as InputSource;
                                MCmdData mCmd = new MCmdData(0x00);
                                // The input gain and mute bits are indexed by the block's own
                                // compile index, not by its offset from the first input block.
                                int mIndex = notifyValueInfo.Param.CompileIndex;
                                mCmd.Gain = (ushort)mCmd.Gain.SetBitValue((ushort)mIndex, true);
                                mCmd.GainValue[mIndex] = (short)data[0];
                                usbData.Type = 1;
                                usbData.Payload = DataPack.ToBytes(mCmd);
                                break;
                            case 2://输入静音 
                                MCmdData mCmd1 = new MCmdData(0x00);
                                int mIndex2 = notifyValueInfo.Param.CompileIndex;
                                mCmd1.Mute = (ushort)mCmd1.Mute.SetBitValue((ushort)mIndex2, true);
                                // A value of 1 sets the mute bit; any other value clears it.
                                mCmd1.MuteValue = (ushort)mCmd1.MuteValue.SetBitValue((ushort)mIndex2, data[0] == 1 ? true : false);

                                usbData.Type = 1;
                                usbData.Payload = DataPack.ToBytes(mCmd1);
                                Console.WriteLine("mIndex2============={0}", mIndex2);
                                break;
                            case 3://反向
                                InvertCmdData cmd40;
                                cmd40 = new InvertCmdData();
                                int mIndex3 = notifyValueInfo.Param.CompileIndex;
                                cmd40.Mask = (byte)cmd40.Mask.SetBitValue((ushort)mIndex3, true);
                                cmd40.SwapOn = (byte)cmd40.SwapOn.SetBitValue((ushort)mIndex3, data[0] == 1 ? true : false);
                                usbData.Type = 0xF5;
                                usbData.Payload = DataPack.ToBytes(cmd40);
                                break;
                        }
                        break;
                    case tagProcerType.emOutputCtrl:
                        if (!DspParamDic["Output"].Contains(notifyValueInfo.Param))
                            break;
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 3://输出增益
                                MCmdData mCmd1 = new MCmdData(0x00);
                                // Output channels occupy the mask bits from 8 upward. For example,
                                // compile index 51 gives bit 8 and 53 gives bit 10.
                                int mIndex = notifyValueInfo.Param.CompileIndex-51+8;
                                mCmd1.Gain = (ushort)mCmd1.Gain.SetBitValue((ushort)mIndex, true);
                                mCmd1.GainValue[mIndex] = (short)data[0];
                                usbData.Type = 1;
                                usbData.Payload = DataPack.ToBytes(mCmd1);
                                break;
                            case 1://输出静音 
                                MCmdData mCmd2 = new MCmdData(0x00);
                                int mIndex2 = notifyValueInfo.Param.CompileIndex - 51 + 8;
                                mCmd2.Mute = (ushort)mCmd2.Mute.SetBitValue((ushort)mIndex2, true);
                                mCmd2.MuteValue = (ushort)mCmd2.MuteValue.SetBitValue((ushort)mIndex2, data[0] == 1 ? true : false);
                                usbData.Type = 1;
                                usbData.Payload = DataPack.ToBytes(mCmd2);
                                break;
                            case 2://输出反向
                                InvertCmdData cmd5;
                                cmd5 = new InvertCmdData();
                                // The output invert command has no offset of 8, so compile index
                                // 51 gives bit 0.
                                int mIndex3 = notifyValueInfo.Param.CompileIndex - 51;
                                cmd5.Mask = (byte)cmd5.Mask.SetBitValue((ushort)mIndex3, true);
                                cmd5.SwapOn = (byte)cmd5.SwapOn.SetBitValue((ushort)mIndex3, data[0] == 1 ? true : false);
                                usbData.Type = 5;
                                usbData.Payload = DataPack.ToBytes(cmd5);
                                break;
                        }
                        break;
                    case tagProcerType.emMixer:
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 3:
                                MixCmdData cmd6 = new MixCmdData(0x00);
                                // The data array holds input bit, output channel and switch value.
                                // For example, [3, 1, 0] sets bit 3 of both Mask[1] and Matrix[1],
                                // since a switch value of 0 sets the Matrix bit.
                                int mixerIndex = data[0];
                                int mixerChn = data[1];
                                // The USB-link mixer command has slots for 8 outputs, none for the
                                // all-mixer's recorder and telephone outputs (16, 17).
                                if (mixerChn >= cmd6.Mask.Length)
                                    break;
                                cmd6.Mask[mixerChn] = (byte)cmd6.Mask[mixerChn].SetBitValue((ushort)mixerIndex, true);
                                cmd6.Matrix[mixerChn] = (byte)cmd6.Matrix[mixerChn].SetBitValue((ushort)mixerIndex, data[2] == 0 ? true : false);
                                usbData.Type = 2;
                                usbData.Payload = DataPack.ToBytes(cmd6);
                                break;
                         }
                        break;
                    case tagProcerType.emDelay:
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 2:
                                DelayCmdData cmd7 = new DelayCmdData(0x00);
                                // The delay channel is the offset from the first OUTDelay block.
                                // For example, if that block has compile index 70, compile index
                                // 72 gives channel 2.
                                int outDelayIndex = notifyValueInfo.Param.CompileIndex - DspParamDic["OUTDelay"][0].CompileIndex;
                                cmd7.Mask = (byte)cmd7.Mask.SetBitValue((ushort)outDelayIndex, true);
                                cmd7.DelayValue[outDelayIndex] = (ushort)data[0];
                                usbData.Type = 6;
                                usbData.Payload = DataPack.ToBytes(cmd7);
                                break;
                         }
                        break;
                    case tagProcerType.emLimiter:
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 5:
                                LimiterCmdData cmd8 = new LimiterCmdData(0x00);
                                // Threshold (field 5) and decay (field 3) share one command
                                // struct; each fills only its own mask, so the other setting is
                                // left unmarked.
                                int outLimiterIndex = notifyValueInfo.Param.CompileIndex - DspParamDic["Limiter"][0].CompileIndex;
                                cmd8.LimiterDb[outLimiterIndex] = (sbyte)data[0];
                                cmd8.MaskDb = (byte)cmd8.MaskDb.SetBitValue((ushort)outLimiterIndex, true);
                                usbData.Type = 14;
                                usbData.Payload = DataPack.ToBytes(cmd8);
                                break;
                            case 3:
                                LimiterCmdData cmd5;
                                cmd5 = new LimiterCmdData(0x00);
                                int outLimiterIndex1 = notifyValueInfo.Param.CompileIndex - DspParamDic["Limiter"][0].CompileIndex;
                                cmd5.LimiterDecay[outLimiterIndex1] = (sbyte)data[0];
                                cmd5.MaskDecay = (byte)cmd5.MaskDecay.SetBitValue((ushort)outLimiterIndex1, true);
                                usbData.Type = 14;
                                usbData.Payload = DataPack.ToBytes(cmd5);
                                break;
                            case 104:
                            case 105:
                            case 106:
                                RMSLimiterCmdData cmd9;
                                cmd9 = new RMSLimiterCmdData();
                                cmd9.Thres = new short[4];
                                cmd9.Attack = new ushort[4];
                                cmd9.Release = new ushort[4];
                                // Any of the three RMS fields sends the settings of all the first
                                // four Limiter blocks together, read from their current values
                                // rather than from data. Each threshold is sent as the stored
                                // value minus 22, so a threshold of 10 is sent as -12.
                                for (int i = 0; i < DevManager.CurrentVertex.DspParamDic["Limiter"].Count; i++)
                                {
                                    if (i < 4)
                                    {
                                        Limiter l = DevManager.CurrentVertex.DspParamDic["Limiter"][i] as Limiter;
                                        cmd9.Thres[i] = (short)(l.RMSThresHold.Value - 22);
                                        cmd9.Attack[i] = (ushort)l.RMSAttack.Value;
                                        cmd9.Release[i] = (ushort)l.RMSRelease.Value;
                                    }
                                }
                                usbData.Type = 242;
                                usbData.Payload = DataPack.ToBytes(cmd9);
                                break;
                        }
                        break;
                    case tagProcerType.emCrossor:
                        XoverCmdData cmd4;
                        FirParamterCmdData cmd243;
                        cmd4 = new XoverCmdData();
                        cmd243 = new FirParamterCmdData();
                        // The channel is the block's offset from the first XOVER block; both
                        // command structs are created, but only one is sent.
                        int crossoverIndex = notifyValueInfo.Param.CompileIndex - DspParamDic["XOVER"][0].CompileIndex;
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            case 6://高通频率
                                // Each field sets its own mask bit (3, 2, 1, 0) and also copies
                                // the other setting of the same corner from the block's current
                                // state. For example, a new high-pass frequency is sent with the
                                // high-pass type the block already holds.
                                cmd4.LowhighMask = 1 << 3;
                                cmd4.HighFreq = (uint)data[0];
                                cmd4.Channel = (byte)crossoverIndex;
                                cmd4.HighType = (byte)(uint)((notifyValueInfo.Param as XOVER).HighCorner.SubType.Value);
                                break;
                            case 4://低通频率
                                cmd4.LowhighMask = 1 << 2;
                                cmd4.LowFreq = (uint)data[0];
                                cmd4.Channel = (byte)crossoverIndex;
                                cmd4.LowType = (byte)(uint)((notifyValueInfo.Param as XOVER).LowCorner.SubType.Value);
                                break;
                            case 5://高通类型
                                cmd4.LowhighMask = 1 << 1;
                                cmd4.HighType = (byte)data[0];
                                cmd4.Channel = (byte)crossoverIndex;
                                cmd4.HighFreq = (notifyValueInfo.Param as XOVER).HighCorner.Freq.Value;
                                break;
                            case 3://低通类型
                                cmd4.LowhighMask = 1 << 0;
                                cmd4.LowType = (byte)data[0];
                                cmd4.Channel = (byte)crossoverIndex;
                                cmd4.LowFreq = (notifyValueInfo.Param as XOVER).LowCorner.Freq.Value;
                                break;
                            case 10://类型
                                // A value of 1 selects Index_ID 0x05 and anything else 0x04; the
                                // 45 bytes of FirData stay zero.
                                cmd243.Index_ID = (byte)(data[0] == 1 ? 0x05 : 0x04);
                                cmd243.OutChn = (byte)crossoverIndex;
                                cmd243.PackIndex = 0;
                                cmd243.FirData = new byte[45];
                                break;
                        }

                        // Field 10 sends the FIR packet and every other field the crossover
                        // packet; a field not listed above still sends the crossover packet with
                        // only Channel left at its default.
                        if (notifyValueInfo.FieldInfo.FieldIndex == 10)
                        {
                            usbData.Type = 247;
                            usbData.Payload = DataPack.ToBytes(cmd243);
                        }
                        else
                        {
                            usbData.Type = 4;
                            usbData.Payload = DataPack.ToBytes(cmd4);
                        }
                        break;
                    case tagProcerType.emParamEQ:
                        // The USB-link EQ commands are for the outputs' EQs only, not the inputs'.
                        if (!DspParamDic["OUTPEQ8"].Contains(notifyValueInfo.Param))
                            break;
                        // The EQ channel is the block's offset from the first OUTPEQ8 block, and
                        // that offset is also used to read the block's stored filter values below.
                        int eqIndex = notifyValueInfo.Param.CompileIndex - DspParamDic["OUTPEQ8"][0].CompileIndex;

                        EQFCmdData cmdf = new EQFCmdData(0x00);
                        EQCmdData cmd = new EQCmdData(0x00);
                        cmd.Channel = (byte)eqIndex;
                        cmdf.Channel = (byte)eqIndex;
                        switch (notifyValueInfo.FieldInfo.FieldIndex)
                        {
                            // Gain, Fequ and FreqAndGain changes produce no packet here.
                            case (int)EQProperty.Gain:
                            case (int)EQProperty.Fequ:
                                break;
                            case (int)EQProperty.IsBypass:
                                // data[0] is the filter number within the block; a data[1] of 0
                                // sets the bypass bit.
                                cmd.FilterMask = (byte)cmd.FilterMask.SetBitValue((ushort)data[0], true);
                                cmd.ParamMask = (byte)cmd.ParamMask.SetBitValue(0, true);
                                cmd.Bypass = (byte)cmd.Bypass.SetBitValue((ushort)data[0], data[1] == 0 ? true : false);
                                usbData.Type = 11;
                                usbData.Payload = DataPack.ToBytes(cmd);
                                break;
                            case (int)EQProperty.FreqAndGain:
                                break;
                            case (int)EQProperty.QValue:
                            case (int)EQProperty.FrequencyAndQValue:
                                Equalizer_P outPEQ8Param = (Equalizer_P)DspParamDic["OUTPEQ8"][eqIndex];
                                // The Q value is read from the block's stored filter data[0], not
                                // taken from data; ParamMask bit 3 marks it.
                                cmd.BW[data[0]] = (ushort)(outPEQ8Param.EQFilter[data[0]].QValue.Value);
                                cmd.FilterMask = (byte)cmd.FilterMask.SetBitValue((ushort)data[0], true);
                                cmd.ParamMask = (byte)cmd.ParamMask.SetBitValue(3, true);
                                usbData.Type = 11;
                                usbData.Payload = DataPack.ToBytes(cmd);
                                break;
                            case (int)EQProperty.GainAndQValue:
                                Equalizer_P param = (Equalizer_P)DspParamDic["OUTPEQ8"][eqIndex];
                                cmd.FilterMask = (byte)cmd.FilterMask.SetBitValue((ushort)data[0], true);
                                cmd.ParamMask = (byte)cmd.ParamMask.SetBitValue(2, true);
                                // Gain comes from data[1] and frequency from the block's stored
                                // filter, both marked by ParamMask bit 2.
                                cmd.Gain[data[0]] = (short)data[1];
                                cmd.FrepCh = (byte)data[0];
                                cmd.Frep = param.EQFilter[data[0]].Freq.Value;
                                usbData.Type = 11;
                                usbData.Payload = DataPack.ToBytes(cmd);
                                break;
                            case (int)EQProperty.FrequencyAndGainAndQValue:
                                Equalizer_P param2 = (Equalizer_P)DspParamDic["OUTPEQ8"][eqIndex];
                                cmd.FilterMask = (byte)cmd.FilterMask.SetBitValue((ushort)data[0], true);
                                cmd.ParamMask = (byte)cmd.ParamMask.SetBitValue(2, true);
                                cmd.FrepCh = (byte)data[0];
                                // Here the frequency comes from data[1] and the gain from the
                                // stored filter, under the same ParamMask bit 2.
                                cmd.Frep = (uint)data[1];
                                cmd.Gain[data[0]] = (short)param2.EQFilter[data[0]].Gain.Value;
                                usbData.Type = 11;
                                usbData.Payload = DataPack.ToBytes(cmd);
                                break;
                        }
                        break;
                }
                if (usbData.Payload != null)
                {
                    // PacketLength counts the payload plus 9 bytes, and the CRC covers the first
                    // payload + 7 bytes of the serialized packet. For example, a 20-byte payload
                    // gives a CRC over 27 bytes and a PacketLength of 29.
                    int length = usbData.Payload.Length + 7;
                    usbData.PacketLength = (uint)(length + 2);
                    byte[] bb = DataPack.ToBytes(usbData);
                    usbData.MsgCrc = DataPack.CalCRC16(bb, (ushort)length);
                }
            }
            return true;
        }


        /// <summary>
        /// Passes the current value, so the other overload computes the step difference only when
        /// that value is null.
        /// </summary>
        private bool GetCommandDataByNotifyValue(INotifyValue nv, out cmd_data cmdData)
        {
            return GetCommandDataByNotifyValue(nv, nv.Value, out cmdData);
        }

        /// <summary>
        /// Returns false with a default cmd_data when the value is not registered; otherwise the
        /// command carries the block's compile index, the field index and the filtered or encoded
        /// data.
        /// </summary>
        private bool GetCommandDataByNotifyValue(INotifyValue nv,object innerValue,out cmd_data cmdData)
        {
            if (NotifyValueDic.ContainsKey(nv))
            {
                NotifyValueInfo notifyValueInfo = NotifyValueDic[nv];
                if (innerValue == null)
                {
                    innerValue = notifyValueInfo.Value.Value;
                    if (notifyValueInfo.Value.IsSetp)
                    {
                        innerValue = Convert.ToInt32(notifyValueInfo.Value.Value) - Convert.ToInt32(notifyValueInfo.Value.OldValue);
                    }
                }
                int[] data = null;
                foreach (var filter in _dataFilterList.Where(filter => filter.PreFilterNotifyValue(nv, innerValue, out data)))
                {
                    break;
                }
                if(data==null)
                    data = GetCmdDataValue(notifyValueInfo, innerValue);

                //根据需求转成具体指令
                cmdData = new cmd_data((uint)notifyValueInfo.Param.CompileIndex, notifyValueInfo.FieldInfo.FieldIndex, data);

                return true;
            }

            cmdData = new cmd_data();
            return false;
        }

        /// <summary>
        /// A string becomes MyConvert.StrTo4IntArray's array. An Int field becomes [value], and a
        /// Collection field becomes its item indexes followed by the value; for example, ItemIndexs
        /// [3, 1] and value 12 give [3, 1, 12].
        /// </summary>
        public int[] GetCmdDataValue(NotifyValueInfo info, object value)
        {
            if (value is string) return MyConvert.StrTo4IntArray(value.ToString());

            int[] data = null;
            if (info.FieldInfo.Type == CompileFiledType.Int)
            {
                data = new int[1];
            }
            else if (info.FieldInfo.Type == CompileFiledType.Collection)
            {
                data = new int[info.FieldInfo.ItemIndexs.Length + 1];
                for (int i = 0; i < info.FieldInfo.ItemIndexs.Length; i++)
                {
                    data[i] = info.FieldInfo.ItemIndexs[i];
                }
            }
            data[data.Length - 1] = Convert.ToInt32(value);
            return data;
        }

        /// <summary>
        /// Writes every processor of the topology into the local blocks with sending switched off,
        /// and switches it on again even if a vertex throws. Links still run for each value
        /// written.
        /// </summary>
        public void AnalysisTop(topoGraph_t topo)
        {
            IsSendToDevice = false;

            try
            {
                if (topo.VertexArray != null)
                {
                    foreach (AudProcr_t audProcrT in topo.VertexArray)
                    {
                        AnalysisVertex(audProcrT);
                    }
                }
            }
            finally
            {
                IsSendToDevice = true;
            }
        }

        /// <summary>
        /// Processor types missing from TypeDic are skipped. The attribute bytes are read as the
        /// mapped struct. If the local block at that index has a StructType set and it differs, the
        /// method throws instead of filling the block.
        /// </summary>
        private void AnalysisVertex(AudProcr_t audProcrT)
        {
            int pIndex = audProcrT.PIndex;
            if (TypeDic.ContainsKey(audProcrT.PType))
            {
                Type type = TypeDic[audProcrT.PType];
                Object obj = DataPack.ToStruct(audProcrT.ProcrAttr, type);

                if (IndexToParamDic.Count(d => d.Key == pIndex) > 0 && IndexToParamDic[pIndex].StructType != null && IndexToParamDic[pIndex].StructType != type)
                {
                    throw new Exception("Topo图处理器索引号：" + pIndex + ",设备上的类型是" + type + "本地上的类型是" + IndexToParamDic[pIndex].StructType);
                }

                // Mixer auxiliary entries fill the block named by their TargetId rather than their
                // own index; a TargetId missing from IndexToParamDic throws KeyNotFoundException.
                if (audProcrT.PType == tagProcerType.emMixerAux)
                {
                    MixerAux_t mixerAuxT = (MixerAux_t)obj;

                    IndexToParamDic[mixerAuxT.TargetId].FillParams(obj);
                }
                else if (audProcrT.PType == tagProcerType.emHugeMixerAux)
                {
                    HugeMixerAux_t mixerAuxT = (HugeMixerAux_t)obj;

                    IndexToParamDic[mixerAuxT.TargetId].FillParams(obj);
                }
                else
                {
                    // For other types, an index with no local block is skipped.
                    if (IndexToParamDic.Count(d => d.Key == pIndex) > 0)
                    {
                        IndexToParamDic[pIndex].FillParams(obj);
                    }
                }
            }
        }

        /// <summary>
        /// Local files are loaded only while no device is selected.
        /// </summary>
        public bool CanLoadLocal => DevManager.CurrentDevice == null;

        /// <summary>
        /// Loads the module's default topology file and raises LoadDefaultTopoed.
        /// </summary>
        public void LoadDefaultTopo()
        {
            Load(BasicConfig.ModuleInfo.TopoKey, DevManager.DefaultTopoPath, true);
        }

        /// <summary>
        /// Opens the file with the given topology key, writes it into the blocks through
        /// AnalysisTop, then raises one of the two load events with the topology. Nothing happens
        /// when a device is selected.
        /// </summary>
        public void Load(uint topokey, string name, bool isDef)
        {
            if (CanLoadLocal)
            {
                topoGraph_t p = Protocal.OpenLocalTopomatStruct(topokey, name).TopoFileData;
                AnalysisTop(p);
                if (isDef)
                    EventHelper.RaiseNetEvent(this.LoadDefaultTopoed, this, new NetEventArgs() { Obj = p });
                else
                    EventHelper.RaiseNetEvent(this.LoadTopoed, this, new NetEventArgs() { Obj = p });
            }
        }

        /// <summary>
        /// 读取XML: the block values of an XML file (SaveToXmlFile) onto the local default
        /// topology, then shown like Load.
        /// </summary>
        public void LoadXml(uint topokey, string name, bool isDef)
        {
            if (CanLoadLocal)
            {
                // The base is always the default topology file, opened with the given key; name is
                // used only as the XML file whose values are laid over it before analysis.
                topoGraph_t p = Protocal.OpenLocalTopomatStruct(topokey, DevManager.DefaultTopoPath).TopoFileData;
                Protocal.LoadFromXmlFile(ref p, name);
                AnalysisTop(p);
                if (isDef)
                    EventHelper.RaiseNetEvent(this.LoadDefaultTopoed, this, new NetEventArgs() { Obj = p });
                else
                    EventHelper.RaiseNetEvent(this.LoadTopoed, this, new NetEventArgs() { Obj = p });
            }
        }

        /// <summary>
        /// Saves the topology of the device at Ip under name.
        /// </summary>
        public void Save(string name)
        {
            Protocal.SaveTopoToLocal(Ip, name);
            EventHelper.RaiseNetEvent(this.SaveTopoed, this, EventArgs.Empty);
        }
        /// <summary>
        /// 保存XML
        /// </summary>
        /// <param name="name"></param>
        public void SaveToXmlFile(string name)
        {
            // Writes the topology of the device at Ip to an XML file; this is the file that
            // LoadXml reads.
            Protocal.SaveToXmlFile(Ip, name);
        }

        /// <summary>
        /// Static because TypeDic is static; AnalysisVertex depends on it and skips any processor
        /// type not listed here.
        /// </summary>
        private static void Comparisons()
        {
            TypeDic = new Dictionary<tagProcerType, Type>()
            {
                { tagProcerType.emGroup, typeof(GroupCtrl_t) },
                { tagProcerType.emDCA, typeof(DCACtrl_t) },
                { tagProcerType.emAFC, typeof(AFC_t) },
                { tagProcerType.emAGC, typeof(AGC_t) },
                { tagProcerType.emAutoMixer, typeof(AutoMixer_t) },
                { tagProcerType.emMeter, typeof(Meter_t) },
                { tagProcerType.emCompressor, typeof(Compressor_t) },
                { tagProcerType.emDelay, typeof(Delay_t) },
                { tagProcerType.emDucker, typeof(Ducker_t) },
                { tagProcerType.emGraphicEQ, typeof(GraphicEqualizer_t) },
                { tagProcerType.emParamEQ, typeof(ParamEqualizer_t) },
                { tagProcerType.emExpand, typeof(Expander_t) },
                { tagProcerType.emFilter, typeof(Filter_Info_t) },
                { tagProcerType.emGain, typeof(Gain_t) },
                { tagProcerType.emGate, typeof(Gate_t) },
                { tagProcerType.emSingalGen, typeof(SignalGen_t) },
                { tagProcerType.emInputCtrl, typeof(InputCtrl_t) },
                { tagProcerType.emInverted, typeof(Inverted_t) },
                { tagProcerType.emLimiter, typeof(Limiter_t) },
                { tagProcerType.emMixer, typeof(Mixer_t) },
                { tagProcerType.emMixerAux, typeof(MixerAux_t) },
                { tagProcerType.emHugeMixerAux, typeof(HugeMixerAux_t) },
                { tagProcerType.emOutputCtrl, typeof(OutputCtrl_t) },
                { tagProcerType.emRouter, typeof(Router_t) },
                { tagProcerType.emCrossor, typeof(CrossoverF_t) },
                { tagProcerType.emANC, typeof(ANC_t) },
                { tagProcerType.emAEC, typeof(AEC_t) },
                { tagProcerType.emANS, typeof(ANS_t) }
            };
        }
    }
}
