namespace Tiger.app
{
    partial class DanteStatus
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DanteInterfaces = new Tiger.gui.Controls.MyGroupBox();
            this.panelS = new System.Windows.Forms.Panel();
            this.pictureBoxS = new System.Windows.Forms.PictureBox();
            this.tblip2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelIpAddr2 = new System.Windows.Forms.Label();
            this.labelIpAddr2V = new System.Windows.Forms.Label();
            this.labelMacAddr2 = new System.Windows.Forms.Label();
            this.labelMacAddr2V = new System.Windows.Forms.Label();
            this.labelS = new System.Windows.Forms.Label();
            this.panelP = new System.Windows.Forms.Panel();
            this.labelP = new System.Windows.Forms.Label();
            this.tblip1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelIpAddr = new System.Windows.Forms.Label();
            this.labelIpAddrV = new System.Windows.Forms.Label();
            this.labelMacAddr = new System.Windows.Forms.Label();
            this.labelMacAddrV = new System.Windows.Forms.Label();
            this.pictureBoxP = new System.Windows.Forms.PictureBox();
            this.DanteInfo = new Tiger.gui.Controls.MyGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelModel = new System.Windows.Forms.Label();
            this.labelModelV = new System.Windows.Forms.Label();
            this.labelFVersion2V = new System.Windows.Forms.Label();
            this.labelSVersion2 = new System.Windows.Forms.Label();
            this.labelSVersion2V = new System.Windows.Forms.Label();
            this.labelFVersion2 = new System.Windows.Forms.Label();
            this.DanteDInfo = new Tiger.gui.Controls.MyGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelManu = new System.Windows.Forms.Label();
            this.labelFVersionV = new System.Windows.Forms.Label();
            this.labelManuV = new System.Windows.Forms.Label();
            this.labelFVersion = new System.Windows.Forms.Label();
            this.labelPVersionV = new System.Windows.Forms.Label();
            this.labelSVersionV = new System.Windows.Forms.Label();
            this.labelSVersion = new System.Windows.Forms.Label();
            this.labelPType = new System.Windows.Forms.Label();
            this.labelPTypeV = new System.Windows.Forms.Label();
            this.labelPVersion = new System.Windows.Forms.Label();
            this.DanteInterfaces.SuspendLayout();
            this.panelS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS)).BeginInit();
            this.tblip2.SuspendLayout();
            this.panelP.SuspendLayout();
            this.tblip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxP)).BeginInit();
            this.DanteInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.DanteDInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DanteInterfaces
            // 
            this.DanteInterfaces.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.DanteInterfaces.Controls.Add(this.panelS);
            this.DanteInterfaces.Controls.Add(this.panelP);
            this.DanteInterfaces.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DanteInterfaces.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.DanteInterfaces.Location = new System.Drawing.Point(12, 248);
            this.DanteInterfaces.Name = "DanteInterfaces";
            this.DanteInterfaces.Size = new System.Drawing.Size(501, 147);
            this.DanteInterfaces.TabIndex = 0;
            this.DanteInterfaces.TabStop = false;
            this.DanteInterfaces.Text = "myGroupBox1";
            // 
            // panelS
            // 
            this.panelS.Controls.Add(this.pictureBoxS);
            this.panelS.Controls.Add(this.tblip2);
            this.panelS.Controls.Add(this.labelS);
            this.panelS.Location = new System.Drawing.Point(21, 80);
            this.panelS.Name = "panelS";
            this.panelS.Size = new System.Drawing.Size(458, 61);
            this.panelS.TabIndex = 1;
            // 
            // pictureBoxS
            // 
            this.pictureBoxS.Image = global::Tiger.app.Properties.Resources.Dante_Net_NC;
            this.pictureBoxS.Location = new System.Drawing.Point(77, 3);
            this.pictureBoxS.Name = "pictureBoxS";
            this.pictureBoxS.Size = new System.Drawing.Size(64, 56);
            this.pictureBoxS.TabIndex = 2;
            this.pictureBoxS.TabStop = false;
            // 
            // tblip2
            // 
            this.tblip2.ColumnCount = 2;
            this.tblip2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.95941F));
            this.tblip2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.04059F));
            this.tblip2.Controls.Add(this.labelIpAddr2, 0, 0);
            this.tblip2.Controls.Add(this.labelIpAddr2V, 1, 0);
            this.tblip2.Controls.Add(this.labelMacAddr2, 0, 1);
            this.tblip2.Controls.Add(this.labelMacAddr2V, 1, 1);
            this.tblip2.Location = new System.Drawing.Point(147, 7);
            this.tblip2.Name = "tblip2";
            this.tblip2.RowCount = 2;
            this.tblip2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblip2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblip2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip2.Size = new System.Drawing.Size(271, 52);
            this.tblip2.TabIndex = 1;
            // 
            // labelIpAddr2
            // 
            this.labelIpAddr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIpAddr2.AutoSize = true;
            this.labelIpAddr2.Location = new System.Drawing.Point(67, 0);
            this.labelIpAddr2.Name = "labelIpAddr2";
            this.labelIpAddr2.Size = new System.Drawing.Size(41, 12);
            this.labelIpAddr2.TabIndex = 0;
            this.labelIpAddr2.Text = "厂商：";
            // 
            // labelIpAddr2V
            // 
            this.labelIpAddr2V.AutoSize = true;
            this.labelIpAddr2V.Location = new System.Drawing.Point(114, 0);
            this.labelIpAddr2V.Name = "labelIpAddr2V";
            this.labelIpAddr2V.Size = new System.Drawing.Size(47, 12);
            this.labelIpAddr2V.TabIndex = 0;
            this.labelIpAddr2V.Text = "Pelrorix";
            // 
            // labelMacAddr2
            // 
            this.labelMacAddr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMacAddr2.AutoSize = true;
            this.labelMacAddr2.Location = new System.Drawing.Point(43, 26);
            this.labelMacAddr2.Name = "labelMacAddr2";
            this.labelMacAddr2.Size = new System.Drawing.Size(65, 12);
            this.labelMacAddr2.TabIndex = 0;
            this.labelMacAddr2.Text = "产品类型：";
            // 
            // labelMacAddr2V
            // 
            this.labelMacAddr2V.AutoSize = true;
            this.labelMacAddr2V.Location = new System.Drawing.Point(114, 26);
            this.labelMacAddr2V.Name = "labelMacAddr2V";
            this.labelMacAddr2V.Size = new System.Drawing.Size(41, 12);
            this.labelMacAddr2V.TabIndex = 0;
            this.labelMacAddr2V.Text = "label1";
            // 
            // labelS
            // 
            this.labelS.AutoSize = true;
            this.labelS.Location = new System.Drawing.Point(15, 20);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(11, 12);
            this.labelS.TabIndex = 3;
            this.labelS.Text = "S";
            // 
            // panelP
            // 
            this.panelP.Controls.Add(this.labelP);
            this.panelP.Controls.Add(this.tblip1);
            this.panelP.Controls.Add(this.pictureBoxP);
            this.panelP.Location = new System.Drawing.Point(21, 12);
            this.panelP.Name = "panelP";
            this.panelP.Size = new System.Drawing.Size(458, 67);
            this.panelP.TabIndex = 2;
            // 
            // labelP
            // 
            this.labelP.AutoSize = true;
            this.labelP.Location = new System.Drawing.Point(15, 19);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(11, 12);
            this.labelP.TabIndex = 3;
            this.labelP.Text = "P";
            // 
            // tblip1
            // 
            this.tblip1.ColumnCount = 2;
            this.tblip1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.95941F));
            this.tblip1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.04059F));
            this.tblip1.Controls.Add(this.labelIpAddr, 0, 0);
            this.tblip1.Controls.Add(this.labelIpAddrV, 1, 0);
            this.tblip1.Controls.Add(this.labelMacAddr, 0, 1);
            this.tblip1.Controls.Add(this.labelMacAddrV, 1, 1);
            this.tblip1.Location = new System.Drawing.Point(147, 8);
            this.tblip1.Name = "tblip1";
            this.tblip1.RowCount = 2;
            this.tblip1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.21429F));
            this.tblip1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.78571F));
            this.tblip1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblip1.Size = new System.Drawing.Size(271, 52);
            this.tblip1.TabIndex = 1;
            // 
            // labelIpAddr
            // 
            this.labelIpAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIpAddr.AutoSize = true;
            this.labelIpAddr.Location = new System.Drawing.Point(67, 0);
            this.labelIpAddr.Name = "labelIpAddr";
            this.labelIpAddr.Size = new System.Drawing.Size(41, 12);
            this.labelIpAddr.TabIndex = 0;
            this.labelIpAddr.Text = "厂商：";
            // 
            // labelIpAddrV
            // 
            this.labelIpAddrV.AutoSize = true;
            this.labelIpAddrV.Location = new System.Drawing.Point(114, 0);
            this.labelIpAddrV.Name = "labelIpAddrV";
            this.labelIpAddrV.Size = new System.Drawing.Size(47, 12);
            this.labelIpAddrV.TabIndex = 0;
            this.labelIpAddrV.Text = "Pelrorix";
            // 
            // labelMacAddr
            // 
            this.labelMacAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMacAddr.AutoSize = true;
            this.labelMacAddr.Location = new System.Drawing.Point(43, 25);
            this.labelMacAddr.Name = "labelMacAddr";
            this.labelMacAddr.Size = new System.Drawing.Size(65, 12);
            this.labelMacAddr.TabIndex = 0;
            this.labelMacAddr.Text = "产品类型：";
            // 
            // labelMacAddrV
            // 
            this.labelMacAddrV.AutoSize = true;
            this.labelMacAddrV.Location = new System.Drawing.Point(114, 25);
            this.labelMacAddrV.Name = "labelMacAddrV";
            this.labelMacAddrV.Size = new System.Drawing.Size(41, 12);
            this.labelMacAddrV.TabIndex = 0;
            this.labelMacAddrV.Text = "label1";
            // 
            // pictureBoxP
            // 
            this.pictureBoxP.Image = global::Tiger.app.Properties.Resources.Dante_Net_NC;
            this.pictureBoxP.Location = new System.Drawing.Point(77, 4);
            this.pictureBoxP.Name = "pictureBoxP";
            this.pictureBoxP.Size = new System.Drawing.Size(64, 56);
            this.pictureBoxP.TabIndex = 2;
            this.pictureBoxP.TabStop = false;
            // 
            // DanteInfo
            // 
            this.DanteInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.DanteInfo.Controls.Add(this.tableLayoutPanel2);
            this.DanteInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DanteInfo.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.DanteInfo.Location = new System.Drawing.Point(12, 151);
            this.DanteInfo.Name = "DanteInfo";
            this.DanteInfo.Size = new System.Drawing.Size(501, 91);
            this.DanteInfo.TabIndex = 0;
            this.DanteInfo.TabStop = false;
            this.DanteInfo.Text = "myGroupBox1";
            this.DanteInfo.Enter += new System.EventHandler(this.DanteInfo_Enter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.labelModel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelModelV, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelFVersion2V, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelSVersion2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelSVersion2V, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelFVersion2, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(102, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(285, 63);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // labelModel
            // 
            this.labelModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(98, 0);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(41, 12);
            this.labelModel.TabIndex = 0;
            this.labelModel.Text = "厂商：";
            // 
            // labelModelV
            // 
            this.labelModelV.AutoSize = true;
            this.labelModelV.Location = new System.Drawing.Point(145, 0);
            this.labelModelV.Name = "labelModelV";
            this.labelModelV.Size = new System.Drawing.Size(47, 12);
            this.labelModelV.TabIndex = 0;
            this.labelModelV.Text = "Pelrorix";
            // 
            // labelFVersion2V
            // 
            this.labelFVersion2V.AutoSize = true;
            this.labelFVersion2V.Location = new System.Drawing.Point(145, 42);
            this.labelFVersion2V.Name = "labelFVersion2V";
            this.labelFVersion2V.Size = new System.Drawing.Size(41, 12);
            this.labelFVersion2V.TabIndex = 0;
            this.labelFVersion2V.Text = "label1";
            // 
            // labelSVersion2
            // 
            this.labelSVersion2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSVersion2.AutoSize = true;
            this.labelSVersion2.Location = new System.Drawing.Point(74, 21);
            this.labelSVersion2.Name = "labelSVersion2";
            this.labelSVersion2.Size = new System.Drawing.Size(65, 12);
            this.labelSVersion2.TabIndex = 0;
            this.labelSVersion2.Text = "产品类型：";
            // 
            // labelSVersion2V
            // 
            this.labelSVersion2V.AutoSize = true;
            this.labelSVersion2V.Location = new System.Drawing.Point(145, 21);
            this.labelSVersion2V.Name = "labelSVersion2V";
            this.labelSVersion2V.Size = new System.Drawing.Size(41, 12);
            this.labelSVersion2V.TabIndex = 0;
            this.labelSVersion2V.Text = "label1";
            // 
            // labelFVersion2
            // 
            this.labelFVersion2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFVersion2.AutoSize = true;
            this.labelFVersion2.Location = new System.Drawing.Point(74, 42);
            this.labelFVersion2.Name = "labelFVersion2";
            this.labelFVersion2.Size = new System.Drawing.Size(65, 12);
            this.labelFVersion2.TabIndex = 0;
            this.labelFVersion2.Text = "产品版本：";
            // 
            // DanteDInfo
            // 
            this.DanteDInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.DanteDInfo.Controls.Add(this.tableLayoutPanel1);
            this.DanteDInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DanteDInfo.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.DanteDInfo.Location = new System.Drawing.Point(12, 12);
            this.DanteDInfo.Name = "DanteDInfo";
            this.DanteDInfo.Size = new System.Drawing.Size(501, 133);
            this.DanteDInfo.TabIndex = 0;
            this.DanteDInfo.TabStop = false;
            this.DanteDInfo.Text = "myGroupBox1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.labelManu, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFVersionV, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelManuV, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFVersion, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelPVersionV, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSVersionV, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelSVersion, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelPType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPTypeV, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPVersion, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(102, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(285, 105);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelManu
            // 
            this.labelManu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelManu.AutoSize = true;
            this.labelManu.Location = new System.Drawing.Point(98, 0);
            this.labelManu.Name = "labelManu";
            this.labelManu.Size = new System.Drawing.Size(41, 12);
            this.labelManu.TabIndex = 0;
            this.labelManu.Text = "厂商：";
            // 
            // labelFVersionV
            // 
            this.labelFVersionV.AutoSize = true;
            this.labelFVersionV.Location = new System.Drawing.Point(145, 84);
            this.labelFVersionV.Name = "labelFVersionV";
            this.labelFVersionV.Size = new System.Drawing.Size(41, 12);
            this.labelFVersionV.TabIndex = 0;
            this.labelFVersionV.Text = "label1";
            // 
            // labelManuV
            // 
            this.labelManuV.AutoSize = true;
            this.labelManuV.Location = new System.Drawing.Point(145, 0);
            this.labelManuV.Name = "labelManuV";
            this.labelManuV.Size = new System.Drawing.Size(47, 12);
            this.labelManuV.TabIndex = 0;
            this.labelManuV.Text = "Pelrorix";
            // 
            // labelFVersion
            // 
            this.labelFVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFVersion.AutoSize = true;
            this.labelFVersion.Location = new System.Drawing.Point(74, 84);
            this.labelFVersion.Name = "labelFVersion";
            this.labelFVersion.Size = new System.Drawing.Size(65, 12);
            this.labelFVersion.TabIndex = 0;
            this.labelFVersion.Text = "固件版本：";
            // 
            // labelPVersionV
            // 
            this.labelPVersionV.AutoSize = true;
            this.labelPVersionV.Location = new System.Drawing.Point(145, 44);
            this.labelPVersionV.Name = "labelPVersionV";
            this.labelPVersionV.Size = new System.Drawing.Size(41, 12);
            this.labelPVersionV.TabIndex = 0;
            this.labelPVersionV.Text = "label1";
            // 
            // labelSVersionV
            // 
            this.labelSVersionV.AutoSize = true;
            this.labelSVersionV.Location = new System.Drawing.Point(145, 64);
            this.labelSVersionV.Name = "labelSVersionV";
            this.labelSVersionV.Size = new System.Drawing.Size(41, 12);
            this.labelSVersionV.TabIndex = 0;
            this.labelSVersionV.Text = "label1";
            // 
            // labelSVersion
            // 
            this.labelSVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSVersion.AutoSize = true;
            this.labelSVersion.Location = new System.Drawing.Point(74, 64);
            this.labelSVersion.Name = "labelSVersion";
            this.labelSVersion.Size = new System.Drawing.Size(65, 12);
            this.labelSVersion.TabIndex = 0;
            this.labelSVersion.Text = "软件版本：";
            // 
            // labelPType
            // 
            this.labelPType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPType.AutoSize = true;
            this.labelPType.Location = new System.Drawing.Point(74, 22);
            this.labelPType.Name = "labelPType";
            this.labelPType.Size = new System.Drawing.Size(65, 12);
            this.labelPType.TabIndex = 0;
            this.labelPType.Text = "产品类型：";
            // 
            // labelPTypeV
            // 
            this.labelPTypeV.AutoSize = true;
            this.labelPTypeV.Location = new System.Drawing.Point(145, 22);
            this.labelPTypeV.Name = "labelPTypeV";
            this.labelPTypeV.Size = new System.Drawing.Size(41, 12);
            this.labelPTypeV.TabIndex = 0;
            this.labelPTypeV.Text = "label1";
            // 
            // labelPVersion
            // 
            this.labelPVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPVersion.AutoSize = true;
            this.labelPVersion.Location = new System.Drawing.Point(74, 44);
            this.labelPVersion.Name = "labelPVersion";
            this.labelPVersion.Size = new System.Drawing.Size(65, 12);
            this.labelPVersion.TabIndex = 0;
            this.labelPVersion.Text = "产品版本：";
            // 
            // DanteStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(529, 400);
            this.Controls.Add(this.DanteInterfaces);
            this.Controls.Add(this.DanteInfo);
            this.Controls.Add(this.DanteDInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteStatus";
            this.Text = "DanteStatus";
            this.Load += new System.EventHandler(this.DanteStatus_Load);
            this.DanteInterfaces.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            this.panelS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS)).EndInit();
            this.tblip2.ResumeLayout(false);
            this.tblip2.PerformLayout();
            this.panelP.ResumeLayout(false);
            this.panelP.PerformLayout();
            this.tblip1.ResumeLayout(false);
            this.tblip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxP)).EndInit();
            this.DanteInfo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.DanteDInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.gui.Controls.MyGroupBox DanteDInfo;
        private System.Windows.Forms.Label labelManuV;
        private System.Windows.Forms.Label labelFVersionV;
        private System.Windows.Forms.Label labelPVersionV;
        private System.Windows.Forms.Label labelManu;
        private System.Windows.Forms.Label labelFVersion;
        private System.Windows.Forms.Label labelSVersion;
        private System.Windows.Forms.Label labelSVersionV;
        private System.Windows.Forms.Label labelPVersion;
        private System.Windows.Forms.Label labelPTypeV;
        private System.Windows.Forms.Label labelPType;
        private Tiger.gui.Controls.MyGroupBox DanteInfo;
        private Tiger.gui.Controls.MyGroupBox DanteInterfaces;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelSVersion2;
        private System.Windows.Forms.Label labelSVersion2V;
        private System.Windows.Forms.Label labelFVersion2;
        private System.Windows.Forms.TableLayoutPanel tblip1;
        private System.Windows.Forms.Label labelMacAddr;
        private System.Windows.Forms.Label labelMacAddrV;
        private System.Windows.Forms.Label labelIpAddrV;
        private System.Windows.Forms.Label labelIpAddr;
        private System.Windows.Forms.Label labelFVersion2V;
        private System.Windows.Forms.Label labelModelV;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.TableLayoutPanel tblip2;
        private System.Windows.Forms.Label labelIpAddr2;
        private System.Windows.Forms.Label labelIpAddr2V;
        private System.Windows.Forms.Label labelMacAddr2;
        private System.Windows.Forms.Label labelMacAddr2V;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.Label labelP;
        private System.Windows.Forms.PictureBox pictureBoxP;
        private System.Windows.Forms.PictureBox pictureBoxS;
        private System.Windows.Forms.Panel panelS;
        private System.Windows.Forms.Panel panelP;
    }
}
