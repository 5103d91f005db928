/*
 * Draws three image buttons (up, down, delete) in each cell of an action-button column, highlights
 * the one under the mouse, and lets form code test whether a cell mouse event hit one of them.
 * Paint and the hover repaint both go through PrivatePaint, which picks normal or hovered images
 * from the three hover flags and lays them out in thirds of the cell. OnMouseMove and the static
 * Is*ButtonClick methods rebuild the same rectangles from the cell's ContentBounds, so a layout
 * change must be made in every copy. Images, pens and the last hovered row and column are static,
 * shared by all cells.
 */
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.Lib;

namespace Tiger.app.View.SimpleView
{
    public class DataGridViewActionButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Static, so all cells share one current image per button; PrivatePaint swaps each between
        /// its normal and hovered resource, and the hit tests size their rectangles from whichever
        /// image was assigned last.
        /// </summary>
        private static Image _imageUp = Resources.USB_33;
        private static Image _imageDown = Resources.USB_32;
        private static Image _imageDelete = Resources.USB_34;
        private static Pen _penUp = new Pen(Color.FromArgb(135, 163, 193));
        private static Pen _penDown = new Pen(Color.FromArgb(135, 163, 193));
        private static Pen _penDelete = new Pen(Color.FromArgb(162, 144, 77));
        /// <summary>
        /// Last cell the mouse moved over, written by OnMouseMove and read by OnMouseLeave to find
        /// which rectangle to repaint; Paint also sets the column to the grid's last column index.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;
        /// <summary>
        /// Per-cell hover flags; each is true while the pointer is inside that button's rectangle
        /// and selects the highlighted image in PrivatePaint.
        /// </summary>
        private bool _mouseOnDeleteButton;
        private bool _mouseOnDownButton;
        private bool _mouseOnUpButton;

