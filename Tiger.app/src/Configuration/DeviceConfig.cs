using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using Tiger.bas.Helper;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Manager;


namespace Tiger.app.Configuration
{
    /// <summary>
    /// The static constructor loads the password, system and company files, in that order, on first
    /// use of the class.
    /// </summary>
    class DeviceConfig
    {


        static public SysConfig SysConfig;

        static public SerializableDictionary<string, List<LoginUserInfo>> RememberPwd = new SerializableDictionary<string, List<LoginUserInfo>>();

        /// <summary>
        /// Has only a getter, so it is assigned in the static constructor and nowhere else.
        /// </summary>
        static public CompanyConfig CurrentCompanyConfig { get; }

        #region system configuration

        /// <summary>
        /// 系统配置文件名字
        /// </summary>
        public static string SysConfigFileName
        {
            get
            {
                return System.IO.Path.Combine(Application.StartupPath, "config", "Tiger.sys.xml");
            }
        }

        #endregion

        #region 公司配置文件
        /// <summary>
        /// 公司配置文件名字
        /// </summary>
        public static string CompanyConfigFileName
        {
            get
            {
                // A bare file name, joined with CompanyConfigDicFullPath when it is read.
                return "Tiger.com.xml";
            }
        }

        /// <summary>
        /// 公司配置文件存放目录
        /// </summary>
        public static string CompanyConfigDicFullPath
        {
            get
            {
                return Path.Combine(Application.StartupPath, "config");
            }
        }

        #endregion

        #region 远程登录用户，暂存密码
        /// <summary>
        /// 记住远程登录密码文件
        /// </summary>
        public static string RbrPwdFileName
        {
            get
            {
                return Path.Combine(Application.StartupPath, "config", "Tiger.rbrpwd.xml");
            }
        }

        #endregion

        #region Help of documents

