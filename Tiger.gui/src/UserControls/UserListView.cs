using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    public class UserListView : ListView
    {
        private Image selImage = null;
        private Image mainImage = null;
        private int mIndex = 0;

        public UserListView()
        {
            // Double buffering cuts flicker while items repaint. UpdateStyles applies the new
            // style.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // This must be set, or OnDrawItem is never called and the system draws the items.
            OwnerDraw = true;
        }

        public Image SelImage
        {
            get { return selImage; }
            set { selImage = value; }
        }

        public Image MainImage
        {
            get { return mainImage; }
            set { mainImage = value; }
        }

        public int MIndex
        {
            get { return mIndex; }
            // This value is compared with an item's image index, not with its position in the
            // list. Invalidate repaints the control so a new mark shows at once.
            set { mIndex = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // DrawItem handlers run first, and this control's drawing is painted over whatever
            // they draw.
            base.OnDrawItem(e);

            DrawItemInternal(e);
        }

        internal void DrawItemInternal(DrawListViewItemEventArgs e)
        {
            if (View == View.Details)
            {
            }
            else
            {
                // Draw the item background
                Graphics g = e.Graphics;
                ListViewItem item = e.Item;
                ListViewItemStates state = e.State;

                ImageList il = item.ImageList;

                e.DrawBackground();

                // An icon is drawn only when the item has an image list and either an index or a
                // key. Otherwise only the background and text are drawn.
                bool drawimage = ((il != null) && (item.ImageIndex != -1 || !String.IsNullOrEmpty(item.ImageKey)));
                bool selected = ((state & ListViewItemStates.Selected) != 0);

                if (drawimage)
                    DrawImage(g, item, selected);

                if (!String.IsNullOrEmpty(item.Text))
                {
                    Rectangle textRect = item.GetBounds(ItemBoundsPortion.Label);
                    DrawText(g, item, textRect, selected);
                }
            }
        }

        private void DrawText(Graphics g, ListViewItem item, Rectangle textRect, bool selected)
        {
            StringFormat sf = StringFormat.GenericTypographic;

            switch (View)
            {
                case View.LargeIcon:
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.FormatFlags &= ~StringFormatFlags.LineLimit;
                    // The label is replaced by a fixed 60 by 15 box, shifted 10 left and 45 up.
                    // For example, a label at (100,200) gives a box at (90,155).
                    textRect = new Rectangle(textRect.X - 10, textRect.Y - 45, 60, 15);
                    break;

                case View.SmallIcon:
                case View.List:
                    textRect.Inflate(-1, 0);
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.FormatFlags &= ~StringFormatFlags.LineLimit;
                    break;

                case View.Tile:
                    textRect.Inflate(-2, 0);
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                    break;
            }

            // Draw the text if the control is not in Tile mode or
            // just one column was added.
            if (View != View.Tile || item.SubItems.Count == 1)
            {
                using (Brush textBrush = new SolidBrush(item.ForeColor))
                {
                    g.DrawString(item.Text, item.Font, textBrush, textRect, sf);
                }
            }
            else
            {
                // Text drawn for each subitem.
                string longestText = "A";
                // Height of the font.
                int textHeight;
                // Set to true when the text doesn't fit in the
                // bounds of the control.
                bool noFit = false;
                Rectangle subRect = textRect;

                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    // Keep the last non-empty subitem text.
                    if (!String.IsNullOrEmpty(subItem.Text))
                    {
                        longestText = subItem.Text;
                    }

                    textHeight = TextRenderer.MeasureText(g, subItem.Text, subItem.Font).Height;

                    // Adjust the size and position of the rectangle
                    // used for drawing subitem.Text.
                    subRect.Height = textHeight;
                    // The last line that fits only partly is cut to the height left in the tile,
                    // and the loop stops after drawing it.
                    if (subRect.Bottom > textRect.Bottom)
                    {
                        subRect.Height = textRect.Bottom - subRect.Y;
                        noFit = true;
                    }

                    // Finally, draw the subitem.Text.
                    using (Brush textBrush = new SolidBrush(subItem.ForeColor))
                    {
                        g.DrawString(longestText, subItem.Font, textBrush, subRect, sf);
                    }

                    // Each line starts where the measured height of the previous one ended.
                    subRect.Y += textHeight;

                    // Quit, when we can't fit the subitem.Text.
                    if (noFit)
                    {
                        break;
                    }
                }
            }
        }

        private void DrawImage(Graphics g, ListViewItem item, bool selected)
        {
            ImageList il = item.ImageList;
            Size iconSize = il.ImageSize;

            Rectangle iconRect = item.GetBounds(ItemBoundsPortion.Icon);

            // The width of the icon rectangle is greater than
            // the actual icon size, in case we have large icons.
            // We position the icon on center-center position of
            // the available rectangle.
            if (iconRect.Width > iconSize.Width)
            {
                // Position the image in center position of the
                // available rectangle width.
                iconRect.X += (iconRect.Width - iconSize.Width) / 2;
                // The width is clamped to the list's image size, so images are scaled to that size
                // rather than to the whole icon cell. For example, an 80 wide cell and a 32 wide
                // image give X += 24 and width 32.
                iconRect.Width = iconSize.Width;
            }

            // The height of the icon rectangle is greater than
            // the actual icon size, in case we have large icons
            // or the Tile mode. We position the icon on center-center
            // position of the available rectangle.
            if (iconRect.Height > iconSize.Height)
            {
                // Position the image in center position of the
                // available rectangle height.
                iconRect.Y += (iconRect.Height - iconSize.Height) / 2;
                iconRect.Height = iconSize.Height;
            }

            // Get the image from it's index or key.
            int imgIndex = item.ImageIndex != -1 ?
                item.ImageIndex : il.Images.IndexOfKey(item.ImageKey);

            // A selected marked item gets two layers in the same rectangle. The marked picture
            // goes first and the selection picture (or the list image) on top, so any transparent
            // areas of the top layer let the marked picture show.
            if (selected)
            {
                //Draw "Normal" image
                if (imgIndex == mIndex && mainImage != null)
                {
                    Image im2 = mainImage;
                    // The whole source image is scaled into the icon rectangle, so MainImage may
                    // be any size.
                    g.DrawImage(im2, iconRect, // Desination rectangle
                    0, 0, im2.Width, im2.Height,    // Source rectangle
                    GraphicsUnit.Pixel);
                }

                Image im = selImage == null ? il.Images[imgIndex] : selImage;
                // Draw the item icon for selected item
                g.DrawImage(im, iconRect, // Desination rectangle
                    0, 0, im.Width, im.Height,    // Source rectangle
                    GraphicsUnit.Pixel);
            }
            else

            {
                // An unselected marked item shows MainImage in place of its list image. Every
                // other item shows its own list image.
                Image im = (imgIndex == mIndex) && (mainImage != null) ? mainImage : il.Images[imgIndex];
                // Draw the item icon.
                g.DrawImage(im, iconRect, // Desination rectangle
                    0, 0, im.Width, im.Height,    // Source rectangle
                    GraphicsUnit.Pixel);
            }
        }

    }
}
