/*
 * Column whose new cells are copies of the DataGridViewDisableCheckBoxCell template set here.
 */
using System.Windows.Forms;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 单选按钮COLUMN
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
