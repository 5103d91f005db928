using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tiger.app.View.SimpleView;
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using Tiger.gui;

namespace Tiger.app.Service
{
    /// <summary>
    /// Hands out the view data of a view: one instance per data type, channel and side, whose
    /// parameter fields are the current topology's own blocks and values (DevManager.CurrentVertex),
    /// so a change made in a view goes to the device through the topology. A second, untouched
    /// instance per key holds the default values that Reset pastes back.
    /// </summary>
    public static class ViewDataService
    {
        /// <summary>
        /// Data fields whose topology value has another name: "DataType.Field" to a member path
        /// inside a parameter block. Fields not listed are looked up under their own name.
        /// </summary>
        private static readonly Dictionary<string, string> FieldPaths = new Dictionary<string, string>
        {
            { "ChannelName", "Alias" },
            { "InputSourceViewData.GAvail", "Avail" },
            { "InputSourceViewData.GType", "SignalGenType" },
            { "InputSourceViewData.GFreq", "SignalGenAttr.Freq" },
            { "InputSourceViewData.GLevel", "SignalGenAttr.Level" },
            { "OutputSensitivityViewData.SensitivityValue", "Sensitivity" },
            { "OutputSensitivityViewData.MuteValue", "Mute" },
            { "OutputSensitivityViewData.TelValue", "Tel" },
            { "OutputSensitivityViewData.InvertValue", "Invert" },
        };

        /// <summary>
        /// Array fields holding one value per channel of a side: "DataType.Field" to the side and
        /// the member path inside that channel's blocks.
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<EViewType, string>> ChannelArrayPaths =
            new Dictionary<string, KeyValuePair<EViewType, string>>
        {
            { "AllMixerViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "AllMixerViewData.OutputChanName", new KeyValuePair<EViewType, string>(EViewType.Out, "Alias") },
        };

        private static readonly Dictionary<string, IViewData> ViewDatas = new Dictionary<string, IViewData>();

        private static readonly Dictionary<string, IViewData> BackUpViewDatas = new Dictionary<string, IViewData>();

        private static VertexCollection _vertex;

        public static IViewData GetViewData(Type type)
        {
            return GetViewData(type, -1, EViewType.None, "");
        }

        public static IViewData GetViewData(Type type, int chan)
        {
            return GetViewData(type, chan, EViewType.None, "");
        }

        public static IViewData GetViewData(Type type, int chan, EViewType inOrOut)
        {
            return GetViewData(type, chan, inOrOut, "");
        }

        public static IViewData GetViewData(Type type, int chan, int inOrOut)
        {
            return GetViewData(type, chan, (EViewType)inOrOut, "");
        }

        public static IViewData GetViewData(Type type, int chan, int inOrOut, int index)
        {
            return GetViewData(type, chan, (EViewType)inOrOut, index.ToString());
        }

        public static IViewData GetViewData(Type type, int chan, EViewType inOrOut, int index)
        {
            return GetViewData(type, chan, inOrOut, index.ToString());
        }

        public static IViewData GetViewData(Type type, MatrixParm matrixParm, List<int> viewIndexs)
        {
            return GetViewData(type, -1, EViewType.None, matrixParm.TotalInNum + "x" + matrixParm.TotalOutnum);
        }

        public static T GetBackUpViewData<T>() where T : class, IViewData, new()
        {
            return GetBackUpViewData(typeof(T), -1, EViewType.None) as T;
        }

        public static T GetBackUpViewData<T>(int chan, int inOrOut) where T : class, IViewData, new()
        {
            return GetBackUpViewData(typeof(T), chan, (EViewType)inOrOut) as T;
        }

        private static IViewData GetViewData(Type type, int chan, EViewType inOrOut, string extra)
        {
            CheckVertex();
            string key = Key(type, chan, inOrOut) + "|" + extra;
            if (!ViewDatas.TryGetValue(key, out IViewData data))
            {
                data = (IViewData)Activator.CreateInstance(type);
                SetChanNumber(data, chan);
                if (_vertex != null && chan >= 0)
                {
                    BindToTopology(data, _vertex, chan, inOrOut);
                }
                if (_vertex != null)
                {
                    BindChannelArrays(data, _vertex);
                }
                ViewDatas.Add(key, data);
            }
            return data;
        }

        /// <summary>
        /// The default values for Reset: a new data object whose parameter blocks are new blocks of
        /// the same type and size as the live ones (InitParam values).
        /// </summary>
        private static IViewData GetBackUpViewData(Type type, int chan, EViewType inOrOut)
        {
            CheckVertex();
            string key = Key(type, chan, inOrOut);
            if (!BackUpViewDatas.TryGetValue(key, out IViewData data))
            {
                data = (IViewData)Activator.CreateInstance(type);
                SetChanNumber(data, chan);
                IViewData live = ViewDatas.Where(d => d.Key.StartsWith(key + "|")).Select(d => d.Value).FirstOrDefault();
                if (live != null)
                {
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance)
                        .Where(f => typeof(BaseParam).IsAssignableFrom(f.FieldType)))
                    {
                        if (f.GetValue(live) is BaseParam liveParam)
                        {
                            f.SetValue(data, NewParamLike(liveParam));
                        }
                    }
                }
                BackUpViewDatas.Add(key, data);
            }
            return data;
        }

