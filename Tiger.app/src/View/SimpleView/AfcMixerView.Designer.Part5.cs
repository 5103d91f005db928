using System.Windows.Forms;
using Tiger.gui.Views.ViewManage;
namespace Tiger.app.View.SimpleView
{
	/// <summary>
	/// AFC混音器界面
	/// </summary>
	public partial class AfcMixerView : BaseView
	{
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AfcMixerView));
			this.checkedButtonOut7.ShowMytext = true;
			this.checkedButtonOut7.ShowPic = true;
			this.checkedButtonOut7.ShowRound = false;
			this.checkedButtonOut7.ShowText = true;
			this.checkedButtonOut7.Size = new System.Drawing.Size(40, 25);
			this.checkedButtonOut7.TabIndex = 108;
			this.checkedButtonOut7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButtonOut7.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButtonOut7.TextVAlign = System.Drawing.StringAlignment.Near;
			this.checkedButtonOut7.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
			this.checkedButtonOut7.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButtonOut7.UnCheckText = null;
			this.checkedButtonOut7.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.checkedButtonOut7.UnEnabledColors = null;
			this.checkedButtonOut7.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
			this.checkedButtonOut7.UnEnableText = null;
			// 
			// checkedButtonOut2
			// 
			this.checkedButtonOut2.BackColor = global::System.Drawing.Color.Transparent;
			this.checkedButtonOut2.Checked = false;
			this.checkedButtonOut2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
			this.checkedButtonOut2.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
			this.checkedButtonOut2.CheckText = null;
			this.checkedButtonOut2.ControlId = ((ushort)(0));
			this.checkedButtonOut2.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.checkedButtonOut2.DefalutColor = global::System.Drawing.Color.Red;
			this.checkedButtonOut2.EnterColor = global::System.Drawing.Color.Gray;
			this.checkedButtonOut2.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButtonOut2.ForeColor = global::System.Drawing.Color.Black;
			this.checkedButtonOut2.ImageLeftRightSpiltWidth = 5;
			this.checkedButtonOut2.IsAutoSpiltStretchGb = true;
			this.checkedButtonOut2.IsChangeMvColor = false;
			this.checkedButtonOut2.IsExternalPaint = false;
			this.checkedButtonOut2.IsSetp = false;
			this.checkedButtonOut2.LinkControlId = ((ushort)(0));
			this.checkedButtonOut2.Location = new global::System.Drawing.Point(64, 27);
			this.checkedButtonOut2.Margin = new global::System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkedButtonOut2.MyText = "2";
			this.checkedButtonOut2.Name = "checkedButtonOut2";
			this.checkedButtonOut2.ShowCheckedPic = true;
			this.checkedButtonOut2.ShowMytext = true;
			this.checkedButtonOut2.ShowPic = true;
			this.checkedButtonOut2.ShowRound = false;
			this.checkedButtonOut2.ShowText = true;
			this.checkedButtonOut2.Size = new global::System.Drawing.Size(40, 25);
			this.checkedButtonOut2.TabIndex = 103;
			this.checkedButtonOut2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButtonOut2.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButtonOut2.TextVAlign = global::System.Drawing.StringAlignment.Near;
			this.checkedButtonOut2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
			this.checkedButtonOut2.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButtonOut2.UnCheckText = null;
			this.checkedButtonOut2.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.checkedButtonOut2.UnEnabledColors = null;
			this.checkedButtonOut2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
			this.checkedButtonOut2.UnEnableText = null;
			// 
			// checkedButtonOut14
			// 
			this.checkedButtonOut14.BackColor = global::System.Drawing.Color.Transparent;
			this.checkedButtonOut14.Checked = false;
			this.checkedButtonOut14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
			this.checkedButtonOut14.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
			this.checkedButtonOut14.CheckText = null;
			this.checkedButtonOut14.ControlId = ((ushort)(0));
			this.checkedButtonOut14.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.checkedButtonOut14.DefalutColor = global::System.Drawing.Color.Red;
			this.checkedButtonOut14.EnterColor = global::System.Drawing.Color.Gray;
			this.checkedButtonOut14.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButtonOut14.ForeColor = global::System.Drawing.Color.Black;
			this.checkedButtonOut14.ImageLeftRightSpiltWidth = 5;
			this.checkedButtonOut14.IsAutoSpiltStretchGb = true;
			this.checkedButtonOut14.IsChangeMvColor = false;
			this.checkedButtonOut14.IsExternalPaint = false;
			this.checkedButtonOut14.IsSetp = false;
			this.checkedButtonOut14.LinkControlId = ((ushort)(0));
			this.checkedButtonOut14.Location = new global::System.Drawing.Point(64, 201);
			this.checkedButtonOut14.Margin = new global::System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkedButtonOut14.MyText = "14";
			this.checkedButtonOut14.Name = "checkedButtonOut14";
			this.checkedButtonOut14.ShowCheckedPic = true;
			this.checkedButtonOut14.ShowMytext = true;
			this.checkedButtonOut14.ShowPic = true;
			this.checkedButtonOut14.ShowRound = false;
			this.checkedButtonOut14.ShowText = true;
			this.checkedButtonOut14.Size = new global::System.Drawing.Size(40, 25);
			this.checkedButtonOut14.TabIndex = 115;
			this.checkedButtonOut14.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButtonOut14.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButtonOut14.TextVAlign = global::System.Drawing.StringAlignment.Near;
			this.checkedButtonOut14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
			this.checkedButtonOut14.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButtonOut14.UnCheckText = null;
			this.checkedButtonOut14.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.checkedButtonOut14.UnEnabledColors = null;
			this.checkedButtonOut14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
			this.checkedButtonOut14.UnEnableText = null;
			// 
			// checkedButtonOut10
			// 
			this.checkedButtonOut10.BackColor = global::System.Drawing.Color.Transparent;
			this.checkedButtonOut10.Checked = false;
			this.checkedButtonOut10.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
			this.checkedButtonOut10.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
			this.checkedButtonOut10.CheckText = null;
			this.checkedButtonOut10.ControlId = ((ushort)(0));
			this.checkedButtonOut10.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.checkedButtonOut10.DefalutColor = global::System.Drawing.Color.Red;
			this.checkedButtonOut10.EnterColor = global::System.Drawing.Color.Gray;
			this.checkedButtonOut10.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButtonOut10.ForeColor = global::System.Drawing.Color.Black;
			this.checkedButtonOut10.ImageLeftRightSpiltWidth = 5;
			this.checkedButtonOut10.IsAutoSpiltStretchGb = true;
			this.checkedButtonOut10.IsChangeMvColor = false;
			this.checkedButtonOut10.IsExternalPaint = false;
			this.checkedButtonOut10.IsSetp = false;
			this.checkedButtonOut10.LinkControlId = ((ushort)(0));
			this.checkedButtonOut10.Location = new global::System.Drawing.Point(64, 143);
			this.checkedButtonOut10.Margin = new global::System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkedButtonOut10.MyText = "10";
			this.checkedButtonOut10.Name = "checkedButtonOut10";
			this.checkedButtonOut10.ShowCheckedPic = true;
			this.checkedButtonOut10.ShowMytext = true;
			this.checkedButtonOut10.ShowPic = true;
			this.checkedButtonOut10.ShowRound = false;
			this.checkedButtonOut10.ShowText = true;
			this.checkedButtonOut10.Size = new global::System.Drawing.Size(40, 25);
			this.checkedButtonOut10.TabIndex = 111;
			this.checkedButtonOut10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButtonOut10.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButtonOut10.TextVAlign = global::System.Drawing.StringAlignment.Near;
			this.checkedButtonOut10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
			this.checkedButtonOut10.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButtonOut10.UnCheckText = null;
			this.checkedButtonOut10.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.checkedButtonOut10.UnEnabledColors = null;
			this.checkedButtonOut10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
			this.checkedButtonOut10.UnEnableText = null;
			// 
			// checkedButtonOut13
			// 
			this.checkedButtonOut13.BackColor = global::System.Drawing.Color.Transparent;
			this.checkedButtonOut13.Checked = false;
			this.checkedButtonOut13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
			this.checkedButtonOut13.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
			this.checkedButtonOut13.CheckText = null;
			this.checkedButtonOut13.ControlId = ((ushort)(0));
			this.checkedButtonOut13.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.checkedButtonOut13.DefalutColor = global::System.Drawing.Color.Red;
			this.checkedButtonOut13.EnterColor = global::System.Drawing.Color.Gray;
			this.checkedButtonOut13.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButtonOut13.ForeColor = global::System.Drawing.Color.Black;
			this.checkedButtonOut13.ImageLeftRightSpiltWidth = 5;
			this.checkedButtonOut13.IsAutoSpiltStretchGb = true;
			this.checkedButtonOut13.IsChangeMvColor = false;
			this.checkedButtonOut13.IsExternalPaint = false;
			this.checkedButtonOut13.IsSetp = false;
			this.checkedButtonOut13.LinkControlId = ((ushort)(0));
			this.checkedButtonOut13.Location = new global::System.Drawing.Point(16, 201);
			this.checkedButtonOut13.Margin = new global::System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkedButtonOut13.MyText = "13";
			this.checkedButtonOut13.Name = "checkedButtonOut13";
			this.checkedButtonOut13.ShowCheckedPic = true;
			this.checkedButtonOut13.ShowMytext = true;
			this.checkedButtonOut13.ShowPic = true;
			this.checkedButtonOut13.ShowRound = false;
			this.checkedButtonOut13.ShowText = true;
			this.checkedButtonOut13.Size = new global::System.Drawing.Size(40, 25);
			this.checkedButtonOut13.TabIndex = 114;
			this.checkedButtonOut13.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButtonOut13.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButtonOut13.TextVAlign = global::System.Drawing.StringAlignment.Near;
			this.checkedButtonOut13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
			this.checkedButtonOut13.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButtonOut13.UnCheckText = null;
			this.checkedButtonOut13.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.checkedButtonOut13.UnEnabledColors = null;
			this.checkedButtonOut13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
			this.checkedButtonOut13.UnEnableText = null;
			// 
			// panelLevel
			// 
			this.panelLevel.Controls.Add(_lblAnsLevel);
			this.panelLevel.Controls.Add(_comboBoxLevel);
			this.panelLevel.Location = new global::System.Drawing.Point(604, 20);
			this.panelLevel.Name = "panelLevel";
			this.panelLevel.Size = new global::System.Drawing.Size(124, 100);
			this.panelLevel.TabIndex = 132;
			// 
			// _lblAnsLevel
			// 
			this._lblAnsLevel.BackColor = global::System.Drawing.Color.Transparent;
			this._lblAnsLevel.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._lblAnsLevel.Location = new global::System.Drawing.Point(24, 0);
			this._lblAnsLevel.Name = "_lblAnsLevel";
			this._lblAnsLevel.Size = new global::System.Drawing.Size(74, 17);
			this._lblAnsLevel.TabIndex = 125;
			this._lblAnsLevel.Text = "等级";
			this._lblAnsLevel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _comboBoxLevel
			// 
			this._comboBoxLevel.CheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this._comboBoxLevel.ControlId = ((ushort)(0));
			this._comboBoxLevel.DataSource = null;
			this._comboBoxLevel.DorpDownSelectItem = null;
			this._comboBoxLevel.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._comboBoxLevel.ForeColor = global::System.Drawing.Color.White;
			this._comboBoxLevel.IsExternalPaint = false;
			this._comboBoxLevel.IsSetp = false;
			this._comboBoxLevel.LinkControlId = ((ushort)(0));
			this._comboBoxLevel.ListBackColor = global::System.Drawing.Color.Silver;
			this._comboBoxLevel.ListItemHeight = 13;
			this._comboBoxLevel.Location = new global::System.Drawing.Point(13, 26);
			this._comboBoxLevel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this._comboBoxLevel.MyText = "";
			this._comboBoxLevel.Name = "_comboBoxLevel";
			this._comboBoxLevel.Size = new global::System.Drawing.Size(106, 20);
			this._comboBoxLevel.TabIndex = 126;
			this._comboBoxLevel.UnCheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this._comboBoxLevel.UnEnablePic = global::Tiger.app.Properties.Resources.ComboBox_Unable_Sence;
			// 
			// panelafc
			// 
			this.panelafc.Controls.Add(this.checkedButton_Enable);
			this.panelafc.Controls.Add(this.label21);
			this.panelafc.Controls.Add(this.AfcTypeBox);
			this.panelafc.Controls.Add(this.biquadsDiagram1);
			this.panelafc.Controls.Add(this.normalButton_ResetAll);
			this.panelafc.Controls.Add(this.myTextBox45);
			this.panelafc.Controls.Add(this.myTextBox42);
			this.panelafc.Controls.Add(this.myTextBox39);
			this.panelafc.Controls.Add(this.myTextBox36);
			this.panelafc.Controls.Add(this.myTextBox33);
			this.panelafc.Controls.Add(this.myTextBox30);
			this.panelafc.Controls.Add(this.myTextBox27);
			this.panelafc.Controls.Add(this.myTextBox24);
			this.panelafc.Controls.Add(this.myTextBox21);
			this.panelafc.Controls.Add(this.myTextBox18);
			this.panelafc.Controls.Add(this.myTextBox15);
			this.panelafc.Controls.Add(this.myTextBox12);
			this.panelafc.Controls.Add(this.myTextBox9);
			this.panelafc.Controls.Add(this.myTextBox6);
			this.panelafc.Controls.Add(this.myTextBox3);
			this.panelafc.Controls.Add(this.myTextBox47);
			this.panelafc.Controls.Add(this.myTextBox46);
			this.panelafc.Controls.Add(this.myTextBox_Freq0);
			this.panelafc.Controls.Add(this.myTextBox44);
			this.panelafc.Controls.Add(this.myTextBox41);
			this.panelafc.Controls.Add(this.myTextBox38);
			this.panelafc.Controls.Add(this.myTextBox35);
			this.panelafc.Controls.Add(this.myTextBox32);
			this.panelafc.Controls.Add(this.myTextBox29);
			this.panelafc.Controls.Add(this.myTextBox26);
			this.panelafc.Controls.Add(this.myTextBox23);
			this.panelafc.Controls.Add(this.myTextBox20);
			this.panelafc.Controls.Add(this.myTextBox17);
			this.panelafc.Controls.Add(this.myTextBox14);
			this.panelafc.Controls.Add(this.myTextBox11);
			this.panelafc.Controls.Add(this.myTextBox8);
			this.panelafc.Controls.Add(this.myTextBox5);
			this.panelafc.Controls.Add(this.myTextBox2);
			this.panelafc.Controls.Add(this.myTextBox_Gain0);
			this.panelafc.Controls.Add(this.myTextBox43);
			this.panelafc.Controls.Add(this.myTextBox40);
			this.panelafc.Controls.Add(this.myTextBox37);
			this.panelafc.Controls.Add(this.myTextBox34);
			this.panelafc.Controls.Add(this.myTextBox31);
			this.panelafc.Controls.Add(this.myTextBox28);
			this.panelafc.Controls.Add(this.myTextBox25);
			this.panelafc.Controls.Add(this.myTextBox22);
			this.panelafc.Controls.Add(this.myTextBox19);
			this.panelafc.Controls.Add(this.myTextBox16);
			this.panelafc.Controls.Add(this.myTextBox13);
			this.panelafc.Controls.Add(this.myTextBox10);
			this.panelafc.Controls.Add(this.myTextBox7);
			this.panelafc.Controls.Add(this.myTextBox4);
			this.panelafc.Controls.Add(this.myTextBox1);
			this.panelafc.Controls.Add(this.myTextBox_QValue0);
			this.panelafc.Controls.Add(this.label2);
			this.panelafc.Controls.Add(this.label_QValue);
			this.panelafc.Controls.Add(this.label_Gain);
			this.panelafc.Controls.Add(this.label17);
			this.panelafc.Controls.Add(this.label16);
			this.panelafc.Controls.Add(this.label15);
			this.panelafc.Controls.Add(this.comboFormBox16);
			this.panelafc.Controls.Add(this.label14);
			this.panelafc.Controls.Add(this.comboFormBox15);
			this.panelafc.Controls.Add(this.label13);
			this.panelafc.Controls.Add(this.comboFormBox14);
			this.panelafc.Controls.Add(this.label12);
			this.panelafc.Controls.Add(this.comboFormBox13);
			this.panelafc.Controls.Add(this.label11);
			this.panelafc.Controls.Add(this.comboFormBox12);
			this.panelafc.Controls.Add(this.label10);
			this.panelafc.Controls.Add(this.comboFormBox11);
			this.panelafc.Controls.Add(this.label9);
			this.panelafc.Controls.Add(this.comboFormBox10);
			this.panelafc.Controls.Add(this.label8);
			this.panelafc.Controls.Add(this.comboFormBox9);
			this.panelafc.Controls.Add(this.label7);
			this.panelafc.Controls.Add(this.comboFormBox8);
			this.panelafc.Controls.Add(this.label6);
			this.panelafc.Controls.Add(this.comboFormBox7);
			this.panelafc.Controls.Add(this.label5);
			this.panelafc.Controls.Add(this.comboFormBox6);
			this.panelafc.Controls.Add(this.label4);
			this.panelafc.Controls.Add(this.comboFormBox5);
			this.panelafc.Controls.Add(this.label3);
			this.panelafc.Controls.Add(this.comboFormBox4);
			this.panelafc.Controls.Add(this.label18);
			this.panelafc.Controls.Add(this.comboFormBox3);
			this.panelafc.Controls.Add(this.label19);
			this.panelafc.Controls.Add(this.label20);
			this.panelafc.Controls.Add(this.label_Freq);
			this.panelafc.Controls.Add(this.comboFormBox2);
			this.panelafc.Controls.Add(this.comboFormBox1);
			this.panelafc.Location = new global::System.Drawing.Point(786, 20);
			this.panelafc.Name = "panelafc";
			this.panelafc.Size = new global::System.Drawing.Size(1082, 340);
			this.panelafc.TabIndex = 133;
			// 
			// checkedButton_Enable
			// 
			this.checkedButton_Enable.BackColor = global::System.Drawing.Color.Transparent;
			this.checkedButton_Enable.Checked = false;
			this.checkedButton_Enable.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_Enable.CheckedBackPic")));
			this.checkedButton_Enable.CheckedColor = global::System.Drawing.Color.DarkGray;
			this.checkedButton_Enable.CheckText = "直通";
			this.checkedButton_Enable.ControlId = ((ushort)(0));
			this.checkedButton_Enable.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.checkedButton_Enable.DefalutColor = global::System.Drawing.Color.Red;
			this.checkedButton_Enable.EnterColor = global::System.Drawing.Color.Gray;
			this.checkedButton_Enable.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_Enable.ForeColor = global::System.Drawing.Color.Black;
			this.checkedButton_Enable.ImageLeftRightSpiltWidth = 5;
			this.checkedButton_Enable.IsAutoSpiltStretchGb = true;
			this.checkedButton_Enable.IsChangeMvColor = false;
			this.checkedButton_Enable.IsExternalPaint = false;
			this.checkedButton_Enable.IsSetp = false;
			this.checkedButton_Enable.LinkControlId = ((ushort)(0));
			this.checkedButton_Enable.Location = new global::System.Drawing.Point(975, 296);
			this.checkedButton_Enable.MyText = "直通";
			this.checkedButton_Enable.Name = "checkedButton_Enable";
			this.checkedButton_Enable.ShowCheckedPic = true;
			this.checkedButton_Enable.ShowMytext = false;
			this.checkedButton_Enable.ShowPic = false;
			this.checkedButton_Enable.ShowRound = false;
			this.checkedButton_Enable.ShowText = true;
			this.checkedButton_Enable.Size = new global::System.Drawing.Size(64, 22);
			this.checkedButton_Enable.TabIndex = 230;
			this.checkedButton_Enable.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_Enable.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButton_Enable.TextVAlign = global::System.Drawing.StringAlignment.Center;
			this.checkedButton_Enable.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_Enable.UnCheckedBackPic")));
			this.checkedButton_Enable.UnCheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_Enable.UnCheckText = "启用";
			this.checkedButton_Enable.UnEnabledColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
			this.checkedButton_Enable.UnEnabledColors = null;
			this.checkedButton_Enable.UnEnablePic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_Enable.UnEnablePic")));
			this.checkedButton_Enable.UnEnableText = "直通";
			this.checkedButton_Enable.Visible = false;
			// 
			// label21
			// 
			this.label21.BackColor = global::System.Drawing.Color.Transparent;
			this.label21.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.Location = new global::System.Drawing.Point(965, 201);
			this.label21.Name = "label21";
			this.label21.Size = new global::System.Drawing.Size(74, 17);
			this.label21.TabIndex = 228;
			this.label21.Text = "算法类型";
			this.label21.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AfcTypeBox
			// 
			this.AfcTypeBox.CheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this.AfcTypeBox.ControlId = ((ushort)(0));
			this.AfcTypeBox.DataSource = null;
			this.AfcTypeBox.DorpDownSelectItem = null;
			this.AfcTypeBox.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.AfcTypeBox.ForeColor = global::System.Drawing.Color.White;
			this.AfcTypeBox.IsExternalPaint = false;
			this.AfcTypeBox.IsSetp = false;
			this.AfcTypeBox.LinkControlId = ((ushort)(0));
			this.AfcTypeBox.ListBackColor = global::System.Drawing.Color.Silver;
			this.AfcTypeBox.ListItemHeight = 13;
			this.AfcTypeBox.Location = new global::System.Drawing.Point(968, 227);
			this.AfcTypeBox.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.AfcTypeBox.MyText = "";
			this.AfcTypeBox.Name = "AfcTypeBox";
			this.AfcTypeBox.Size = new global::System.Drawing.Size(84, 20);
			this.AfcTypeBox.TabIndex = 229;
			this.AfcTypeBox.UnCheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this.AfcTypeBox.UnEnablePic = global::Tiger.app.Properties.Resources.ComboBox_Unable_Sence;
			// 
			// biquadsDiagram1
			// 
			this.biquadsDiagram1.ActivedFilter = 0;
			this.biquadsDiagram1.BgMargin = new global::System.Windows.Forms.Padding(32, 8, 7, 18);
			this.biquadsDiagram1.Filter = "";
			this.biquadsDiagram1.FilterNum = 24;
			this.biquadsDiagram1.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.biquadsDiagram1.Gain = "-24,-21,-18,-15,-12,-9,-6,-3,0,3,6,";
			this.biquadsDiagram1.GridBackColor = global::System.Drawing.Color.Black;
			this.biquadsDiagram1.GridColor = global::System.Drawing.Color.Green;
			this.biquadsDiagram1.GridNotMarkWidth = 10;
			this.biquadsDiagram1.GridPadding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.biquadsDiagram1.LineColor = global::System.Drawing.Color.Blue;
			this.biquadsDiagram1.Location = new global::System.Drawing.Point(33, 10);
			this.biquadsDiagram1.MarkAround = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
			this.biquadsDiagram1.MarkPadding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.biquadsDiagram1.MaxFre = 32000;
			this.biquadsDiagram1.Name = "biquadsDiagram1";
			this.biquadsDiagram1.Size = new global::System.Drawing.Size(1019, 187);
			this.biquadsDiagram1.TabIndex = 227;
			// 
			// normalButton_ResetAll
			// 
			this.normalButton_ResetAll.BackColor = global::System.Drawing.Color.Transparent;
			this.normalButton_ResetAll.Checked = false;
			this.normalButton_ResetAll.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
			this.normalButton_ResetAll.CheckedColor = global::System.Drawing.Color.DarkGray;
			this.normalButton_ResetAll.CheckText = null;
			this.normalButton_ResetAll.ControlId = ((ushort)(0));
			this.normalButton_ResetAll.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.normalButton_ResetAll.DefalutColor = global::System.Drawing.Color.Red;
			this.normalButton_ResetAll.EnterColor = global::System.Drawing.Color.Gray;
			this.normalButton_ResetAll.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.normalButton_ResetAll.ForeColor = global::System.Drawing.Color.Black;
			this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
			this.normalButton_ResetAll.IsAutoSpiltStretchGb = false;
			this.normalButton_ResetAll.IsChangeMvColor = false;
			this.normalButton_ResetAll.IsExternalPaint = false;
			this.normalButton_ResetAll.IsSetp = false;
			this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
			this.normalButton_ResetAll.Location = new global::System.Drawing.Point(869, 297);
			this.normalButton_ResetAll.MyText = "清除";
			this.normalButton_ResetAll.Name = "normalButton_ResetAll";
			this.normalButton_ResetAll.ShowCheckedPic = true;
			this.normalButton_ResetAll.ShowMytext = true;
			this.normalButton_ResetAll.ShowPic = false;
			this.normalButton_ResetAll.ShowRound = false;
			this.normalButton_ResetAll.ShowText = true;
			this.normalButton_ResetAll.Size = new global::System.Drawing.Size(41, 22);
			this.normalButton_ResetAll.TabIndex = 226;
			this.normalButton_ResetAll.TabStop = false;
			this.normalButton_ResetAll.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.normalButton_ResetAll.TextHAlign = global::System.Drawing.StringAlignment.Center;
			this.normalButton_ResetAll.TextVAlign = global::System.Drawing.StringAlignment.Center;
			this.normalButton_ResetAll.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
			this.normalButton_ResetAll.UnCheckedColor = global::System.Drawing.Color.DarkGray;
			this.normalButton_ResetAll.UnCheckText = null;
			this.normalButton_ResetAll.UnEnabledColor = global::System.Drawing.Color.DimGray;
			this.normalButton_ResetAll.UnEnabledColors = null;
			this.normalButton_ResetAll.UnEnablePic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
			this.normalButton_ResetAll.UnEnableText = null;
			this.normalButton_ResetAll.Click += new global::System.EventHandler(this.normalButton_ResetAll_Click);
			// 
			// myTextBox45
			// 
			this.myTextBox45.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox45.ControlId = ((ushort)(0));
			this.myTextBox45.CurrentValue = null;
			this.myTextBox45.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox45.DecimalOffset = 0;
			this.myTextBox45.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox45.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox45.IsDisRealValue = true;
			this.myTextBox45.IsExternalPaint = false;
			this.myTextBox45.IsNumberText = true;
			this.myTextBox45.IsRestricted = false;
			this.myTextBox45.IsSetp = false;
			this.myTextBox45.LinkControlId = ((ushort)(0));
			this.myTextBox45.Location = new global::System.Drawing.Point(821, 227);
			this.myTextBox45.MaxLength = 0;
			this.myTextBox45.MyPattern = "[1-9]";
			this.myTextBox45.MyText = "";
			this.myTextBox45.Name = "myTextBox45";
			this.myTextBox45.ReadOnly = false;
			this.myTextBox45.SelectionLength = 0;
			this.myTextBox45.SelectionStart = 0;
			this.myTextBox45.ShowInvert = false;
			this.myTextBox45.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox45.TabIndex = 168;
			this.myTextBox45.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox42
			// 
			this.myTextBox42.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox42.ControlId = ((ushort)(0));
			this.myTextBox42.CurrentValue = null;
			this.myTextBox42.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox42.DecimalOffset = 0;
			this.myTextBox42.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox42.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox42.IsDisRealValue = true;
			this.myTextBox42.IsExternalPaint = false;
			this.myTextBox42.IsNumberText = true;
			this.myTextBox42.IsRestricted = false;
			this.myTextBox42.IsSetp = false;
			this.myTextBox42.LinkControlId = ((ushort)(0));
			this.myTextBox42.Location = new global::System.Drawing.Point(774, 227);
			this.myTextBox42.MaxLength = 0;
			this.myTextBox42.MyPattern = "[1-9]";
			this.myTextBox42.MyText = "";
			this.myTextBox42.Name = "myTextBox42";
			this.myTextBox42.ReadOnly = false;
			this.myTextBox42.SelectionLength = 0;
			this.myTextBox42.SelectionStart = 0;
			this.myTextBox42.ShowInvert = false;
			this.myTextBox42.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox42.TabIndex = 166;
			this.myTextBox42.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox39
			// 
			this.myTextBox39.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox39.ControlId = ((ushort)(0));
			this.myTextBox39.CurrentValue = null;
			this.myTextBox39.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox39.DecimalOffset = 0;
			this.myTextBox39.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox39.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox39.IsDisRealValue = true;
			this.myTextBox39.IsExternalPaint = false;
			this.myTextBox39.IsNumberText = true;
			this.myTextBox39.IsRestricted = false;
			this.myTextBox39.IsSetp = false;
			this.myTextBox39.LinkControlId = ((ushort)(0));
			this.myTextBox39.Location = new global::System.Drawing.Point(727, 227);
			this.myTextBox39.MaxLength = 0;
			this.myTextBox39.MyPattern = "[1-9]";
			this.myTextBox39.MyText = "";
			this.myTextBox39.Name = "myTextBox39";
			this.myTextBox39.ReadOnly = false;
			this.myTextBox39.SelectionLength = 0;
			this.myTextBox39.SelectionStart = 0;
			this.myTextBox39.ShowInvert = false;
			this.myTextBox39.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox39.TabIndex = 163;
			this.myTextBox39.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox36
			// 
			this.myTextBox36.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox36.ControlId = ((ushort)(0));
			this.myTextBox36.CurrentValue = null;
			this.myTextBox36.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox36.DecimalOffset = 0;
			this.myTextBox36.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox36.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox36.IsDisRealValue = true;
			this.myTextBox36.IsExternalPaint = false;
			this.myTextBox36.IsNumberText = true;
			this.myTextBox36.IsRestricted = false;
			this.myTextBox36.IsSetp = false;
			this.myTextBox36.LinkControlId = ((ushort)(0));
			this.myTextBox36.Location = new global::System.Drawing.Point(680, 227);
			this.myTextBox36.MaxLength = 0;
			this.myTextBox36.MyPattern = "[1-9]";
			this.myTextBox36.MyText = "";
			this.myTextBox36.Name = "myTextBox36";
			this.myTextBox36.ReadOnly = false;
			this.myTextBox36.SelectionLength = 0;
			this.myTextBox36.SelectionStart = 0;
			this.myTextBox36.ShowInvert = false;
			this.myTextBox36.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox36.TabIndex = 157;
			this.myTextBox36.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox33
			// 
			this.myTextBox33.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox33.ControlId = ((ushort)(0));
			this.myTextBox33.CurrentValue = null;
			this.myTextBox33.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox33.DecimalOffset = 0;
			this.myTextBox33.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox33.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox33.IsDisRealValue = true;
			this.myTextBox33.IsExternalPaint = false;
			this.myTextBox33.IsNumberText = true;
			this.myTextBox33.IsRestricted = false;
			this.myTextBox33.IsSetp = false;
			this.myTextBox33.LinkControlId = ((ushort)(0));
			this.myTextBox33.Location = new global::System.Drawing.Point(633, 227);
			this.myTextBox33.MaxLength = 0;
			this.myTextBox33.MyPattern = "[1-9]";
			this.myTextBox33.MyText = "";
			this.myTextBox33.Name = "myTextBox33";
			this.myTextBox33.ReadOnly = false;
			this.myTextBox33.SelectionLength = 0;
			this.myTextBox33.SelectionStart = 0;
			this.myTextBox33.ShowInvert = false;
			this.myTextBox33.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox33.TabIndex = 155;
			this.myTextBox33.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox30
			// 
			this.myTextBox30.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox30.ControlId = ((ushort)(0));
			this.myTextBox30.CurrentValue = null;
			this.myTextBox30.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox30.DecimalOffset = 0;
			this.myTextBox30.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox30.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox30.IsDisRealValue = true;
			this.myTextBox30.IsExternalPaint = false;
			this.myTextBox30.IsNumberText = true;
			this.myTextBox30.IsRestricted = false;
			this.myTextBox30.IsSetp = false;
			this.myTextBox30.LinkControlId = ((ushort)(0));
			this.myTextBox30.Location = new global::System.Drawing.Point(586, 227);
			this.myTextBox30.MaxLength = 0;
			this.myTextBox30.MyPattern = "[1-9]";
			this.myTextBox30.MyText = "";
			this.myTextBox30.Name = "myTextBox30";
			this.myTextBox30.ReadOnly = false;
			this.myTextBox30.SelectionLength = 0;
			this.myTextBox30.SelectionStart = 0;
			this.myTextBox30.ShowInvert = false;
			this.myTextBox30.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox30.TabIndex = 167;
			this.myTextBox30.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox27
			// 
			this.myTextBox27.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox27.ControlId = ((ushort)(0));
			this.myTextBox27.CurrentValue = null;
			this.myTextBox27.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox27.DecimalOffset = 0;
			this.myTextBox27.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox27.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox27.IsDisRealValue = true;
			this.myTextBox27.IsExternalPaint = false;
			this.myTextBox27.IsNumberText = true;
			this.myTextBox27.IsRestricted = false;
			this.myTextBox27.IsSetp = false;
			this.myTextBox27.LinkControlId = ((ushort)(0));
			this.myTextBox27.Location = new global::System.Drawing.Point(539, 227);
			this.myTextBox27.MaxLength = 0;
			this.myTextBox27.MyPattern = "[1-9]";
			this.myTextBox27.MyText = "";
			this.myTextBox27.Name = "myTextBox27";
			this.myTextBox27.ReadOnly = false;
			this.myTextBox27.SelectionLength = 0;
			this.myTextBox27.SelectionStart = 0;
			this.myTextBox27.ShowInvert = false;
			this.myTextBox27.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox27.TabIndex = 169;
			this.myTextBox27.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox24
			// 
			this.myTextBox24.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox24.ControlId = ((ushort)(0));
			this.myTextBox24.CurrentValue = null;
			this.myTextBox24.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox24.DecimalOffset = 0;
			this.myTextBox24.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox24.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox24.IsDisRealValue = true;
			this.myTextBox24.IsExternalPaint = false;
			this.myTextBox24.IsNumberText = true;
			this.myTextBox24.IsRestricted = false;
			this.myTextBox24.IsSetp = false;
			this.myTextBox24.LinkControlId = ((ushort)(0));
			this.myTextBox24.Location = new global::System.Drawing.Point(492, 227);
			this.myTextBox24.MaxLength = 0;
			this.myTextBox24.MyPattern = "[1-9]";
			this.myTextBox24.MyText = "";
			this.myTextBox24.Name = "myTextBox24";
			this.myTextBox24.ReadOnly = false;
			this.myTextBox24.SelectionLength = 0;
			this.myTextBox24.SelectionStart = 0;
			this.myTextBox24.ShowInvert = false;
			this.myTextBox24.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox24.TabIndex = 156;
			this.myTextBox24.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox21
			// 
			this.myTextBox21.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox21.ControlId = ((ushort)(0));
			this.myTextBox21.CurrentValue = null;
			this.myTextBox21.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox21.DecimalOffset = 0;
			this.myTextBox21.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox21.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox21.IsDisRealValue = true;
			this.myTextBox21.IsExternalPaint = false;
			this.myTextBox21.IsNumberText = true;
			this.myTextBox21.IsRestricted = false;
			this.myTextBox21.IsSetp = false;
			this.myTextBox21.LinkControlId = ((ushort)(0));
			this.myTextBox21.Location = new global::System.Drawing.Point(445, 227);
			this.myTextBox21.MaxLength = 0;
			this.myTextBox21.MyPattern = "[1-9]";
			this.myTextBox21.MyText = "";
			this.myTextBox21.Name = "myTextBox21";
			this.myTextBox21.ReadOnly = false;
			this.myTextBox21.SelectionLength = 0;
			this.myTextBox21.SelectionStart = 0;
			this.myTextBox21.ShowInvert = false;
			this.myTextBox21.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox21.TabIndex = 158;
			this.myTextBox21.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox18
			// 
			this.myTextBox18.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox18.ControlId = ((ushort)(0));
			this.myTextBox18.CurrentValue = null;
			this.myTextBox18.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox18.DecimalOffset = 0;
			this.myTextBox18.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox18.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox18.IsDisRealValue = true;
			this.myTextBox18.IsExternalPaint = false;
			this.myTextBox18.IsNumberText = true;
			this.myTextBox18.IsRestricted = false;
			this.myTextBox18.IsSetp = false;
			this.myTextBox18.LinkControlId = ((ushort)(0));
			this.myTextBox18.Location = new global::System.Drawing.Point(398, 227);
			this.myTextBox18.MaxLength = 0;
			this.myTextBox18.MyPattern = "[1-9]";
			this.myTextBox18.MyText = "";
			this.myTextBox18.Name = "myTextBox18";
			this.myTextBox18.ReadOnly = false;
			this.myTextBox18.SelectionLength = 0;
			this.myTextBox18.SelectionStart = 0;
			this.myTextBox18.ShowInvert = false;
			this.myTextBox18.Size = new global::System.Drawing.Size(38, 15);
			this.myTextBox18.TabIndex = 159;
			this.myTextBox18.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// myTextBox15
			// 
			this.myTextBox15.BackColor = global::System.Drawing.Color.Black;
			this.myTextBox15.ControlId = ((ushort)(0));
			this.myTextBox15.CurrentValue = null;
			this.myTextBox15.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.myTextBox15.DecimalOffset = 0;
			this.myTextBox15.Font = new global::System.Drawing.Font("SimSun", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox15.ForeColor = global::System.Drawing.Color.White;
			this.myTextBox15.IsDisRealValue = true;
		}
	}
}
