using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// Scene rename dialog: shows the scene number and its name; SceneForm reads NameTextBox
    /// after OK. The device takes names of up to 16 bytes.
    /// </summary>
    public class SceneNameForm : Form
    {
        public readonly TextBox NameTextBox = new TextBox { MaxLength = 16 };

        public SceneNameForm(string sceneId, string sceneName)
        {
            Text = Resources.SceneForm_ModifyName + " " + sceneId;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 80);
            NameTextBox.Text = sceneName;
            NameTextBox.Bounds = new Rectangle(12, 12, 236, 21);
            var ok = new Button { Text = Resources.IPLink_OK, Bounds = new Rectangle(80, 46, 80, 24), DialogResult = DialogResult.OK };
            var cancel = new Button { Text = Resources.IPLink_Cancel, Bounds = new Rectangle(168, 46, 80, 24), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { NameTextBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