        private static string Key(Type type, int chan, EViewType inOrOut)
        {
            return type.FullName + "|" + chan + "|" + (int)inOrOut;
        }

        /// <summary>
        /// A device login or topology change brings another VertexCollection; data bound to the old
        /// one is dropped.
        /// </summary>
        private static void CheckVertex()
        {
            if (!ReferenceEquals(_vertex, DevManager.CurrentVertex))
            {
                _vertex = DevManager.CurrentVertex;
                ViewDatas.Clear();
                BackUpViewDatas.Clear();
            }
        }

        private static void SetChanNumber(IViewData data, int chan)
        {
            PropertyInfo p = data.GetType().GetProperty("ChanNumber", BindingFlags.Public | BindingFlags.Instance);
            if (p != null && p.CanWrite && p.PropertyType == typeof(int))
            {
                p.SetValue(data, chan, null);
            }
        }

        /// <summary>
        /// A block built the way the topology builds its own: same type, name and compile index,
        /// the configured property values of its DSP entry, then InitParam.
        /// </summary>
        private static BaseParam NewParamLike(BaseParam liveParam)
        {
            Type type = liveParam.GetType();
            var param = (BaseParam)Activator.CreateInstance(type);
            param.Name = liveParam.Name;
            param.CompileIndex = liveParam.CompileIndex;
            param.CompileType = liveParam.CompileType;
            DspConfig config = BasicConfig.DspConfigs.FirstOrDefault(c => c.DspName == liveParam.Name);
            if (config != null && config.CustomPropertys != null)
            {
                foreach (PropertyValue pv in config.CustomPropertys.Where(pv => pv.Value != null))
                {
                    MemberInfo member = type.GetMember(pv.Name, BindingFlags.Instance | BindingFlags.Public).FirstOrDefault();
                    var field = member as FieldInfo;
                    var property = member as PropertyInfo;
                    Type memberType = field != null ? field.FieldType : property?.PropertyType;
                    if (memberType == null)
                    {
                        continue;
                    }
                    if (memberType.IsGenericType)
                    {
                        // A NotifyValue member takes the configured value in its Value.
                        object notifyValue = field != null ? field.GetValue(param) : property.GetValue(param, null);
                        PropertyInfo valueProperty = memberType.GetProperty("Value");
                        valueProperty.SetValue(notifyValue, MyConvert.ConvertTo(pv.Value, valueProperty.PropertyType), null);
                    }
                    else if (field != null)
                    {
                        field.SetValue(param, MyConvert.ConvertTo(pv.Value, memberType));
                    }
                    else
                    {
                        property.SetValue(param, MyConvert.ConvertTo(pv.Value, memberType), null);
                    }
                }
            }
            param.InitParam();
            return param;
        }

