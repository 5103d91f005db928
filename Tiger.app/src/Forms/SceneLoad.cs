using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Modal "searching" box the OEM device list shows while the search replies come in; it
    /// closes itself after the search time (DevListViewOem's timer needs about 2.5 s).
    /// </summary>
    public class SceneLoad : Form
    {
        private readonly Timer _timer;

        public SceneLoad()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(200, 40);
            BackColor = Color.FromArgb(51, 51, 51);
            Controls.Add(new Label
            {
                Text = Resources.DevList_Search + "...",
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter
            });
            _timer = new Timer { Interval = 2500 };
            _timer.Tick += (s, e) => { _timer.Stop(); Close(); };
            Shown += (s, e) => _timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
