namespace Tiger.app.View
{
    partial class ContactView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.dataGridView12 = new Tiger.gui.UserControls.DataGridViewEx();
            this.UnqId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textSearchBox1 = new Tiger.gui.UserControls.TextSearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.TEL_ADD;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.checkedButton1.EnterColor = System.Drawing.Color.FromArgb(128, 0, 13, 26);
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.White;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = true;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(8, 268);
            this.checkedButton1.MyText = "添加";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(342, 40);
            this.checkedButton1.TabIndex = 15;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.TEL_ADD;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.dataGridView12.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView12.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView12.ColumnHeadersVisible = false;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnqId,
            this.Contact,
            this.Number});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView12.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.dataGridView12.Location = new System.Drawing.Point(8, 39);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowTemplate.Height = 37;
            this.dataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(342, 225);
            this.dataGridView12.TabIndex = 14;
            // 
            // UnqId
            // 
            this.UnqId.DataPropertyName = "UnqId";
            this.UnqId.HeaderText = "UnqId";
            this.UnqId.Name = "UnqId";
            this.UnqId.ReadOnly = true;
            this.UnqId.Width = 35;
            // 
            // Contact
            // 
            this.Contact.DataPropertyName = "Contact";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Contact.DefaultCellStyle = dataGridViewCellStyle4;
            this.Contact.HeaderText = "Contact";
            this.Contact.Name = "Contact";
            this.Contact.ReadOnly = true;
            this.Contact.Width = 98;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Number.DefaultCellStyle = dataGridViewCellStyle5;
            this.Number.HeaderText = "Number";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 115;
            // 
            // textSearchBox1
            // 
            this.textSearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.textSearchBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textSearchBox1.BtnHotImg = global::Tiger.app.Properties.Resources.search_hot;
            this.textSearchBox1.BtnImg = global::Tiger.app.Properties.Resources.search_hot;
            this.textSearchBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textSearchBox1.Location = new System.Drawing.Point(8, 8);
            this.textSearchBox1.Name = "textSearchBox1";
            this.textSearchBox1.SelectionStart = 0;
            this.textSearchBox1.Size = new System.Drawing.Size(340, 25);
            this.textSearchBox1.TabIndex = 2;
            this.textSearchBox1.WaterText = "搜索";
            // 
            // ContactView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.dataGridView12);
            this.Controls.Add(this.textSearchBox1);
            this.Name = "ContactView";
            this.Size = new System.Drawing.Size(358, 311);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.ResumeLayout(false);
        }

        private Tiger.gui.UserControls.TextSearchBox textSearchBox1;
        private Tiger.gui.UserControls.DataGridViewEx dataGridView12;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnqId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
    }
}
