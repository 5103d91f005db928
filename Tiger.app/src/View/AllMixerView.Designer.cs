namespace Tiger.app.View
{
    partial class AllMixerView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label2_Output;
        private System.Windows.Forms.Label label1_Input;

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
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label2_Output = new System.Windows.Forms.Label();
            this.label1_Input = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // label2_Output
            // 
            this.label2_Output.AutoSize = true;
            this.label2_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2_Output.Location = new System.Drawing.Point(3, 184);
            this.label2_Output.Name = "label2_Output";
            this.label2_Output.Size = new System.Drawing.Size(32, 17);
            this.label2_Output.TabIndex = 77;
            this.label2_Output.Text = "输出";
            // 
            // label1_Input
            // 
            this.label1_Input.AutoSize = true;
            this.label1_Input.Location = new System.Drawing.Point(257, 18);
            this.label1_Input.Name = "label1_Input";
            this.label1_Input.Size = new System.Drawing.Size(35, 19);
            this.label1_Input.TabIndex = 76;
            this.label1_Input.Text = "输入";
            // 
            // AllMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.label2_Output);
            this.Controls.Add(this.label1_Input);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AllMixerView";
            this.Size = new System.Drawing.Size(1200, 365);
            this.Title = "输出混音";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
