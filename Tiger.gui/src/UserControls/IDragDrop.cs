/*
 * Declares what a control exposes for drag and drop: a flag that allows dropping, plus panel
 * mouse-down, drag-enter and drop events.
 */
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 可实现DragDrop功能的控件
    /// </summary>
    public interface IDragDrop
    {
        bool IsAllowDrop { get; set; }

        event MouseEventHandler PanelMouseDown;

        event DragEventHandler PanelDragEnter;

        event DragEventHandler PanelDragDrop;
    }
}
