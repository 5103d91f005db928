/*
 * Draws one image button in a grid cell and reports whether a click lands on it. Paint and the
 * hover handlers share PrivatePaint, which splits the cell width evenly among ButtonNum slots and
 * draws each slot's image from that slot's left edge. OnMouseMove and IsButtonClick build the same
 * slot layout from the cell's content bounds to hit-test the mouse. Hover flags live in each
 * cell's _mouseOn list, while the last hovered row and column sit in static fields shared by every
 * instance, so OnMouseLeave repaints wherever OnMouseMove or Paint last pointed. Clicks reach the
 * cell only through CalllogView.BtnClickEvent, which the constructor wires to the newest instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.Lib;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 【历史通话】-操作1
    /// </summary>
    public class DataGridViewCustomer1ButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Shared by every instance of this class: OnMouseMove stores the hovered column and row
        /// here, Paint resets the column to the grid's last column index, and OnMouseLeave reads
        /// both to find the cell to repaint.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;

        /// <summary>
        /// Instance whose IsButtonClick is currently subscribed; it is static so the next
        /// constructor can unsubscribe it, leaving one handler from this class on the event at a
        /// time.
        /// </summary>
        private static DataGridViewCustomer1ButtonCell _clickHandlerOwner;

        /// <summary>
        /// One image per button slot, indexed in step with _mouseOn and _pen; it must hold
        /// ButtonNum entries or the layout loops index past its end.
        /// </summary>
        private readonly List<Image> _colButtonImage;

        /// <summary>
        /// Per-button hover flags; OnMouseMove changes an entry only when the pointer crosses a
        /// button edge, so repaints happen on entering or leaving, not on every move.
        /// </summary>
        private readonly List<bool> _mouseOn = new List<bool>();

        /// <summary>
        /// One pen per button, replaced in PrivatePaint by red for a hovered button and blue-grey
        /// otherwise.
        /// </summary>
        private readonly List<Pen> _pen = new List<Pen>();

        /// <summary>
        /// Adds IsButtonClick to CalllogView.BtnClickEvent, replacing the handler of the previously
        /// constructed cell, templates and clones included.
        /// </summary>
        public DataGridViewCustomer1ButtonCell()
        {
            // ButtonNum must be set before the loop, which sizes all three lists from it; with 1,
            // the single slot spans the whole cell width.
            ButtonNum = 1;
            _colButtonImage = new List<Image>(ButtonNum);
            for (int i = 0; i < ButtonNum; i++)
            {
                _mouseOn.Add(false);
                _pen.Add(new Pen(Color.FromArgb(135, 163, 193)));
                _colButtonImage.Add(Resources.TEL_del);
            }

            // Unsubscribing the previous owner first keeps a single handler on the event, so the
            // int the event returns comes from one cell instead of being whichever handler ran
            // last.
            if (_clickHandlerOwner != null)
            {
                CalllogView.BtnClickEvent -= _clickHandlerOwner.IsButtonClick;
            }
            _clickHandlerOwner = this;
            CalllogView.BtnClickEvent += IsButtonClick;
        }

        public int ButtonNum { get; set; }

        private void AddImage()
        {
        }


        /// <summary>
        /// Always fills the background and draws every button before the border, so the border ends
        /// up on top of the fill.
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
        /// Places buttonCount slots across cellBounds, each starting cellBounds.Width/buttonCount
        /// pixels after the previous one, and returns cellBounds unchanged. Example: in a cell 40
        /// pixels high with an image 22 pixels high, the one slot sits at X+0, Y+6.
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

            // Hover repaints pass false, so the images are drawn over the existing pixels without
            // refilling the background.
            if (clearBackground)
            {
                // The fill follows the row's selection state, so the cell matches the rest of a
                // selected row.
                Brush brush = DataGridView.Rows[rowIndex].Selected
                    ? new SolidBrush(cellStyle.SelectionBackColor)
                    : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }
            int buttonDrawCount = 0;
            var buttonRect = new List<Rectangle>();
            for (int i = 0; i < buttonCount; i++)
            {
                // The spare height is divided by 3, placing the image one third of the way down:
                // (40 - 22)/3 = 6. A taller image makes the offset negative and starts it above
                // the cell's top.
                int y = cellBounds.Location.Y + (cellBounds.Height - _colButtonImage[i].Height)/3;
                buttonRect.Add(new Rectangle());
                buttonRect[i] = new Rectangle(cellBounds.Location.X + buttonDrawCount, y, _colButtonImage[i].Width,
                    _colButtonImage[i].Height);
                // Integer division leaves any remainder unused at the right edge; with one button
                // the step is the full width and is not used again.
                buttonDrawCount += cellBounds.Width/buttonCount;
            }
            for (int i = 0; i < buttonCount; i++)
            {
                graphics.DrawImage(_colButtonImage[i], buttonRect[i]);
            }

            return cellBounds;
        }


        /// <summary>
        /// e.X and e.Y are relative to the cell, and so is ContentBounds, so slot rectangles built
        /// from it can be compared with the mouse position directly.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView == null) return;
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;
            Rectangle cellContentBounds = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

            // The display rectangle is in grid coordinates and is used only for drawing; its width
            // and height are replaced by the full column width and row height because the
            // overflow-cut rectangle shrinks when the cell is partly scrolled out of view.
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

            // A repaint and cursor change happen only when a button's flag changes state.
            for (int i = 0; i < ButtonNum; i++)
            {
                if (IsInRect(e.X, e.Y, buttonRect[i]))
                {
                    if (!_mouseOn[i])
                    {
                        _mouseOn[i] = true;
                        // Draws at once through a Graphics from CreateGraphics, outside the grid's
                        // own paint pass; the using block disposes it.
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
        /// Does nothing unless some button is still flagged as hovered; it then clears every flag
        /// and redraws the cell found from the static indexes, not from rowIndex.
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

                // As in OnMouseMove, the full column width and row height replace the clipped size
                // before redrawing.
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
        /// Returns the 1-based number of the button under the click, or 0 when Win32.LockControl is
        /// true, the row index is negative (header), the sender is not a DataGridView, the column
        /// is not a DataGridViewCustomerButtonColumn, or no slot contains the point. Example: with
        /// a 22-pixel-wide image at content X 0, a click at e.X 10 inside the image's rows returns
        /// 1; at e.X 30 it returns 0.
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
            // Strict comparisons exclude the edges: with Left 0 and Right 22, since Right is Left
            // plus Width, only x from 1 to 21 counts.
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom)
            {
                return true;
            }
            return false;
        }
    }
}
