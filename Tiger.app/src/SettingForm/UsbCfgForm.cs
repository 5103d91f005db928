using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// The USB page of DevsetForm (shown when the module has USB). Tiger.bas defines the USB
    /// settings block (UsbConfDef: auto play, auto record) but no message that reads or writes
    /// it, so the page holds no settings to send.
    /// </summary>
    public class UsbCfgForm : Form
    {
        public UsbCfgForm()
        {
            Text = Resources.USB_Config;
            ClientSize = new Size(386, 400);
        }
    }
}
