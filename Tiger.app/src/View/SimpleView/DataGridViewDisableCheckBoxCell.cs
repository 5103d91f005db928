/*
 * Paints a radio-style selection cell: it fills the background by the cell's selection state,
 * draws the border when paintParts asks for it, and draws a fixed image only when the value is
 * SelectedStatus.Selected. A non-null value must be a boxed SelectedStatus, or the cast throws.
 * DataGridViewDisableCheckBoxColumn installs this cell as its template, and the grid copies the
 * template through Clone, which carries Enabled over.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Tiger.app.Properties;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 单选按钮CELL 
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public DataGridViewDisableCheckBoxCell()
        {
            Enabled = true;
        }

        /// <summary>
        /// True by default from the constructor; Clone copies it to each copy.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The base Clone builds a new cell of this type with Enabled back at its default of
            // true, so the value is copied here to keep it on cells made from the template.
            var cell = (DataGridViewDisableCheckBoxCell) base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        /// <summary>
        /// 重绘该单元格
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="elementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // 重绘背景图
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                // Both brushes are created and disposed on each paint, whichever one is used.
                var cellBackground = new SolidBrush(cellStyle.BackColor);
                var cellSelected = new SolidBrush(cellStyle.SelectionBackColor);
                // Selected is the cell's own state, not the row's.
                if (Selected)
                {
                    graphics.FillRectangle(cellSelected, cellBounds);
                }
                else
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
                cellBackground.Dispose();
                cellSelected.Dispose();
            }

            // 重绘边框
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            // 计算CheckBox应该绘制的状态
            RadioButtonState state = value != null && ((SelectedStatus) value == SelectedStatus.Selected)
                ? RadioButtonState.CheckedNormal
                : RadioButtonState.UncheckedNormal;

            // 计算单元格中绘制CheckBox的点
            Size glyphSize = System.Windows.Forms.RadioButtonRenderer.GetGlyphSize(graphics, state);
            var glyphLocation = new Point(cellBounds.X, cellBounds.Y);
            glyphLocation.X += (cellBounds.Width - glyphSize.Width)/2;
            glyphLocation.Y += (cellBounds.Height - glyphSize.Height)/2;

            // The state can only be CheckedNormal or UncheckedNormal, so the image is drawn only
            // when the value equals SelectedStatus.Selected; any other value leaves the cell blank.
            switch (state)
            {
                case RadioButtonState.CheckedHot:
                case RadioButtonState.CheckedDisabled:
                case RadioButtonState.CheckedNormal:
                case RadioButtonState.CheckedPressed:
                    // The image sits at a fixed offset of 8 and 10 pixels from the cell's top-left
                    // corner, at 24 by 20 pixels, whatever the cell size.
                    graphics.DrawImage(Resources.new_connect_onload,
                        new Rectangle(cellBounds.X + 8, cellBounds.Y + 10, 24, 20));
                    break;
            }
        }
    }
}
