/*
 * Draws three image buttons in a row within a grid cell and reports which one a click hits. Paint
 * and the hover handlers both go through PrivatePaint, which gives each button an equal share of
 * the cell width and draws its image at that share's left edge. OnMouseMove and IsButtonClick lay
 * out the same slots on the cell's content bounds to hit-test the mouse. Hover flags are per cell,
 * while the last hovered row and column are static fields shared by every instance, and
 * OnMouseLeave redraws the cell they name. Clicks come only through ContactView.BtnClickEvent,
 * attached by the constructor to the newest instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.Lib;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 【联系人列表-操作二】
    /// </summary>
    public class DataGridViewCustomerButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Shared across all instances: OnMouseMove records the hovered column and row, Paint sets
        /// the column to the grid's last column index, and OnMouseLeave reads both to know which
        /// cell to redraw.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;

        /// <summary>
        /// Holds the instance currently attached to ContactView.BtnClickEvent so a later
        /// constructor can detach it first.
        /// </summary>
        private static DataGridViewCustomerButtonCell _clickHandlerOwner;

        /// <summary>
        /// Button images in display order, matched by index to _mouseOn and _pen; ButtonNum entries
        /// are required by the layout loops.
        /// </summary>
        private readonly List<Image> _colButtonImage;

        /// <summary>
        /// One hover flag per button; a change of flag is what triggers a repaint and a cursor
        /// change.
        /// </summary>
        private readonly List<bool> _mouseOn = new List<bool>();

        /// <summary>
        /// Pens per button, swapped in PrivatePaint between red for hovered and blue-grey for the
        /// rest.
        /// </summary>
        private readonly List<Pen> _pen = new List<Pen>();

        /// <summary>
        /// Hooks IsButtonClick to ContactView.BtnClickEvent, replacing the handler of the previously
        /// constructed cell, templates and clones included.
        /// </summary>
        public DataGridViewCustomerButtonCell()
        {
            // Must precede the loop, which fills _mouseOn and _pen from it; 3 splits the cell into
            // three equal slots.
            ButtonNum = 3;
            _colButtonImage = new List<Image>(ButtonNum);
            for (int i = 0; i < ButtonNum; i++)
            {
                _mouseOn.Add(false);
                _pen.Add(new Pen(Color.FromArgb(135, 163, 193)));
            }

            // The order here fixes IsButtonClick's numbering: the call image is button 1, edit is
            // 2 and delete is 3.
            _colButtonImage.Add(Resources.TEL_call3_1);
            _colButtonImage.Add(Resources.TEL_edit);
            _colButtonImage.Add(Resources.TEL_del);

            // Only one handler from this class stays on the event, so its int result comes from a
            // single cell rather than from whichever handler ran last.
            if (_clickHandlerOwner != null)
            {
                ContactView.BtnClickEvent -= _clickHandlerOwner.IsButtonClick;
            }
            _clickHandlerOwner = this;
            ContactView.BtnClickEvent += IsButtonClick;
        }

        public int ButtonNum { get; set; }

        private void AddImage()
        {
        }


        /// <summary>
        /// Always paints the background and every button, then the border on top.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true, ButtonNum);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            _nowColIndex = DataGridView.Columns.Count - 1;
        }

        /// <summary>
        /// Slot i begins i times cellBounds.Width/buttonCount pixels from the left and one third of
        /// the spare height down; cellBounds comes back unchanged. Example: a 165-by-40 cell with
        /// 22-pixel-high images puts slots at X+0, X+55 and X+110, all at Y+6.
        /// </summary>
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex,
            DataGridViewCellStyle cellStyle, bool clearBackground, int buttonCount)
        {
            for (int index = 0; index < buttonCount; index++)
            {
                if (_mouseOn[index])
                {
                    _pen[index] = new Pen(Color.FromArgb(255, 0, 0));
                }
                else
                {
                    _pen[index] = new Pen(Color.FromArgb(135, 163, 193));
                }
            }

            // Hover repaints skip the fill and draw the images over whatever is already there.
            if (clearBackground)
            {
                // Row selection decides the fill colour, matching the cell to the rest of its row.
                Brush brush = DataGridView.Rows[rowIndex].Selected
                    ? new SolidBrush(cellStyle.SelectionBackColor)
                    : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }
            int buttonDrawCount = 0;
            var buttonRect = new List<Rectangle>();
            for (int i = 0; i < buttonCount; i++)
            {
                // One third of the spare height, by integer division; an image taller than the
                // cell gives a negative offset.
                int y = cellBounds.Location.Y + (cellBounds.Height - _colButtonImage[i].Height)/3;
                buttonRect.Add(new Rectangle());
                buttonRect[i] = new Rectangle(cellBounds.Location.X + buttonDrawCount, y, _colButtonImage[i].Width,
                    _colButtonImage[i].Height);
                // The remainder of the division is left unused at the right edge.
                buttonDrawCount += cellBounds.Width/buttonCount;
            }
            for (int i = 0; i < buttonCount; i++)
            {
                graphics.DrawImage(_colButtonImage[i], buttonRect[i]);
            }

            return cellBounds;
        }


        /// <summary>
        /// e.X and e.Y are cell-relative, like ContentBounds, so the slot rectangles can be tested
        /// without converting coordinates.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView == null) return;
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;
            Rectangle cellContentBounds = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

            // Grid-relative rectangle for drawing only; the full column width and row height
            // replace the clipped size so the redraw matches Paint's layout for a partly visible
            // cell.
            Rectangle cellBounds = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            cellBounds.Width = DataGridView.Columns[_nowColIndex].Width;
            cellBounds.Height = DataGridView.Rows[_nowRowIndex].Height;

            var buttonRect = new List<Rectangle>();
            int buttonDrawCount = 0;
            for (int i = 0; i < ButtonNum; i++)
            {
                int y = cellContentBounds.Location.Y + (cellContentBounds.Height - _colButtonImage[i].Height)/3;
                buttonRect.Add(new Rectangle());
                buttonRect[i] = new Rectangle(cellContentBounds.Location.X + buttonDrawCount, y,
                    _colButtonImage[i].Width, _colButtonImage[i].Height);
                buttonDrawCount += cellContentBounds.Width/ButtonNum;
            }

            // Each button whose hover flag flips causes a redraw of all buttons and a cursor
            // update; unchanged buttons do nothing.
            for (int i = 0; i < ButtonNum; i++)
            {
                if (IsInRect(e.X, e.Y, buttonRect[i]))
                {
                    if (!_mouseOn[i])
                    {
                        _mouseOn[i] = true;
                        // Draws straight to the grid through CreateGraphics, outside its normal
                        // paint pass, and disposes the Graphics afterwards.
                        using (Graphics g = DataGridView.CreateGraphics())
                        {
                            PrivatePaint(g, cellBounds, e.RowIndex,
                                DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                        }
                        DataGridView.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    if (_mouseOn[i])
                    {
                        _mouseOn[i] = false;
                        using (Graphics g = DataGridView.CreateGraphics())
                        {
                            PrivatePaint(g, cellBounds, e.RowIndex,
                                DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                        }
                        DataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// No-op unless a button is still flagged; otherwise it clears every flag and redraws the
        /// cell located by the static indexes rather than by rowIndex.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            bool bNeedRepaint = false;
            for (int i = 0; i < ButtonNum; i++)
            {
                if (_mouseOn[i])
                {
                    bNeedRepaint = true;
                    break;
                }
            }

            if (bNeedRepaint)
            {
                for (int i = 0; i < ButtonNum; i++)
                {
                    _mouseOn[i] = false;
                }

                // Full column width and row height replace the clipped display size, as in
                // OnMouseMove.
                Rectangle cellBounds = DataGridView.GetCellDisplayRectangle(_nowColIndex, _nowRowIndex, true);
                cellBounds.Width = DataGridView.Columns[_nowColIndex].Width;
                cellBounds.Height = DataGridView.Rows[_nowRowIndex].Height;

                using (Graphics g = DataGridView.CreateGraphics())
                {
                    PrivatePaint(g, cellBounds, _nowRowIndex,
                        DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                }
                DataGridView.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Returns 1, 2 or 3 for the button clicked, or 0 if Win32.LockControl is true, the row
        /// index is negative, the sender is not a DataGridView, the column is not a
        /// DataGridViewCustomerButtonColumn, or the point misses every slot. Example: in a
        /// 165-pixel cell with 22-pixel-wide images, e.X 115 inside the image rows lies in the slot
        /// from 110 to 132 and returns 3, while e.X 90 returns 0.
        /// </summary>
        public int IsButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Win32.LockControl)
                return 0;

            if (e.RowIndex < 0) return 0;
            if (sender is DataGridView)
            {
                var dataGridView = (DataGridView) sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewCustomerButtonColumn)
                {
                    Rectangle cellContentBounds = dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
                    var buttonRect = new List<Rectangle>();
                    int buttonDrawCount = 0;
                    for (int i = 0; i < ButtonNum; i++)
                    {
                        int y = cellContentBounds.Location.Y + (cellContentBounds.Height - _colButtonImage[i].Height)/3;
                        buttonRect.Add(new Rectangle());
                        buttonRect[i] = new Rectangle(cellContentBounds.Location.X + buttonDrawCount, y,
                            _colButtonImage[i].Width, _colButtonImage[i].Height);
                        buttonDrawCount += cellContentBounds.Width/ButtonNum;
                    }

                    for (int i = 0; i < ButtonNum; i++)
                    {
                        if (IsInRect(e.X, e.Y, buttonRect[i]))
                        {
                            return i + 1;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 判断鼠标是否在按钮区域之内
        /// </summary>
        /// <param name="x">鼠标位置</param>
        /// <param name="y">鼠标位置</param>
        /// <param name="area">按钮区域</param>
        /// <returns>真为在区域内</returns>
        private static bool IsInRect(int x, int y, Rectangle area)
        {
            // Points on an edge are outside: with Top 6 and Bottom 28, only y from 7 to 27 counts.
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom)
            {
                return true;
            }
            return false;
        }
    }
}
