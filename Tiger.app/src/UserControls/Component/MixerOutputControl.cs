/*
 * A user control whose toggles are bound to entries of an output-mix array. UpdateParam grows a
 * pool of numbered toggles as needed, never removing any, and lays the visible ones out two per
 * row. It then places the USB and TEL toggles beneath, bound to the array entries that follow the
 * outputs. A toggle with no matching entry is disabled. Changelanguage sets the fixed texts and
 * can be called again when the language changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;

namespace Tiger.app.UserControls.Component
{
    /// <summary>
    /// The outputs a block's mix goes to (AncView, DuckerView): one toggle per output channel in two
    /// columns, then the recording (USB) and telephone sends, which follow the outputs in the array.
    /// </summary>
    [ToolboxItem(true)]
    public class MixerOutputControl : UserControl
    {
        private readonly Label label_Output = new Label();
        /// <summary>
        /// Pool of output toggles. It only grows, and toggles at or beyond the current outCount are
        /// hidden.
        /// </summary>
        private readonly List<MyCheckButton> _outButtons = new List<MyCheckButton>();
        private readonly MyCheckButton checkedButton_USB = new MyCheckButton();
        private readonly MyCheckButton checkedButton_TEL = new MyCheckButton();

        public MixerOutputControl()
        {
            label_Output.Name = "label_Output";
            label_Output.Location = new Point(0, 12);
            label_Output.Size = new Size(120, 22);
            Controls.Add(label_Output);
            checkedButton_USB.Name = "checkedButton_USB";
            checkedButton_USB.Size = new Size(74, 25);
            checkedButton_TEL.Name = "checkedButton_TEL";
            checkedButton_TEL.Size = new Size(74, 25);
            Controls.Add(checkedButton_USB);
            Controls.Add(checkedButton_TEL);
            Size = new Size(122, 341);
            Changelanguage();
        }

        public void Changelanguage()
        {
            label_Output.Text = Resources.MainView_Output;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_TEL.MyText = Resources.TEL_Title;
        }

        /// <summary>
        /// Binds the first outCount entries of outMix to the output toggles, the next entry to USB
        /// when the device has USB, and the one after to TEL when it has a telephone.
        /// </summary>
        public void UpdateParam(NotifyValue<bool>[] outMix, int outCount, bool hasUsb, bool hasTel)
        {
            SuspendLayout();
            // New toggles are numbered from 1 by their position in the pool, so the fifth gets
            // "5".
            while (_outButtons.Count < outCount)
            {
                var button = new MyCheckButton
                {
                    Name = "checkedButton_Out" + _outButtons.Count,
                    MyText = (_outButtons.Count + 1).ToString(),
                    Size = new Size(32, 25),
                    ShowPic = false
                };
                _outButtons.Add(button);
                Controls.Add(button);
            }
            // x and x2 are the left and right columns. Rows start at y 43 and are 31 pixels apart.
            int x = 4, x2 = x + 42, y = 43;
            for (int i = 0; i < _outButtons.Count; i++)
            {
                _outButtons[i].Visible = i < outCount;
                // A toggle is bound only while it is shown and outMix has an entry for it.
                // Otherwise it gets no value and is disabled.
                _outButtons[i].Value = outMix != null && i < outCount && i < outMix.Length ? outMix[i] : null;
                _outButtons[i].Enabled = _outButtons[i].Value != null;
                if (i >= outCount)
                {
                    continue;
                }
                // Even indexes go in the left column; odd ones go right and end the row. Six
                // outputs fill rows at y 43, 74 and 105, leaving y at 136.
                if (i % 2 == 0)
                {
                    _outButtons[i].Location = new Point(x, y);
                }
                else
                {
                    _outButtons[i].Location = new Point(x2, y);
                    y += 31;
                }
            }
            // An odd count leaves a half-filled row that y has not yet moved past, so y is
            // advanced here. Five outputs end with y at 105 before this step and 136 after.
            if (outCount % 2 == 1)
            {
                y += 31;
            }
            // next is the first array index after the outputs. USB takes it when present, and TEL
            // takes the index after USB, or the same one when there is no USB. With 8 outputs and
            // both present, USB binds outMix[8] and TEL binds outMix[9].
            int next = outCount;
            checkedButton_USB.Visible = hasUsb;
            // The USB toggle is positioned even when hidden, but y moves down only when USB is
            // shown. Without USB, TEL takes its place.
            checkedButton_USB.Location = new Point(x, y);
            checkedButton_USB.Value = hasUsb && outMix != null && next < outMix.Length ? outMix[next] : null;
            checkedButton_USB.Enabled = checkedButton_USB.Value != null;
            if (hasUsb)
            {
                next++;
                y += 31;
            }
            checkedButton_TEL.Visible = hasTel;
            checkedButton_TEL.Location = new Point(x, y);
            checkedButton_TEL.Value = hasTel && outMix != null && next < outMix.Length ? outMix[next] : null;
            checkedButton_TEL.Enabled = checkedButton_TEL.Value != null;
            // Passing false skips an immediate layout pass; every location has already been set
            // directly.
            ResumeLayout(false);
        }
    }
}
