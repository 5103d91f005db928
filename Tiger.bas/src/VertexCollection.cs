/*
 * Keeps the local model of the device's DSP parameters and keeps it in step with the device in
 * both directions. Config entries are turned into parameter objects by reflection and indexed by
 * name and by processor index; each parameter's notify values are mapped to their field info and
 * watched, so a local change becomes a cmd_data sent to the device. Incoming command packets and
 * parsed topology graphs write values back with IsSendToDevice false, so those writes are not
 * echoed. Filters found by reflection can take over either direction. Init must run before level
 * reports, because MeterLevelProcess is created there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.bas.NetData;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using Tiger.bas.NetData.Filter;

namespace Tiger.bas
{
    /// <summary>
    /// Vertex结构体集合类
    /// </summary>
    public class VertexCollection : BaseDeviceParam
    {
        #region 实例化相关

        /// <summary>
        /// 电平值解析
        /// </summary>
        MeterLevelReportProcess MeterLevelProcess;
        /// <summary>
        /// Param对象的命名空间
        /// </summary>
        const string DspParamNamespace = "Tiger.bas.DspParams";
        /// <summary>
        /// NotifyValue类型的值字段名
        /// </summary>
        const string NotifyValue_ValueFieldName = "Value";
        /// <summary>
        /// 字典类型
        /// </summary>
        public static Dictionary<tagProcerType, Type> TypeDic;

        /// <summary>
        /// Dsp参数列表
        /// </summary>
        public List<BaseParam> DspParamList { get; private set; }
        /// <summary>
        /// 按Dsp类型分类的Dsp参数列表
        /// </summary>
        public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; }
        /// <summary>
        /// Dsp索引对应的Dsp参数列表
        /// </summary>
        public Dictionary<int, BaseParam> IndexToParamDic { get; private set; }

        /// <summary>
        /// 服务端系统静音返回事件
        /// </summary>
        public event EventHandler<NetEventArgs> SysMute;
        /// <summary>
        /// ISetValue对象对应关系集合 
        /// </summary>
        public Dictionary<INotifyValue, NotifyValueInfo> NotifyValueDic { get; private set; }
        /// <summary>
        /// 加载拓扑图事件
        /// 电脑本地加载拓扑图
        /// </summary>
        public event EventHandler<NetEventArgs> LoadTopoed;
        /// <summary>
        /// 加载默认拓扑图事件
        /// </summary>
        public event EventHandler<NetEventArgs> LoadDefaultTopoed;
        /// <summary>
        /// 保存拓扑图事件
        /// </summary>
        public event EventHandler SaveTopoed;
        /// <summary>
        /// 值改变时是否发送到设备
        /// </summary>
        public bool IsSendToDevice = true;
        /// <summary>
        /// Dsp消息过滤器列表
        /// </summary>
        private List<IDataFilter> dataFilterList = new List<IDataFilter>();

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public VertexCollection()
        {
            // InitParam and InitNotifyValue replace these collections anyway. The order below
            // matters: InitNotifyValue walks DspParamList, so InitParam must run first.
            DspParamList = new List<BaseParam>();
            DspParamDic = new Dictionary<string, List<BaseParam>>();
            IndexToParamDic = new Dictionary<int, BaseParam>();
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
            // Rebuilds the static TypeDic, which is shared by every instance, each time an
            // instance is built; AnalysisVertex reads it.
            comparisons();
            InitParam();
            InitNotifyValue();
            RegeditFilter();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Opens the default local topology file with the configured key.
            Protocal.OpenLocalTopomatStruct(BasicConfig.TopoKey, DevManager.DefaultTopoPath);
            // MeterLevelProcess is created only here, so a level report for a current device that
            // reaches Process before Init throws NullReferenceException.
            MeterLevelProcess = new MeterLevelReportProcess(IndexToParamDic);
        }

        /// <summary>
        /// 初始化NotifyValue
        /// </summary>
        private void InitNotifyValue()
        {
            // Replaces the dictionary made in the constructor, so a call here always starts from
            // an empty map.
            NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
            Console.WriteLine(DspParamDic.Count);// 打印Dsp参数字典集合数量
            foreach (BaseParam param in DspParamList)// 遍历Dsp参数列表
            {
                foreach (NotifyValueInfo info in param.CompileFiledList)//遍历参数的NotifyValue信息列表
                {
                    // When several infos share one notify value, the first info wins the lookup
                    // entry.
                    if (!NotifyValueDic.ContainsKey(info.Value))//Dsp参数数据保存键值对
                    {
                        NotifyValueDic.Add(info.Value, info);
                    }
                    //属性变更后发送到设备
                    if (!info.FieldInfo.NotSendToDevice)
                    {
                        // The handler is attached once per info entry rather than once per
                        // dictionary key, so a value listed in two sendable entries runs
                        // Value_PropertyChanged twice per change. Fields marked NotSendToDevice
                        // stay local.
                        info.Value.PropertyChanged += new PropertyChangedEventHandler(Value_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Dsp值改变后发送到服务器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A sender that is not an INotifyValue is ignored.
            INotifyValue inv = sender as INotifyValue;
            if (inv != null)
            {
                // The send still checks IsSendToDevice, so values written by Process or
                // AnalysisTop are not sent back.
                SendNotifyValueToDevice(inv);
            }
        }

        #region 相关属性

        /// <summary>
        /// 音源占用比例1
        /// </summary>
        public float DspRatio1 { get; set; }

        /// <summary>
        /// 音源占用比例2
        /// </summary>
        public float DspRatio2 { get; set; }

        /// <summary>
        /// Dsp占用是否超标
        /// </summary>
        public bool IsDSPOverflow { get; set; }

        #endregion

        /// <summary>
        /// 加载XML文件中的Param配置信息
        /// </summary>
        private void InitParam()
        {
//             DspParamList      : Dsp参数列表
//             DspParamDic       : 按Dsp名称分类的参数
//             IndexToParamDic   : 索引对应的参数

            DspParamList = new List<BaseParam>();//声明Dsp参数列表对象 
            DspParamDic = new Dictionary<string, List<BaseParam>>(); //声明Dsp参数字典对象
            IndexToParamDic = new Dictionary<int, BaseParam>(); //声明Dsp索引转换为Dsp参数字典对象

            // Parameter types are resolved only in this assembly.
            Assembly asm = Assembly.GetExecutingAssembly();//获取当前程序集
            foreach (DspConfig config in BasicConfig.DspConfigs)//遍历Dsp配置信息集合
            {
                // For example, a DspType of "Gain" is looked up as "Tiger.bas.DspParams.Gain".
                string typeName = DspParamNamespace + "." + config.DspType;//Dsp配置类型名
                Type type = asm.GetType(typeName, false);//反射方法类型对象
                if (type != null)
                {
                    // Several config entries may share a DspName; their parameters go into one
                    // list.
                    if (!DspParamDic.ContainsKey(config.DspName))
                    {
                        DspParamDic.Add(config.DspName, new List<BaseParam>());//按Dsp名称添加参数列表
                    }
                    foreach (int index in config.CompileIndex)//遍历配置信息中的索引列表
                    {
                        // Makes one instance per processor index through the public parameterless
                        // constructor, e.g. CompileIndex [3,4,5] gives three parameters with the
                        // same Name.
                        BaseParam param = (BaseParam)asm.CreateInstance(typeName);//每个索引创建一个参数实例
                        param.CompileType = config.CompileType;//处理器类型
                        param.CompileIndex = index;//处理器索引
                        param.Name = config.DspName;//配置信息的处理器名
                        // Config values are applied before param.InitParam, so initialisation
                        // already sees them.
                        SetConfigPropertyValue(type, param, config.CustomPropertys);//设置配置文件中的属性值

                        param.InitParam();//初始化参数
                        DspParamList.Add(param);//添加到Dsp参数列表
                        DspParamDic[config.DspName].Add(param);//添加到按名称分类的字典
                        // For a duplicate processor index, the first parameter keeps the index
                        // entry; the later one is still in the lists but can't be reached by
                        // index.
                        if (!IndexToParamDic.ContainsKey(param.CompileIndex))//添加到索引字典
                        {
                            IndexToParamDic.Add(param.CompileIndex, param);
                        }
                    }
                }
                else//未定义的类型
                {
                    // One unknown DspType aborts the whole constructor.
                    throw new Exception("配置文件错误: 未定义的类型" + typeName);
                }
            }
        }

        /// <summary>
        /// 设置配置文件中的属性值
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="param"></param>
        /// <param name="values"></param>
        private void SetConfigPropertyValue(Type objType, BaseParam param, List<PropertyValue> values)
        {
            foreach (PropertyValue pv in values)//遍历属性值列表
            {
                // Entries with a null value are skipped, so the member keeps its default.
                if (pv.Value != null)//确认属性值不等于空引用
                {
                    // Only public instance members are searched, and the first match is used; a
                    // member that is neither a property nor a field is skipped without error.
                    MemberInfo[] mis = objType.GetMember(pv.Name, BindingFlags.Instance | BindingFlags.Public);//获取该成员名的信息
                    if (mis.Length > 0)//确认该参数包含成员名信息
                    {
                        if (mis[0].MemberType == MemberTypes.Property)//如果成员类型属于属性
                        {
                            PropertyInfo pi = mis[0] as PropertyInfo;//创建属性对象

                            // A generic member is treated as a wrapper with a Value property: the
                            // config value goes into the existing wrapper's Value, and the wrapper
                            // itself is not replaced, so it must already exist on the parameter.
                            if (pi.PropertyType.IsGenericType)//属性类型为泛型类型
                            {
                                PropertyInfo vpi = pi.PropertyType.GetProperty(NotifyValue_ValueFieldName);//获取泛型类型的值属性
                                // MyConvert turns the raw config value into the wrapper's Value
                                // type before it is set.
                                object newValue = MyConvert.ConvertTo(pv.Value, vpi.PropertyType);//转换为属性的类型
                                vpi.SetValue(pi.GetValue(param, null), newValue, null);//重新设定数值
                            }
                            else//属性类型为非泛型
                            {
                                object newValue = MyConvert.ConvertTo(pv.Value, pi.PropertyType);//转换为属性的类型
                                pi.SetValue(param, newValue, null);//该参数属性值数据更新
                            }
                        }
                        else if (mis[0].MemberType == MemberTypes.Field)//成员类型属于字段
                        {
                            // The same two cases as for properties, applied to public fields.
                            FieldInfo fmi = mis[0] as FieldInfo; //创建字段对象

                            if (fmi.FieldType.IsGenericType)//字段类型为泛型类型
                            {
                                PropertyInfo pi = fmi.FieldType.GetProperty(NotifyValue_ValueFieldName);//获取泛型类型的值属性
                                object newValue = MyConvert.ConvertTo(pv.Value, pi.PropertyType);//转换为属性的类型
                                pi.SetValue(fmi.GetValue(param), newValue, null);//重新设定数值
                            }
                            else//当字段类型为非泛型
                            {
                                object newValue = MyConvert.ConvertTo(pv.Value, fmi.FieldType);//转换为字段的类型
                                fmi.SetValue(param, newValue);//重新设定数值
                            }
                        }
                    }
                    else//该参数包含的成员名称不存在[抛出异常]
                    {
                        // A config entry that names a member the type doesn't have aborts
                        // parameter loading.
                        throw new Exception("Dsp配置信息错误: " + objType.Name + " 不存在 " + pv.Name);
                    }
                }
            }
        }

        /// <summary>
        /// 注册Dsp消息过滤器
        /// </summary>
        private void RegeditFilter()
        {
            string filterInterfaceName = typeof(IDataFilter).FullName;//过滤器接口名
            Assembly ass = Assembly.GetExecutingAssembly();//获取当前程序集
            // Every type in this assembly that implements IDataFilter is created once; the list
            // keeps GetTypes order, and where filters compete, the first one that accepts wins.
            foreach (Type type in ass.GetTypes().Where(type => type.GetInterface(filterInterfaceName) != null))
            {
                IDataFilter filter = (IDataFilter)ass.CreateInstance(type.FullName);//创建过滤器实例
                dataFilterList.Add(filter);//添加到过滤器列表
            }
        }
        
        /// <summary>
        /// 数据处理
        /// </summary>
        /// <param name="CodeData"></param>
        public override void Process(Protocal.CorePackData CodeData)//传入上一级返回信息
        {
            // Only Success packets are applied; all others are dropped.
            if (CodeData.result != Protocal.strCode.Success || CodeData == null)//非成功的包数据直接返回
            {
                return;
            }
            // Packets whose IP equals UDP.LocalIP are skipped.
            if (!CodeData.IP.Equals(UDP.LocalIP))  //忽略本机发出的数据
            {
                //IP不相同时，禁止发送，防止返回的修改值改变时再次转换为命令发送
                IsSendToDevice = false;
                // The finally block turns sending back on even if decoding throws.
                try
                {
                if (CodeData.messageType == Protocal.eInfoType.MSG_LEVEL_REPORT_RES)  //电平上报数据
                {
                    if (DevManager.CurrentDevice != null)
                    {
                        // Level reports are dropped while no device is current.
                        MeterLevelProcess.ProcessLevelValue(CodeData);//处理电平值
                    }
                }
                else if (CodeData.messageType == Protocal.eInfoType.MSG_SYSMUTE_GET_RES ||
                    CodeData.messageType == Protocal.eInfoType.MSG_SYSMUTE_SET_RES)
                {
                    // System mute get and set replies only raise SysMute and change no parameter.
                    EventHelper.RaiseNetEvent(SysMute, this, new NetEventArgs(CodeData));
                }
                else
                {
                    // Any other message type must carry cmd_data, or the cast throws
                    // InvalidCastException.
                    ParmControl.cmd_data data = (ParmControl.cmd_data)CodeData.objData; //命令数据传输对象
                    // The index is checked here in this instance's dictionary, and
                    // SetCmdDataToParamValue checks it again in DevManager.CurrentVertex's, so
                    // both must hold it.
                    if (IndexToParamDic.ContainsKey((int)data.index))//索引字典包含该命令的索引
                    {
                        SetCmdDataToParamValue(data);//将数据设置到参数中的值列表内
                    }
                }
                }
                finally
                {
                    IsSendToDevice = true;//恢复发送到设备
                }
            }
        }
        
        /// <summary>
        /// 将命令数据转换到参数的值里
        /// </summary>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        private bool SetCmdDataToParamValue(ParmControl.cmd_data cmdData)
        {
            //转换后的数据，会把IsSendToDevice设置为false
            // 让拓扑图和界面显示的修改值不会重新发送给设备

            //添加命令返回时的修改操作
            int index = (int)cmdData.index;
            int len = cmdData.value.Length;
            
            // The lookup uses DevManager.CurrentVertex, not this instance.
            if (DevManager.CurrentVertex.IndexToParamDic.ContainsKey(index))//当前设备的索引字典包含该索引
            {
                foreach (IDataFilter filter in dataFilterList)//遍历过滤器列表
                {
                    // A filter that returns true has taken the command, and the default field
                    // mapping is skipped.
                    if (filter.PreFilterCmdData(cmdData))//过滤器已处理该命令数据
                    {
                        return true;
                    }
                }
                //查找字段索引与命令项相同的NotifyValue信息
                NotifyValueInfo[] infos = DevManager.CurrentVertex.IndexToParamDic[index].CompileFiledList.Where(i => i.FieldInfo.FieldIndex == cmdData.item).ToArray();
                NotifyValueInfo info = null; //实例notifyinfo对象
                // When several fields share an item number, the first element of the value picks
                // one, e.g. infos with ItemIndexs[0] 0 and 1 and a value of [1, -20] select the
                // second.
                if (infos.Length > 1)//存在多个符合的项
                {
                    info = infos.FirstOrDefault(i => i.FieldInfo.ItemIndexs[0] == cmdData.value[0]);//按第一个项索引查找
                }
                else if (infos.Length == 1)
                {
                    info = infos[0];
                }
                // With no matching field, nothing is set and the method returns false.
                if (info != null)
                {
                    // Setting Value raises PropertyChanged, but Process has already cleared
                    // IsSendToDevice, so nothing goes back to the device.
                    info.Value.Value = GetNotifyValueValue(info, cmdData.value);//子集的值=解析的值
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 根据NotifyValueInfo和命令数据得到值
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private object GetNotifyValueValue(NotifyValueInfo info, int[] data)
        {
            object value = null;
            // The type of the current value decides the decoding: a string takes the whole array,
            // any other type takes only the last element, converted, e.g. [2, -15] into a float
            // field gives -15.
            if (info.Value.Value is string)//当info.Value中存储的是string类型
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
        /// 当NotifyValue数据改变时发送给DSP服务器
        /// </summary>
        /// <param name="value"></param>
        public void SendNotifyValueToDevice(INotifyValue value)
        {
            // This is false while Process or AnalysisTop write values.
            if (IsSendToDevice) //允许发送到设备
            {
                ParmControl.cmd_data cmdData;
                if (GetCommandDataByNotifyValue(value, out cmdData))  //获取命令数据
                {
                    uint topoKey;
                    // No command goes out if the device's topology key can't be obtained.
                    if (SubDevice.GetTopoKey(IP, out topoKey)) //获取设备的拓扑图Key
                    {
                        Protocal.SetVertex(IP, topoKey, cmdData); //发送命令数据到设备
                    }
                }
            }
        }
        /// <summary>
        /// 根据NotifyValue得到MitterCmd
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, out ParmControl.cmd_data cmdData)
        {
            // Uses the value's current content; the overload below also handles step mode when the
            // value is null.
            return GetCommandDataByNotifyValue(nv, nv.Value, out cmdData);
        }

        /// <summary>
        /// 根据NotifyValue得到MitterCmd
        /// </summary>
        /// <param name="nv"></param>
        /// <param name="innerValue"></param>
        /// <param name="cmdData"></param>
        public bool GetCommandDataByNotifyValue(INotifyValue nv, object innerValue, out ParmControl.cmd_data cmdData)
        {
            // A value not in NotifyValueDic gives a default cmdData and false.
            if (NotifyValueDic.ContainsKey(nv))
            {
                NotifyValueInfo info = NotifyValueDic[nv];
                if (innerValue == null)//输入的值为null
                {
                    innerValue = info.Value.Value;//使用当前值
                    // In step mode the change is sent, not the absolute value, e.g. OldValue 5 and
                    // Value 8 send 3.
                    if (info.Value.IsSetp)//步进方式
                    {
                        innerValue = Convert.ToInt32(info.Value.Value) - Convert.ToInt32(info.Value.OldValue);//求当前值与旧值的差值
                    }
                }
                int[] value = null;
                foreach (IDataFilter filter in dataFilterList)//遍历过滤器列表
                {
                    // The first filter that returns true supplies the value array, and the
                    // remaining filters are skipped.
                    if (filter.PreFilterNotifyValue(nv, innerValue, out value)) //过滤器已生成命令数据
                    {
                        break;
                    }
                }

                if (value == null)//过滤器未生成命令数据
                {
                    value = GetCmdDataValue(info, innerValue);
                }
                // The command carries the parameter's processor index, the field index and the
                // value array.
                cmdData = new ParmControl.cmd_data((uint)info.Param.CompileIndex, info.FieldInfo.FieldIndex, value);
                return true;
            }
            cmdData = default(ParmControl.cmd_data);
            return false;
        }

        /// <summary>
        /// 根据NotifyValueInfo将值转化为int[]
        /// </summary>
        /// <param name="info"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private int[] GetCmdDataValue(NotifyValueInfo info, object value)
        {
            // A string value uses StrTo4IntArray whatever the field type is.
            if (value is string)//字符串类型的值
            {
                return MyConvert.StrTo4IntArray(value.ToString());
            }
            int[] data = null;
            // A Normal field gives one element; a Collection field gives its item indexes followed
            // by the value, e.g. ItemIndexs [2] and value 7 give [2, 7]. Any other field type
            // leaves data null, so the write below throws NullReferenceException.
            if (info.FieldInfo.Type == CompileFiledType.Normal)//普通数据类型
            {
                data = new int[1];
            }
            else if (info.FieldInfo.Type == CompileFiledType.Collection)//集合数据类型
            {
                data = new int[info.FieldInfo.ItemIndexs.Length + 1];
                for (int i = 0; i < info.FieldInfo.ItemIndexs.Length; i++)
                {
                    data[i] = info.FieldInfo.ItemIndexs[i];
                }
            }
            // Convert.ToInt32 rounds floating values to the nearest integer, with ties to even,
            // e.g. -3.5 gives -4 and 2.5 gives 2.
            data[data.Length - 1] = Convert.ToInt32(value);
            return data;
        }

        /// <summary>
        /// 将拓扑图解析为Vertex，并赋值给Param对象
        /// </summary>
        /// <param name="topo"></param>
        public void AnalysisTop(Topo_S.topoGraph_t topo)
        {
            // Sending is off while vertices fill parameters, so the graph is not echoed to the
            // device as commands.
            IsSendToDevice = false;

            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                AnalysisVertex(topo.VertexArray[i]);
            }
            IsSendToDevice = true;
        }
        /// <summary>
        /// Turns one processor's raw attribute bytes into its struct type and passes it to the
        /// matching parameter.
        /// </summary>
        private void AnalysisVertex(Topo_S.AudProcr_t audProcr_t)
        {
            try
            {
                int index = audProcr_t.PIndex;//处理器索引
                // Processor types missing from TypeDic are skipped without notice.
                if (TypeDic.ContainsKey(audProcr_t.PType))//类型字典包含该处理器类型
                {

                    Type structType = TypeDic[audProcr_t.PType];//处理器对应的结构体类型
                    object structObj = DataPack.ToStruct(audProcr_t.ProcrAttr, structType);//将处理器属性数据转换为结构体
                    // If the device's struct type differs from the local parameter's StructType,
                    // this throws, and the catch below reports it. A parameter with a null
                    // StructType accepts any type.
                    if (IndexToParamDic.Count(d => d.Key == index) > 0 &&
                        IndexToParamDic[index].StructType != null &&
                        IndexToParamDic[index].StructType != structType)
                    {
                        throw new Exception("Topo图处理器索引号：" + index.ToString() + ",设备上的类型是" + structType.ToString()
                            + "本地上的类型是" + IndexToParamDic[index].StructType.ToString());
                    }
                    // An aux mixer fills the parameter at its TargetId, not at its own index; a
                    // TargetId missing from the dictionary throws KeyNotFoundException, which is
                    // caught below.
                    if (audProcr_t.PType == tagProcerType.emMixerAux)//辅助混音器
                    {
                        Topo_S.MixerAux_t mixerAux = (Topo_S.MixerAux_t)structObj;
                        IndexToParamDic[(int)mixerAux.TargetId].FillParams(structObj);//填充目标处理器的参数
                    }
                    else if (IndexToParamDic.Count(d => d.Key == index) > 0)//当前索引包含在字典中时
                    {
                        IndexToParamDic[index].FillParams(structObj);//填充该索引的参数
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure is reported for this vertex only; AnalysisTop's loop goes on with the
                // remaining vertices.
                Console.WriteLine(exp);
                MessageBox.Show("Scenario analysis exception, there may not be compatible with the situation");
            }
        }

        #region 相关命令

        /// <summary>
        /// 控制面板加载按钮状态
        /// 【视图】
        /// </summary>
        public bool CanLoadLocal
        {
            // Local loading is allowed only while no device is current.
            get { return DevManager.CurrentDevice == null; }
        }

        /// <summary>
        /// 加载默认拓扑图
        /// </summary>
        public void LoadDefaultTopo()
        {
            // Uses the same key and path as Init.
            Load(BasicConfig.TopoKey, DevManager.DefaultTopoPath, true);
        }
        /// <summary>
        /// 电脑操作加载拓扑图
        /// </summary>
        /// <param name="topokey"></param>
        /// <param name="name"></param>
        /// <param name="isDef">是否为默认拓扑图</param>
        public void Load(uint topokey, string name, bool isDef)
        {
            // With a device present, the call does nothing and no event fires.
            if (CanLoadLocal)//确定设备未上线
            {
                Topo_S.topoGraph_t graph = Protocal.OpenLocalTopomatStruct(topokey, name).TopoFileData;//打开本地拓扑图
                
                // Parameters are filled before either event fires, so handlers see the loaded
                // values.
                AnalysisTop(graph);//解析拓扑图
                // Exactly one of LoadDefaultTopoed or LoadTopoed fires, chosen by isDef.
                if (isDef)
                {
                    EventHelper.RaiseNetEvent(LoadDefaultTopoed, this, new NetEventArgs() { obj = graph });
                    return;
                }
                EventHelper.RaiseNetEvent(LoadTopoed, this, new NetEventArgs() { obj = graph });
            }
        }

        /// <summary>
        /// 保存Topo图到本地
        /// </summary>
        /// <param name="name"></param>
        public void Save(string name)
        {
            Protocal.SaveTopoToLocal(IP, name);
            // SaveTopoed fires right after the save call, without checking how it went.
            EventHelper.RaiseNetEvent(SaveTopoed, this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// 对照图
        /// </summary>
        private static void comparisons()
        {
            // Maps each processor type in a topology graph to the struct its attribute bytes are
            // read into. Dictionary.Add throws on a repeated key, so each type appears once, and
            // AnalysisVertex skips any type that has no entry here.
            TypeDic = new Dictionary<tagProcerType, Type>();//处理器类型对应的结构体类型
            TypeDic.Add(tagProcerType.emGroup, typeof(Topo_S.GroupCtrl_t));
            TypeDic.Add(tagProcerType.emDCA, typeof(Topo_S.DCACtrl_t));
            TypeDic.Add(tagProcerType.emAFC, typeof(Topo_S.AFC_t));
            TypeDic.Add(tagProcerType.emAGC, typeof(Topo_S.AGC_t));
            TypeDic.Add(tagProcerType.emAutoMixer, typeof(Topo_S.AutoMixer_t));
            TypeDic.Add(tagProcerType.emMeter, typeof(Topo_S.Meter_t));
            TypeDic.Add(tagProcerType.emCompressor, typeof(Topo_S.Compressor_t));
            TypeDic.Add(tagProcerType.emDelay, typeof(Topo_S.Delay_t));
            TypeDic.Add(tagProcerType.emDucker, typeof(Topo_S.Ducker_t));
            TypeDic.Add(tagProcerType.emGraphicEQ, typeof(Topo_S.GraphicEqualizer_t));
            TypeDic.Add(tagProcerType.emParamEQ, typeof(Topo_S.ParamEqualizer_t));
            TypeDic.Add(tagProcerType.emExpand, typeof(Topo_S.Expander_t));
            TypeDic.Add(tagProcerType.emFilter, typeof(Topo_S.Filter_Info_t));
            TypeDic.Add(tagProcerType.emGain, typeof(Topo_S.Gain_t));
            TypeDic.Add(tagProcerType.emGate, typeof(Topo_S.Gate_t));
            TypeDic.Add(tagProcerType.emSingalGen, typeof(Topo_S.SignalGen_t));
            TypeDic.Add(tagProcerType.emInputCtrl, typeof(Topo_S.InputCtrl_t));
            TypeDic.Add(tagProcerType.emInverted, typeof(Topo_S.Inverted_t));
            TypeDic.Add(tagProcerType.emLimiter, typeof(Topo_S.Limiter_t));
            TypeDic.Add(tagProcerType.emMixer, typeof(Topo_S.Mixer_t));
            TypeDic.Add(tagProcerType.emMixerAux, typeof(Topo_S.MixerAux_t));
            TypeDic.Add(tagProcerType.emOutputCtrl, typeof(Topo_S.OutputCtrl_t));
            TypeDic.Add(tagProcerType.emRouter, typeof(Topo_S.Router_t));
            TypeDic.Add(tagProcerType.emCrossor, typeof(Topo_S.CrossoverF_t));
            TypeDic.Add(tagProcerType.emANC, typeof(Topo_S.ANC_t));
            TypeDic.Add(tagProcerType.emAEC, typeof(Topo_S.AEC_t));
            TypeDic.Add(tagProcerType.emANS, typeof(Topo_S.ANS_t));
        }
    }
}
