/*
 * A borderless popup form that hosts one owner-drawn list box of name/value pairs and hides itself
 * when an item is clicked or Enter is released. Setting ListDataSource rebinds the list box, shows
 * each pair's Name and sizes the form to at most eight rows of ListItemHeight. Each selection
 * change is passed on through DrowDownListSelectIndexChanged with the selected pair. Mouse
 * movement paints a hover highlight straight onto the list box and restores the row highlighted
 * before it. lastLoc and lastRec carry that hover state from one move to the next. DorpDownPair is
 * the generic item type bound into the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

using System.ComponentModel;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    public class DropDownListForm : Form
    {
        
        /// <summary>
        /// One rectangle per item, stacked from the top at ItemHeight each and as wide as the list
        /// box, rebuilt by UpdateDropDownListItemRecs.
        /// </summary>
        private List<Rectangle> DropDownListItemRecs=new List<Rectangle>();
        private MyListBox ListBox_DataSource;
        /// <summary>
        /// Mouse position of the last hover repaint; it starts at (-1,-1), above and left of every
        /// row, which begin at 0.
        /// </summary>
        private Point lastLoc = new Point(-1, -1);
        /// <summary>
        /// Row currently drawn as highlighted; it starts as an empty rectangle, which contains no
        /// point, so the first mouse move is never skipped.
        /// </summary>
        private Rectangle lastRec = new Rectangle(0,0,0,0); 
        /// <summary>
        /// With ItemHeight 20 and three items the rectangles start at y=0, 20 and 40; lastRec is
        /// reset to the first row, and the list box is then refreshed.
        /// </summary>
        public void UpdateDropDownListItemRecs()
        {
            DropDownListItemRecs.Clear();
            int x = 0;
            int y = 0;
            for (int i = 0; i < ListBox_DataSource.Items.Count; i++)
            {
                Rectangle tmpRec = new Rectangle(x, y, ListBox_DataSource.Width, ListBox_DataSource.ItemHeight);
                DropDownListItemRecs.Add(tmpRec);
                y += ListBox_DataSource.ItemHeight;
                if (i == 0) lastRec = tmpRec;
            }
            ListBox_DataSource.Refresh();

        }
        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DropDownListForm()
        {
            InitializeComponent();
            // Init has to run after InitializeComponent because it configures the list box created
            // there.
            Init();
        }
        void Init()
        {
            // Fill docking makes the list box cover the whole client area, so the form height
            // alone decides how many rows are visible.
            ListBox_DataSource.Dock = DockStyle.Fill;
            
            ListBox_DataSource.BackColor = Color.NavajoWhite;

            ListBox_DataSource.SelectedIndexChanged += ListBox_DataSource_SelectedIndexChanged;
            ListBox_DataSource.Click += ListBox_DataSource_Click;
            ListBox_DataSource.KeyUp += ListBox_DataSource_KeyUp;
            // With DrawMode set to OwnerDrawVariable the list box raises MeasureItem for each
            // item, and every row gets ListItemHeight.
            ListBox_DataSource.MeasureItem += ListBox_DataSource_MeasureItem;
            ListBox_DataSource.MouseMove += ListBox_DataSource_MouseMove;
        }
        private void ListBox_DataSource_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ListItemHeight;
        }
        private void ListBox_DataSource_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (ListBox_DataSource.DataSource!=null && e.Index >= 0 && e.Index <= (ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>).Count)
            {
         

                // Background and focus rectangle follow the item state given in the event
                // arguments, then the pair's Name is drawn inside the item bounds.
                e.DrawBackground();
                e.DrawFocusRectangle();
                e.Graphics.DrawString((ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>)[e.Index].Name, e.Font, new SolidBrush(e.ForeColor), e.Bounds);

            }
           
            
           
           
        }
        private void ListBox_DataSource_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; releasing it closes the popup and keeps the current
            // selection.
            if (e.KeyValue == 13)
            {
                this.Hide();
            }
        }
        private void ListBox_DataSource_MouseMove(object sender, MouseEventArgs e)
        {
            // Skips repainting while the pointer stays inside the row already highlighted; both
            // the previous and the current position must lie in lastRec.
            if (lastRec.Contains(lastLoc) && lastRec.Contains(e.Location))
                return;
           
            lastLoc = e.Location;
            // Draws straight onto the list box surface outside a paint cycle, so a later full
            // repaint of the list box replaces this highlight.
            Graphics g = ListBox_DataSource.CreateGraphics();
            Rectangle tmp;
            tmp=new Rectangle();
            for (int i = 0; i < ListBox_DataSource.Items.Count; i++)
            {
                Rectangle rec = ListBox_DataSource.GetItemRectangle(i);
               
                StringFormat sf=new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // The row under the pointer is filled with the highlight color and its Name drawn
                // in black, left aligned and vertically centered.
                if (rec.Contains(e.Location))
                {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(238, 199, 91)), rec);
                        g.DrawString((ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>)[i].Name, this.Font, new SolidBrush(Color.Black), rec,sf);
                    tmp = rec;
                }
                else  if(rec==lastRec )
                {
                    g.FillRectangle(new SolidBrush(ListBackColor), rec);
                    g.DrawString((ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>)[i].Name, this.Font, new SolidBrush(this.ForeColor), rec,sf);
                  
                }
            }
            // When the pointer is over no row, tmp stays an empty rectangle, so the next move has
            // nothing to restore.
            lastRec = tmp;
            g.Dispose();
            
        
        }
    

        private void ListBox_DataSource_Click(object sender, EventArgs e)
        {
           
            // A click hides the popup without raising an event of its own; the selection is
            // reported only through SelectedIndexChanged.
            this.Hide();
          
        }
        /// <summary>
        /// data sources index changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_DataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection raises nothing; otherwise subscribers receive the selected pair, or
            // null if the item is not a DorpDownPair<string, object>.
            if (ListBox_DataSource.SelectedItem != null)
            {

                if (DrowDownListSelectIndexChanged != null)
                { 
                        SelectedItemedEventArgs<string, object> selectedItemEvent
                                            = new SelectedItemedEventArgs<string, object>()
                                            { SelectedItem = ListBox_DataSource.SelectedItem as DorpDownPair<string, object> };
                    DrowDownListSelectIndexChanged(sender, selectedItemEvent);
                }
            }
        }



        /// <summary>
        /// drop down list selected index changed event
        /// </summary>
        public event SelectedItemChangedEventHandle<string, object> DrowDownListSelectIndexChanged;
        /// <summary>
        /// get or set the data sources
        /// </summary>
        public List<DorpDownPair<string, object>> ListDataSource
        {
            get
            {
                // Returns null when nothing is bound or the bound source has another type.
                return ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>;
            }
            set
            {
                // A null value is ignored and leaves the current binding and height in place.
                if (value != null)
                {
                    ListBox_DataSource.DisplayMember = "Name";
                    // Clearing DataSource first makes the list box rebind even when the same list
                    // instance is assigned again after it changed.
                    ListBox_DataSource.DataSource = null;
                    ListBox_DataSource.DataSource = value;
                    
                     // The form shows up to eight rows: with ListItemHeight 20, five items give
                     // 100 and twelve give 160, within the form's MaximumSize of 300.
                     Height = value.Count  > 8 ? 8 * ListItemHeight : value.Count * ListItemHeight;
                   
                     

              
                }
            }
          
          
        }
       /// <summary>
        /// the drop down list back color
       /// </summary>
        public Color ListBackColor
        {
            get
            {
                return ListBox_DataSource.BackColor;
            }
            set
            {
                ListBox_DataSource.BackColor = value;
            }
        }
        /// <summary>
        /// item height
        /// </summary>
        public int ListItemHeight
        {
            get
            {
                return ListBox_DataSource.ItemHeight;
            }
            set
            {
                // The form height is computed from this value only when ListDataSource is set, so
                // the height has to be set before the data.
                ListBox_DataSource.ItemHeight = value;
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ListBox_DataSource = new Tiger.gui.UserControls.MyListBox();
            this.SuspendLayout();
            // 
            // ListBox_FilterType
            // 
            this.ListBox_DataSource.BackColor =System.Drawing.Color.NavajoWhite;
            this.ListBox_DataSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListBox_DataSource.FormattingEnabled = true;
            this.ListBox_DataSource.TabStop = false;
            this.ListBox_DataSource.DrawMode = DrawMode.OwnerDrawVariable;
            this.ListBox_DataSource.Location = new System.Drawing.Point(0, 0);
            this.ListBox_DataSource.Name = "ListBox_FilterType";
            this.ListBox_DataSource.Size = new System.Drawing.Size(50, 144);
            this.ListBox_DataSource.TabIndex = 0;
            this.ListBox_DataSource.Margin = new Padding(6);
            this.ListBox_DataSource.ForeColor = System.Drawing.Color.White;
            this.ForeColor = Color.White;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(80,156);
            this.ControlBox = false;
            this.Controls.Add(this.ListBox_DataSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(160, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(36, 0);
            this.Name = "DropDownListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);

        }

        #endregion
    }
    public class DorpDownPair<T1, T2>
    {
        public T1 Name { get; set; }
        public T2 Value { get; set; }
        /// <summary>
        /// Name is the text shown through DisplayMember "Name"; Value is the payload that travels
        /// with the selection event.
        /// </summary>
        public DorpDownPair(T1 name, T2 value)
        {
            Name = name;
            Value = value;
        }
    }
}
