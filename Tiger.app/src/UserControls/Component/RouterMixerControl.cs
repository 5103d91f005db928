/*
 * Shows one page of up to eight input rows and ties them to a block's router value and to its
 * per-input mixer, gain and name values. The constructor builds the eight rows and the paging
 * buttons once. UpdateParam swaps the bound values, and ShowRows fills each row from the input at
 * _beginShowIndex plus the row number. Router buttons act as one single choice: checking a row
 * writes its input index to the router, and unchecking the chosen row writes 255. A change of the
 * bound router value triggers ShowRows, while the _updating flag stops the buttons that ShowRows
 * sets from writing back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;

namespace Tiger.app.UserControls.Component
{
    /// <summary>
    /// Input selection of a sense/ducker block (AncView, DuckerView): one row per input channel with
    /// the channel name, the router choice (the input whose index is the router value, 255 for none),
    /// the mixer on/off and the mixer gain. Rows show a page of inputs at a time.
    /// </summary>
    [ToolboxItem(true)]
    public class RouterMixerControl : UserControl
    {
        /// <summary>
        /// Rows per page, and also the page step of the paging buttons.
        /// </summary>
        private const int RowCount = 8;
        private const int RowHeight = 28;
        /// <summary>
        /// Router value written when the button of the currently chosen input is unchecked.
        /// </summary>
        private const int RouterNone = 255;

        private readonly Label label_Router = new Label();
        private readonly Label label_Mixer = new Label();
        private readonly CheckedButton checkedButton_Prev = new CheckedButton();
        private readonly CheckedButton checkedButton_Next = new CheckedButton();
        private readonly List<Label> _nameLabels = new List<Label>();
        private readonly List<CheckedButton> _routerButtons = new List<CheckedButton>();
        private readonly List<CheckedButton> _mixerButtons = new List<CheckedButton>();
        private readonly List<MyTextBox> _gainBoxes = new List<MyTextBox>();

        private NotifyValue<int> _router;
        private NotifyValue<bool>[] _mixer;
        private NotifyValue<short>[] _gains;
        private NotifyValue<string>[] _names;
        /// <summary>
        /// Input index shown in row 0. Page moves it only in steps of 8 and ResetBeginShowIndex
        /// sets 0, so it stays at 0, 8, 16 and so on.
        /// </summary>
        private int _beginShowIndex;
        /// <summary>
        /// True while ShowRows sets the router buttons, so RouterButton_CheckedChanged ignores
        /// those changes made from the data.
        /// </summary>
        private bool _updating;

        public RouterMixerControl()
        {
            SuspendLayout();
            label_Router.Name = "label_Router";
            label_Router.Location = new Point(0, 2);
            label_Router.Size = new Size(180, 22);
            label_Mixer.Name = "label_Mixer";
            label_Mixer.Location = new Point(185, 2);
            label_Mixer.Size = new Size(185, 22);
            Controls.Add(label_Router);
            Controls.Add(label_Mixer);
            for (int r = 0; r < RowCount; r++)
            {
                // Rows start below the 28-pixel title strip and sit 28 pixels apart: row 3 is at y
                // = 28 + 3*28 = 112.
                int y = 28 + r * RowHeight;
                var name = new Label { Name = "label_Name" + r, Location = new Point(0, y + 4), Size = new Size(100, 20), AutoEllipsis = true };
                var router = new CheckedButton { Name = "checkedButton_Router" + r, Location = new Point(105, y), Size = new Size(60, 24), IsSyncToValue = false, MyText = "" };
                var mixer = new CheckedButton { Name = "checkedButton_Mixer" + r, Location = new Point(185, y), Size = new Size(60, 24), MyText = "" };
                var gain = new MyTextBox { Name = "myTextBox_Gain" + r, Location = new Point(255, y), Size = new Size(70, 24) };
                // A copy per iteration: the lambda would otherwise capture the single loop
                // variable r, and every row would report 8 once the loop has ended.
                int row = r;
                router.CheckedChanged += (s, e) => RouterButton_CheckedChanged(row);
                _nameLabels.Add(name);
                _routerButtons.Add(router);
                _mixerButtons.Add(mixer);
                _gainBoxes.Add(gain);
                Controls.Add(name);
                Controls.Add(router);
                Controls.Add(mixer);
                Controls.Add(gain);
            }
            // The paging buttons sit under the last row, at 28 + 8*28 = 252.
            int pageY = 28 + RowCount * RowHeight;
            checkedButton_Prev.Name = "checkedButton_Prev";
            checkedButton_Prev.MyText = "<";
            checkedButton_Prev.Location = new Point(105, pageY);
            checkedButton_Prev.Size = new Size(40, 22);
            checkedButton_Prev.IsSyncToValue = false;
            // Prev and Next act as momentary buttons: Page reacts only to the press that checks
            // one, and unchecks it again at once.
            checkedButton_Prev.CheckedChanged += (s, e) => Page(checkedButton_Prev, -RowCount);
            checkedButton_Next.Name = "checkedButton_Next";
            checkedButton_Next.MyText = ">";
            checkedButton_Next.Location = new Point(185, pageY);
            checkedButton_Next.Size = new Size(40, 22);
            checkedButton_Next.IsSyncToValue = false;
            checkedButton_Next.CheckedChanged += (s, e) => Page(checkedButton_Next, RowCount);
            Controls.Add(checkedButton_Prev);
            Controls.Add(checkedButton_Next);
            Size = new Size(373, 280);
            ResumeLayout(false);
        }

        public string MixerTitle
        {
            get { return label_Mixer.Text; }
            set { label_Mixer.Text = value; }
        }

        public string RouterTitle
        {
            get { return label_Router.Text; }
            set { label_Router.Text = value; }
        }

        /// <summary>
        /// Binds the rows to the block's router value and the per-input mixer, gain and name values.
        /// </summary>
        public void UpdateParam(NotifyValue<int> router, NotifyValue<bool>[] mixer, NotifyValue<short>[] gains, NotifyValue<string>[] names)
        {
            // Detach from the old router first, so that after a rebind only the new router holds
            // the handler. The page start is kept; ResetBeginShowIndex returns to the first page.
            if (_router != null)
            {
                _router.PropertyChanged -= Router_PropertyChanged;
            }
            _router = router;
            _mixer = mixer;
            _gains = gains;
            _names = names;
            if (_router != null)
            {
                _router.PropertyChanged += Router_PropertyChanged;
            }
            ShowRows();
        }

        public void ResetBeginShowIndex()
        {
            _beginShowIndex = 0;
            ShowRows();
        }

        private int InputCount
        {
            get
            {
                // Rows come from the longer of the mixer and name arrays, capped by the device's
                // input count when that is set: mixer 16, names 16 and InChnnNum 12 give 12, while
                // InChnnNum 0 gives 16. The gains array does not count.
                int count = 0;
                if (_mixer != null) count = Math.Max(count, _mixer.Length);
                if (_names != null) count = Math.Max(count, _names.Length);
                // Only the device's input channels are listed.
                return BasicConfig.ModuleInfo.InChnnNum > 0 ? Math.Min(count, (int)BasicConfig.ModuleInfo.InChnnNum) : count;
            }
        }

        private void Page(CheckedButton button, int step)
        {
            // Setting Checked to false below raises CheckedChanged again, and this check makes
            // that second call return.
            if (!button.Checked)
            {
                return;
            }
            button.Checked = false;
            int begin = _beginShowIndex + step;
            // A page start outside 0..InputCount-1 is ignored. With 12 inputs, Next from 0 goes to
            // 8 (rows 0..3 show inputs 8..11 and rows 4..7 are hidden); Next again (16) does
            // nothing, and neither does Prev from 0.
            if (begin >= 0 && begin < InputCount)
            {
                _beginShowIndex = begin;
                ShowRows();
            }
        }

        private void ShowRows()
        {
            // Stops router write-backs while the buttons are set from the data.
            _updating = true;
            for (int r = 0; r < RowCount; r++)
            {
                int i = _beginShowIndex + r;
                bool visible = i < InputCount;
                _nameLabels[r].Visible = _routerButtons[r].Visible = _mixerButtons[r].Visible = _gainBoxes[r].Visible = visible;
                // A missing name shows the 1-based input number, so input index 3 shows "4".
                _nameLabels[r].Text = _names != null && i < _names.Length && _names[i] != null ? _names[i].Value : (i + 1).ToString();
                _routerButtons[r].Enabled = _router != null;
                // Only the row whose input index equals the router value is checked, and every
                // router button is disabled while no router is bound.
                _routerButtons[r].Checked = _router != null && _router.Value == i;
                _mixerButtons[r].Value = _mixer != null && i < _mixer.Length ? _mixer[i] : null;
                // Rows without a mixer or gain value are disabled rather than hidden.
                _mixerButtons[r].Enabled = _mixerButtons[r].Value != null;
                _gainBoxes[r].Value = _gains != null && i < _gains.Length ? _gains[i] : null;
                _gainBoxes[r].Enabled = _gainBoxes[r].Value != null;
            }
            // Paging is offered only when the inputs do not fit on one page, that is, more than 8.
            checkedButton_Prev.Visible = checkedButton_Next.Visible = InputCount > RowCount;
            _updating = false;
        }

        private void RouterButton_CheckedChanged(int row)
        {
            if (_updating || _router == null)
            {
                return;
            }
            int i = _beginShowIndex + row;
            // Checking a row selects its input (row 2 on the page starting at 8 writes 10).
            // Unchecking writes 255 only if that row's input is still the chosen one, so
            // unchecking any other row changes nothing.
            if (_routerButtons[row].Checked)
            {
                _router.Value = i;
            }
            else if (_router.Value == i)
            {
                _router.Value = RouterNone;
            }
        }

        private void Router_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The router may change on another thread, so BeginInvoke queues ShowRows on the
            // control's thread instead of touching the controls here.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowRows));
                return;
            }
            ShowRows();
        }

        protected override void Dispose(bool disposing)
        {
            // Detach so the router value no longer references this disposed control.
            if (disposing && _router != null)
            {
                _router.PropertyChanged -= Router_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
