/*
 * Grid column whose cells are action-button cells, with a fixed header caption and 165-pixel
 * width.
 */
using System.Windows.Forms;

namespace Tiger.app.View.SimpleView
{
    internal class DataGridViewActionButtonColumn : DataGridViewColumn
    {
        public DataGridViewActionButtonColumn()
        {
            CellTemplate = new DataGridViewActionButtonCell();
            HeaderText = "操作";
            Width = 165;
        }
    }
}
