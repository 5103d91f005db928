namespace Tiger.gui.UserControls
{
    partial class FilterViewBase
    {
        /// <summary>
        /// 设计器所需的组件。
        /// </summary>
        private System.Windows.Forms.ToolTip valueTip;

        private System.ComponentModel.IContainer components;
    }
}
