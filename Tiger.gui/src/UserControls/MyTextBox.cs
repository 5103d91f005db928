using System.ComponentModel;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// The name the app uses for MyUpdownControl (its designer name is MyTextBox), with the
    /// caret members and the property spelling of showtype.
    /// </summary>
    public class MyTextBox : MyUpdownControl
    {
        /// <summary>
        /// Caret position in the inner text box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart
        {
            get { return selectionStart; }
            set { selectionStart = value; SelectText(selectionStart, selectionLength); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionLength
        {
            get { return selectionLength; }
            set { selectionLength = value; SelectText(selectionStart, selectionLength); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ShowType Showtype
        {
            get { return showtype; }
            set { showtype = value; }
        }

        private int selectionStart;
        private int selectionLength;
    }

    /// <summary>
    /// The same box under the name DelayView uses.
    /// </summary>
    public class MyCustTextBox : MyTextBox
    {
    }
}
