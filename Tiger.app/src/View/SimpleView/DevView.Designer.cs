using System.Drawing;
using System.Windows.Forms;


namespace Tiger.app.View.SimpleView
{
	public class DevView : Tiger.app.BaseView
	{
		#region 定义变量
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ListView _ListView;
		private System.Windows.Forms.ColumnHeader NO;
		private System.Windows.Forms.ColumnHeader Dev_IP;
		private System.Windows.Forms.ImageList _StateImageList;
		#endregion
		
		#region 构造函数
		public DevView()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}
		#endregion
		#region Component Designer generated code
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{			
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		
		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevView));
			this._ListView = new System.Windows.Forms.ListView();
			this.NO = new System.Windows.Forms.ColumnHeader();
			this.Dev_IP = new System.Windows.Forms.ColumnHeader();
			this._StateImageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// _ListView
			// 
			this._ListView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
			this._ListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this._ListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this._ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NO,
            this.Dev_IP});
			this._ListView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._ListView.ForeColor = System.Drawing.Color.Gray;
			this._ListView.FullRowSelect = true;
			this._ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this._ListView.HideSelection = false;
			this._ListView.Location = new System.Drawing.Point(3, 7);
			this._ListView.MultiSelect = false;
			this._ListView.Name = "_ListView";
			this._ListView.OwnerDraw = true;
			this._ListView.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._ListView.Scrollable = false;
			this._ListView.Size = new System.Drawing.Size(194, 285);
			this._ListView.StateImageList = this._StateImageList;
			this._ListView.TabIndex = 2;
			this._ListView.UseCompatibleStateImageBehavior = false;
			this._ListView.View = System.Windows.Forms.View.Details;
			// 
			// NO
			// 
			this.NO.Text = "ID";
			this.NO.Width = 30;
			// 
			// Dev_IP
			// 
			this.Dev_IP.Text = "IP";
			this.Dev_IP.Width = 104;
			// 
			// _StateImageList
			// 
			this._StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_StateImageList.ImageStream")));
			this._StateImageList.TransparentColor = System.Drawing.Color.Transparent;
			this._StateImageList.Images.SetKeyName(0, "Dev_No.png");
			this._StateImageList.Images.SetKeyName(1, "Dev_Off.png");
			this._StateImageList.Images.SetKeyName(2, "Dev_On.png");
			// 
			// DevView
			// 
			this.Controls.Add(this._ListView);
			this.Name = "DevView";
			this.Size = new System.Drawing.Size(200, 298);
			
			this.ResumeLayout(false);
		}

		#endregion
		#endregion
	}
}
