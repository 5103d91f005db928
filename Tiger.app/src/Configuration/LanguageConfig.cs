namespace Tiger.app.Configuration
{
    /// <summary>
    /// Keeps the UI text in static three-element arrays, one slot per language. Callers get text by
    /// indexing each array with the same language slot. So every array must keep the same order and
    /// length, and adding a language means growing all of them together.
    /// </summary>
    public class LanguageConfig
    {
        /// <summary>
        /// 语言包，索引0为英文包，1为简体，2为繁体
        /// </summary>
        public static string[] Lang_Title = new string[3] { "Bluetooth Tool", "修改蓝牙名称工具", "修改藍牙名稱工具" };
        /// <summary>
        /// Short label. Lang_Blutooth2 below gives a longer English form, while its Chinese entries
        /// match these.
        /// </summary>
        public static string[] Lang_Blutooth = new string[3] { "Bluetooth", "蓝牙名称", "藍牙名稱" };
        public static string[] Lang_Blutooth2 = new string[3] { "Bluetooth name", "蓝牙名称", "藍牙名稱" };
        /// <summary>
        /// Labels the language setting; the names that can be picked follow in Lang_ENG, Lang_CHS
        /// and Lang_CHT.
        /// </summary>
        public static string[] Lang_Setting = new string[3] { "Language", "语言设置", "語言設置" };
        /// <summary>
        /// 保存
        /// </summary>
        public static string[] Lang_Save = new string[3] { "Save", "保存", "保存" };
        /// <summary>
        /// 搜索
        /// </summary>
        public static string[] Lang_Search = new string[3] { "Search", "搜索", "搜索" };
        /// <summary>
        /// 同步
        /// </summary>
        public static string[] Lang_Synchronous = new string[3] { "Synchronization", "名称同步", "名稱同步" };
        public static string[] Lang_IPAddress = new string[3] { "IP Address", "IP地址", "IP地址" };
        /// <summary>
        /// The Chinese entries add the word for name after Dante, while the English entry is only
        /// "Dante".
        /// </summary>
        public static string[] Lang_Dante = new string[3] { "Dante", "Dante名称", "Dante名稱" };
        /// <summary>
        /// Each language name is written in the current UI language rather than in its own, so the
        /// English UI shows "Simplified Chinese" for slot 1.
        /// </summary>
        public static string[] Lang_ENG = new string[3] { "English", "英文", "英文" };
        public static string[] Lang_CHS = new string[3] { "Simplified Chinese", "简体中文", "簡體中文" };
        /// <summary>
        /// Spread over lines only for layout; it is still one array in the same slot order.
        /// </summary>
        public static string[] Lang_CHT = new string[3] { "Traditional Chinese"
                                                                    , "繁体中文"
                                                                    , "繁體中文" };

        /// <summary>
        /// 修改成功
        /// </summary>
        public static string[] Lang_Success = new string[3] { "Modify successfully！"
                                                                     , "修改成功!"
                                                                     , "修改成功!" };
        /// <summary>
        /// 修改失败
        /// </summary>
        public static string[] Lang_Fail= new string[3] { "Modify failed!"
                                                            , "修改失败！"
                                                            , "修改失敗！" };
        /// <summary>
        /// 修改名称
        /// </summary>
        public static string[] Lang_Modify = new string[3] { "Modify Name"
                                                            , "修改名称"
                                                            , "修改名稱" };
    }
}
