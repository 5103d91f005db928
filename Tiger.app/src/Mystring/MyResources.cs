using System;
using System.Windows.Forms;
using Tiger.app.Properties;

namespace Tiger.app.Mystring
{
    /// <summary>
    /// Splits two resource strings into arrays, first on first use and again whenever ReSetString
    /// is called.
    /// </summary>
    public static class MyResources
    {
        static MyResources()
        {
            ReSetString();
        }
        public static string[] TelString { get;set;}
        public static string[] TelErrorString { get;set;}
        public static void ReSetString()
        {
            // Empty pieces are dropped, so "a,,b" gives two elements.
            TelString = Resources.Tel_String.Split(new[] {',' }, StringSplitOptions.RemoveEmptyEntries);
            TelErrorString = Resources.TEL_ERROR_TIP.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
