/*
 * A modal password prompt that returns OK only when the typed text equals the current user's
 * stored password, once that buffer is decoded and its NUL padding stripped. A wrong entry shows
 * an error, clears the box and keeps the form open for another try.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using Tiger.gui.Lib;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Unlocks the locked UI (Win32.LockControl): OK only when the password typed matches the one
    /// the current user logged in with.
    /// </summary>
    public class UnlockForm : Form
    {
        private readonly Label _lblPassword;
        private readonly TextBox _pwdTextBox;
        private readonly Button _btnOk;
        private readonly Button _btnCancel;

        public UnlockForm()
        {
            Text = Resources.MENU_UnLock;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 90);
            _lblPassword = new Label { Text = Resources.ConnectLogin_PassWord, Location = new Point(12, 16), Size = new Size(70, 20) };
            // MaxLength 16 keeps the typed text within the stored buffer's length.
            _pwdTextBox = new TextBox { Location = new Point(88, 14), Size = new Size(156, 21), PasswordChar = '*', MaxLength = 16 };
            _btnOk = new Button { Text = Resources.IPLink_OK, Location = new Point(48, 52), Size = new Size(70, 24) };
            // Cancel closes the form through its DialogResult alone, with no handler.
            _btnCancel = new Button { Text = Resources.IPLink_Cancel, DialogResult = DialogResult.Cancel, Location = new Point(142, 52), Size = new Size(70, 24) };
            _btnOk.Click += BtnOk_Click;
            Controls.AddRange(new Control[] { _lblPassword, _pwdTextBox, _btnOk, _btnCancel });
            AcceptButton = _btnOk;
            CancelButton = _btnCancel;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Without a current device no password can unlock, so the error path runs.
            if (DevManager.CurrentDevice != null && PasswordMatches(DevManager.CurrentUser.Password, _pwdTextBox.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MsgBoxEx.Error(Resources.MainForm_LoginFailed);
            _pwdTextBox.Clear();
        }

        /// <summary>
        /// The stored password is a NUL-padded 16-byte buffer.
        /// </summary>
        private static bool PasswordMatches(byte[] stored, string typed)
        {
            // A null buffer or an empty entry returns false before any decoding.
            if (stored == null || string.IsNullOrEmpty(typed))
            {
                return false;
            }
            // Decoding uses the system's default code page, so "abc" stored as 61 62 63 followed
            // by 13 NULs becomes "abc" and equals a typed "abc"; the comparison is ordinal and
            // case-sensitive.
            return Encoding.Default.GetString(stored).TrimEnd('\0') == typed;
        }
    }
}
