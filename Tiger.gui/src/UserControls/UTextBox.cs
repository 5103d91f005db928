using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Text box on a background of BackColor with BackAlpha opacity. textchanged is raised on
    /// every edit, or with IsTrigger only when Enter is pressed or the box is left.
    /// </summary>
    public class UTextBox : UserControlBase
    {
        private readonly TextBox textBox = new TextBox();
        private int backAlpha = 255;
        private bool isDirty;

        public event EventHandler textchanged;

        public UTextBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.KeyUp += (s, e) =>
            {
                OnKeyUp(e);
                if (e.KeyCode == Keys.Enter)
                {
                    Commit();
                }
            };
            textBox.Leave += (s, e) => Commit();
            Controls.Add(textBox);
            Size = new Size(100, 21);
            // The designers put it on white without a ForeColor: the text is dark, not the base's white.
            ForeColor = SystemColors.WindowText;
        }

        public string text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public int BackAlpha
        {
            get { return backAlpha; }
            set { backAlpha = Math.Max(0, Math.Min(255, value)); Invalidate(); }
        }

        public bool IsTrigger { get; set; }

        public HorizontalAlignment TextAlign
        {
            get { return textBox.TextAlign; }
            set { textBox.TextAlign = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public override bool Focused
        {
            get { return textBox.Focused; }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = Color.FromArgb(255, BackColor);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox.ForeColor = ForeColor;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(backAlpha, BackColor)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (IsTrigger)
            {
                isDirty = true;
            }
            else if (textchanged != null)
            {
                textchanged(this, e);
            }
        }

        private void Commit()
        {
            if (IsTrigger && isDirty)
            {
                isDirty = false;
                if (textchanged != null)
                {
                    textchanged(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// IPv4 address box: four number fields (0..255) on TbackColor with their digits and the dots
    /// between them in SprColor (the designers' contrast to TbackColor). '.' or a third digit
    /// moves to the next field. text reads and writes "a.b.c.d"; IpTextChanged is raised on every
    /// edit.
    /// </summary>
    public class IPTextBox : UserControl
    {
        private readonly TextBox[] parts = new TextBox[4];
        private Color sprColor = Color.Black;
        private bool isSetting;

        public event EventHandler IpTextChanged;

        public IPTextBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            for (int i = 0; i < parts.Length; i++)
            {
                TextBox box = new TextBox();
                box.BorderStyle = BorderStyle.None;
                box.TextAlign = HorizontalAlignment.Center;
                box.MaxLength = 3;
                box.Tag = i;
                box.KeyPress += Part_KeyPress;
                box.TextChanged += Part_TextChanged;
                parts[i] = box;
            }
            // all four at once: a layout lays out all the fields
            Controls.AddRange(parts);
            Size = new Size(127, 21);
            LayoutParts();
        }

        /// <summary>
        /// Language of the hint texts (null: the program's language).
        /// </summary>
        public string Language { get; set; }

        public Color SprColor
        {
            get { return sprColor; }
            set
            {
                sprColor = value;
                foreach (TextBox box in parts)
                {
                    box.ForeColor = value;
                }
                Invalidate();
            }
        }

        public Color TbackColor
        {
            get { return parts[0].BackColor; }
            set
            {
                foreach (TextBox box in parts)
                {
                    box.BackColor = Color.FromArgb(255, value);
                }
                BackColor = value;
            }
        }

        /// <summary>
        /// "a.b.c.d" of the four fields ("..." when all are empty).
        /// </summary>
        public string text
        {
            get { return string.Join(".", Array.ConvertAll(parts, p => p.Text)); }
            set
            {
                string[] values = (value ?? "").Split('.');
                isSetting = true;
                for (int i = 0; i < parts.Length; i++)
                {
                    parts[i].Text = i < values.Length ? values[i].Trim() : "";
                }
                isSetting = false;
                RaiseIpTextChanged();
            }
        }

        /// <summary>
        /// The address of the four fields, null while they do not form one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress Value
        {
            get { return IsTextValid ? IPAddress.Parse(text) : null; }
            set { text = value == null ? "..." : value.ToString(); }
        }

        /// <summary>
        /// True when every field holds a number 0..255.
        /// </summary>
        public bool IsTextValid
        {
            get
            {
                foreach (TextBox box in parts)
                {
                    int n;
                    if (!int.TryParse(box.Text, out n) || n < 0 || n > 255)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            foreach (TextBox box in parts)
            {
                box.ForeColor = ForeColor;
            }
        }

        private void LayoutParts()
        {
            int dot = 6;
            int w = Math.Max((ClientSize.Width - 3 * dot) / 4, 1);
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i].SetBounds(i * (w + dot), Math.Max((ClientSize.Height - parts[i].Height) / 2, 0), w, parts[i].Height);
            }
        }

        // On every layout, not only a resize: a form scaling to its font scales the fields again after the box's resize.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(sprColor))
            {
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    int x = parts[i].Right + 2;
                    e.Graphics.FillRectangle(brush, x, ClientSize.Height / 2 + 3, 2, 2);
                }
            }
        }

        private void Part_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (index < parts.Length - 1 && box.Text.Length > 0)
                {
                    parts[index + 1].Focus();
                    parts[index + 1].SelectAll();
                }
                return;
            }
            if (e.KeyChar == '\b' && box.Text.Length == 0 && index > 0)
            {
                parts[index - 1].Focus();
                parts[index - 1].SelectionStart = parts[index - 1].Text.Length;
                e.Handled = true;
                return;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Part_TextChanged(object sender, EventArgs e)
        {
            if (isSetting)
            {
                return;
            }
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            int n;
            if (int.TryParse(box.Text, out n) && n > 255)
            {
                box.Text = "255";
                box.SelectionStart = 3;
                return;
            }
            if (box.Text.Length == 3 && box.Focused && index < parts.Length - 1)
            {
                parts[index + 1].Focus();
                parts[index + 1].SelectAll();
            }
            RaiseIpTextChanged();
        }

        private void RaiseIpTextChanged()
        {
            if (IpTextChanged != null)
            {
                IpTextChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The same box under its other spelling.
    /// </summary>
    public class IpTextBox : IPTextBox
    {
    }

    /// <summary>
    /// Text box with a watermark (WaterText) and an image button (BtnImg, BtnHotImg under the
    /// mouse) on its right: a short press raises ButtonSelectClick, holding it for 800 ms raises
    /// OnMouseLongDown. TbTextChanged follows the text.
    /// </summary>
    public class TextSearchBox : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly PictureBox button = new PictureBox();
        private readonly Timer longPressTimer = new Timer();
        private readonly Label waterLabel = new Label();
        private bool longPressed;
        private Image btnImg;
        private Image btnHotImg;

        public event Action ButtonSelectClick;
        public event Action OnMouseLongDown;
        public event EventHandler TbTextChanged;

        /// <summary>
        /// Same event as OnMouseLongDown.
        /// </summary>
        public event Action onMouseLongDown
        {
            add { OnMouseLongDown += value; }
            remove { OnMouseLongDown -= value; }
        }

        public TextSearchBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBox.TextChanged += (s, e) =>
            {
                UpdateWater();
                OnTextChanged(e);
                if (TbTextChanged != null)
                {
                    TbTextChanged(this, e);
                }
            };
            textBox.GotFocus += (s, e) => UpdateWater();
            textBox.LostFocus += (s, e) => UpdateWater();

            waterLabel.ForeColor = SystemColors.GrayText;
            waterLabel.BackColor = Color.Transparent;
            waterLabel.AutoSize = false;
            waterLabel.Dock = DockStyle.Fill;
            waterLabel.TextAlign = ContentAlignment.MiddleLeft;
            waterLabel.Click += (s, e) => textBox.Focus();

            button.Dock = DockStyle.Right;
            button.Width = 20;
            button.SizeMode = PictureBoxSizeMode.CenterImage;
            button.Cursor = Cursors.Hand;
            button.MouseEnter += (s, e) => button.Image = btnHotImg ?? btnImg;
            button.MouseLeave += (s, e) => button.Image = btnImg;
            button.MouseDown += Button_MouseDown;
            button.MouseUp += Button_MouseUp;

            longPressTimer.Interval = 800;
            longPressTimer.Tick += LongPressTimer_Tick;

            Controls.Add(waterLabel);
            Controls.Add(textBox);
            Controls.Add(button);
            waterLabel.BringToFront();
            Size = new Size(150, 23);
        }

        public Image BtnImg
        {
            get { return btnImg; }
            set { btnImg = value; button.Image = value; }
        }

        public Image BtnHotImg
        {
            get { return btnHotImg; }
            set { btnHotImg = value; }
        }

        public string WaterText
        {
            get { return waterLabel.Text; }
            set { waterLabel.Text = value; UpdateWater(); }
        }

        public int SelectionStart
        {
            get { return textBox.SelectionStart; }
            set { textBox.SelectionStart = value; }
        }

        /// <summary>
        /// Suggestions offered while typing.
        /// </summary>
        public AutoCompleteStringCollection AutoCmpClo
        {
            get { return textBox.AutoCompleteCustomSource; }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox.ForeColor = ForeColor;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = Color.FromArgb(255, BackColor);
        }

        private void UpdateWater()
        {
            waterLabel.Visible = textBox.Text.Length == 0 && !textBox.Focused && !string.IsNullOrEmpty(waterLabel.Text);
        }

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                longPressed = false;
                longPressTimer.Start();
            }
        }

        private void LongPressTimer_Tick(object sender, EventArgs e)
        {
            longPressTimer.Stop();
            longPressed = true;
            if (OnMouseLongDown != null)
            {
                OnMouseLongDown();
            }
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            longPressTimer.Stop();
            if (!longPressed && button.ClientRectangle.Contains(e.Location) && ButtonSelectClick != null)
            {
                ButtonSelectClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                longPressTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
