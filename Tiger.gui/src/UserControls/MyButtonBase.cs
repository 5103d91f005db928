/*
 * Abstract base for self-drawn toggle buttons. A checked flag picks the background picture or
 * color and the caption to paint, and it can mirror a bound Value by writing its Max or Min. A
 * left click flips Checked through the public setter, which runs the Checked_Changed hook, raises
 * CheckedChanged and repaints. Background pictures are cached as copies stretched to the control
 * size and rebuilt when a picture, the stretch settings, the size or the enabled state changes.
 * OnPaint draws a picture or a filled color and then the caption. PaintIts runs the same painting
 * onto another control's surface at an offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.gui;
using Tiger.bas;
using Tiger.gui.Lib;


namespace Tiger.gui.UserControls
{
    /// <summary>
    /// MyText, the designer's default property, is inherited rather than declared in this class.
    /// </summary>
    [DefaultProperty("MyText")]
    [DefaultEvent("Click")]
    public abstract class MyButtonBase : ControlBase
    {
        /// <summary>
        /// 按钮选中时的文字
        /// </summary>
        private string checkText;
        /// <summary>
        /// 按钮未选中时的文字
        /// </summary>
        private string unCheckText;
        /// <summary>
        /// 按钮不可用时的文字
        /// </summary>
        private string unEnableText;
        /// <summary>
        /// 控件文字摆放位置
        /// </summary>
        ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        /// <summary>
        /// 是否显示文字
        /// </summary>
        private bool showText = true;
        /// <summary>
        /// 是否显示文字
        /// </summary>
        private bool showMytext = true;

        /// <summary>
        /// 是否是标签风格
        /// </summary>
        public bool LabelStyle;
        /// <summary>
        /// 按钮是否选中
        /// </summary>
        private bool m_Checked = false;

        /// <summary>
        /// 选中背景色
        /// </summary>
        private Color checkedColor = Color.FromArgb(231, 217, 144);
        /// <summary>
        /// 未选中背景色
        /// </summary>
        private Color uncheckedColor = Color.FromArgb(131, 186, 253);
        /// <summary>
        /// 禁用背景色
        /// </summary>
        private Color unEnabledColor = Color.FromArgb(133, 146, 159);


        /// <summary>
        /// 选中背景图片
        /// </summary>
        private Image checkedPic = Properties.Resources.Button_On;
        /// <summary>
        /// 未选中背景图片
        /// </summary>
        private Image unCheckedPic = Properties.Resources.Button_Off;
        /// <summary>
        /// 禁用背景颜色
        /// </summary>
        private List<Color> unEnabledColors = null;
        /// <summary>
        /// 禁用背景图片
        /// </summary>
        private Image unEnablePic = null;
        /// <summary>
        /// 实际显示选中图片
        /// </summary>
        private Image realCheckedPic = null;
        /// <summary>
        /// 实际显示未选中图片
        /// </summary>
        private Image realUnCheckedPic = null;
        /// <summary>
        /// 左右拉伸的边界宽度
        /// </summary>
        private int imageLeftRightSpiltWidth = 5;
        /// <summary>
        /// 是否自动左右分隔拉伸处理
        /// </summary>
        private bool isAutoSpiltStretchGB = true;

        /// <summary>
        /// 是否显示圆角设置
        /// </summary>
        private bool showRound = false;
        /// <summary>
        /// 是否显示图片
        /// </summary>
        private bool showPic = false;

        /// <summary>
        /// 按钮文字垂直对齐方式
        /// </summary>
        private StringAlignment textVAlign = StringAlignment.Center;
        /// <summary>
        /// 按钮文字水平对齐方式
        /// </summary>
        private StringAlignment textHAlign = StringAlignment.Center;

        /// <summary>
        /// Raised only from the Checked setter, and only on a real change, after Checked_Changed
        /// has run and before the repaint request.
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// 按钮选中时的文字
        /// </summary>
        public string CheckText
        {
            get
            {
                return checkText;
            }
            set
            {
                // Drawn only when ShowMytext is false and the button is enabled and checked;
                // DrawText holds the full selection order.
                checkText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 按钮未选中时的文字
        /// </summary>
        public string UnCheckText
        {
            get
            {
                return unCheckText;
            }
            set
            {
                unCheckText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 按钮不可用时的文字
        /// </summary>
        public string UnEnableText
        {
            get
            {
                return unEnableText;
            }
            set
            {
                unEnableText = value;
                Invalidate();
            }
        }



        /// <summary>
        /// 控件文字摆放位置
        /// </summary>
        public ContentAlignment TextAlign
        {
            get
            {
                return textAlign;
            }
            set
            {
                textAlign = value;
                Invalidate();
            }
        }


        /// <summary>
        /// 按钮是否选中
        /// </summary>
        public virtual bool Checked
        {
            get
            {
                return m_Checked;
            }
            set
            {
                // The inequality check also stops re-entry: if setting Value in Checked_Changed
                // leads back to Value_Changed, the recomputed state already equals m_Checked and
                // nothing repeats.
                if (m_Checked != value)
                {
                    m_Checked = value;

                    Checked_Changed();

                    if (CheckedChanged != null)
                    {
                        CheckedChanged(this, EventArgs.Empty);
                    }
                    Invalidate();
                }
            }
        }

        protected virtual void Checked_Changed()
        {
            // The sync only runs when a Value is bound and IsSyncToValue is set. Checked writes
            // Value.Max and unchecked writes Value.Min.
            if (Value != null && IsSyncToValue)
            {
                SetValue(Checked ? Value.Max : Value.Min);
            }
        }


        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Only a value equal to Max counts as checked; Min and anything in between uncheck the
            // button.
            Checked = Value.Value.Equals(Value.Max);
        }

        /// <summary>
        /// 是否显示文字
        /// </summary>
        public bool ShowText
        {
            get { return showText; }
            set
            {
                // ShowText is the master switch for DrawText, while ShowMytext only chooses which
                // string it draws.
                showText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示文字
        /// </summary>
        public bool ShowMytext
        {
            get { return showMytext; }
            set
            {
                // When true, MyText is drawn in every state and the checked, unchecked and
                // disabled texts are ignored.
                showMytext = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示圆角设置
        /// </summary>
        public bool ShowRound
        {
            get
            {
                return showRound;
            }
            set
            {
                // Takes effect in OnPaint, which replaces the control's Region with an ellipse on
                // each paint while this is set.
                showRound = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示图片
        /// </summary>
        public bool ShowPic
        {
            get
            {
                return showPic;
            }
            set
            {
                // Chooses between DrawImage and DrawBackColor for the background.
                showPic = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 选中背景色
        /// </summary>
        public Color CheckedColor
        {
            get
            {
                return checkedColor;
            }
            set
            {
                checkedColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 未选中背景色
        /// </summary>
        public Color UnCheckedColor
        {
            get
            {
                return uncheckedColor;
            }
            set
            {
                uncheckedColor = value;
            }
        }

        /// <summary>
        /// 禁用背景色
        /// </summary>
        public Color UnEnabledColor
        {
            get
            {
                return unEnabledColor;
            }
            set
            {
                unEnabledColor = value;
            }
        }

        /// <summary>
        /// 禁用背景颜色
        /// </summary>
        public List<Color> UnEnabledColors
        {
            get
            {
                return unEnabledColors;
            }
            set
            {
                unEnabledColors = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 选中背景图片
        /// </summary>
        public Image CheckedBackPic
        {
            get
            {
                return checkedPic;
            }
            set
            {
                // UpdataRealImage rebuilds the cached stretched copies and requests a repaint.
                checkedPic = value;
                UpdataRealImage();
            }
        }

        /// <summary>
        /// 未选中背景图片
        /// </summary>
        public Image UnCheckedBackPic
        {
            get
            {
                return unCheckedPic;
            }
            set
            {
                unCheckedPic = value;
                UpdataRealImage();
            }
        }

        /// <summary>
        /// 禁用背景图片
        /// </summary>
        public Image UnEnablePic
        {
            get
            {
                return unEnablePic;
            }
            set
            {
                // UpdataRealImage leaves the disabled picture alone; DrawImage stretches it to the
                // current size each time it paints.
                unEnablePic = value;
                UpdataRealImage();
            }
        }

        /// <summary>
        /// 左右分隔拉伸的边界宽度
        /// </summary>
        public int ImageLeftRightSpiltWidth
        {
            get
            { return imageLeftRightSpiltWidth; }
            set
            {
                // Zero or negative widths are ignored and the previous width stays.
                if (value > 0)
                {
                    imageLeftRightSpiltWidth = value;
                    UpdataRealImage();
                }
            }
        }

        /// <summary>
        /// 是否自动左右分隔拉伸处理
        /// </summary>
        public bool IsAutoSpiltStretchGB
        {
            get { return isAutoSpiltStretchGB; }
            // Switching stretching on or off rebuilds the cached pictures at once.
            set { isAutoSpiltStretchGB = value; UpdataRealImage(); }
        }

        /// <summary>
        /// Same value as IsAutoSpiltStretchGB (designer code sets both spellings).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAutoSpiltStretchGb
        {
            // Hidden keeps the designer from writing this alias into generated code. Both reads
            // and writes pass through IsAutoSpiltStretchGB, so setting it also rebuilds the
            // images.
            get { return IsAutoSpiltStretchGB; }
            set { IsAutoSpiltStretchGB = value; }
        }

        private bool showCheckedPic = true;
        /// <summary>
        /// When false the unchecked picture is drawn in both states.
        /// </summary>
        public bool ShowCheckedPic
        {
            get { return showCheckedPic; }
            set { showCheckedPic = value; Invalidate(); }
        }

        /// <summary>
        /// 按钮文字垂直对齐方式
        /// </summary>
        public StringAlignment TextVAlign
        {
            get
            { return textVAlign; }
            set
            { textVAlign = value; }
        }

        /// <summary>
        /// 按钮文字水平对齐方式
        /// </summary>
        public StringAlignment TextHAlign
        {
            get
            { return textHAlign; }
            set
            { textHAlign = value; }
        }




        /// <summary>
        /// 刷新拉伸图片
        /// </summary>
        private void UpdataRealImage()
        {
            // With stretching on, each picture is redrawn at the control's Size by
            // DrawHelper.HorizontalStretchImage, using ImageLeftRightSpiltWidth as the edge width.
            // Otherwise the originals are kept and DrawImage scales them into the client rectangle
            // when painting.
            if (IsAutoSpiltStretchGB)
            {
                realCheckedPic = DrawHelper.HorizontalStretchImage(checkedPic, Size, ImageLeftRightSpiltWidth);
                realUnCheckedPic = DrawHelper.HorizontalStretchImage(unCheckedPic, Size, ImageLeftRightSpiltWidth);
            }
            else
            {
                realCheckedPic = checkedPic;
                realUnCheckedPic = unCheckedPic;
            }
            Invalidate();
        }

        public MyButtonBase()
        {
            // InitializeComponent sets the default 57 by 20 size and hooks MouseDown first, so the
            // initial stretch uses that size. The default pictures are already assigned by the
            // field initializers before this body runs.
            InitializeComponent();

            UpdataRealImage();
        }

        protected override void OnResize(EventArgs e)
        {
            // The cached pictures are sized to the control, so each resize rebuilds them.
            base.OnResize(e);
            UpdataRealImage();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Rebuilding here also invalidates, so the disabled look is painted as soon as Enabled
            // changes.
            base.OnEnabledChanged(e);
            UpdataRealImage();
        }

        public void PaintIts(PaintEventArgs e)
        {
            // IsExternalPaint makes DrawImage and DrawText shift the client rectangle by
            // e.ClipRectangle.Location, so the caller places the button by passing a clip
            // rectangle whose location is where it should appear. The flag is cleared again
            // afterwards.
            IsExternalPaint = true;
            OnPaint(e);
            IsExternalPaint = false;
        }


        /// <summary>
        /// 创建椭圆路径
        /// </summary>
        private GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            // Builds a closed path holding the ellipse inscribed in rect, which OnPaint uses as
            // the oval region.
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddEllipse(rect.X, rect.Y, rect.Width, rect.Height);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (showRound)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                GraphicsPath path = CreateRoundedRectanglePath(new Rectangle(0, 0, Width, Height), 6);
                // Setting Region clips both drawing and mouse hits to the ellipse.
                Region = new Region(path);
            }

            if (showPic)
            {
                DrawImage(e);
            }
            else
            {
                DrawBackColor(e);
            }

            // The caption is drawn last so it lies on top of the picture or fill.
            if (showText)
            {
                DrawText(e);
            }
        }

        private void DrawBackColor(PaintEventArgs e)
        {
            if (Enabled)
            {
                // The enabled look is a solid state color with a translucent near-white to beige
                // gradient over the top half as a gloss.
                Color backColor = Checked ? checkedColor : uncheckedColor;
                using (SolidBrush brush = new SolidBrush(backColor))
                {
                    e.Graphics.FillRectangle(new SolidBrush(backColor), new Rectangle(0, 0, Width, Height));
                }
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(1, 1, Width, Height / 2), Color.FromArgb(204, 255, 255, 249), Color.FromArgb(51, 240, 227, 196), LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, new Rectangle(1, 1, Width, Height / 2));
                }
                // OnDraw is a hook for subclasses; the early return keeps the disabled fill below
                // from painting over the enabled look.
                OnDraw(e);
                return;
            }
            if (unEnabledColors != null && unEnabledColors.Count > 0)
            {
                // The width is split with integer division: 57 pixels over 2 colors gives two
                // 28-pixel stripes at x 0 and 28, so the last column keeps what was beneath it.
                int colorWidth = Width / unEnabledColors.Count;
                for (int i = 0; i < unEnabledColors.Count; i++)
                {
                    Rectangle rect = new Rectangle(i * colorWidth, 0, colorWidth, Height);
                    e.Graphics.FillRectangle(new SolidBrush(unEnabledColors[i]), rect);
                }
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(unEnabledColor), new Rectangle(0, 0, Width, Height));
            }
            OnDraw(e);
        }

        private GraphicsPath CreateRoundedPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            roundedRect.AddArc(arc, 270, 90);
            arc.X = rect.Left;
            arc.Y = rect.Bottom - diameter;
            roundedRect.AddArc(arc, 0, 90);
            arc.X = rect.Right - diameter;
            arc.Y = rect.Bottom - diameter;
            roundedRect.AddArc(arc, 0, 90);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        private void DrawImage(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // During PaintIts the rectangle is moved to the caller's position; in normal painting
            // it starts at 0,0.
            if (IsExternalPaint)
            {
                rect.Offset(e.ClipRectangle.Location);
            }

            Image srcImage = null;
            if (!Enabled)
            {
                // A disabled button uses UnEnablePic when one is set. Otherwise it uses a greyed
                // copy of the current state's cached picture from DrawHelper.GetUnEnableImage.
                if (UnEnablePic != null)
                {
                    srcImage = DrawHelper.HorizontalStretchImage(unEnablePic, Size, ImageLeftRightSpiltWidth);
                }
                else
                    if (Checked)
                        srcImage = DrawHelper.GetUnEnableImage(realCheckedPic as System.Drawing.Bitmap);
                    else srcImage = DrawHelper.GetUnEnableImage(realUnCheckedPic as System.Drawing.Bitmap);
            }
            else
            {
                // The checked picture is shown only when the button is checked and ShowCheckedPic
                // is true; every other enabled case uses the unchecked picture.
                if (Checked && showCheckedPic)
                    srcImage = realCheckedPic;
                else
                    srcImage = realUnCheckedPic;
            }


            e.Graphics.DrawImage(srcImage, rect);
        }

        private void DrawText(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;
            if (IsExternalPaint)
            {
                rect.Offset(e.ClipRectangle.Location);
            }

            // Padding shrinks the text area; a 57 by 20 button with 2 pixels of padding on every
            // side gets a 53 by 16 area at 2,2.
            Rectangle textRectangle = new Rectangle(rect.Left + Padding.Left, rect.Top + Padding.Top, rect.Width - Padding.Left - Padding.Right, rect.Height - Padding.Top - Padding.Bottom);
            string text = "";

            // The caption is chosen in priority order: MyText when ShowMytext is set, then
            // UnEnableText when disabled, then CheckText or UnCheckText by state.
            if (showMytext)
            {
                text = MyText;
            }
            else if (!Enabled)
                text = UnEnableText;
            else if (Checked)
                text = CheckText;
            else if (!Checked)
                text = UnCheckText;
            StringFormat strformat = new StringFormat();
            strformat.Alignment = textVAlign;
            strformat.LineAlignment = textHAlign;

            g.DrawString(text, Font, new SolidBrush(ForeColor), textRectangle, strformat);
        }

        protected virtual void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            //加上这个判断是为了解决在一些权限不够的情况下,还可以改变按钮的状态问题
            if (Win32.LockControl||!Win32.IsAdmin)
                return;
            // Only a left press on an enabled button that is not in label style toggles it. Going
            // through the Checked setter means the value sync, the event and the repaint all
            // happen.
            if (Enabled && e.Button == MouseButtons.Left && !LabelStyle)
            {
                Checked = !Checked;
            }
        }

        // 摘要:
        //     清理所有正在使用的资源。
        //
        // 参数:
        //   disposing:
        //     如果应释放托管资源，则为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            // Disposing releases the designer container before the base control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 用户控件构造
        // 摘要:
        //     必需的设计器变量。
        private IContainer components = null;

        // 摘要:
        //     设计器支持所需的方法 - 不要修改
        //     使用代码编辑器修改此方法的内容。
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ButtonBase";
            this.Size = new System.Drawing.Size(57, 20);
            this.MouseDown += new MouseEventHandler(CheckedButton_MouseDown);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
