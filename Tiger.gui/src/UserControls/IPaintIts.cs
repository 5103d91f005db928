/*
 * IPaintIts pairs a PaintIts method with the IsExternalPaint switch, while IPaintChildIts lets a
 * window paint a given child control from the same paint arguments.
 */
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 可以进行paint的控件
    /// </summary>
    public interface IPaintIts
    {
        void PaintIts(PaintEventArgs e);
        /// <summary>
        /// 是否是外部paint事件，如果是使用此接口的类则IsExternalPaint=false的话，将使用接口对应方法进行paint，如果IsExternalPaint=true的话，调用此类的paint方法绘制
        /// </summary>
        bool IsExternalPaint { get; set; }
    }

    /// <summary>
    /// 主窗口的子窗口可以paint自己
    /// </summary>
    public interface IPaintChildIts
    {
        void PaintChildIts(PaintEventArgs e, Control control);
    }
}
