using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Start-up splash. Program.Run shows it on its own background thread while MainForm builds its
    /// views; the build stages report their progress through ShowMessageImp and CloseWaitForm ends it.
    /// </summary>
    public class WaitForm : Form
    {
        /// <summary>
        /// Mono's libgdiplus crashes when two UI threads draw text at once, so under Mono the splash
        /// is made by the first ShowMessageImp on the thread that reports progress instead.
        /// </summary>
        private static readonly bool OwnThread = Type.GetType("Mono.Runtime") == null;
        private static readonly object Locker = new object();
        private static WaitForm _instance;
        private static bool _closed;
        private static int _progress;
        private static string _message = "";

        private readonly Label _label;
        private readonly ProgressBar _progressBar;

        private WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(320, 56);
            BackColor = Color.FromArgb(51, 51, 51);
            _label = new Label { Dock = DockStyle.Top, Height = 30, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            _progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 20, Minimum = 0, Maximum = 100 };
            Controls.Add(_label);
            Controls.Add(_progressBar);
            UpdateUi();
        }

        /// <summary>
        /// Thread entry: runs the splash's own message loop until CloseWaitForm.
        /// </summary>
        public static void ShowWaitForm()
        {
            lock (Locker)
            {
                if (_closed || !OwnThread)
                {
                    return;
                }
                _instance = new WaitForm();
            }
            Application.Run(_instance);
        }

        public static void ShowMessageImp(int progress)
        {
            ShowMessageImp(progress, "");
        }

        /// <summary>
        /// Sets the progress (0..100); an empty message keeps the previous text.
        /// </summary>
        public static void ShowMessageImp(int progress, string message)
        {
            lock (Locker)
            {
                _progress = progress;
                if (!string.IsNullOrEmpty(message))
                {
                    _message = message;
                }
                if (!OwnThread)
                {
                    ShowHere();
                    return;
                }
                Post(f => f.UpdateUi());
            }
        }

        public static void CloseWaitForm()
        {
            lock (Locker)
            {
                _closed = true;
                if (!OwnThread)
                {
                    _instance?.Close();
                    return;
                }
                Post(f => f.Close());
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // CloseWaitForm may have come before the window had a handle to post to.
            if (_closed)
            {
                Close();
            }
        }

        private void UpdateUi()
        {
            _progressBar.Value = Math.Max(0, Math.Min(100, _progress));
            _label.Text = _message;
        }

        private static void ShowHere()
        {
            if (_closed)
            {
                return;
            }
            if (_instance == null)
            {
                _instance = new WaitForm();
                _instance.Show();
            }
            _instance.UpdateUi();
            // The caller keeps this thread busy, so the splash is painted now.
            _instance.Refresh();
        }

        private static void Post(Action<WaitForm> action)
        {
            var form = _instance;
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
            {
                form.BeginInvoke(action, form);
            }
        }
    }
}
