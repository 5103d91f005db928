/*
 * A small modal dialog that takes a scene name and sends a preset-add request to the device at
 * DevManager.Ip. OK sends the request and closes the dialog with DialogResult.OK. Cancel closes it
 * without sending anything.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// Adds a scene: sends the typed name with the preset-manage add action. The device picks the
    /// number; SceneForm lists the new row when PresetNewAdded arrives.
    /// </summary>
    public class SceneAddForm : Form
    {
        /// <summary>
        /// The box limits names to 16 characters. The bytes sent are UTF-8, so a non-ASCII name can
        /// take more than 16 bytes.
        /// </summary>
        private readonly TextBox _txtName = new TextBox { MaxLength = 16 };

        public SceneAddForm()
        {
            Text = Resources.Scence_Add;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 80);
            _txtName.Bounds = new Rectangle(12, 12, 236, 21);
            var ok = new Button { Text = Resources.IPLink_OK, Bounds = new Rectangle(80, 46, 80, 24) };
            var cancel = new Button { Text = Resources.IPLink_Cancel, Bounds = new Rectangle(168, 46, 80, 24), DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            Controls.AddRange(new Control[] { _txtName, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string name = _txtName.Text.Trim();
            // A blank or whitespace-only name, or no device address, leaves the dialog open and
            // sends nothing.
            if (name == string.Empty || DevManager.Ip == null)
            {
                return;
            }
            // The name goes in as UTF-8 bytes; the other PresetInfo arguments are fixed values.
            var info = new PresetInfo(0, 0, 1, 0, 0, Encoding.UTF8.GetBytes(name), 0);
            SendData(DevManager.Ip, info, EInfoType.EPresetNew, (byte)EDSPTopoAction.DSP_TOPO_ADD, 0, 0, 1);
            // Setting DialogResult closes the modal dialog. Because it comes after SendData, the
            // caller sees OK only after the request has been sent.
            DialogResult = DialogResult.OK;
        }
    }
}
