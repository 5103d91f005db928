using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Tiger.bas.Extensions;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// Members carry explicit numbers, so integers cast to this type depend on them; renumbering
    /// changes their meaning.
    /// </summary>
    public enum MouseButton
    {
        Left = 2,
        Right = 8,
        Middle = 32,
    }

    /// <summary>
    /// 枚举控件滑块的方向
    /// </summary>
    public enum EnumSlideOrient
    {
        /// <summary>
        /// 水平
        /// </summary>
        Horizontal,

        /// <summary>
        /// 垂直
        /// </summary>
        Vertical
    };

    /// <summary>
    /// MarkAlignmentProperty
    /// </summary>
    [Serializable]
    public enum MarkAlign
    {
        /// <summary>
        /// 无效
        /// </summary>
        None,
        /// <summary>Left - left</summary>
        Left,
        /// <summary>Top - top</summary>
        Top,
        /// <summary>Right - right</summary>
        Right,
        /// <summary>Bottom - bottom</summary>
        Bottom,
        /// <summary>Left and right</summary>
        Both,
        /// <summary>Centred</summary>
        Center,
        // Other spellings the forms use for the sides above.
        Up = Top,
        Down = Bottom,
        left = Left,
        right = Right,
        Alignment_Right = Right,
    }

    /// <summary>
    /// NotifyValueBinding switches on exactly these two members. Any other value attaches no
    /// handlers.
    /// </summary>
    public enum BindingMode
    {
        OneWay,
        TwoWay
    }

    /// <summary>
    /// 几个常用的快捷键类型
    /// </summary>
    public enum StandardShortcut
    {
        /// <summary>Copy</summary>
        Copy,
        /// <summary>Cut</summary>
        Cut,
        /// <summary>Paste</summary>
        Paste,
        /// <summary>SelectAll</summary>
        SelectAll,
        /// <summary>Save</summary>
        Save,
        /// <summary>Open</summary>
        Open,
        /// <summary>New</summary>
        New,
        /// <summary>Close</summary>
        Close,
        /// <summary>Print</summary>
        Print
    }

    /// <summary>
    /// Sequential layout fixes the field order as left, top, right, bottom, and any native consumer
    /// relies on that order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}

namespace Tiger.gui.Controls
{
    /// <summary>
    /// 只有能获取焦点的控件才起作用
    /// </summary>
    public enum ControlState
    {
        Normal,

        Hover,

        Pressed,

        Focused
    }
}