        /// <summary>
        /// 帮助文件绝对路径
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                // Tries the language-specific file such as help_zh-CN.pdf first, then help.pdf,
                // and returns an empty string when neither exists, so callers must check before
                // opening.
                string filePath = Path.Combine(Application.StartupPath, "help_" + DeviceConfig.SysConfig.Language + ".pdf");
                if (File.Exists(filePath))
                {
                    return filePath;
                }
                filePath = Path.Combine(Application.StartupPath, "help" + ".pdf");
                if (File.Exists(filePath))
                {
                    return filePath;
                }
                return String.Empty;
            }
        }

        #endregion
        static DeviceConfig()
        {
            try
            {
                // A missing or unreadable password file leaves the empty dictionary created at
                // declaration.
                if (File.Exists(RbrPwdFileName))
                {
                    RememberPwd = ConfigFile.ReadRemPwdConfig(RbrPwdFileName);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            // Unlike the password file, a read error here is not caught, so a malformed system
            // file makes the static constructor throw and the type unusable.
            if (File.Exists(SysConfigFileName))
            {
                SysConfig = ConfigFile.ReadConfig<SysConfig>(SysConfigFileName);
            }
            else
            {
                SysConfig = new SysConfig();
            }
            // Missing values are filled only in memory; they reach disk only when SaveSysConfig is
            // called.
            if (SysConfig.DevMainVersion == null)
            {
                SysConfig.DevMainVersion = Application.ProductVersion;
            }
            if (SysConfig.Language == null)
            {
                SysConfig.Language = "zh-CN";
            }

            // When the company file is absent, a single zh-CN entry is built, so CompanyInfo
            // returns null for any other language.
            string fileName = System.IO.Path.Combine(CompanyConfigDicFullPath, CompanyConfigFileName);
            if (System.IO.File.Exists(fileName))
            {
                CurrentCompanyConfig = ConfigFile.ReadConfig<CompanyConfig>(fileName);
            }
            else
            {
                CurrentCompanyConfig = new CompanyConfig();
                CurrentCompanyConfig.CompanyInfos = new List<CompanyInfo>();
                CompanyInfo tfro = new CompanyInfo();
                tfro.CompanyName = "Example Audio";
                tfro.SoftwareName = "Tiger";
                tfro.LanguageCode = "zh-CN";
                tfro.WebSites = "http://www.example-audio.example";
                CurrentCompanyConfig.Name = "Example Audio";
                CurrentCompanyConfig.CompanyInfos.Add(tfro);
            }
        }

        /// <summary>
        /// Returns null when no entry matches the current language.
        /// </summary>
        public static CompanyInfo CompanyInfo
        {
            get
            {
                return CurrentCompanyConfig.CompanyInfos.FirstOrDefault(c => c.LanguageCode == SysConfig.Language);
            }
        }

        /// <summary>
        /// 保存系统配置
        /// </summary>
        public static void SaveSysConfig()
        {
            // Writes the whole in-memory SysConfig, including the defaults filled in at load.
            ConfigFile.SaveConfig(SysConfig, SysConfigFileName);
        }

    }
    /// <summary>
    /// Serialized to and from Tiger.sys.xml; each public property becomes one setting.
    /// </summary>
    public class SysConfig
    {
        private string _language;
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                // Setting the language does not raise LanguageChanged; callers must call
                // ChangeLanuage afterwards.
                if (_language != value)
                {
                    _language = value;
                }
            }
        }
        public event EventHandler<EventArgs> LanguageChanged;
        public void ChangeLanuage()
        {
            EventHelper.RaiseNetEvent<EventArgs>(LanguageChanged, null, null);
        }
        /// <summary>
        /// 关于自定义对话框
        /// </summary>
        public bool IsShowAbout { get; set; }
        /// <summary>
        /// 可以调整混音器显示范围
        /// </summary>
        public bool IsShowMixInout { get; set; }
        /// <summary>
        /// 是否可以调整输入声道数量
        /// </summary>
        public bool IsShowMixIn { get; set; }
        /// <summary>
        /// 是否可以调整输出声道数量
        /// </summary>
        public bool IsShowMixOut { get; set; }
        /// <summary>
        /// 隐藏软件名称
        /// </summary>
        public bool IsHideSoftwareName { get; set; }
        /// <summary>
        /// 是否隐藏软件版本号信息
        /// </summary>

        public bool IsHideSoftwareVer { get; set; }

        /// <summary>
        /// 是否单一语言版本
        /// </summary>
        public bool SignleLanguage { get; set; }
        /// <summary>
        /// 隐藏远程登录设备标签按钮
        /// </summary>
        public bool IsNotShowQicBtn { get; set; }
        /// <summary>
        /// Display maximum level of Mic source
        /// </summary>
        public bool IsShowMaxMic { get; set; }
        /// <summary>
        /// 使用外部流程图
        /// </summary>
        public string Flowchart { get; set; }
        /// <summary>
        /// 公司名称信息均以此为准
        /// </summary>
        public string CopyRight { get; set; }

        /// <summary>
        /// 主控件固件版本号信息
        /// </summary>
        public string DevMainVersion { get; set; }

        /// <summary>
        /// Sensitivity configuration set
        /// </summary>
        public string SenConf { get; set; }
        /// <summary>
        /// Input level card dynamic display range
        /// </summary>
        public string InMeterConf { get; set; }
        /// <summary>
        /// Output level card dynamic display range
        /// </summary>
        public string OutMeterConf { get; set; }
        /// <summary>
        ///Is displayed mixer controller
        /// </summary>
        public bool IsShowInputMixer { get; set; }
        /// <summary>
        /// The mixer output forward panel is displayed
        /// </summary>
        public bool IsShowOutputMixer { get; set; }
        /// <summary>
        /// The mixer input and output signal level is displayed
        /// </summary>
        public bool IsShowMixerLevel { get; set; }
        public bool IsOem { get; set; }
        /// <summary>
        ///OEM music small version【output】
        /// </summary>
        public bool IsSimpleMode { get; set; }
        /// <summary>
        /// Input view the background color
        /// </summary>
        public string InViewColor { get; set; }
        /// <summary>
        /// Output view the background color
        /// </summary>
        public string OutViewColor { get; set; }
        /// <summary>
        /// Flow diagram view background color
        /// </summary>
        public string FlowViewColor { get; set; }
        /// <summary>
        /// Main console the background color
        /// </summary>
        public string MainViewColor { get; set; }
        /// <summary>
        /// Device management renewed through the Color
        /// </summary>
        public string DevViewColor { get; set; }
        /// <summary>
        /// Main tone
        /// </summary>
        public string MainColor { get; set; }
        /// <summary>
        ///DTS Whether to restore the local connection
        /// </summary>
        public bool IsReconnect { get; set; }
        /// <summary>
        /// Use oem input and output mixer level display custom names
        /// </summary>
        public bool IsDefName { get; set; }
        /// <summary>
        /// Display help button
        /// </summary>
        public bool IsShowHelp { get; set; }
        /// <summary>
        /// Does it display language conversion buttons
        /// </summary>
        public bool IsShowLanguage { get; set; }
        /// <summary>
        /// Minimum mixer slider value
        /// </summary>
        public string MinMeterValue { get; set; }
        /// <summary>
        /// Configuration displays the DC shortcut button
        /// </summary>
        public string MainViewConfig { get; set; }
        /// <summary>
        /// Hidden device name
        /// </summary>
        public bool IsHideDevName { get; set; }
        /// <summary>
        /// 是否运行改变混音器大小
        /// </summary>
        public bool IsChangeMixerSize { get; set; }

        public bool IsHideSerialNum { get; set; }
        public string GetDevMainVersion()
        {
            int dotCount = 0;
            for (int i = 0; i < DevMainVersion.Length; i++)
            {
                if (DevMainVersion[i] == '.')
                {
                    dotCount++;
                }
                if (dotCount == 2)
                {
                    return DevMainVersion.Substring(0, i);
                }
            }
            return DevMainVersion;
        }
    }
}
