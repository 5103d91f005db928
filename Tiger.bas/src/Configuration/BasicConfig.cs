namespace Tiger.bas.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Helper;

    /// <summary>
    ///     基本配置类
    /// </summary>
    public class BasicConfig
    {
        /// <summary>
        ///     DSP配置
        /// </summary>
        private static BasicConfig instanc;

        /// <summary>
        ///     Prevents a default instance of the <see cref="BasicConfig" /> class from being created.
        /// </summary>
        private BasicConfig()
        {
        }

        /// <summary>
        ///     Gets the instanc.
        /// </summary>
        /// <value>
        ///     The instanc.
        /// </value>
        private static BasicConfig Instanc
        {
            get
            {
                // Loads lazily on first access; every public static getter goes through here, so
                // the files are read once.
                if (instanc == null)
                {
                    // Init assigns instanc itself, so this getter needs no assignment of its own.
                    Init();
                }
                return instanc;
            }
            set { instanc = value; }
        }

        /// <summary>
        ///     最大通道数量
        /// </summary>
        public static int MaxChannelCount
        {
            get { return 16; }
        }

        public static int MaxDanteChannelCount
        {
            get{ return 64; }
        }

        /// <summary>
        ///     Gets or sets the DSP配置.
        /// </summary>
        /// <value>
        ///     The DSP配置.
        /// </value>
        private List<DspConfig> dspConfigs { get; set; }

        /// <summary>
        ///     Gets the DSP configs.
        /// </summary>
        /// <value>
        ///     The DSP configs.
        /// </value>
        public static List<DspConfig> DspConfigs
        {
            get { return Instanc.dspConfigs; }
        }

        /// <summary>
        /// 模块配置
        /// </summary>
        public static ModuleConfig ModuleConfig
        {
            get { return Instanc.moduleConfig; }
        }

        /// <summary>
        /// Gets or sets the module config.
        /// </summary>
        /// <value>
        /// The module config.
        /// </value>
        private ModuleConfig moduleConfig { get; set; }

        /// <summary>
        ///     模块配置文件
        /// </summary>
        private static string ModuleConfigFileName
        {
            get
            {
                    return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "Tiger.mod.xml");
            }
        }

        /// <summary>
        ///     DSP配置文件
        /// </summary>
        private static string DspConfigFileName
        {
            get
            {
                    return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "Tiger.dsp.xml");
            }
        }

        /// <summary>
        ///     Gets or sets the module info.
        /// </summary>
        /// <value>
        ///     The module info.
        /// </value>
        public static VersionModuleInfo ModuleInfo
        {
            // Depends on ModuleConfig having loaded; the setter fires SoftVersionChanged only when
            // the value differs.
            get { return ModuleConfig.ModuleInfo; }
            set { ModuleConfig.ModuleInfo = value; }
        }

        /// <summary>
        ///     当前模块的拓扑键值 (ModuleInfo.TopoKey)
        /// </summary>
        public static uint TopoKey
        {
            get { return ModuleInfo.TopoKey; }
        }

        /// <summary>
        ///     保存模块配置
        /// </summary>
        public static void SaveModuleConfig()
        {
            ConfigFile.SaveConfig(Instanc.moduleConfig, ModuleConfigFileName);
        }

        /// <summary>
        ///     初始化
        /// </summary>
        private static void Init()
        {
            instanc = new BasicConfig();
            // With no module file, a single built-in version with 8 inputs, 8 outputs, AFC and
            // auto-mixer is used and made current. It is not written to disk until
            // SaveModuleConfig is called.
            if (File.Exists(ModuleConfigFileName))
            {
                instanc.moduleConfig = ConfigFile.ReadConfig<ModuleConfig>(ModuleConfigFileName);
            }
            else
            {
                instanc.moduleConfig = new ModuleConfig();
                var info = new VersionModuleInfo();
                instanc.moduleConfig.VersionCfgs = new List<VersionModuleInfo>();

                    info.InChnnNum = 8;
                    info.OutChnnNum = 8;
                    info.IsHaveAFC = true;
                    info.IsHaveAutoMixer = true;
                    info.VersionName = "Tiger 88S";

                    instanc.moduleConfig.SoftVersion = info.VersionName;
                    instanc.moduleConfig.VersionCfgs.Add(info);
            }
                // The DSP file is read whether or not the module file exists, so it must be
                // present for initialisation to finish.
                instanc.dspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName);

        }
    }

    /// <summary>
    ///     Dsp配置
    /// </summary>
    public class DspConfig
    {
        /// <summary>
        ///     编译位置
        /// </summary>
        private string compileIndexs;

        /// <summary>
        ///     输入数量
        /// </summary>
        private string inNums;

        /// <summary>
        ///     Gets or sets the name of the DSP.
        /// </summary>
        /// <value>
        ///     The name of the DSP.
        /// </value>
        [XmlAttribute]
        public string DspName { get; set; }

        /// <summary>
        ///     Gets or sets the type of the DSP.
        /// </summary>
        /// <value>
        ///     The type of the DSP.
        /// </value>
        [XmlAttribute]
        public string DspType { get; set; }

        /// <summary>
        ///     Gets or sets the type of the compile.
        /// </summary>
        /// <value>
        ///     The type of the compile.
        /// </value>
        [XmlAttribute]
        public int CompileType { get; set; }

        /// <summary>
        ///     Gets or sets the compile indexs.
        /// </summary>
        /// <value>
        ///     The compile indexs.
        /// </value>
        [XmlAttribute]
        public string CompileIndexs
        {
            get { return compileIndexs; }
            set
            {
                compileIndexs = value;
                // Empty entries are dropped, so "1,,2" gives {1, 2}. A non-numeric entry throws
                // here, during XML deserialisation. A null value throws on Split.
                var strCompileIndexs = compileIndexs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                CompileIndex = strCompileIndexs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        /// <summary>
        ///     Gets or sets the in nums.
        /// </summary>
        /// <value>
        ///     The in nums.
        /// </value>
        [XmlAttribute]
        public string InNums
        {
            get { return inNums; }
            set
            {
                inNums = value;
                // Parsed the same way as CompileIndexs: "4,8" gives InNum {4, 8}.
                var strInNums = inNums.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                InNum = strInNums.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        /// <summary>
        ///     Gets or sets the index of the compile.
        /// </summary>
        /// <value>
        ///     The index of the compile.
        /// </value>
        [XmlIgnore]
        public int[] CompileIndex { get; private set; }

        /// <summary>
        ///     Gets the in num.
        /// </summary>
        /// <value>
        ///     The in num.
        /// </value>
        [XmlIgnore]
        public int[] InNum { get; private set; }

        /// <summary>
        ///     Gets or sets the custom propertys.
        /// </summary>
        /// <value>
        ///     The custom propertys.
        /// </value>
        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys { get; set; }
    }

    /// <summary>
    ///     显示属性键值对
    /// </summary>
    public class PropertyValue
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="PropertyValue" /> class.
        /// </summary>
        public PropertyValue()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PropertyValue" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public PropertyValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        /// <value>
        ///     The name.
        /// </value>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        [XmlAttribute]
        public string Value { get; set; }
    }

    /// <summary>
    /// 模块配置
    /// </summary>
    public class ModuleConfig
    {
        /// <summary>
        /// 版本名
        /// </summary>
        public string SoftVersion { get; set; }

        /// <summary>
        /// 当前模块信息
        /// </summary>
        private VersionModuleInfo currentModuleInfo;

        /// <summary>
        /// Gets or sets the module info.
        /// </summary>
        /// <value>
        /// The module info.
        /// </value>
        [XmlIgnore]
        public VersionModuleInfo ModuleInfo
        {
            get
            {
                // Looked up once by SoftVersion, ignoring case, then cached. It stays null if no
                // entry matches, so the lookup is tried again on the next get.
                if (currentModuleInfo == null)
                    currentModuleInfo = this.VersionCfgs.FirstOrDefault(v => string.Compare(v.VersionName, this.SoftVersion, System.StringComparison.OrdinalIgnoreCase) == 0);

                return currentModuleInfo;
            }

            set
            {
                // Uses the overridden VersionModuleInfo.Equals, so assigning an entry with
                // identical fields raises no event and does not change SoftVersion.
                if (!object.Equals(this.currentModuleInfo, value))
                {
                    currentModuleInfo = value;
                    // Keeps SoftVersion in step so a saved file reselects the same entry on load;
                    // null clears it to an empty string.
                    this.SoftVersion = currentModuleInfo == null ? string.Empty : currentModuleInfo.VersionName;
                    Manager.EventHelper.RaiseNetEvent(this.SoftVersionChanged, this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 版本配置集合
        /// </summary>
        public List<VersionModuleInfo> VersionCfgs { get; set; }

        /// <summary>
        /// 软件版本有改变
        /// </summary>
        public event System.EventHandler SoftVersionChanged;
    }

    /// <summary>
    /// 版本模块信息
    /// </summary>
    public class VersionModuleInfo
    {
        /// <summary>
        /// 版本名
        /// </summary>
        [XmlAttribute]
        public string VersionName { get; set; }

        /// <summary>
        /// 模拟输入
        /// </summary>
        [XmlAttribute]
        public uint InChnnNum { get; set; }

        /// <summary>
        /// 模拟输出
        /// </summary>
        [XmlAttribute]
        public uint OutChnnNum { get; set; }

        /// <summary>
        /// 数字输入
        /// </summary>
        [XmlAttribute]
        public uint InDigitChnNum { get; set; }

        /// <summary>
        /// 数字输出
        /// </summary>
        [XmlAttribute]
        public uint OutDigitChnNum { get; set; }

        /// <summary>
        /// 有自动检音器
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAutoMixer { get; set; }

        /// <summary>
        /// 有输出限幅
        /// </summary>
        [XmlAttribute]
        public bool IsHaveSPL { get; set; }

        /// <summary>
        /// 有跳音功能
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDuck { get; set; }

        /// <summary>
        /// 有自反馈
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAFC { get; set; }

        /// <summary>
        /// 有回音消除
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAEC { get; set; }

        /// <summary>
        /// 有背景噪声
        /// </summary>
        [XmlAttribute]
        public bool IsHaveANS { get; set; }

        /// <summary>
        /// 有USB
        /// </summary>
        [XmlAttribute]
        public bool IsHaveUSB { get; set; }

        /// <summary>
        /// 有TEL
        /// </summary>
        [XmlAttribute]
        public bool IsHaveTEL { get; set; }

        /// <summary>
        /// 有Power
        /// </summary>
        [XmlAttribute]
        public bool IsHavePower { get; set; }

        /// <summary>
        /// 有Dante
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDante { get; set; }

        /// <summary>
        /// 有双DSP
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDoubleDsp { get; set; }

        /// <summary>
        /// 有64通道Dante
        /// </summary>
        [XmlAttribute]
        public bool IsDante64 { get; set; }

        /// <summary>
        /// 输入/输出 4-7 不用的模块
        /// </summary>
        [XmlAttribute]
        public bool IsUnNormal { get; set; }

        /// <summary>
        /// Gets or sets the name of the topo.
        /// </summary>
        /// <value>
        /// The name of the topo.
        /// </value>
        [XmlAttribute]
        public string TopoName { get; set; }

        /// <summary>
        /// Gets or sets the topo key.
        /// </summary>
        /// <value>
        /// The topo key.
        /// </value>
        [XmlAttribute]
        public uint TopoKey { get; set; }

        /// <summary>
        /// Gets or sets the type of the topo.
        /// </summary>
        /// <value>
        /// The type of the topo.
        /// </value>
        [XmlAttribute]
        public string TopoType { get; set; }

        /// <summary>
        /// Compares by field values. Only an exact VersionModuleInfo type can match, so a subclass
        /// instance never equals a base instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            // GetType is checked rather than 'is', so the cast below cannot give null.
            if (obj == null || obj.GetType() != typeof(VersionModuleInfo))
                return false;

            VersionModuleInfo other = obj as VersionModuleInfo;
            return this.VersionName == other.VersionName && this.InChnnNum == other.InChnnNum &&
                   this.OutChnnNum == other.OutChnnNum && this.InDigitChnNum == other.InDigitChnNum &&
                   this.OutDigitChnNum == other.OutDigitChnNum && this.IsHaveAEC == other.IsHaveAEC &&
                   this.IsHaveAFC == other.IsHaveAFC && this.IsHaveANS == other.IsHaveANS &&
                   this.IsHaveUSB == other.IsHaveUSB && this.IsHaveTEL == other.IsHaveTEL &&
                   this.IsHaveDante == other.IsHaveDante && this.IsHaveAutoMixer == other.IsHaveAutoMixer &&
                   this.IsHaveDuck == other.IsHaveDuck && this.IsHaveSPL == other.IsHaveSPL &&
                   this.IsHavePower == other.IsHavePower && this.TopoName == other.TopoName && this.TopoType == other.TopoType;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Combines a subset of the fields Equals compares, so equal objects give equal hashes.
            // Throws if VersionName, TopoName or TopoType is null.
            return VersionName.GetHashCode() ^ InChnnNum.GetHashCode() ^ OutChnnNum.GetHashCode() ^
                   IsHaveAEC.GetHashCode() ^ IsHaveAFC.GetHashCode() ^ IsHaveANS.GetHashCode() ^ IsHaveUSB.GetHashCode()
                   ^ IsHaveTEL.GetHashCode() ^ IsHaveDante.GetHashCode() ^ IsHavePower.GetHashCode() ^ IsHaveDuck.GetHashCode() ^ IsHaveSPL.GetHashCode() ^ IsHaveAutoMixer.GetHashCode() ^
                   TopoName.GetHashCode() ^ TopoType.GetHashCode();
        }
    }
}
