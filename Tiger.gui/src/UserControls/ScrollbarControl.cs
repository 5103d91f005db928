/*
 * Defines three Color helpers for packed integers and percentages, a TextBox with a watermark
 * label and a focus-highlighted border, and a designer that limits resize handles for auto-sized
 * controls. The text box keeps a child label over its client area and shows it only while the text
 * is empty and the box is unfocused. Focus and mouse events update that visibility and invalidate
 * the parent. After the native paint, WndProc calls ResetBorderColor, which paints the border
 * rectangle on the parent's surface and an inner edge on the box itself. The designer reads the
 * component's AutoSize property to choose which edges can be dragged.
 */
using System.Drawing;

using System.Windows.Forms;

using System;



using System.Runtime.InteropServices;

using System.Security.Permissions;


using System.Windows.Forms.Design;

using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Drawing2D;

using System.Windows.Forms.VisualStyles;



using Tiger.gui.Controls;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Conversions between packed RGB integers, opaque colors and 0–255 channel values.
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// Takes bits 16–23 as red, 8–15 as green and 0–7 as blue and drops the top byte, so
        /// 0x7F12AB34 gives an opaque color with R=0x12, G=0xAB, B=0x34.
        /// </summary>
        public static Color ToColor(this int argb)
        {
            return Color.FromArgb((argb & 0xff0000) >> 0x10, (argb & 0xff00) >> 8, (argb & 0xff));
        }
        /// <summary>
        /// Rebuilds the color from its R, G and B channels alone, which yields alpha 255.
        /// </summary>
        public static Color RemoveAlpha(this Color color)
        {
            return Color.FromArgb((int)color.R, (int)color.G, (int)color.B);
        }
        /// <summary>
        /// Scales a percentage onto 0–255 and truncates, so 50 gives 127 (127.5 cut down) and 100
        /// gives 255; the input is not clamped.
        /// </summary>
        public static int PercentageToColorComponent(this int percentage)
        {
            return (int)((percentage / 100.0) * 255.0);
        }
    }
}


namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 带边框高亮的水印文本框



    /// </summary>

    public class CustTextBox : TextBox
    {
        /// <summary>
        /// Watermark label shown over the empty text; WaterText reads and writes its text.
        /// </summary>
        private readonly CustomLable lblwaterText = new CustomLable();

        /// <summary>
        /// Set to true in the constructor and returned by the WVisible getter.
        /// </summary>
        private bool wVisible;

        #region 字段

        /// <summary>

        /// 当得到焦点时，控件边框是否高亮显示

        /// </summary>

        private bool _IsFocusHotTrack = false;

        /// <summary>
        /// Hot colors apply while the box has focus and FocusHotTrack is on; lost colors apply
        /// otherwise.
        /// </summary>
        private Color _FocusBackColor = Color.MistyRose;

        private Color _FocusBorderColor = Color.DarkOrange;

        private Color _LostBorderColor = Color.Transparent;

        /// <summary>
        /// Filled from BackColor in the constructor, so it holds the box's starting background
        /// until LostBackColor is set.
        /// </summary>
        private Color _LostBackColor;

        /// <summary>
        /// Pen width for the border drawn on the parent's surface; the inner edge is always 1
        /// pixel.
        /// </summary>
        private int _BorderWidth = 1;

        /// <summary>

        /// 父容器对象

        /// </summary>

        private Panel _ParentContainer = null;

        #endregion

        #region 外部方法引用
        /// <summary>
        /// ResetBorderColor gets the window DC to test it for zero and releases it with ReleaseDC
        /// when done.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hdc);
        #endregion
        #region 属性

        /// <summary>

        /// 当得到焦点时，控件边框是否显示指定的颜色

        /// </summary>

        [Category("行为"),

        Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效"),

        DefaultValue(false)]

        public bool FocusHotTrack
        {
            get
            {
                return _IsFocusHotTrack;
            }
            set
            {
                _IsFocusHotTrack = value;
                // Invalidating repaints the box, and the WM_PAINT that follows reaches WndProc,
                // which redraws the border with the new setting.
                this.Invalidate();
            }
        }

        public Color HotBackColor
        {
            get
            {
                return _FocusBackColor;
            }
            set
            {
                _FocusBackColor = value;
                this.Invalidate();
            }
        }

        public Color HotBorderColor
        {
            get
            {
                return _FocusBorderColor;
            }
            set
            {
                _FocusBorderColor = value;
                this.Invalidate();
            }
        }

        public Color LostBackColor
        {
            get
            {
                return _LostBackColor;
            }
            set
            {
                _LostBackColor = value;
                this.Invalidate();
            }
        }

        public Color LostBorderColor
        {
            get
            {
                return _LostBorderColor;
            }
            set
            {
                _LostBorderColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(1)]

        public int BorderWidth
        {
            get
            {
                return _BorderWidth;
            }
            set
            {
                _BorderWidth = value;
                this.Invalidate();
            }
        }

        #endregion
        /// <summary>
        /// The border logic assumes FixedSingle, so the constructor sets it before capturing the
        /// starting background.
        /// </summary>
        public CustTextBox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            _LostBackColor = this.BackColor;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Gives the box a Panel parent at once, so Parent is not null before the box is added
            // to a form; adding it to another container moves it there.
            SetParentContainer();
            // The label is disabled and placed 5 pixels from the left and 3 from the top, inside
            // the box's text area.
            lblwaterText.BorderStyle = BorderStyle.None;
            lblwaterText.Enabled = false;
            lblwaterText.BackColor = Color.White;
            lblwaterText.AutoSize = false;
            lblwaterText.Top = 3;
            lblwaterText.Left = 5;
            lblwaterText.FlatStyle = FlatStyle.System;

            this.Controls.Add(lblwaterText);
            wVisible = true;
        }

        /// <summary>
        /// When the label is disabled it draws the label text in red with the box's font inside the
        /// label's display rectangle; an enabled label draws nothing here.
        /// </summary>
        private void Lable_Paint(object sender, PaintEventArgs e)
        {
            if (lblwaterText.Enabled)
            {
            }

            else
            {
                using (Brush b = new SolidBrush(Color.Red))
                {
                    e.Graphics.DrawString(lblwaterText.Text, this.Font, b, lblwaterText.DisplayRectangle);
                }
            }
        }

        private void SetParentContainer()
        {
            _ParentContainer = new Panel();
            _ParentContainer.Controls.Add(this);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base paint runs first so the custom border is drawn over the native one and not
            // painted over afterwards.
            base.WndProc(ref m);

            // The border is drawn through user32's window DC, which only Windows has.
            if ((m.Msg == 15 || m.Msg == 0x133) && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                ResetBorderColor(m.HWnd);
            }
        }

        /// <summary>
        /// Picks the pen and background from focus state, then draws a BorderWidth-wide rectangle
        /// on the parent around the box and a 1-pixel edge inside the box; nothing is drawn when
        /// FocusHotTrack is off.
        /// </summary>
        internal void ResetBorderColor(IntPtr hWnd)
        {
            Pen borderpen = new Pen(_LostBackColor, _BorderWidth);

            IntPtr hdc = GetWindowDC(hWnd);

            // A zero DC means the window cannot be drawn on, so the method returns before touching
            // colors or drawing.
            if (hdc.ToInt32() == 0)
            {
                return;
            }

            if (borderpen != null)
            {
                if (_IsFocusHotTrack)
                {
                    if (this.Focused)
                    {
                        borderpen.Color = _FocusBorderColor;
                        this.BackColor = _FocusBackColor;
                    }

                    else
                    {
                        borderpen.Color = _LostBorderColor;
                        this.BackColor = _LostBackColor;
                        
                    }
                    // The outer rectangle lies outside the box's own bounds, so it has to be drawn
                    // with the parent's Graphics.
                    Graphics g = this.Parent.CreateGraphics();
                    g.SmoothingMode = SmoothingMode.AntiAlias;

                    // With Location (10,10) and Size 100×20 the rectangle is (9,9) at 101×21, so a
                    // 1-pixel pen runs one pixel outside each side of the box.
                    g.DrawRectangle(borderpen, this.Location.X - 1, this.Location.Y - 1, this.Size.Width + 1, this.Size.Height + 1);
                    g.Dispose();

                    // Draws a 1-pixel edge in the same color along the inner border of the box's
                    // own drawing surface.
                    using (Graphics cg = this.CreateGraphics())
                    using (Pen edgePen = new Pen(borderpen.Color, 1))
                    {
                        cg.DrawRectangle(edgePen, 0, 0, this.Size.Width - 1, this.Size.Height - 1);
                    }

                    borderpen.Dispose();
                }
            }
            // The DC from GetWindowDC is released here on every path past the zero check.
            ReleaseDC(hWnd, hdc);
        }

        /// <summary>
        /// Invalidating the parent on focus changes erases the previous border so the next paint
        /// draws it in the new color.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (_IsFocusHotTrack)
            {
                this.Parent.Invalidate();
            }

            // The watermark is shown only while the text is empty and the box is not focused.
            lblwaterText.Visible = this.Text == string.Empty && !this.Focused;

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (_IsFocusHotTrack)
            {
                this.Parent.Invalidate();
            }

            lblwaterText.Visible = this.Text == string.Empty && !this.Focused;

            base.OnLostFocus(e);
        }

        /// <summary>
        /// Hovering over a focused box repaints both parent and box, so the highlighted border is
        /// redrawn at once.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (this.Focused)
            {
                this.Parent.Invalidate();
                this.Invalidate();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.Focused)
            {
                this.Parent.Invalidate();
            }
            lblwaterText.Visible = this.Text == string.Empty && !this.Focused;

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Sets the text of the watermark label; whether it is shown depends on Text and focus.
        /// </summary>
        public string WaterText
        {
            get
            {
                return lblwaterText.Text;
            }
            set
            {
                lblwaterText.Text = value;
            }
        }
        /// <summary>
        /// Sets the watermark's visibility before storing the value, so programmatic changes to
        /// Text also show or hide it.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                this.lblwaterText.Visible = value == string.Empty;
                base.Text = value;
            }
        }
        /// <summary>
        /// The setter only changes the label while the text is empty; the getter returns the field
        /// and not the label's state.
        /// </summary>
        public bool WVisible
        {
            set
            {
                if (Text == string.Empty)
                    lblwaterText.Visible = value;
            }
            get
            {
                return wVisible;
            }
        }
        /// <summary>
        /// Width subtracts 6 for the label's left inset, plus 20 more when a vertical scrollbar can
        /// show, so a 200-pixel multiline box with vertical scrolling gives 174 and a plain one
        /// 194; a height of 24 gives 20.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.Multiline && (this.ScrollBars == ScrollBars.Vertical || this.ScrollBars == ScrollBars.Both))
                lblwaterText.Width = this.Width - 20 - 6;
            else
                lblwaterText.Width = this.Width - 6;
            lblwaterText.Height = this.Height - 4;

            base.OnSizeChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            lblwaterText.Visible = this.Text == string.Empty;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Clicking hides the watermark at once, before focus changes update it again.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            lblwaterText.Visible = false;
            base.OnMouseDown(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }
    }
}



namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Designer that controls which resize handles a control shows on the design surface.
    /// </summary>
    internal class ScrollbarControlDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules selectionRules = base.SelectionRules;
                // If the component has no AutoSize property, the base rules are returned
                // unchanged.
                PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(this.Component)["AutoSize"];
                if (propertyDescriptor != null)
                {
                    bool autoSize = (bool)propertyDescriptor.GetValue(this.Component);
                    if (autoSize)
                    {
                        // When auto-sized, only the top and bottom edges can be dragged; otherwise
                        // all four edges can.
                        selectionRules = (SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.TopSizeable | SelectionRules.BottomSizeable);
                    }
                    else
                    {
                        selectionRules = (SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.TopSizeable | SelectionRules.BottomSizeable | SelectionRules.LeftSizeable | SelectionRules.RightSizeable);
                    }
                }
                return selectionRules;
            }
        }
    }
}
