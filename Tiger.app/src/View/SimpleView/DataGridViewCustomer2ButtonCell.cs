/*
 * Draws three image buttons side by side in a grid cell and reports which one a click lands on.
 * PrivatePaint, used by Paint and by the hover handlers, gives each button an equal share of the
 * cell width and draws its image at the left of that share. OnMouseMove and IsButtonClick repeat
 * the same layout on the cell's content bounds to hit-test mouse coordinates. Hover flags belong
 * to each cell, but the last hovered row and column are static and shared, so OnMouseLeave redraws
 * the cell they point to. Clicks arrive only through SceneView.BtnClickEvent, which the
 * constructor moves to the newest instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.Lib;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 【情景管理列表-操作列】
    /// </summary>
    public class DataGridViewCustomer2ButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Static, so every instance of this class shares them: OnMouseMove writes the hovered
        /// column and row, Paint overwrites the column with the grid's last column index, and
        /// OnMouseLeave uses both to locate the cell to repaint.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;

        /// <summary>
        /// Remembers which instance's IsButtonClick is on the event, so the next constructor can
        /// detach it and only one handler from this class stays subscribed.
        /// </summary>
        private static DataGridViewCustomer2ButtonCell _clickHandlerOwner;

        /// <summary>
        /// Images in button order; index i here matches _mouseOn[i] and _pen[i], and the count must
        /// equal ButtonNum for the layout loops.
        /// </summary>
        private readonly List<Image> _colButtonImage;

        /// <summary>
        /// Hover flag per button, changed only when the pointer enters or leaves that button, which
        /// is what triggers a repaint.
        /// </summary>
        private readonly List<bool> _mouseOn = new List<bool>();

        /// <summary>
        /// One pen per button, reset in PrivatePaint to red when hovered and blue-grey when not.
        /// </summary>
        private readonly List<Pen> _pen = new List<Pen>();

        /// <summary>
        /// Adds IsButtonClick to SceneView.BtnClickEvent, replacing the handler of the previously
        /// constructed cell, templates and clones included.
        /// </summary>
        public DataGridViewCustomer2ButtonCell()
        {
            // Set first because the loop below sizes _mouseOn and _pen from it; with 3, each
            // button gets a third of the cell width.
            ButtonNum = 3;
            _colButtonImage = new List<Image>(ButtonNum);
            for (int i = 0; i < ButtonNum; i++)
            {
                _mouseOn.Add(false);
                _pen.Add(new Pen(Color.FromArgb(135, 163, 193)));
            }
            // The order of these three images sets the button numbers: upload is 1, download is 2
            // and the third is 3 in IsButtonClick's result.
            _colButtonImage.Add(Resources.new_sence_upload);
            _colButtonImage.Add(Resources.new_sence_download);
            _colButtonImage.Add(Resources.new_connect_save);

            // Detaching the previous owner before attaching this one leaves one subscriber, so the
            // event's int result comes from a single cell.
            if (_clickHandlerOwner != null)
            {
                SceneView.BtnClickEvent -= _clickHandlerOwner.IsButtonClick;
            }
            _clickHandlerOwner = this;
            SceneView.BtnClickEvent += IsButtonClick;
        }

        public int ButtonNum { get; set; }

        private void AddImage()
        {
        }


        /// <summary>
        /// Fills the background and draws all buttons every time, then paints the border over them.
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
        /// Each slot starts cellBounds.Width/buttonCount pixels after the previous one and sits one
        /// third of the spare height down; returns cellBounds unchanged. Example: a 165-pixel-wide
        /// cell gives slots at X+0, X+55 and X+110.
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

            // False on hover repaints, so images are redrawn over the current pixels without
            // clearing the background.
            if (clearBackground)
            {
                // Uses the row's selection, not the cell's, so the fill matches the rest of a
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
                // Integer arithmetic: a 40-pixel-high cell and a 22-pixel-high image give (40 -
                // 22)/3 = 6; a taller image gives a negative offset.
                int y = cellBounds.Location.Y + (cellBounds.Height - _colButtonImage[i].Height)/3;
                buttonRect.Add(new Rectangle());
                buttonRect[i] = new Rectangle(cellBounds.Location.X + buttonDrawCount, y, _colButtonImage[i].Width,
                    _colButtonImage[i].Height);
                // Integer division drops the remainder: a 100-pixel cell steps by 33, leaving one
                // pixel unused at the right.
                buttonDrawCount += cellBounds.Width/buttonCount;
            }
            for (int i = 0; i < buttonCount; i++)
            {
                graphics.DrawImage(_colButtonImage[i], buttonRect[i]);
            }

            return cellBounds;
        }


        /// <summary>
        /// Works in cell-relative coordinates: e.X, e.Y and ContentBounds are all relative to the
        /// cell, so the slot rectangles need no translation.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView == null) return;
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;
            Rectangle cellContentBounds = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

            // Used only for drawing on the grid surface; the full column width and row height
            // replace the clipped size so the slots line up with Paint's layout when the cell is
            // partly scrolled out.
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

            // Every button is checked, and each one whose flag changes triggers a full redraw of
            // all three images and a cursor change.
            for (int i = 0; i < ButtonNum; i++)
            {
                if (IsInRect(e.X, e.Y, buttonRect[i]))
                {
                    if (!_mouseOn[i])
                    {
                        _mouseOn[i] = true;
                        // Paints immediately through CreateGraphics, outside the grid's paint
                        // pass; the using block disposes the Graphics.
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
        /// Acts only if some button is still flagged as hovered; it clears all flags and redraws
        /// the cell found from the static indexes, not from rowIndex.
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

                // The same full-size adjustment as in OnMouseMove, so the redrawn images land
                // where Paint put them.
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
        /// Gives 1, 2 or 3 for the button under the click, or 0 when Win32.LockControl is true, the
        /// row index is negative, the sender is not a DataGridView, the column is not a
        /// DataGridViewCustomerButtonColumn, or no slot holds the point. Example: in a 165-pixel
        /// cell with 22-pixel-wide images, a click at e.X 60 inside the image rows falls in the
        /// slot from 55 to 77 and returns 2.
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
            // Edges do not count: with Left 55 and Right 77, only x from 56 to 76 is inside.
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom)
            {
                return true;
            }
            return false;
        }
    }
}
