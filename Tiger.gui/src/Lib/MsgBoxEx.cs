using System.Windows.Forms;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// Message boxes owned by the main window (MainWnd, set once at start-up).
    /// </summary>
    public static class MsgBoxEx
    {
        /// <summary>Owner of the boxes; null shows them without owner.</summary>
        public static IWin32Window MainWnd;

        /// <summary>Information with an OK button.</summary>
        public static DialogResult Ok(string text)
        {
            return MessageBox.Show(MainWnd, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Error with an OK button.</summary>
        public static DialogResult Error(string text)
        {
            return MessageBox.Show(MainWnd, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Question with Yes, No and Cancel.</summary>
        public static DialogResult YesNoCancel(string text)
        {
            return MessageBox.Show(MainWnd, text, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
