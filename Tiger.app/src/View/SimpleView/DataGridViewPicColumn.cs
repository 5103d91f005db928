/*
 * Grid column whose cells draw a single image centred in the cell instead of a button. The cell's
 * int value indexes the image array, and any other value draws a fallback image. Painting fills
 * the cell with the selection back colour or the normal back colour of its row, draws the image,
 * then the border. Because the base button painting is never called, no button face or text
 * appears.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Tiger.app.View.SimpleView
{
    class DataGridViewPicColumn : DataGridViewColumn
    {
        /// <summary>
        /// The template cell gets the given image array. The column has an empty header and a fixed
        /// width of 30 pixels.
        /// </summary>
        public DataGridViewPicColumn(Image[] images)
            : base()
        {
            DataGridViewPicCell dgvbc = new DataGridViewPicCell(images);
            dgvbc.DisImages = images;
            this.CellTemplate = dgvbc;
            this.HeaderText = "";
            this.Width = 30;
        }
    }

    public class DataGridViewPicCell : DataGridViewButtonCell
    {
        public DataGridViewPicCell(Image[] images)
            : base()
        {
            this.DisImages = images;
        }
        /// <summary>
        /// The default image array has three icons, so values 0, 1 and 2 are the valid indexes.
        /// </summary>
        public DataGridViewPicCell()
            : base()
        {
            this.DisImages = new Image[] { Tiger.app.Properties.Resources.metering_icon_grey, Tiger.app.Properties.Resources.metering_icon_green, Tiger.app.Properties.Resources.metering_icon_red };
        }
        /// <summary>
        /// 图片数组
        /// </summary>
        public Image[] DisImages { get; set; }
        /// <summary>
        /// Replaces the button cell's painting entirely with PrivatePaint followed by the border.
        /// </summary>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true, value);
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            _nowColIndex = this.DataGridView.Columns.Count - 1;
        }
        /// <summary>
        /// Static field shared by every cell. It holds the image chosen by the most recent
        /// PrivatePaint.
        /// </summary>
        static Image _imageUp = Tiger.app.Properties.Resources.USB_33;
        static int _nowColIndex = 0;
        private Image GetImage(object value)
        {
            // Only a boxed int selects from DisImages. For example, a value of 2 with the default
            // array draws the third icon. Null, strings or other types draw Dev_No.
            if (value is int && this.DisImages != null)
            {
                return this.DisImages[(int)value];
            }
            else
            {
                return Tiger.app.Properties.Resources.Dev_No;
            }
        }

        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground, object value)
        {
            _imageUp = GetImage(value);
            // The row's Selected flag chooses SelectionBackColor over BackColor, so the image sits
            // on the highlight of a selected row.
            if (clearBackground == true)
            {
                Brush cellBackground = this.DataGridView.Rows[rowIndex].Selected ? new SolidBrush(cellStyle.SelectionBackColor) :
                    new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(cellBackground, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }
            // Centres the image at the image's own size. For example, a 30x22 cell with a 16x16
            // image draws it at an offset of (7, 3).
            Rectangle cellImageBound = new Rectangle(new Point(cellBounds.Location.X + (cellBounds.Width - _imageUp.Width) / 2, cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height) / 2),
                new Size(_imageUp.Width, _imageUp.Height));
            graphics.DrawImage(_imageUp, cellImageBound);
            return cellBounds;
        }
    }
}
