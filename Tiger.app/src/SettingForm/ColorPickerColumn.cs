/*
 * Gives a DataGridView a column of Color cells. Each cell paints a filled swatch of its colour
 * instead of text. When the grid is editable, a click on the cell opens the standard colour dialog
 * on the current colour and stores the chosen one. The column only supplies the cell template;
 * formatting, painting and clicking all live in the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// Grid column whose cells hold a Color (ChanConfigForm's channel colours): the cell paints a
    /// swatch of its colour and a click opens the colour dialog.
    /// </summary>
    public class ColorPickerColumn : DataGridViewColumn
    {
        /// <summary>
        /// The cell passed here is the template the grid copies for each row added to this column.
        /// </summary>
        public ColorPickerColumn() : base(new ColorPickerCell())
        {
        }
    }

    public class ColorPickerCell : DataGridViewCell
    {
        public override Type ValueType
        {
            get { return typeof(Color); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            // The formatted text is the colour's name: Color.Red gives "Red" and an ARGB colour
            // gives its hex name. Anything that is not a Color formats as an empty string.
            return value is Color ? ((Color)value).Name : "";
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Background, border and selection are painted as usual, but the content foreground is
            // masked out so the name text is not drawn under the swatch.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if (value is Color)
            {
                // The swatch is inset 4 pixels at the top and left and ends 5 short at the right
                // and bottom, which leaves room for the outline. DrawRectangle draws one pixel
                // past the width and height. A 100x22 cell gives a 91x13 swatch at (4,4).
                var swatch = new Rectangle(cellBounds.X + 4, cellBounds.Y + 4, cellBounds.Width - 9, cellBounds.Height - 9);
                using (var brush = new SolidBrush((Color)value))
                {
                    graphics.FillRectangle(brush, swatch);
                }
                graphics.DrawRectangle(Pens.Black, swatch);
            }
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            // Clicks do nothing in a cell that is not in a grid, or when the grid or the cell is
            // read-only.
            if (DataGridView == null || DataGridView.ReadOnly || ReadOnly)
            {
                return;
            }
            using (var dialog = new ColorDialog())
            {
                if (Value is Color)
                {
                    // Without a Color value the dialog keeps its default colour.
                    dialog.Color = (Color)Value;
                }
                if (dialog.ShowDialog(DataGridView) == DialogResult.OK)
                {
                    // The cell is repainted at once so the new swatch shows without waiting for
                    // another paint.
                    Value = dialog.Color;
                    DataGridView.InvalidateCell(this);
                }
            }
        }
    }
}
