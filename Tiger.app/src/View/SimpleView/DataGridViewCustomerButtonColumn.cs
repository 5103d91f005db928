/*
 * Builds the 操作 column at 165 pixels wide, with a cell template chosen by sel: 3 selects
 * DataGridViewCustomerButtonCell, 1 selects DataGridViewCustomer1ButtonCell, and any other value
 * selects DataGridViewCustomer2ButtonCell.
 */
using System.Windows.Forms;

namespace Tiger.app.View.SimpleView
{
    internal class DataGridViewCustomerButtonColumn : DataGridViewColumn
    {
        public DataGridViewCustomerButtonColumn(int sel)
        {
            if (sel == 3)
            {
                CellTemplate = new DataGridViewCustomerButtonCell();
            }
            else if (sel == 1)
            {
                CellTemplate = new DataGridViewCustomer1ButtonCell();
            }
            else
            {
                CellTemplate = new DataGridViewCustomer2ButtonCell();
            }

            HeaderText = "操作";
            Width = 165;
        }
    }
}
