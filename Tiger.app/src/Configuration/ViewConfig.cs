/*
 * Loads view layout settings once, in a static constructor, from a Tiger.view.xml file in the
 * Config folder beside the executable, and exposes them through the static SViewConfig field. The
 * loaded SimpleViewConfig holds a list of MViewConfig entries, each naming a delay-view and a
 * main-view configuration file as XML attributes. A missing file and a read error both leave an
 * empty default configuration in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Tiger.bas.Helper;

namespace Tiger.app.Configuration
{
    public class ViewConfig
    {
        #region View configuration

        static public SimpleViewConfig SViewConfig;
        static ViewConfig()
        {
            // Set before the try so that if ReadConfig throws, the field still holds an empty
            // default rather than null.
            SViewConfig = new SimpleViewConfig();
            try
            {
                if (File.Exists(ViewConfigFileName))
                {
                    SViewConfig = ConfigFile.ReadConfig<SimpleViewConfig>(ViewConfigFileName);
                }
                else
                {
                    SViewConfig = new SimpleViewConfig();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// View configuration file name
        /// </summary>
        public static string ViewConfigFileName
        {
            get
            {
                return Path.Combine(Application.StartupPath, "Config", "Tiger.view.xml");
            }
        }

        #endregion
    }


    public class SimpleViewConfig
    {
        public SimpleViewConfig()
        {

            VInfos = new List<MViewConfig>();

        }

        public List<MViewConfig> VInfos { get; set; }
    }

    public class MViewConfig
    {
        #region View configuration

        /// <summary>
        /// Delayer view configuration file name
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string DelayViewInfo { get; set; }

        /// <summary>
        /// The main view configuration file name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string MainViewInfo { get; set; }

        #endregion
    }
}
