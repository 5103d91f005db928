namespace Tiger.app.View.SimpleView
{
    partial class GeqView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.fastChannels1 = new FastChannels();
            this.geqDiagram = new Tiger.gui.UserControls.GeqDiagram();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label_BandFreq = new System.Windows.Forms.Label();
            this.label_Gain = new System.Windows.Forms.Label();
            this.turnKnob_Gain = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.label_Bandwidth = new System.Windows.Forms.Label();
            this.turnKnob_Bandwidth = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Bandwidth = new Tiger.gui.UserControls.MyTextBox();
            this.checkedButton_ByPassAll = new Tiger.gui.UserControls.CheckedButton();
            this.normalButton_Flatten = new Tiger.gui.UserControls.CheckedButton();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = Tiger.gui.EViewType.Out;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(0);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 0;
            // 
            // geqDiagram
            // 
            this.geqDiagram.BgMargin = new System.Windows.Forms.Padding(36, 4, 21, 16);
            this.geqDiagram.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.geqDiagram.FilterNum = 5;
            this.geqDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.geqDiagram.Location = new System.Drawing.Point(2, 26);
            this.geqDiagram.Name = "geqDiagram";
            this.geqDiagram.Size = new System.Drawing.Size(650, 186);
            this.geqDiagram.TabIndex = 1;
            this.geqDiagram.TabStop = false;
            // 
            // label_Freq
            // 
            this.label_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Freq.ForeColor = System.Drawing.Color.White;
            this.label_Freq.Location = new System.Drawing.Point(12, 222);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(58, 16);
            this.label_Freq.TabIndex = 2;
            this.label_Freq.Text = "频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_BandFreq
            // 
            this.label_BandFreq.BackColor = System.Drawing.Color.Transparent;
            this.label_BandFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_BandFreq.ForeColor = System.Drawing.Color.White;
            this.label_BandFreq.Location = new System.Drawing.Point(76, 222);
            this.label_BandFreq.Name = "label_BandFreq";
            this.label_BandFreq.Size = new System.Drawing.Size(70, 16);
            this.label_BandFreq.TabIndex = 3;
            this.label_BandFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Gain
            // 
            this.label_Gain.BackColor = System.Drawing.Color.Transparent;
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(12, 252);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(58, 16);
            this.label_Gain.TabIndex = 4;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Gain
            // 
            this.turnKnob_Gain.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain.DecimalOffset = 2;
            this.turnKnob_Gain.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain.IsSetp = true;
            this.turnKnob_Gain.Location = new System.Drawing.Point(97, 247);
            this.turnKnob_Gain.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain.Name = "turnKnob_Gain";
            this.turnKnob_Gain.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain.StepCount = 60;
            this.turnKnob_Gain.TabIndex = 5;
            this.turnKnob_Gain.TabStop = false;
            this.turnKnob_Gain.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Gain.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Small;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.Location = new System.Drawing.Point(91, 277);
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain.TabIndex = 6;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Bandwidth
            // 
            this.label_Bandwidth.BackColor = System.Drawing.Color.Transparent;
            this.label_Bandwidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Bandwidth.ForeColor = System.Drawing.Color.White;
            this.label_Bandwidth.Location = new System.Drawing.Point(150, 252);
            this.label_Bandwidth.Name = "label_Bandwidth";
            this.label_Bandwidth.Size = new System.Drawing.Size(58, 16);
            this.label_Bandwidth.TabIndex = 7;
            this.label_Bandwidth.Text = "Q值";
            this.label_Bandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Bandwidth
            // 
            this.turnKnob_Bandwidth.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Bandwidth.DecimalOffset = 2;
            this.turnKnob_Bandwidth.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Bandwidth.IsSetp = true;
            this.turnKnob_Bandwidth.Location = new System.Drawing.Point(235, 247);
            this.turnKnob_Bandwidth.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Bandwidth.Name = "turnKnob_Bandwidth";
            this.turnKnob_Bandwidth.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Bandwidth.StepCount = 40;
            this.turnKnob_Bandwidth.TabIndex = 8;
            this.turnKnob_Bandwidth.TabStop = false;
            this.turnKnob_Bandwidth.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Bandwidth.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Small;
            // 
            // myTextBox_Bandwidth
            // 
            this.myTextBox_Bandwidth.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Bandwidth.DecimalOffset = 2;
            this.myTextBox_Bandwidth.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Bandwidth.IsDisRealValue = true;
            this.myTextBox_Bandwidth.IsNumberText = true;
            this.myTextBox_Bandwidth.Location = new System.Drawing.Point(229, 277);
            this.myTextBox_Bandwidth.Name = "myTextBox_Bandwidth";
            this.myTextBox_Bandwidth.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Bandwidth.TabIndex = 9;
            this.myTextBox_Bandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.CheckText = "全部直通";
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(584, 222);
            this.checkedButton_ByPassAll.MyText = "全部直通";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowMytext = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPassAll.TabIndex = 10;
            this.checkedButton_ByPassAll.TabStop = false;
            this.checkedButton_ByPassAll.UnCheckText = "启用";
            // 
            // normalButton_Flatten
            // 
            this.normalButton_Flatten.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Flatten.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Flatten.ForeColor = System.Drawing.Color.Black;
            this.normalButton_Flatten.Location = new System.Drawing.Point(584, 249);
            this.normalButton_Flatten.MyText = "全部拉平";
            this.normalButton_Flatten.Name = "normalButton_Flatten";
            this.normalButton_Flatten.ShowMytext = true;
            this.normalButton_Flatten.Size = new System.Drawing.Size(64, 22);
            this.normalButton_Flatten.TabIndex = 11;
            this.normalButton_Flatten.TabStop = false;
            this.normalButton_Flatten.Click += new System.EventHandler(this.normalButton_Flatten_Click);
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Location = new System.Drawing.Point(584, 276);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 12;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // GeqView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.label_BandFreq);
            this.Controls.Add(this.label_Gain);
            this.Controls.Add(this.turnKnob_Gain);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.label_Bandwidth);
            this.Controls.Add(this.turnKnob_Bandwidth);
            this.Controls.Add(this.myTextBox_Bandwidth);
            this.Controls.Add(this.checkedButton_ByPassAll);
            this.Controls.Add(this.normalButton_Flatten);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.geqDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "GeqView";
            this.Size = new System.Drawing.Size(654, 305);
            this.Title = "图示均衡器";
            this.ResumeLayout(false);
        }

        #endregion

        private FastChannels fastChannels1;
        private Tiger.gui.UserControls.GeqDiagram geqDiagram;
        private System.Windows.Forms.Label label_Freq;
        private System.Windows.Forms.Label label_BandFreq;
        private System.Windows.Forms.Label label_Gain;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label_Bandwidth;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Bandwidth;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Bandwidth;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPassAll;
        private Tiger.gui.UserControls.CheckedButton normalButton_Flatten;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
    }
}
