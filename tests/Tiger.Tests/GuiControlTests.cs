using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tiger.bas.NetData;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Xunit;

namespace Tiger.Tests
{
    [Collection("Win32 flags")]
    public class GuiControlTests
    {
        private static readonly MouseEventArgs LeftAt55 = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        private class PressButton : CheckedButton
        {
            public void Press() { OnMouseDown(LeftAt55); }
        }

        private class PressRadio : RadioCheckButton
        {
            public void Press() { OnMouseDown(LeftAt55); }
        }

        private class DragKnob : TurnKnob
        {
            public void Down(int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 20, y, 0)); }
            public void Move(int y) { OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 20, y, 0)); }
            public void Key(Keys key) { ProcessDialogKey(key); }
            public void Wheel(int delta) { OnMouseWheel(new HandledMouseEventArgs(MouseButtons.None, 0, 20, 20, delta)); }
        }

        private class DragTrack : LevelTrackBar
        {
            public void Down(int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 8, y, 0)); }
            public void Move(int y) { OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 8, y, 0)); }
            public void Key(Keys key) { ProcessDialogKey(key); }
            public void Wheel(int delta) { OnMouseWheel(new HandledMouseEventArgs(MouseButtons.None, 0, 8, 8, delta)); }
        }

        [Fact]
        public void CheckedButtonPressTogglesAndWritesBoundValue()
        {
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            var value = new NotifyValue<bool>(false);
            var button = new PressButton { Value = value };
            int changed = 0;
            button.CheckedChanged += (s, e) => changed++;

            button.Press();
            Assert.True(button.Checked);
            Assert.True(value.Value);
            button.Press();
            Assert.False(value.Value);
            Assert.Equal(2, changed);

            // A locked panel ignores the press.
            Win32.LockControl = true;
            button.Press();
            Win32.LockControl = false;
            Assert.False(value.Value);
        }

        [Fact]
        public void RadioGroupPressSelectsDesiredValueAndCannotUncheck()
        {
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            var target = new NotifyValue<int>(0, 10, 1);
            var one = new PressRadio { DesiredValue = 1 };
            var two = new PressRadio { DesiredValue = 2 };
            NotifyValueBinding.BindingRadio(target, one, two);
            Assert.True(one.Checked);

            two.Press();
            Assert.Equal(2, target.Value);
            Assert.False(one.Checked);
            // Pressing the checked radio again leaves it checked.
            two.Press();
            Assert.True(two.Checked);
            Assert.Equal(2, target.Value);
            NotifyValueBinding.UnBindingRadio(target, one, two);
        }

        [Fact]
        public void LevelTrackBarDragPastTopClampsToMax()
        {
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            var value = new NotifyValue<int>(-100, 100, 0);
            var track = new DragTrack { ButtonImage = new Bitmap(12, 20), Size = new Size(16, 170) };
            track.Value = value;
            Rectangle knob = track.GetButtonRect();

            track.Down(knob.Top + knob.Height / 2);
            Thread.Sleep(20);
            track.Move(-300);
            Assert.Equal(100, track.CurrentValue);
            Assert.Equal(100, value.Value);
        }

        // A gain-reduction meter as the dynamics views set it: points and bound value in hundredths of a dB.
        [Fact]
        public void MeterInHundredthsFillsToItsMarkAndLabelsPointsInDb()
        {
            var meter = new LevelDisplay { Size = new Size(36, 150), MarkAlign = MarkAlign.Right, MarkWidth = 20, IsUpToDown = true,
                ValueDecimalOffset = 2, ForeColor = Color.White, DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 } };
            meter.Value = new NotifyValue<int>(-3000, 0, -1200);
            using (var shown = new Bitmap(36, 150))
            using (var expected = new Bitmap(36, 150))
            {
                using (Graphics g = Graphics.FromImage(shown))
                    meter.PaintIts(new PaintEventArgs(g, new Rectangle(0, 0, 36, 150)));
                using (Graphics g = Graphics.FromImage(expected))
                {
                    // -12 is the third of the six marks from the top: the bar ends 2/5 down the meter
                    g.FillRectangle(Brushes.White, 0, 0, 16, 60);
                    DrawHelper.DrawMark(g, new Rectangle(16, 0, 20, 150), new[] { "0", "-6", "-12", "-18", "-24", "-30" }, MarkAlign.Right, meter.Font, Color.White);
                }
                for (int y = 0; y < 150; y++)
                    for (int x = 0; x < 36; x++)
                        Assert.True(expected.GetPixel(x, y) == shown.GetPixel(x, y), "pixel " + x + "," + y);
            }
        }

        // A non-admin user moves a focused fader with the arrow keys or the wheel only where the view lets him (IgnoreLock,
        // the channel gain), as with the mouse.
        [Fact]
        public void FaderMovesByKeysAndWheelOfANonAdminOnlyWithIgnoreLock()
        {
            Win32.LockControl = false;
            var value = new NotifyValue<int>(-1000, 1000, 0);
            var track = new DragTrack { ButtonImage = new Bitmap(12, 20), Size = new Size(16, 170) };
            track.Value = value;
            using (var form = new Form())
            {
                form.Controls.Add(track);
                form.Show();
                track.Focus();
                Win32.IsAdmin = false;
                try
                {
                    track.Key(Keys.Up);
                    track.Wheel(120);
                    Assert.Equal(0, value.Value);
                    track.IgnoreLock = true;
                    Thread.Sleep(120);
                    track.Key(Keys.Up);
                    track.Wheel(120);
                    Assert.Equal(100, value.Value);
                }
                finally
                {
                    Win32.IsAdmin = true;
                }
            }
        }

        // A knob bound to a range narrower than its 60 steps still turns when dragged up.
        [Fact]
        public void KnobOnNarrowRangeTurnsWhenDragged()
        {
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            var value = new NotifyValue<int>(0, 50, 0);
            var knob = new DragKnob { Value = value };

            knob.Down(40);
            Thread.Sleep(20);
            knob.Move(20);
            Assert.Equal(1, knob.CurrentValue);
        }

        // A non-admin user (user/user) turns a focused knob neither with the arrow keys nor with the wheel, as with the
        // mouse; an admin turns it with both.
        [Fact]
        public void KnobTurnsByKeysAndWheelOnlyForAnAdmin()
        {
            Win32.LockControl = false;
            var value = new NotifyValue<int>(0, 50, 10);
            var knob = new DragKnob { Value = value };
            using (var form = new Form())
            {
                form.Controls.Add(knob);
                form.Show();
                knob.Focus();
                Win32.IsAdmin = false;
                try
                {
                    knob.Key(Keys.Up);
                    knob.Wheel(120);
                    Assert.Equal(10, value.Value);
                }
                finally
                {
                    Win32.IsAdmin = true;
                }
                knob.Key(Keys.Up);
                knob.Wheel(120);
                Assert.Equal(12, value.Value);
            }
        }

        private class Texts : System.Resources.ResourceManager
        {
            public override string GetString(string name) { return name == "SearchForm_Search" ? "搜索" : null; }
        }

        // A language change on a form whose tool strip hosts a text box beside a button: the button is translated too.
        [Fact]
        public void LanguageChangeTranslatesTheButtonsOfAStripThatHostsATextBox()
        {
            var strip = new ToolStrip { Name = "toolStrip_Find" };
            var button = new ToolStripButton { Name = "toolStripButton_Search", Text = "Search" };
            strip.Items.Add(new ToolStripTextBox { Name = "toolStripTextBox_Address" });
            strip.Items.Add(button);
            var form = new Form { Name = "SearchForm" };
            form.Controls.Add(strip);
            Multilanguage.ChangeLanguage(new Texts(), form.Name, form);
            Assert.Equal("搜索", button.Text);
        }

        // A number too large for the setting is typed into the box: the box keeps the stored value.
        [Fact]
        public void UpdownBoxKeepsItsValueWhenAHugeNumberIsTyped()
        {
            var value = new NotifyValue<int>(-100, 100, 5);
            var box = new MyUpdownControl { Value = value };
            box.MyText = "99999999999";
            Assert.Equal(5, value.Value);
        }

        // A non-admin user may not type into a number box, nor step it with the arrow keys or its arrows; an admin may.
        [Fact]
        public void UpdownBoxStepsOnlyForAnAdmin()
        {
            Win32.LockControl = false;
            var value = new NotifyValue<int>(-100, 100, 5);
            var box = new MyUpdownControl { Value = value };
            var number = (NumericUpDownEx)box.Controls[0];
            Win32.IsAdmin = false;
            try
            {
                number.UpButton();
                Assert.Equal(5, value.Value);
            }
            finally
            {
                Win32.IsAdmin = true;
            }
            number.UpButton();
            Assert.Equal(6, value.Value);
        }

        // Two strips in a wide panel that centres them: the free space is split evenly on both sides.
        [Fact]
        public void FlowPanelCentresStripsThatFit()
        {
            var panel = new UFlowLayoutPanel { Size = new Size(400, 100) };
            var first = new Panel { Size = new Size(50, 50) };
            var last = new Panel { Size = new Size(50, 50) };
            panel.AddControl(first);
            panel.AddControl(last);
            panel.UpdatePanelStatus();
            int before = first.Left - first.Margin.Left - panel.Padding.Left;
            int after = panel.Width - (last.Right + last.Margin.Right + panel.Padding.Right);
            Assert.True(Math.Abs(before - after) <= 1, before + " left of the strips, " + after + " right of them");
        }

        // A form scales its controls to its font (under Mono the Dante page's address boxes grow): an address set on the
        // scaled box has its four fields inside the box.
        [Fact]
        public void ScaledAddressBoxHoldsItsFourFields()
        {
            var box = new IpTextBox { Size = new Size(127, 21) };
            box.Scale(new SizeF(1.25f, 1.25f));
            box.text = "127.0.0.94";
            Assert.Equal("127.0.0.94", box.text);
            Assert.All(box.Controls.Cast<Control>(), c => Assert.True(box.ClientRectangle.Contains(c.Bounds), c.Bounds.ToString()));
        }
    }
}
