/*
 * Shows a borderless progress dialog while an exported settings file is imported. init picks the
 * label text by language, then starts a worker thread that loads the XML, pulls the config, xover
 * and peq sections from under the topo root, and passes each to its static handler in that order.
 * Load_CurrRate turns counts raised through the static progress event into a percentage. The
 * worker resets BaseView.TotalCount and closes the form on the UI thread whether or not the import
 * succeeded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using Tiger.app.View.SimpleView;
using Tiger.bas.Api;
using Tiger.app.Configuration;
using Tiger.gui.GuiForm;
using Tiger.bas.DspParams;
using System.Threading;
using System.Xml.Linq;
using Tiger.app.Enlang;
using System.Resources;
using System.Globalization;

namespace Tiger.app.SettingForm
{
    public partial class LoadingForm : Form
    {
        /// <summary>
        /// Path of the XML file to import; it must be set before the form loads, because Load
        /// starts the import at once.
        /// </summary>
        public string filePath = "";
        public XElement configview;
        public XElement xoverview;
        public XElement peqview;
        public XElement stpview;
        /// <summary>
        /// Static hooks that other views subscribe to; the worker calls them directly, so each must
        /// be assigned before an import runs.
        /// </summary>
        public static EventHandler EventHandler_InitConfigView = null;
        public static EventHandler EventHandler_InitXoverView = null;
        public static EventHandler EventHandler_InitPeqView = null;
        public static EventHandler EventHandler_InitStpView = null;
        public static EventHandler EventHandler_Load_CurrRate = null;

        public ResourceManager g_rs_man = en.ResourceManager;
        public CultureInfo g_cul = CultureInfo.CreateSpecificCulture("en");
        /// <summary>
        /// Element names in the import file, read through ToString(); this class only uses topo,
        /// config, xover and peq.
        /// </summary>
        public enum XmlNodesName
        {
            topo,
            config,
            xover,
            peq,
            stp,
            input,
            output,
            insel,
            gain,
            mixstate,
            ChanGain,
            Mute,
            row,
            col,
            value,
            channel,
            CurrChn,
            Invert,
            Hfrequency,
            Lfrequency,
            HType,
            LType,
            HSlope,
            LSlope,
            TDelay,
            DDelay,
            limiter,
            attenuation,
            freq,
            oct,
            bypass,
            filterType,
            currLang,
            currMode,
            ratesScreen
        }
        
        public LoadingForm()
        {
            InitializeComponent();
        }

        private void Load_CurrRate(object sender, EventArgs e)
        {
            // Maps a count of 0..130 onto 0..100, e.g. 65 gives 6500/130 = 50, with integer
            // division rounding down.
            int position = ((int)sender*100)/130;
            lbl_rate.Text = position + "%";
            pro_rate.Value = position;
        }

        public void init()
        {
            if (DeviceConfig.SysConfig.Language == "en-US")
                label1.Text = g_rs_man.GetString("Loading", g_cul);
            else
                label1.Text = Tiger.app.Properties.Resources.Loading;
            // The parsing and handler calls run off the UI thread so the dialog stays responsive.
            Thread thread = new Thread(() =>
            {
                try
                {
                XDocument xd = XDocument.Load(filePath);
                // These locals hide the fields of the same names, which this method leaves unset;
                // a missing topo or section yields null and ends up in the catch.
                XElement configview = xd.Element(XmlNodesName.topo.ToString()).Element(XmlNodesName.config.ToString());
                XElement xoverview = xd.Element(XmlNodesName.topo.ToString()).Element(XmlNodesName.xover.ToString());
                XElement peqview = xd.Element(XmlNodesName.topo.ToString()).Element(XmlNodesName.peq.ToString());
                // Document returns the owning XDocument, so each string holds the whole file, not
                // just its section.
                string config = configview.Document.ToString();
                string xover = xoverview.Document.ToString();
                string peq = peqview.Document.ToString();
                XmlDocument xmlDoc = new XmlDocument();
                XmlDocument xmlDoc2 = new XmlDocument();
                XmlDocument xmlDoc3 = new XmlDocument();
                xmlDoc.LoadXml(config);
                xmlDoc2.LoadXml(xover);
                xmlDoc3.LoadXml(peq);

                // Handlers run in a fixed order with 100 ms pauses; a null handler throws and
                // skips the ones after it.
                EventHandler_InitConfigView(xmlDoc, null);
                Thread.Sleep(100);
                EventHandler_InitXoverView(xmlDoc2, null);
                Thread.Sleep(100);
                EventHandler_InitPeqView(xmlDoc3, null);
                Thread.Sleep(100);
                }
                catch (Exception)
                {
                }
                // Reset after the import so the next import counts from zero.
                BaseView.TotalCount = 0;
                // Close must run on the UI thread, so it is queued with BeginInvoke.
                this.BeginInvoke(new Action(() => this.Close()));
            });
            thread.Start();
        }

        private void LoadingForm_Load(object sender, EventArgs e)
        {
            init();
            // Subscribed after the thread starts; FormClosed removes an equal delegate (same
            // target and method), so the static event drops this form.
            EventHandler_Load_CurrRate += new System.EventHandler(Load_CurrRate);
            this.FormClosed += (s, ev) => EventHandler_Load_CurrRate -= new System.EventHandler(Load_CurrRate);
        }

    }
}
