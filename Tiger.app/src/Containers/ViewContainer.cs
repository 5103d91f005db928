/*
 * Wraps a SmartPanel that shows one view at a time: ShowView replaces the panel's children with
 * the given view, filled to the panel's size, and View reads that view back.
 */
using Tiger.app.View.SimpleView;
using Tiger.gui.UserControls;
using System.Windows.Forms;
using Tiger.bas.Core;

namespace Tiger.app.Containers
{
    public class ViewContainer
    {
        public SmartPanel panel;

        public ViewContainer(SmartPanel _panel)
        {
            Panel = _panel;
        }

        public SmartPanel Panel { get => panel; set => panel = value; }

        /// <summary>
        /// 获取当前视图..
        /// </summary>
        public BaseView View
        {
            get
            {
                // Returns null when the panel is empty or when its first child is not a BaseView.
                if (Panel.Controls.Count > 0 && Panel.Controls[0] is BaseView)
                {
                    return Panel.Controls[0] as BaseView;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 显示视图
        /// </summary>
        public void ShowView(BaseView view)
        {
            // A null view leaves the current content untouched.
            if (view != null)
            {
                Panel.Controls.Clear();
                Panel.Controls.Add(view);
                view.Dock = DockStyle.Fill;
            }
        }
    }
}