        /// <summary>
        /// Puts the topology's own objects into the data fields: a parameter-block field gets the
        /// channel's block of that type, a NotifyValue field gets the channel's value of the same
        /// name and type (FieldPaths for other names). Lists of the other side are not used.
        /// </summary>
        private static void BindToTopology(IViewData data, VertexCollection vertex, int chan, EViewType inOrOut)
        {
            List<BaseParam> chanParams = ChannelParams(vertex, chan, inOrOut);
            Type type = data.GetType();
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(BaseParam).IsAssignableFrom(f.FieldType))
                {
                    BaseParam param = chanParams.FirstOrDefault(p => f.FieldType.IsInstanceOfType(p));
                    if (param != null)
                    {
                        f.SetValue(data, param);
                    }
                }
                else if (typeof(INotifyValue).IsAssignableFrom(f.FieldType))
                {
                    if (!FieldPaths.TryGetValue(type.Name + "." + f.Name, out string path)
                        && !FieldPaths.TryGetValue(f.Name, out path))
                    {
                        path = f.Name;
                    }
                    foreach (BaseParam param in chanParams)
                    {
                        object value = GetPath(param, path);
                        if (value != null && f.FieldType.IsInstanceOfType(value))
                        {
                            f.SetValue(data, value);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the per-channel array fields listed in ChannelArrayPaths with the value of every
        /// channel of the side, up to the first channel that has none.
        /// </summary>
        private static void BindChannelArrays(IViewData data, VertexCollection vertex)
        {
            Type type = data.GetType();
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType.IsArray))
            {
                if (!ChannelArrayPaths.TryGetValue(type.Name + "." + f.Name, out KeyValuePair<EViewType, string> sidePath))
                {
                    continue;
                }
                Type elementType = f.FieldType.GetElementType();
                var values = new List<object>();
                for (int chan = 0; ; chan++)
                {
                    object value = ChannelParams(vertex, chan, sidePath.Key, false)
                        .Select(p => GetPath(p, sidePath.Value))
                        .FirstOrDefault(v => v != null && elementType.IsInstanceOfType(v));
                    if (value == null)
                    {
                        break;
                    }
                    values.Add(value);
                }
                Array array = Array.CreateInstance(elementType, values.Count);
                for (int i = 0; i < values.Count; i++)
                {
                    array.SetValue(values[i], i);
                }
                f.SetValue(data, array);
            }
        }

        /// <summary>
        /// The channel's block from every list of the topology (the only block of a one-block
        /// list), in the topology's order: lists of the asked side first, then lists of neither
        /// side; with no side given, inputs first.
        /// A list belongs to the outputs when its name starts with "OUT" or it holds Outputter
        /// blocks, to the inputs when its name starts with "IN" or it holds Inputter blocks.
        /// </summary>
        private static List<BaseParam> ChannelParams(VertexCollection vertex, int chan, EViewType inOrOut, bool withShared = true)
        {
            var ins = new List<BaseParam>();
            var outs = new List<BaseParam>();
            var others = new List<BaseParam>();
            foreach (KeyValuePair<string, List<BaseParam>> list in vertex.DspParamDic)
            {
                // A list of one block (GEN, Mixer, AutoMixer, ...) is shared by every channel.
                bool shared = list.Value.Count == 1;
                if ((shared && !withShared) || (!shared && chan >= list.Value.Count))
                {
                    continue;
                }
                BaseParam param = shared ? list.Value[0] : list.Value[chan];
                string name = list.Key.ToUpperInvariant();
                if (name.StartsWith("OUT") || param is Outputter)
                {
                    outs.Add(param);
                }
                else if (name.StartsWith("IN") || param is Inputter)
                {
                    ins.Add(param);
                }
                else
                {
                    others.Add(param);
                }
            }
            if (inOrOut == EViewType.Out)
            {
                return outs.Concat(others).ToList();
            }
            if (inOrOut == EViewType.In)
            {
                return ins.Concat(others).ToList();
            }
            return ins.Concat(others).Concat(outs).ToList();
        }

        private static object GetPath(object obj, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (obj == null)
                {
                    return null;
                }
                FieldInfo f = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                {
                    obj = f.GetValue(obj);
                    continue;
                }
                PropertyInfo p = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                obj = p != null && p.GetIndexParameters().Length == 0 ? p.GetValue(obj, null) : null;
            }
            return obj;
        }
    }
}
