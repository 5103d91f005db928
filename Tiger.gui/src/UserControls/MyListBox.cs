/*
 * A list box that paints itself: the selected row is filled gold, and each item's text is drawn
 * left-aligned and vertically centred, black when selected and ForeColor otherwise.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Tiger.gui.UserControls
{
    public class MyListBox : ListBox
    {
        public MyListBox()
        {
            // UserPaint makes Windows Forms call OnPaint, so this drawing replaces the native list
            // painting.
            this.SetStyle(ControlStyles.UserPaint, true); 
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            
            Color fillColor;
            if (this.SelectedItem != null)
            {
                Rectangle rect = this.GetItemRectangle(this.SelectedIndex);  
                Color backColor = Color.FromArgb(238, 199, 91);

                e.Graphics.FillRectangle(new SolidBrush(backColor), rect);
            }
            fillColor = this.ForeColor;

            for (int i = 0; i < this.Items.Count; i++)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Near; 
                format.LineAlignment = StringAlignment.Center; 
                fillColor = (this.Items[i] == this.SelectedItem) ? Color.Black : this.ForeColor; 
                // Text is drawn only when DataSource is a List of DorpDownPair<string, object>,
                // using item i's Name, so that list must match Items index for index.
                if(this.DataSource is List<DorpDownPair<string , object>>)
                e.Graphics.DrawString(((this.DataSource as List<DorpDownPair<string , object>>)[i]).Name, this.Font, new SolidBrush(fillColor), this.GetItemRectangle(i), format);  
            }
            //底部绘制 
            base.OnPaint(e);
        
        }
    }
}
