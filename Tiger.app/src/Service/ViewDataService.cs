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
        /// Data fields whose topology value has another name: "DataType.Field" (or "Field") to a
        /// member path inside a parameter block, "BlockType:path" for a block of that type only.
        /// Fields not listed are looked up under their own name.
        /// </summary>
        private static readonly Dictionary<string, string> FieldPaths = new Dictionary<string, string>
        {
            { "ChannelName", "Alias" },
            { "ChanName", "Alias" },
            { "IsPreMeter", "IsPre" },
            { "Expander_bypass", "Expander:Bypass" },
            { "Commpress_bypass", "Compress:Bypass" },
            { "Equalizer_bypass", "Equalizer_P:ByPassAll" },
            { "Agc_bypass", "AGC:Bypass" },
            { "EqualizerBypass", "Equalizer_P:ByPassAll" },
            { "XoverBypass", "XOVER:ByPass" },
            { "DelayBypass", "Delay:ByPass" },
            { "LimitBypass", "Limiter:Bypass" },
            { "InvertDisable", "Invert" },
            { "InputSourceViewData.GType", "SignalGenType" },
            { "InputSourceViewData.GFreq", "SignalGenAttr.Freq" },
            { "InputSourceViewData.GLevel", "SignalGenAttr.Level" },
            { "InAnsMixerViewData.ByPass", "ANS:ByPass" },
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
            { "AncViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "DuckerViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "AutoMixerViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "InAfcMixerViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "InAnsMixerViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
            { "AecViewData.InputChanName", new KeyValuePair<EViewType, string>(EViewType.In, "Alias") },
        };

        /// <summary>
        /// Fields whose values are cells of a block of the default module found by its list name
        /// (Tiger.dsp.xml): "DataType.Field" to the cells, from the topology and the data's channel.
        /// A field whose block the topology lacks keeps a value of its own.
        /// </summary>
        private static readonly Dictionary<string, Func<VertexCollection, int, object>> BlockCells =
            new Dictionary<string, Func<VertexCollection, int, object>>
        {
            // the inputs mixed into the AFC, and into the ducker with their gains
            { "InAfcMixerViewData.MixerValues", (v, c) => Column((Block(v, "AFCMixer") as Mixer)?.MixMatrix, 0) },
            { "DuckerViewData.MixerValues", (v, c) => Column((Block(v, "DuckerMixer") as Mixer)?.MixMatrix, 0) },
            { "DuckerViewData.MixerGains", (v, c) => Column((Block(v, "DuckerMixer") as Mixer)?.InputGain, 0) },
            // the input picked for the ducker's and the ANC's sense (SenseRouter outputs 0 and 1), the
            // inputs mixed into the ANC with their gains, and the outputs of the AM bus (all-mixer
            // input 19, which the ducker and the ANC feed through their routers to the auto-mixer)
            { "DuckerViewData.RouterValue", (v, c) => RouterCell(Block(v, "SenseRouter"), 0) },
            { "AncViewData.RouterValue", (v, c) => RouterCell(Block(v, "SenseRouter"), 1) },
            { "AncViewData.MixerValues", (v, c) => Column((Block(v, "ANCMixer") as Mixer)?.MixMatrix, 0) },
            { "AncViewData.MixerGains", (v, c) => Column((Block(v, "ANCMixer") as Mixer)?.InputGain, 0) },
            { "AncViewData.OutputMixerValues", (v, c) => BusOutputs(Block(v, "Mixer") as Mixer, 19) },
            { "DuckerViewData.OutputMixerValues", (v, c) => BusOutputs(Block(v, "Mixer") as Mixer, 19) },
            // the ANS's inputs, the AEC's local and remote inputs
            { "InAnsMixerViewData.MixerValues", (v, c) => Column((Block(v, "ANSMixer") as Mixer)?.MixMatrix, 0) },
            { "AecViewData.LocalMixerValues", (v, c) => Column((Block(v, "AECMixer") as Mixer)?.MixMatrix, 0) },
            { "AecViewData.RemoteMixerValues", (v, c) => Column((Block(v, "AECMixer") as Mixer)?.MixMatrix, 1) },
            // the all-mixer as the views index it, [output][input], and the inputs of the AFC, ANS,
            // AEC and AM buses (all-mixer inputs 16-19)
            { "AllMixerViewData.MixerValues", (v, c) => Rows((Block(v, "Mixer") as Mixer)?.MixMatrix) },
            { "AllMixerViewData.Gain", (v, c) => Rows((Block(v, "Mixer") as Mixer)?.InputGain) },
            { "AllMixerViewData.ExtMixer", (v, c) => new[] { Column((Block(v, "AFCMixer") as Mixer)?.MixMatrix, 0),
                Column((Block(v, "ANSMixer") as Mixer)?.MixMatrix, 0), Column((Block(v, "AECMixer") as Mixer)?.MixMatrix, 0),
                (Block(v, "AutoMixer") as AutoMixer)?.ChanList.Select(ch => ch.AutoMix).ToArray() } },
            // the USB player/recorder and telephone strips: the input (0) and output (1) block of their list
            { "PlayViewData.ChanGain", (v, c) => (Block(v, "USB", 0) as Inputter)?.ChanGain },
            { "PlayViewData.Mute", (v, c) => (Block(v, "USB", 0) as Inputter)?.Mute },
            { "UsbViewData.ChanGain", (v, c) => (Block(v, "USB", 1) as Outputter)?.ChanGain },
            { "TelQicViewData.InChanGain", (v, c) => (Block(v, "TEL", 0) as Inputter)?.ChanGain },
            { "TelQicViewData.InMute", (v, c) => (Block(v, "TEL", 0) as Inputter)?.Mute },
            { "TelQicViewData.OutChanGain", (v, c) => (Block(v, "TEL", 1) as Outputter)?.ChanGain },
            { "TelQicViewData.OutMute", (v, c) => (Block(v, "TEL", 1) as Outputter)?.Mute },
            // an input's analog/test-signal choice: its cells of the reference routers
            { "InputSourceViewData.MeterRefInRouterValue", (v, c) => RouterCell(Block(v, "MeterRefInRouter"), c) },
            { "InputSourceViewData.OutputRefInRouterValue", (v, c) => RouterCell(Block(v, "OutputRefInRouter"), c) },
            { "InputSourceViewData.GAvail", (v, c) => AnalogChoice(RouterCell(Block(v, "MeterRefInRouter"), c), c) },
        };

        private static readonly Dictionary<string, IViewData> ViewDatas = new Dictionary<string, IViewData>();

        private static readonly Dictionary<string, IViewData> BackUpViewDatas = new Dictionary<string, IViewData>();

        private static VertexCollection _vertex;

        private static VersionModuleInfo _module;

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
            return GetViewData(type, chan, (EViewType)inOrOut, "");
        }

        public static IViewData GetViewData(Type type, int chan, EViewType inOrOut, int index)
        {
            return GetViewData(type, chan, inOrOut, "");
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
            inOrOut = Side(type, inOrOut);
            chan = UsbChannel(type, chan);
            string key = Key(type, chan, inOrOut) + "|" + extra;
            if (!ViewDatas.TryGetValue(key, out IViewData data))
            {
                data = (IViewData)Activator.CreateInstance(type);
                SetChanNumber(data, chan);
                if (_vertex != null)
                {
                    BindToTopology(data, _vertex, chan, inOrOut);
                }
                if (_vertex != null)
                {
                    BindChannelArrays(data, _vertex);
                }
                FillArrays(data);
                if (chan < 0)
                {
                    FillLocalValues(data);
                }
                ShareUsbValues(data, chan, inOrOut);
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
            inOrOut = Side(type, inOrOut);
            chan = UsbChannel(type, chan);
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
                if (chan < 0)
                {
                    FillLocalValues(data);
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
        /// Data asked for without a side (the strips) takes it from its name: output channels and
        /// the USB recorder are outputs of the mixer, everything else is an input.
        /// </summary>
        private static EViewType Side(Type type, EViewType inOrOut)
        {
            if (inOrOut != EViewType.None)
            {
                return inOrOut;
            }
            return type.Name.StartsWith("Output") || type.Name.StartsWith("Usb") ? EViewType.Out : EViewType.In;
        }

        /// <summary>
        /// The USB player and recorder data (Play*, Usb*) are channel 16 of the strips
        /// (InputCollectionView, OutputCollectionView), whichever channel their views ask for.
        /// </summary>
        private static int UsbChannel(Type type, int chan)
        {
            return type.Name.StartsWith("Play") || type.Name.StartsWith("Usb") ? 16 : chan;
        }

        /// <summary>
        /// A device login or topology change brings another VertexCollection; data bound to the old
        /// one is dropped.
        /// </summary>
        private static void CheckVertex()
        {
            // a login takes the device's model (its outputs, USB and telephone), which BusOutputs lays out
            if (!ReferenceEquals(_vertex, DevManager.CurrentVertex) || !Equals(_module, BasicConfig.ModuleInfo))
            {
                _vertex = DevManager.CurrentVertex;
                _module = BasicConfig.ModuleInfo;
                ViewDatas.Clear();
                BackUpViewDatas.Clear();
            }
        }

        private static readonly Dictionary<string, object> UsbValues = new Dictionary<string, object>();

        /// <summary>
        /// The USB player and recorder (channel 16) have no block in the device's channel lists, so
        /// their data share the values a block would hold: a value of the same name on the same side
        /// (Rec, Stop, RecStatus, ...) and the device-wide slots (UsbMountstatus, RecordEnabled).
        /// These are bound to no topology, so they stay shared when another login brings another;
        /// the gain and mute, values of the USB blocks (BlockCells), are not shared.
        /// </summary>
        private static void ShareUsbValues(IViewData data, int chan, EViewType inOrOut)
        {
            foreach (MemberInfo m in Members(data.GetType()).Where(x => chan == 16 && !MixSides.ContainsKey(x.Name)
                && !(x.GetValue(data) is INotifyValue v && _vertex != null && _vertex.NotifyValueDic.ContainsKey(v))))
            {
                Type t = MemberType(m);
                string key = (t.IsArray ? "" : inOrOut + ".") + m.Name + ":" + t;
                if (typeof(INotifyValue).IsAssignableFrom(t.IsArray ? t.GetElementType() : t) && m.GetValue(data) != null
                    && !UsbValues.ContainsKey(key))
                    UsbValues[key] = m.GetValue(data);
                else if (UsbValues.TryGetValue(key, out object shared))
                    SetMember(m, data, shared);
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
        /// Puts the topology's own objects into the data fields and settable properties: a
        /// parameter-block member gets the channel's block of that type, a NotifyValue member gets
        /// the channel's value of the same name and type (FieldPaths for other names), MeterValue
        /// the channel's level and Mix/InMix/OutMix its mixer cells. Lists of the other side are
        /// not used.
        /// </summary>
        private static void BindToTopology(IViewData data, VertexCollection vertex, int chan, EViewType inOrOut)
        {
            // A channel no list reaches (the USB player 16, the telephone 17) takes nothing from
            // the shared blocks either: their values belong to the whole device (data of no
            // channel, the mixer groups, binds to them only); their strips' gain and mute are
            // BlockCells.
            List<BaseParam> chanParams = ChannelParams(vertex, chan, inOrOut, chan < 0 || ChannelParams(vertex, chan, inOrOut, false).Count > 0);
            Type type = data.GetType();
            foreach (MemberInfo m in Members(type))
            {
                Type memberType = MemberType(m);
                if (BlockCells.TryGetValue(type.Name + "." + m.Name, out Func<VertexCollection, int, object> cells))
                {
                    object value = cells(vertex, chan);
                    if (value != null && memberType.IsInstanceOfType(value))
                    {
                        SetMember(m, data, value);
                    }
                }
                else if (typeof(BaseParam).IsAssignableFrom(memberType))
                {
                    // the block whose list has the member's name (the routers AutoMixerDuckerRouter,
                    // AutoMixerSplRouter), else the channel's block of that type
                    BaseParam param = memberType.IsInstanceOfType(Block(vertex, m.Name)) ? Block(vertex, m.Name)
                        : chanParams.FirstOrDefault(p => memberType.IsInstanceOfType(p));
                    if (param != null)
                    {
                        SetMember(m, data, param);
                    }
                }
                else if (m.Name == "MeterValue" && memberType == typeof(NotifyValue<float>) && chan >= 0)
                {
                    SetMember(m, data, MeterLevel(vertex, chan, inOrOut));
                }
                else if (typeof(INotifyValue).IsAssignableFrom(memberType))
                {
                    if (!FieldPaths.TryGetValue(type.Name + "." + m.Name, out string path)
                        && !FieldPaths.TryGetValue(m.Name, out path))
                    {
                        path = m.Name;
                    }
                    string[] typedPath = path.Split(':');
                    foreach (BaseParam param in chanParams.Where(p => typedPath.Length == 1 || p.GetType().Name == typedPath[0]))
                    {
                        object value = GetPath(param, typedPath[typedPath.Length - 1]);
                        if (value != null && memberType.IsInstanceOfType(value))
                        {
                            SetMember(m, data, value);
                            break;
                        }
                    }
                }
                else if (memberType == typeof(NotifyValue<bool>[]) && MixSides.ContainsKey(m.Name) && chan >= 0)
                {
                    SetMember(m, data, MixRow(vertex, chan, MixSides[m.Name] ?? inOrOut));
                }
                else if (memberType.IsArray && typeof(INotifyValue).IsAssignableFrom(memberType.GetElementType())
                    && m.GetValue(data) is Array array)
                {
                    // A per-channel array the channel's block has too (Outputter.RecordEnabled,
                    // UsbMountstatus): the data takes the block's values.
                    Array values = chanParams.Select(p => GetPath(p, m.Name) as Array)
                        .FirstOrDefault(a => a != null && a.GetType() == memberType);
                    if (values != null)
                    {
                        Array.Copy(values, array, Math.Min(values.Length, array.Length));
                    }
                }
            }
        }

        /// <summary>
        /// Mixer routing arrays: the data's side decides whether the channel is a row (an input,
        /// one value per output) or a column (an output, one value per input) of the mixer;
        /// InMix and OutMix are always the row and the column.
        /// </summary>
        private static readonly Dictionary<string, EViewType?> MixSides = new Dictionary<string, EViewType?>
        {
            { "Mix", null },
            { "InMix", EViewType.In },
            { "OutMix", EViewType.Out },
        };

        /// <summary>
        /// The channel's row (input) or column (output) of the device's mixer, at least 32 long
        /// (the telephone panel picks input 17 and output 22): cells the mixer has are its own
        /// values, the others stay local. The all-mixer's inputs 16-19 are the AFC, ANS, AEC and AM
        /// buses, so the USB player and the telephone (channels 16, 17) are its inputs 20 and 21.
        /// </summary>
        private static NotifyValue<bool>[] MixRow(VertexCollection vertex, int chan, EViewType inOrOut)
        {
            List<Mixer> mixers = vertex.DspParamList.OfType<Mixer>().ToList();
            Mixer mixer = mixers.FirstOrDefault(x => x.Type.Value == eMixerType.AllMixer) ?? mixers.FirstOrDefault();
            bool isOut = inOrOut == EViewType.Out;
            int length = mixer == null ? 32 : Math.Max(32, mixer.MixMatrix.GetLength(isOut ? 0 : 1));
            var row = new NotifyValue<bool>[length];
            for (int i = 0; i < length; i++)
            {
                int r = isOut ? i : chan >= 16 ? chan + 4 : chan;
                int c = isOut ? chan : i;
                bool onMixer = mixer != null && r < mixer.MixMatrix.GetLength(0) && c < mixer.MixMatrix.GetLength(1);
                row[i] = onMixer ? mixer.MixMatrix[r, c] : new NotifyValue<bool>();
            }
            return row;
        }

        /// <summary>
        /// The channel's level in the Meter block: the inputs' levels first, then the outputs'.
        /// </summary>
        private static NotifyValue<float> MeterLevel(VertexCollection vertex, int chan, EViewType inOrOut)
        {
            Meter meter = vertex.DspParamList.OfType<Meter>().FirstOrDefault();
            int index = chan + (inOrOut == EViewType.Out ? (int)BasicConfig.ModuleInfo.InChnnNum : 0);
            return meter != null && index < meter.LevelValue.Count ? meter.LevelValue[index] : new NotifyValue<float>(-86, 3, -86);
        }

        /// <summary>
        /// Array slots the topology did not fill (RecordEnabled[32], UsbMountstatus[32], Mix
        /// without a channel, ...) get a default value of their own, and texts it did not fill
        /// (the names of channels the device lacks) are empty, so views can bind to every slot
        /// and show every text.
        /// </summary>
        private static void FillArrays(IViewData data)
        {
            foreach (MemberInfo m in Members(data.GetType()))
            {
                Type memberType = MemberType(m);
                if (m.GetValue(data) is NotifyValue<string> text && text.Value == null)
                {
                    text.Value = "";
                }
                if (MixSides.ContainsKey(m.Name) && memberType == typeof(NotifyValue<bool>[]) && m.GetValue(data) == null)
                {
                    // No channel (PlayView asks without one) or no topology: a routing of its own.
                    SetMember(m, data, new NotifyValue<bool>[16]);
                }
                if (memberType.IsArray && memberType.GetArrayRank() == 1
                    && typeof(INotifyValue).IsAssignableFrom(memberType.GetElementType())
                    && m.GetValue(data) is Array array)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (array.GetValue(i) == null)
                        {
                            array.SetValue(Activator.CreateInstance(memberType.GetElementType()), i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public fields and settable properties without an index.
        /// </summary>
        private static IEnumerable<MemberInfo> Members(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
                .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0));
        }

        private static Type MemberType(MemberInfo m)
        {
            return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
        }

        private static void SetMember(MemberInfo m, object obj, object value)
        {
            if (m is FieldInfo f)
            {
                f.SetValue(obj, value);
            }
            else
            {
                ((PropertyInfo)m).SetValue(obj, value, null);
            }
        }

        private static object GetValue(this MemberInfo m, object obj)
        {
            return m is FieldInfo f ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj, null);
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
                // The USB and telephone lists (blocks of channels 16 and 17) are no channel's.
                if (list.Value[0].ChnnIndex >= 16)
                {
                    continue;
                }
                // A list of one block (GEN, Mixer, AutoMixer, ...) is shared by every channel.
                bool shared = list.Value.Count == 1;
                if ((shared && !withShared) || (!shared && (chan < 0 || chan >= list.Value.Count)))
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

        /// <summary>
        /// Entries of a local array: one per input channel the mixer views lay out (16), or the
        /// size listed here, "DataType.Field" to the outer and inner length: the local and Dante
        /// AEC mixers have the 16 inputs plus the auto-mixer, ducker and SPL buses, and the
        /// all-mixer has 18 output rows (16 channels, the USB recorder and the telephone) of 22
        /// inputs (16 channels, the buses 16-19, the USB player and the telephone).
        /// </summary>
        private const int LocalArraySize = 16;

        private static readonly Dictionary<string, KeyValuePair<int, int>> LocalArraySizes = new Dictionary<string, KeyValuePair<int, int>>
        {
            { "AecViewData.LocalMixerValues", new KeyValuePair<int, int>(19, 0) },
            { "AecViewData.DanteMixerValues", new KeyValuePair<int, int>(19, 0) },
            { "AllMixerViewData.MixerValues", new KeyValuePair<int, int>(18, 22) },
            { "AllMixerViewData.ExtMixer", new KeyValuePair<int, int>(4, LocalArraySize) },
            { "AllMixerViewData.ExtBypass", new KeyValuePair<int, int>(4, 0) },
            { "MatrixMixerViewData.ExtBypass", new KeyValuePair<int, int>(4, 0) },
        };

        /// <summary>
        /// Data of no channel (the mixer groups): values no topology block backs (the bus flags,
        /// the Dante inputs, cells beyond the device's blocks) stay in the program.
        /// A null or shorter NotifyValue array (one- or two-level) is filled up to its local size
        /// with new values, keeping the bound ones, and a null router gets a 4-output ducker
        /// router.
        /// </summary>
        private static void FillLocalValues(IViewData data)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            Type type = data.GetType();
            var members = type.GetFields(flags).Select(f => new { f.Name, Type = f.FieldType, Get = (Func<object>)(() => f.GetValue(data)), Set = (Action<object>)(v => f.SetValue(data, v)) })
                .Concat(type.GetProperties(flags).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    .Select(p => new { p.Name, Type = p.PropertyType, Get = (Func<object>)(() => p.GetValue(data, null)), Set = (Action<object>)(v => p.SetValue(data, v, null)) }));
            foreach (var m in members)
            {
                bool listed = LocalArraySizes.TryGetValue(type.Name + "." + m.Name, out KeyValuePair<int, int> size);
                if (!listed)
                {
                    size = new KeyValuePair<int, int>(LocalArraySize, LocalArraySize);
                }
                if (m.Type.IsArray && m.Type.GetArrayRank() == 1 && typeof(INotifyValue).IsAssignableFrom(m.Type.GetElementType()))
                {
                    m.Set(FillArray((Array)m.Get(), m.Type.GetElementType(), size.Key));
                }
                else if (m.Type.IsArray && m.Type.GetElementType().IsArray && m.Type.GetElementType().GetArrayRank() == 1
                         && typeof(INotifyValue).IsAssignableFrom(m.Type.GetElementType().GetElementType()))
                {
                    Array outer = (Array)m.Get();
                    // An outer array the data class made keeps its length unless a size is listed.
                    if (outer == null || (listed && outer.Length < size.Key))
                    {
                        Array longer = Array.CreateInstance(m.Type.GetElementType(), Math.Max(outer == null ? 0 : outer.Length, size.Key));
                        if (outer != null)
                        {
                            Array.Copy(outer, longer, outer.Length);
                        }
                        outer = longer;
                    }
                    for (int i = 0; i < outer.Length; i++)
                    {
                        outer.SetValue(FillArray((Array)outer.GetValue(i), m.Type.GetElementType().GetElementType(), size.Value), i);
                    }
                    m.Set(outer);
                }
                else if (m.Type == typeof(Router) && m.Get() == null)
                {
                    var router = new Router();
                    router.Type.Value = eRouterType.InDuckerRouter;
                    router.InitParam();
                    m.Set(router);
                }
            }
        }

        private static Array FillArray(Array array, Type elementType, int size)
        {
            int length = Math.Max(array == null ? 0 : array.Length, size);
            Array filled = Array.CreateInstance(elementType, length);
            for (int i = 0; i < length; i++)
            {
                object value = array != null && i < array.Length ? array.GetValue(i) : null;
                if (value == null)
                {
                    value = Activator.CreateInstance(elementType);
                    if (value is NotifyValue<string> text)
                    {
                        text.Value = "";    // as FillArrays: names the topology has not are empty
                    }
                }
                filled.SetValue(value, i);
            }
            return filled;
        }

        private static BaseParam Block(VertexCollection vertex, string list, int index = 0)
        {
            return vertex.DspParamDic.TryGetValue(list, out List<BaseParam> blocks) && index < blocks.Count ? blocks[index] : null;
        }

        /// <summary>
        /// The input a router's output takes.
        /// </summary>
        private static NotifyValue<int> RouterCell(BaseParam router, int output)
        {
            return router is Router r && output >= 0 && output < r.RouterOuterArray.Length ? r.RouterOuterArray[output] : null;
        }

        /// <summary>
        /// An input's choice as InputSourceView shows it (true is "Analog"): its router cell holds
        /// the input itself for the analog signal, the generator's feed (the input's number +
        /// MaxChannelCount) for the test signal. It follows the cell, so a download shows the
        /// device's choice.
        /// </summary>
        private static NotifyValue<bool> AnalogChoice(NotifyValue<int> cell, int chan)
        {
            if (cell == null)
            {
                return null;
            }
            var analog = new NotifyValue<bool>(cell.Value == chan);
            cell.PropertyChanged += (s, e) => analog.Value = cell.Value == chan;
            return analog;
        }

        /// <summary>
        /// One output's cells of a mixer's [input, output] cells.
        /// </summary>
        private static T[] Column<T>(T[,] cells, int col)
        {
            if (cells == null || col >= cells.GetLength(1))
            {
                return null;
            }
            var column = new T[cells.GetLength(0)];
            for (int i = 0; i < column.Length; i++)
            {
                column[i] = cells[i, col];
            }
            return column;
        }

        /// <summary>
        /// A mixer's [input, output] cells as [output][input].
        /// </summary>
        private static T[][] Rows<T>(T[,] cells)
        {
            if (cells == null)
            {
                return null;
            }
            var rows = new T[cells.GetLength(1)][];
            for (int o = 0; o < rows.Length; o++)
            {
                rows[o] = Column(cells, o);
            }
            return rows;
        }

        /// <summary>
        /// A bus's cells (an input of the all-mixer) to the module's outputs, then to the USB
        /// recorder and the telephone (outputs 16, 17) where the device has them, as
        /// MixerOutputControl lays out its buttons.
        /// </summary>
        private static NotifyValue<bool>[] BusOutputs(Mixer mixer, int bus)
        {
            if (mixer == null || bus >= mixer.MixMatrix.GetLength(0))
            {
                return null;
            }
            var outputs = Enumerable.Range(0, (int)BasicConfig.ModuleInfo.OutChnnNum).ToList();
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                outputs.Add(16);
            }
            if (BasicConfig.ModuleInfo.IsHaveTEL)
            {
                outputs.Add(17);
            }
            return outputs.Where(o => o < mixer.MixMatrix.GetLength(1)).Select(o => mixer.MixMatrix[bus, o]).ToArray();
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
