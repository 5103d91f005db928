/*
 * Provides easing curves that map a linear animation progress in 0..1 to a shaped progress, and a
 * base user control that other controls derive from. The base control binds to an INotifyValue
 * source and subscribes to its PropertyChanged, so derived classes refresh their UI in
 * Value_Changed, and it pushes edits back through SetValue. Painting goes from OnPaint to the
 * overridable OnDraw, and PaintIts runs the same path with IsExternalPaint raised. Mouse-down and
 * key-press input are gated by the Win32 lock flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    internal static class AnimationLinear
    {
        /// <summary>
        /// Identity curve: progress comes back unchanged, so 0.3 stays 0.3.
        /// </summary>
        public static double CalculateProgress(double progress)
        {
            return progress;
        }
    }
    internal static class AnimationEaseInOut
    {
        public static double PI = 3.14159265358979323846;
        public static double PI_HALF = 1.57079632679489661923;
        public static double CalculateProgress(double progress)
        {
            return EaseInOut(progress);
        }
        /// <summary>
        /// Subtracting one sine period scaled by 1/(2π) keeps 0, 0.5 and 1 fixed while flattening
        /// the slope at both ends; for s = 0.25 the result is 0.25 - 1/(2π) ≈ 0.091.
        /// </summary>
        private static double EaseInOut(double s)
        {
            return s - Math.Sin(s * 2 * PI) / (2 * PI);
        }
    }
    public static class AnimationEaseOut
    {
        /// <summary>
        /// Equals progress*(2 - progress), which is fast at the start and flat at 1; 0.5 gives 0.75
        /// and 1 gives 1.
        /// </summary>
        public static double CalculateProgress(double progress)
        {
            return -1 * (progress) * (progress - 2);
        }
    }
    public static class AnimationCustomQuadratic
    {
        /// <summary>
        /// Stays at 0 until progress passes 0.6, then rises along a quarter cosine to 1 over the
        /// remaining 0.4; for 0.8 the angle is 0.2·π/0.8 = π/4, giving 1 - cos(π/4) ≈ 0.293.
        /// </summary>
        public static double CalculateProgress(double progress)
        {
            double s = 0.6;
            return 1 - Math.Cos((Math.Max(progress, s) - s) * Math.PI / (2 - 2 * s));
        }
    }

    /// <summary>
    /// 控件基类
    /// </summary>
    public class MyControlBase : UserControl, IPaintIts
    {
        private string myText;      // 控件中要显示的文本
        private Color focusBorderColor = Color.Black;      // 获取焦点时矩形边框颜色 默认值为黑色

        public bool IsSyncToValue = true;    // 控件状态改变时是否同步到Value 默认为是
        public bool IgnoreLock;         // 忽略控件锁定

        /// <summary>
        /// 是否禁止控件的鼠标移动功能
        /// </summary>
        public bool LockMove;

        /// <summary>
        /// 初始化相关配置
        /// </summary>
        public MyControlBase()
        {
            // Double buffering with AllPaintingInWmPaint and UserPaint puts all drawing in OnPaint
            // with no separate background erase; UpdateStyles applies the new style bits at once.
            DoubleBuffered = true;
            //设置控件样式
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            // Runs after the styles are set and fixes the default font, the white fore color and
            // the control name.
            InitializeComponent();      // 初始化系统组件
        }

        #region * 属性 *

        /// <summary>
        /// 获取或设置控件文本
        /// </summary>
        public virtual string MyText
        {
            get
            {
                // A null backing field reads as an empty string, so callers never receive null.
                if (myText != null)
                {
                    return myText;
                }
                return "";
            }
            set
            {
                // Repaints on every assignment, even when the text is unchanged.
                myText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置获取当焦点时矩形边框颜色
        /// </summary>
        public Color FocusBorderColor
        {
            get
            {
                return focusBorderColor;
            }
            set
            {
                // Repaints only when the color actually changes.
                if (focusBorderColor != value)
                {
                    focusBorderColor = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 控件所绑定的ID ，如不绑定，则为0
        /// </summary>
        public ushort ControlID { get; set; }

        public ushort LinkControlID { get; set; }

        /// <summary>
        /// Same value as ControlID / LinkControlID (designer code sets both spellings).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort ControlId { get { return ControlID; } set { ControlID = value; } }

        /// <summary>
        /// Both alias properties are hidden from designer serialization, so only ControlID and
        /// LinkControlID are written out, while either spelling reads and writes the same value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort LinkControlId { get { return LinkControlID; } set { LinkControlID = value; } }
        #endregion

        #region * 方法 *


        /// <summary>
        /// 初始化绑定新Host时的逻辑
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual void InitNewHost()
        {
            // 空
        }


        #endregion



        #region ** ControlBase重写 **

        // 重写OnLoad事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Host initialisation is skipped inside the designer, so InitNewHost overrides only
            // run in the running application.
            if (!DesignMode)
            {
                InitNewHost();
            }
        }
        public bool IsSetp { get; set; }
        private INotifyValue _value;
        /// <summary>
        /// 绑定数据源
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual INotifyValue Value
        {
            get { return _value; }
            set
            {
                // Assigning the same instance again does nothing, so the handler is never attached
                // twice to one source.
                if (!ReferenceEquals(_value, value))
                {
                    // The old source is detached before the field changes, so it stops calling
                    // Value_Changed for this control; assigning null only detaches.
                    UnBindToValue();
                    _value = value;
                    BindToValue();
                }
            }
        }
        /// <summary>
        /// UI绑定到数据  通个通用的
        /// </summary>
        private void BindToValue()
        {
            if (_value != null)
            {
                _value.PropertyChanged += Value_Changed;
                // Forces an initial refresh with null event args, so overrides must accept e being
                // null.
                Value_Changed(Value, null); //强制刷新一下
            }
        }
        /// <summary>
        /// ui解除绑定数据 通个通用的
        /// </summary>
        private void UnBindToValue()
        {
            if (_value != null)
            {
                _value.PropertyChanged -= Value_Changed;
            }
        }
        /// <summary>
        /// 当绑定数据Value 改变 由各个控件对应执行UI刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// 绑定值同步给数据源
        /// </summary>
        /// <param name="value"></param>
        protected void SetValue(object value)
        {
            // Does nothing when no source is bound.
            if (Value != null)
            {
                // Saves the source's own IsSetp, lends it this control's flag for the Value
                // assignment, then restores it.
                bool tIsSetp = Value.IsSetp;
                Value.IsSetp = IsSetp;
                Value.Value = value;
                Value.IsSetp = tIsSetp;
            }
        }

        /// <summary>
        /// 获取通用数据源通过小数偏移倍数
        /// </summary>
        /// <param name="decimalOffset"></param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Positive offsets give 10^offset, so 2 gives 100.
            if (decimalOffset > 0)
            {
                return (int)Math.Pow(10, decimalOffset);
            }

            // For 0 the string "1" is padded to width 1, giving 1; for -1 the width is 0 and
            // PadRight returns "1" unchanged; offsets below -1 give a negative width, which
            // PadRight rejects with ArgumentOutOfRangeException.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }
        private bool isExternalPaint;    // 是否流程外的绘制
        public bool IsExternalPaint
        {
            get { return isExternalPaint; }
            set { isExternalPaint = value; }
        }

        public void PaintIts(PaintEventArgs e)
        {
            // The flag is raised only for this synchronous OnPaint call, so code running inside
            // OnDraw can tell this pass apart from a normal paint message.
            IsExternalPaint = true;
            OnPaint(e);
            IsExternalPaint = false;
        }
        /// <summary>
        /// //重写OnPaint事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Base painting runs first, then OnDraw, the hook that derived controls override to
            // draw their content.
            OnDraw(e);
        }
        protected virtual void OnDraw(PaintEventArgs e)
        {

        }
        /// <summary>
        /// 重写OnGotFocus事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Repaints so that drawing which depends on Focused updates when focus arrives;
            // OnLostFocus does the same when focus leaves.
            Invalidate();
        }

        /// <summary>
        /// 重写OnLostFocus事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// 绘制获取焦点后虚线边框
        /// </summary>
        /// <param name="e"></param>
        private void DrawFocusdRect(PaintEventArgs e)
        {
            if (this.Focused)
            {
                Graphics g = e.Graphics;
                Rectangle rec = ClientRectangle;

                // 当调用外部绘制时进行矩形位置校正
                if (this.IsExternalPaint)
                {
                    rec.Offset(e.ClipRectangle.Location);
                }

                Rectangle innerRec = new Rectangle(rec.Left + Padding.Left + 1, rec.Top + Padding.Top + 1,
                    rec.Width - Padding.Left - Padding.Right - 2, rec.Height - Padding.Top - Padding.Bottom - 2);   // 矩形1像素内偏移

                Brush brush = new SolidBrush(FocusBorderColor);
                Pen p = new Pen(brush, 1);
                p.DashStyle = DashStyle.Dash;

                g.DrawRectangle(p, innerRec);

                brush.Dispose();
                p.Dispose();
            }
        }

        /// <summary>
        /// 初始化系统组件
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlBase
            // 
            DoubleBuffered = true;//设置本窗体
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ForeColor = Color.White;
            Name = "ControlBase";
            ResumeLayout(false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Presses are dropped whenever Win32.LockControl is set, or when Win32.IsAdmin is
            // false and this control has not set IgnoreLock; because base is skipped, MouseDown
            // subscribers are not raised.
            if (Win32.LockControl || (!Win32.IsAdmin && !IgnoreLock)) return;
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // With LockMove set, base is skipped and MouseMove handlers never run for this
            // control.
            if (LockMove) return;
            base.OnMouseMove(e);
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Win32.LockControl || (!Win32.IsAdmin && !IgnoreLock))
            {
                // Under the same lock rule as mouse-down, marking the event handled as well as
                // skipping base keeps the character from being processed further.
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        #endregion
    }

    /// <summary>
    /// The names the other controls and the app use for MyControlBase (its designer name is
    /// ControlBase); one chain, so a control is castable to all three.
    /// </summary>
    public class UserControlBase : MyControlBase
    {
    }

    public class ControlBase : UserControlBase
    {
    }
}
