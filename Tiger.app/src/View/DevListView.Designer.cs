namespace Tiger.app.View.SimpleView
{
    partial class DevListView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevListView));
            this._ListView = new System.Windows.Forms.ListView();
            this.NO = new System.Windows.Forms.ColumnHeader();
            this.Dev_IP = new System.Windows.Forms.ColumnHeader();
            this._StateImageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1_DevList = new System.Windows.Forms.Label();
            this.button1_AddDev = new System.Windows.Forms.Button();
            this.Bt_Search = new System.Windows.Forms.Button();
            this.Button_SaveSence = new System.Windows.Forms.Button();
            this.Button_lock = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.loadControl1 = new Tiger.gui.Controls.LoadControl();
            this.comboBox_sceneName = new Tiger.gui.UserControls.ComboFormBox();
            this.myLabel1 = new Tiger.gui.UserControls.MyLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_lock)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ListView
            // 
            this._ListView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this._ListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._ListView.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this._ListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NO,
            this.Dev_IP});
            this._ListView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._ListView.ForeColor = System.Drawing.Color.Gray;
            this._ListView.FullRowSelect = true;
            this._ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._ListView.HideSelection = false;
            this._ListView.Location = new System.Drawing.Point(16, 30);
            this._ListView.MultiSelect = false;
            this._ListView.Name = "_ListView";
            this._ListView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._ListView.Scrollable = false;
            this._ListView.Size = new System.Drawing.Size(144, 287);
            this._ListView.StateImageList = this._StateImageList;
            this._ListView.TabIndex = 1;
            this._ListView.UseCompatibleStateImageBehavior = false;
            this._ListView.View = System.Windows.Forms.View.Details;
            this._ListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this._ListView_DrawSubItem);
            this._ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._ListView_DblClick);
            // 
            // NO
            // 
            this.NO.Text = "ID";
            this.NO.Width = 30;
            // 
            // Dev_IP
            // 
            this.Dev_IP.Text = "IP";
            this.Dev_IP.Width = 140;
            // 
            // _StateImageList
            // 
            this._StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_StateImageList.ImageStream")));
            this._StateImageList.TransparentColor = System.Drawing.Color.Transparent;
            // The resources hold no image stream for the state icons: blank placeholders stand in for them.
            while (this._StateImageList.Images.Count < 3) this._StateImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this._StateImageList.Images.SetKeyName(0, "Dev_No.png");
            this._StateImageList.Images.SetKeyName(1, "Dev_Off.png");
            this._StateImageList.Images.SetKeyName(2, "Dev_On.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ipToolStripMenuItem,
            this.DisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(112, 48);
            // 
            // 修改ipToolStripMenuItem
            // 
            this.修改ipToolStripMenuItem.Name = "修改ipToolStripMenuItem";
            this.修改ipToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.修改ipToolStripMenuItem.Text = "修改ip";
            this.修改ipToolStripMenuItem.Click += new System.EventHandler(this.ipToolStripMenuItem_Click);
            // 
            // DisToolStripMenuItem
            // 
            this.DisToolStripMenuItem.Name = "DisToolStripMenuItem";
            this.DisToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.DisToolStripMenuItem.Text = "断开";
            this.DisToolStripMenuItem.Click += new System.EventHandler(this.DisToolStripMenuItem_Click);
            // 
            // timer_Search
            // 
            this.timer_Search.Interval = 1200;
            this.timer_Search.Tick += new System.EventHandler(this.timer_Search_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel1.Location = new System.Drawing.Point(6, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 230);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(42, 308);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 72);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label1_DevList
            // 
            this.label1_DevList.BackColor = System.Drawing.Color.Transparent;
            this.label1_DevList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1_DevList.ForeColor = System.Drawing.Color.Black;
            this.label1_DevList.Location = new System.Drawing.Point(453, 58);
            this.label1_DevList.Name = "label1_DevList";
            this.label1_DevList.Size = new System.Drawing.Size(118, 22);
            this.label1_DevList.TabIndex = 11;
            this.label1_DevList.Text = "     设备列表  ";
            this.label1_DevList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_AddDev
            // 
            this.button1_AddDev.BackColor = System.Drawing.Color.Gray;
            this.button1_AddDev.FlatAppearance.BorderSize = 0;
            this.button1_AddDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1_AddDev.ForeColor = System.Drawing.Color.Black;
            this.button1_AddDev.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1_AddDev.Location = new System.Drawing.Point(64, 305);
            this.button1_AddDev.Name = "button1_AddDev";
            this.button1_AddDev.Size = new System.Drawing.Size(80, 21);
            this.button1_AddDev.TabIndex = 21;
            this.button1_AddDev.Text = "连接设备";
            this.button1_AddDev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1_AddDev.UseVisualStyleBackColor = false;
            this.button1_AddDev.Visible = false;
            this.button1_AddDev.Click += new System.EventHandler(this.BtAddDev_Click);
            // 
            // Bt_Search
            // 
            this.Bt_Search.BackColor = System.Drawing.Color.Gray;
            this.Bt_Search.FlatAppearance.BorderSize = 0;
            this.Bt_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_Search.ForeColor = System.Drawing.Color.Black;
            this.Bt_Search.Image = Tiger.app.Properties.Resources.new_search;
            this.Bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Bt_Search.Location = new System.Drawing.Point(22, 3);
            this.Bt_Search.Name = "Bt_Search";
            this.Bt_Search.Size = new System.Drawing.Size(138, 21);
            this.Bt_Search.TabIndex = 22;
            this.Bt_Search.Text = "搜索设备";
            this.Bt_Search.UseVisualStyleBackColor = false;
            this.Bt_Search.Click += new System.EventHandler(this.BtSearch_Click);
            // 
            // Button_SaveSence
            // 
            this.Button_SaveSence.BackColor = System.Drawing.Color.Gray;
            this.Button_SaveSence.FlatAppearance.BorderSize = 0;
            this.Button_SaveSence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SaveSence.ForeColor = System.Drawing.Color.Black;
            this.Button_SaveSence.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Button_SaveSence.Location = new System.Drawing.Point(64, 359);
            this.Button_SaveSence.Name = "Button_SaveSence";
            this.Button_SaveSence.Size = new System.Drawing.Size(80, 21);
            this.Button_SaveSence.TabIndex = 23;
            this.Button_SaveSence.Text = "保存场景";
            this.Button_SaveSence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_SaveSence.UseVisualStyleBackColor = false;
            this.Button_SaveSence.Visible = false;
            this.Button_SaveSence.Click += new System.EventHandler(this.button2_Click);
            // 
            // Button_lock
            // 
            this.Button_lock.BackColor = System.Drawing.Color.FromArgb(32, 46, 59);
            this.Button_lock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Button_lock.InitialImage = null;
            this.Button_lock.Location = new System.Drawing.Point(53, 258);
            this.Button_lock.Name = "Button_lock";
            this.Button_lock.Size = new System.Drawing.Size(37, 34);
            this.Button_lock.TabIndex = 25;
            this.Button_lock.TabStop = false;
            this.Button_lock.Visible = false;
            this.Button_lock.Click += new System.EventHandler(this.Button_lock_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.loadControl1);
            this.panel2.Controls.Add(this.Bt_Search);
            this.panel2.Controls.Add(this._ListView);
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 320);
            this.panel2.TabIndex = 27;
            // 
            // loadControl1
            // 
            this.loadControl1.Active = true;
            this.loadControl1.Color = System.Drawing.Color.DarkGray;
            this.loadControl1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.loadControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.loadControl1.InnerCircleRadius = 60;
            this.loadControl1.Location = new System.Drawing.Point(16, 30);
            this.loadControl1.Name = "loadControl1";
            this.loadControl1.NumberSpoke = 12;
            this.loadControl1.OuterCircleRadius = 48;
            this.loadControl1.RotationSpeed = 100;
            this.loadControl1.Size = new System.Drawing.Size(144, 287);
            this.loadControl1.SpokeThickness = 2;
            this.loadControl1.StylePreset = Tiger.gui.Controls.LoadControl.StylePresets.MacOSX;
            this.loadControl1.TabIndex = 23;
            this.loadControl1.Text = "正在搜索设备";
            this.loadControl1.Visible = false;
            // 
            // comboBox_sceneName
            // 
            this.comboBox_sceneName.BackColor = System.Drawing.Color.FromArgb(32, 46, 59);
            this.comboBox_sceneName.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_sceneName.CheckedBackPic")));
            this.comboBox_sceneName.ControlID = ((ushort)(0));
            this.comboBox_sceneName.DataSource = null;
            this.comboBox_sceneName.DorpDownSelectItem = null;
            this.comboBox_sceneName.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_sceneName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_sceneName.ForeColor = System.Drawing.Color.Black;
            this.comboBox_sceneName.IsExternalPaint = false;
            this.comboBox_sceneName.IsSetp = false;
            this.comboBox_sceneName.LinkControlID = ((ushort)(0));
            this.comboBox_sceneName.ListBackColor = System.Drawing.Color.LightGray;
            this.comboBox_sceneName.ListItemHeight = 13;
            this.comboBox_sceneName.Location = new System.Drawing.Point(66, 384);
            this.comboBox_sceneName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_sceneName.MyText = Tiger.app.Properties.Resources.InitForm_;
            this.comboBox_sceneName.Name = "comboBox_sceneName";
            this.comboBox_sceneName.Size = new System.Drawing.Size(78, 25);
            this.comboBox_sceneName.TabIndex = 10;
            this.comboBox_sceneName.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_sceneName.UnCheckedBackPic")));
            this.comboBox_sceneName.UnEnablePic = null;
            this.comboBox_sceneName.Visible = false;
            this.comboBox_sceneName.SelectItemChanged += new System.EventHandler(this.comboBox_sceneName_SelectItemChanged);
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.myLabel1.ControlID = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.Silver;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlID = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "设备列表";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(180, 34);
            this.myLabel1.TabIndex = 26;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            // 
            // DevListView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Button_lock);
            this.Controls.Add(this.Button_SaveSence);
            this.Controls.Add(this.button1_AddDev);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1_DevList);
            this.Controls.Add(this.comboBox_sceneName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myLabel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DevListView";
            this.Size = new System.Drawing.Size(180, 360);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_lock)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader NO;
        private System.Windows.Forms.ColumnHeader Dev_IP;
        public System.Windows.Forms.ListView _ListView;
        private System.Windows.Forms.ImageList _StateImageList;
        private System.Windows.Forms.Timer timer_Search;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Tiger.gui.UserControls.ComboFormBox comboBox_sceneName;
        private System.Windows.Forms.Label label1_DevList;
        private System.Windows.Forms.Button button1_AddDev;
        private System.Windows.Forms.Button Bt_Search;
        private System.Windows.Forms.Button Button_SaveSence;
        private System.Windows.Forms.PictureBox Button_lock;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修改ipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisToolStripMenuItem;
        private Tiger.gui.UserControls.MyLabel myLabel1;
        private System.Windows.Forms.Panel panel2;
        private Tiger.gui.Controls.LoadControl loadControl1;
        private System.Windows.Forms.Timer timer1;
    }
}
