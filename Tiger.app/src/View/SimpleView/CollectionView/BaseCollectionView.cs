/*
 * Hosts BaseView children in one UFlowLayoutPanel that fills the view, and lets callers page,
 * move, add, remove, insert and swap them, matching views by GroupId for the group-based calls.
 * Adding a view hooks DragDrop when the view allows drop, and hooks MouseDown on the view and all
 * its nested controls, so a Shift-click inside any child flags the panel as shift-selected. The
 * panel's IsShiftSelectedChange then marks the views lying between the selected ones. Removal
 * unhooks DragDrop, and the RemoveView overloads also unhook MouseDown. Most changes end with
 * UpdatePanelStatus, which updates the panel's layout state and repaints it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tiger.gui.UserControls;
using Tiger.gui.Lib;

namespace Tiger.app.View.SimpleView.CollectionView
{
    [System.ComponentModel.ToolboxItem(false)]
    public class BaseCollectionView : BaseView
    {
        /// <summary>
        /// PageFlowLayoutPanel is set only in InitializeComponent, so every method below relies on
        /// the constructor having run.
        /// </summary>
        public UFlowLayoutPanel PageFlowLayoutPanel { get; private set; }

        public BaseCollectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 向左移动
        /// </summary>
        public void LeftMove()
        {
            // Suspending layout around the move lets the panel apply the shift in one layout pass
            // on ResumeLayout.
            this.PageFlowLayoutPanel.SuspendLayout();
            this.PageFlowLayoutPanel.LeftMove();
            this.PageFlowLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// 向右移动
        /// </summary>
        public void RightMove()
        {
            this.PageFlowLayoutPanel.SuspendLayout();
            this.PageFlowLayoutPanel.RightMove();
            this.PageFlowLayoutPanel.ResumeLayout();
        }

        public void PageUp()
        {
            this.PageFlowLayoutPanel.PageUp();
        }

        public void PageDown()
        {
            this.PageFlowLayoutPanel.PageDown();
        }

        /// <summary>
        /// 往面板容器中添加控件
        /// </summary>
        public virtual void AddView(BaseView view)
        {
            // A null view is skipped, but UpdatePanelStatus still runs, so AddView(null) only
            // refreshes the layout.
            if (view != null)
            {
                if (view.AllowDrop)
                {
                    view.DragDrop += new DragEventHandler(view_DragDrop);
                }

                this.PageFlowLayoutPanel.AdddragControl(view);

                // Hooks MouseDown on the view and every nested control, so a Shift-click anywhere
                // inside the view reaches view_MouseDown.
                BindingViewMouseDown(view);
            }

            this.UpdatePanelStatus();   //更新容器布局方式
        }

        private string[] GetContainTypeAndIndex(string containTypeAndIndex)
        {
            return containTypeAndIndex.Split('_');
        }

        private void view_DragDrop(object sender, DragEventArgs e)
        {
            BaseView sourceView = e.Data.GetData(e.Data.GetFormats()[0]) as BaseView;
            int sourceIndex = Convert.ToInt32(this.PageFlowLayoutPanel.Controls.IndexOf(sourceView));

            BaseView destinationView = sender as BaseView;
            int destinationIndex = this.PageFlowLayoutPanel.Controls.IndexOf(destinationView);
        }

        /// <summary>
        /// ModifierKeys must equal Keys.Shift exactly, so Shift held with Ctrl or Alt does not
        /// count. The flag is only ever set to true here.
        /// </summary>
        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                this.PageFlowLayoutPanel.IsShiftSelected = true;
            }
        }

        /// <summary>
        /// 往面板容器中添加多个控件
        /// </summary>
        public void AddView(params BaseView[] views)
        {
            // UpdatePanelStatus runs once after the whole batch instead of once per view. Null
            // entries are skipped.
            foreach (var view in views)
            {
                if (view != null)
                {
                    if (view.AllowDrop)
                    {
                        view.DragDrop += new DragEventHandler(view_DragDrop);
                    }

                    this.PageFlowLayoutPanel.AdddragControl(view);
                    BindingViewMouseDown(view);
                }
            }

            this.UpdatePanelStatus();   //更新容器布局方式
        }

        /// <summary>
        /// 绑定view鼠标按下事件
        /// </summary>
        private void BindingViewMouseDown(Control control)
        {
            // Walks the child tree as it stands at call time, so controls added later are not
            // hooked. A second call on the same control attaches the handler twice.
            control.MouseDown += new MouseEventHandler(view_MouseDown);

            if (control.Controls.Count > 0)
            {
                foreach (Control child in control.Controls)
                {
                    BindingViewMouseDown(child);
                }
            }
        }

        /// <summary>
        /// 解除绑定view鼠标按下事件
        /// </summary>
        private void UnBindingViewMouseDown(Control control)
        {
            control.MouseDown -= new MouseEventHandler(view_MouseDown);

            if (control.Controls.Count > 0)
            {
                foreach (Control child in control.Controls)
                {
                    UnBindingViewMouseDown(child);
                }
            }
        }

        /// <summary>
        /// 移除面板容器中的一个控件
        /// </summary>
        public virtual  void RemoveView(BaseView view)
        {
            if (view.AllowDrop)
            {
                view.DragDrop -= new DragEventHandler(view_DragDrop);
            }

            this.PageFlowLayoutPanel.RemoveControl(view);
            UnBindingViewMouseDown(view);

            this.UpdatePanelStatus();   
        }

        public void ClearView()
        {
            // Walks backwards so that removing Controls[i] does not shift the indexes still to
            // visit. All controls are removed, BaseView or not. MouseDown handlers stay attached,
            // and no UpdatePanelStatus follows.
            for (int i = this.PageFlowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                if (this.PageFlowLayoutPanel.Controls[i] is BaseView && (this.PageFlowLayoutPanel.Controls[i] as BaseView).AllowDrop)
                {
                    (this.PageFlowLayoutPanel.Controls[i] as BaseView).DragDrop -= new DragEventHandler(view_DragDrop);
                }

                this.PageFlowLayoutPanel.RemoveControl(this.PageFlowLayoutPanel.Controls[i]);
            }
        }

        /// <summary>
        /// 移除面板容器中的多个控件
        /// </summary>
        public void RemoveView(params BaseView[] views)
        {
            // Every entry must be non-null, because AllowDrop is read on each one.
            foreach (var view in views)
            {
                if (view.AllowDrop)
                {
                    view.DragDrop -= new DragEventHandler(view_DragDrop);
                }

                this.PageFlowLayoutPanel.RemoveControl(view);
                UnBindingViewMouseDown(view);
            }

            this.UpdatePanelStatus();   
        }

        /// <summary>
        /// 根据GroupId移除VIEW
        /// </summary>
        public void RemoveView(int groupId)
        {
            // ToList snapshots the controls so the removals inside the loop do not alter the
            // sequence being walked. Each removal runs its own UpdatePanelStatus.
            foreach (var view in PageFlowLayoutPanel.Controls.Cast<Control>().ToList())
            {
                if (view is BaseView && (view as BaseView).GroupId == groupId)
                {
                    RemoveView(view as BaseView);
                }
            }
        }

        /// <summary>
        /// Unlike RemoveView(int), this leaves the MouseDown handlers on the removed views
        /// attached.
        /// </summary>
        public void SetViewHide(int groupId)
        {
            foreach (var view in PageFlowLayoutPanel.Controls.Cast<Control>().ToList())
            {
                if (view is BaseView && (view as BaseView).GroupId == groupId)
                {
                    if ((view as BaseView).AllowDrop)
                    {
                        (view as BaseView).DragDrop -= new DragEventHandler(view_DragDrop);
                    }

                    PageFlowLayoutPanel.RemoveControl(view as BaseView);
                    UpdatePanelStatus();
                }
            }
        }

        /// <summary>
        /// 根据GroupId插入VIEW
        /// </summary>
        public void InsertView(int groupId, BaseView view)
        {
            // count ends as the panel index of the last control whose GroupId matches, or -1 if
            // none does. In that case the view is simply appended at the end.
            var count = -1;
            foreach (var control in this.PageFlowLayoutPanel.Controls)
            {
                if (control is BaseView && (control as BaseView).GroupId == groupId)
                {
                    count = this.PageFlowLayoutPanel.Controls.IndexOf(control as Control);
                }
            }

            int allCount = this.PageFlowLayoutPanel.Controls.Count;
            // Example: with 6 controls and the last match at index 2, tempList takes the controls
            // at indexes 2 to 5. The new view is appended at 6, then those four are removed and
            // appended again. This leaves the new view at index 2, just before the matched one.
            var tempList = new BaseView[allCount - count];
            if (count != -1)
            {
                for (int i = 0; i < allCount - count; i++)
                {
                    tempList[i] = this.PageFlowLayoutPanel.Controls[i + count] as BaseView;
                }
            }

            AddView(view);

            if (count != -1)
            {
                this.PageFlowLayoutPanel.IsAllowUpdate = false;
                RemoveView(tempList);
                this.PageFlowLayoutPanel.IsAllowUpdate = true;
                AddView(tempList);
            }
        }
        /// <summary>
        /// 交换两个控件的位置
        /// </summary>
        public void SetControlPosition(int sourecId, int targerId)
        {
            // If several views share an id, the last one in panel order is used. Nothing happens
            // unless both ids are found.
            Control soureView = null;
            Control targerView = null;

            for (int i = 0; i < this.PageFlowLayoutPanel.Controls.Count; i++)
            {
                if (this.PageFlowLayoutPanel.Controls[i] is BaseView && (this.PageFlowLayoutPanel.Controls[i] as BaseView).GroupId == sourecId)
                {
                    soureView = this.PageFlowLayoutPanel.Controls[i];
                }

                if (this.PageFlowLayoutPanel.Controls[i] is BaseView && (this.PageFlowLayoutPanel.Controls[i] as BaseView).GroupId == targerId)
                {
                    targerView = this.PageFlowLayoutPanel.Controls[i];
                }
            }

            if (soureView != null && targerView != null)
            {
                this.PageFlowLayoutPanel.SetControlPosition(soureView, targerView);
            }
        }

        /// <summary>
        /// 更新布局样式
        /// </summary>
        public void UpdatePanelStatus()
        {
            // After the panel updates its layout state, Refresh invalidates the panel and repaints
            // it and its children at once.
            this.PageFlowLayoutPanel.UpdatePanelStatus();
            this.PageFlowLayoutPanel.Refresh();
        }
        /// <summary>
        /// Dock.Fill overrides the fixed location and the 150x150 size once the view lays out. The
        /// IsShiftSelectedChange subscription routes the panel's shift-selection event to the
        /// virtual handler below.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageFlowLayoutPanel = new Tiger.gui.UserControls.UFlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            this.PageFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.PageFlowLayoutPanel.Name = "pageFlowLayoutPanel";
            this.PageFlowLayoutPanel.Size = new System.Drawing.Size(150, 150);
            this.PageFlowLayoutPanel.TabIndex = 0;
            this.PageFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageFlowLayoutPanel.IsShiftSelectedChange += new System.EventHandler(this.pageFlowLayoutPanel_IsShiftSelectedChange);
            // 
            // BaseCollectionView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.PageFlowLayoutPanel);
            this.Name = "BaseCollectionView";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Besides suspending layout, this resets BeginShowIndex to 0. Pair it with
        /// PageFlowLayoutPanelResumeLayout, which passes false and so leaves pending layout to the
        /// next layout pass.
        /// </summary>
        public void PageFlowLayoutPanelSuspendLayout()
        {
            this.PageFlowLayoutPanel.SuspendLayout();
            this.PageFlowLayoutPanel.BeginShowIndex = 0;
        }

        public void PageFlowLayoutPanelResumeLayout()
        {
            this.PageFlowLayoutPanel.ResumeLayout(false);
        }

        /// <summary>
        /// Takes the panel index of each SelectedList entry, then marks every control from the
        /// lowest index up to but not including the highest. Example: selections at 5 and 2 give
        /// min 2 and max 5, so controls 2, 3 and 4 get IsSelected. An empty list changes nothing.
        /// </summary>
        protected virtual void pageFlowLayoutPanel_IsShiftSelectedChange(object sender, EventArgs e)
        {
            int[] indexes = new int[SelectedBinding.SelectedList.Count];

            if (indexes.Length != 0)
            {
                for (int i = 0; i < indexes.Length; i++)
                {
                    BaseView view = SelectedBinding.SelectedList[i] as BaseView;
                    indexes[i] = this.PageFlowLayoutPanel.Controls.IndexOf(view);
                }

                var max = indexes.Max();
                var min = indexes.Min();

                for (int i = min; i < max; i++)
                {
                    (this.PageFlowLayoutPanel.Controls[i] as BaseView).IsSelected = true;
                }
            }
        }

        public virtual void ChangeVersion()
        {
        }
    }
}