        /// <summary>
        /// Value and formatted value are not drawn; the cell is drawn by PrivatePaint with the
        /// background cleared, then the border is painted over it.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // OnMouseLeave repaints this column unless a later mouse move has stored another.
            _nowColIndex = DataGridView.Columns.Count - 1;
        }

        /// <summary>
        /// Returns cellBounds unchanged; clearBackground is false for hover repaints, so those draw
        /// the new images straight over what is already on screen.
        /// </summary>
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground)
        {
            // Each flag picks between the hovered and normal resource; this runs before the
            // rectangles below because their sizes come from the chosen images.
            if (_mouseOnUpButton)
            {
                _imageUp = Resources.USB_25;
                _penUp = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageUp = Resources.USB_33;
                _penUp = new Pen(Color.FromArgb(135, 163, 193));
            }
            if (_mouseOnDownButton)
            {
                _imageDown = Resources.USB_23;
                _penDown = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageDown = Resources.USB_32;
                _penDown = new Pen(Color.FromArgb(135, 163, 193));
            }
            if (_mouseOnDeleteButton)
            {
                _imageDelete = Resources.USB_27;
                _penDelete = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageDelete = Resources.USB_34;
                _penDelete = new Pen(Color.FromArgb(135, 163, 193));
            }

            if (clearBackground)
            {
                // Selected rows get the selection back color so the button cell matches the rest
                // of the highlighted row.
                Brush backgroundColorBrush = DataGridView.Rows[rowIndex].Selected ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(backgroundColorBrush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }
            // Buttons sit in thirds of the cell, shifted 10 pixels left and a third of the spare
            // height down. With a 165-wide cell and 16-pixel images, 165/3 = 55, so up starts at
            // 55 - 16 - 2 - 10 = 27, right-aligned to the first third.
            var upRect = new Rectangle(
                cellBounds.Location.X + cellBounds.Width/3 - _imageUp.Width - 2 - 10,
                cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height)/3,
                _imageUp.Width,
                _imageUp.Height);

            // Centered in the middle third: with the same numbers, 55 + (55 - 16)/2 - 10 = 64.
            var downRect = new Rectangle(
                cellBounds.Location.X + cellBounds.Width/3 + (cellBounds.Width/3 - _imageDown.Width)/2 - 10,
                cellBounds.Location.Y + (cellBounds.Height - _imageDelete.Height)/3,
                _imageDown.Width,
                _imageDown.Height);

            // Starts just past the two-thirds mark: 165/3*2 divides first, giving 110, so 110 + 2
            // - 10 = 102.
            var deleteRect = new Rectangle(
                cellBounds.Location.X + cellBounds.Width/3*2 + 2 - 10,
                cellBounds.Location.Y + (cellBounds.Height - _imageDelete.Height)/3,
                _imageDelete.Width,
                _imageDelete.Height);

            graphics.DrawImage(_imageUp, upRect);
            graphics.DrawImage(_imageDown, downRect);
            graphics.DrawImage(_imageDelete, deleteRect);
            return cellBounds;
        }

        /// <summary>
        /// For each button, repaints and changes the cursor only when its hover state flips, so
        /// movement inside one button causes no redraw.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // Events can reach a cell that is not attached to a grid; nothing is done then.
            if (DataGridView == null)
            {
                return;
            }
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;
            // ContentBounds and e.X/e.Y are both relative to the cell, so the PrivatePaint layout
            // formulas can be compared directly with the mouse position.
            var contentBounds = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

            var upRect = new Rectangle(
                contentBounds.Location.X + contentBounds.Width/3 - _imageUp.Width - 2 - 10,
                contentBounds.Location.Y + (contentBounds.Height - _imageUp.Height)/3,
                _imageUp.Width,
                _imageUp.Height);

            var downRect = new Rectangle(
                contentBounds.Location.X + contentBounds.Width/3 + (contentBounds.Width/3 - _imageDown.Width)/2 - 10,
                contentBounds.Location.Y + (contentBounds.Height - _imageDelete.Height)/3,
                _imageDown.Width,
                _imageDown.Height);

            var deleteRect = new Rectangle(
                contentBounds.Location.X + contentBounds.Width/3*2 + 2 - 10,
                contentBounds.Location.Y + (contentBounds.Height - _imageDelete.Height)/3,
                _imageDelete.Width,
                _imageDelete.Height);
            // GetCellDisplayRectangle with cutOverflow true can return a clipped size, so width
            // and height are reset to the full column and row size before PaintHover draws at this
            // position.
            var cellRect = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            cellRect.Width = DataGridView.Columns[_nowColIndex].Width;
            cellRect.Height = DataGridView.Rows[_nowRowIndex].Height;

            // The three checks run independently in the order up, delete, down, so when one move
            // changes two buttons the cursor ends as set by the last check that changed.
            if (IsInRect(e.X, e.Y, upRect))
            {
                if (!_mouseOnUpButton)
                {
                    _mouseOnUpButton = true;
                    PaintHover(cellRect, e.RowIndex);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (_mouseOnUpButton)
            {
                _mouseOnUpButton = false;
                PaintHover(cellRect, e.RowIndex);
                DataGridView.Cursor = Cursors.Default;
            }
            if (IsInRect(e.X, e.Y, deleteRect))
            {
                if (!_mouseOnDeleteButton)
                {
                    _mouseOnDeleteButton = true;
                    PaintHover(cellRect, e.RowIndex);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (_mouseOnDeleteButton)
            {
                _mouseOnDeleteButton = false;
                PaintHover(cellRect, e.RowIndex);
                DataGridView.Cursor = Cursors.Default;
            }
            if (IsInRect(e.X, e.Y, downRect))
            {
                if (!_mouseOnDownButton)
                {
                    _mouseOnDownButton = true;
                    PaintHover(cellRect, e.RowIndex);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (_mouseOnDownButton)
            {
                _mouseOnDownButton = false;
                PaintHover(cellRect, e.RowIndex);
                DataGridView.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Clears all hover flags and repaints the last hovered cell found through the static row
        /// and column; nothing happens if no button was highlighted.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            if (_mouseOnUpButton || _mouseOnDeleteButton || _mouseOnDownButton)
            {
                _mouseOnUpButton = false;
                _mouseOnDownButton = false;
                _mouseOnDeleteButton = false;
                var cellRect = DataGridView.GetCellDisplayRectangle(_nowColIndex, _nowRowIndex, true);
                cellRect.Width = DataGridView.Columns[_nowColIndex].Width;
                cellRect.Height = DataGridView.Rows[_nowRowIndex].Height;
                PaintHover(cellRect, _nowRowIndex);
                DataGridView.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Static hit test for grid mouse handlers: true only for a data row of an action-button
        /// column with the point inside the up image's rectangle, laid out as in PrivatePaint.
        /// </summary>
        public static bool IsUpButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Returns false while Win32.LockControl is set, and for header clicks where RowIndex
            // is negative.
            if (Win32.LockControl || e.RowIndex < 0) return false;

            if (sender is DataGridView)
            {
                var dataGridView = (DataGridView) sender;
                // Clicks in other columns return false, so one handler can serve the whole grid.
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    var contentBounds = dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

                    var upRect = new Rectangle(
                        contentBounds.Location.X + contentBounds.Width/3 - _imageUp.Width - 2 - 10,
                        contentBounds.Location.Y + (contentBounds.Height - _imageUp.Height)/3,
                        _imageUp.Width,
                        _imageUp.Height);

                    if (IsInRect(e.X, e.Y, upRect))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same checks as IsUpButtonClick, against the middle rectangle.
        /// </summary>
        public static bool IsDownButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Win32.LockControl || e.RowIndex < 0) return false;

            if (sender is DataGridView)
            {
                var dataGridView = (DataGridView) sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    var contentBounds = dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
                    var downRect = new Rectangle(
                        contentBounds.Location.X + contentBounds.Width/3 + (contentBounds.Width/3 - _imageDown.Width)/2 - 10,
                        contentBounds.Location.Y + (contentBounds.Height - _imageDelete.Height)/3,
                        _imageDown.Width,
                        _imageDown.Height);
                    if (IsInRect(e.X, e.Y, downRect))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same checks as IsUpButtonClick, against the rectangle past the two-thirds mark.
        /// </summary>
        public static bool IsDeleteButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Win32.LockControl || e.RowIndex < 0) return false;

            if (sender is DataGridView)
            {
                var dataGridView = (DataGridView) sender;
                if (dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    var contentBounds = dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

                    var deleteRect = new Rectangle(
                        contentBounds.Location.X + contentBounds.Width/3*2 + 2 - 10,
                        contentBounds.Location.Y + (contentBounds.Height - _imageDelete.Height)/3,
                        _imageDelete.Width,
                        _imageDelete.Height);

                    if (IsInRect(e.X, e.Y, deleteRect))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Strict comparisons: a point on any edge, for example x equal to area.Left, counts as
        /// outside, as does every point of an empty rectangle.
        /// </summary>
        private static bool IsInRect(int x, int y, Rectangle area)
        {
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draws on a Graphics taken from the grid outside the normal paint cycle, with the row
        /// template's default style instead of the cell's own; with clearBackground false only the
        /// images are redrawn.
        /// </summary>
        private void PaintHover(Rectangle cellRect, int rowIndex)
        {
            using (var graphics = DataGridView.CreateGraphics())
            {
                PrivatePaint(graphics, cellRect, rowIndex, DataGridView.RowTemplate.DefaultCellStyle, false);
            }
        }
    }
}
