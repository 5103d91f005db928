/*
 * Positions and styles rows of numeric boxes, combo boxes and column labels, then adds the panels
 * to the view.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    public partial class AfcMixerView : BaseView
    {
        /// <summary>
        /// Loads combo box images through its own resource manager, and resumes layout on the
        /// panels and the view at the end.
        /// </summary>
        private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AfcMixerView));
			this.myTextBox19.Location = new System.Drawing.Point(445, 277);
			this.myTextBox19.MaxLength = 0;
			this.myTextBox19.MyPattern = "[1-9]";
			this.myTextBox19.MyText = "";
			this.myTextBox19.Name = "myTextBox19";
			this.myTextBox19.ReadOnly = false;
			this.myTextBox19.SelectionLength = 0;
			this.myTextBox19.SelectionStart = 0;
			this.myTextBox19.ShowInvert = false;
			this.myTextBox19.Size = new System.Drawing.Size(38, 15);
			this.myTextBox19.TabIndex = 216;
			this.myTextBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox16.BackColor = System.Drawing.Color.Black;
			this.myTextBox16.ControlId = ((ushort)(0));
			this.myTextBox16.CurrentValue = null;
			this.myTextBox16.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox16.DecimalOffset = 2;
			this.myTextBox16.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox16.ForeColor = System.Drawing.Color.White;
			this.myTextBox16.IsDisRealValue = true;
			this.myTextBox16.IsExternalPaint = false;
			this.myTextBox16.IsNumberText = true;
			this.myTextBox16.IsRestricted = false;
			this.myTextBox16.IsSetp = false;
			this.myTextBox16.LinkControlId = ((ushort)(0));
			this.myTextBox16.Location = new System.Drawing.Point(398, 277);
			this.myTextBox16.MaxLength = 0;
			this.myTextBox16.MyPattern = "[1-9]";
			this.myTextBox16.MyText = "";
			this.myTextBox16.Name = "myTextBox16";
			this.myTextBox16.ReadOnly = false;
			this.myTextBox16.SelectionLength = 0;
			this.myTextBox16.SelectionStart = 0;
			this.myTextBox16.ShowInvert = false;
			this.myTextBox16.Size = new System.Drawing.Size(38, 15);
			this.myTextBox16.TabIndex = 210;
			this.myTextBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox13.BackColor = System.Drawing.Color.Black;
			this.myTextBox13.ControlId = ((ushort)(0));
			this.myTextBox13.CurrentValue = null;
			this.myTextBox13.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox13.DecimalOffset = 2;
			this.myTextBox13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox13.ForeColor = System.Drawing.Color.White;
			this.myTextBox13.IsDisRealValue = true;
			this.myTextBox13.IsExternalPaint = false;
			this.myTextBox13.IsNumberText = true;
			this.myTextBox13.IsRestricted = false;
			this.myTextBox13.IsSetp = false;
			this.myTextBox13.LinkControlId = ((ushort)(0));
			this.myTextBox13.Location = new System.Drawing.Point(351, 277);
			this.myTextBox13.MaxLength = 0;
			this.myTextBox13.MyPattern = "[1-9]";
			this.myTextBox13.MyText = "";
			this.myTextBox13.Name = "myTextBox13";
			this.myTextBox13.ReadOnly = false;
			this.myTextBox13.SelectionLength = 0;
			this.myTextBox13.SelectionStart = 0;
			this.myTextBox13.ShowInvert = false;
			this.myTextBox13.Size = new System.Drawing.Size(38, 15);
			this.myTextBox13.TabIndex = 215;
			this.myTextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox10.BackColor = System.Drawing.Color.Black;
			this.myTextBox10.ControlId = ((ushort)(0));
			this.myTextBox10.CurrentValue = null;
			this.myTextBox10.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox10.DecimalOffset = 2;
			this.myTextBox10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox10.ForeColor = System.Drawing.Color.White;
			this.myTextBox10.IsDisRealValue = true;
			this.myTextBox10.IsExternalPaint = false;
			this.myTextBox10.IsNumberText = true;
			this.myTextBox10.IsRestricted = false;
			this.myTextBox10.IsSetp = false;
			this.myTextBox10.LinkControlId = ((ushort)(0));
			this.myTextBox10.Location = new System.Drawing.Point(304, 277);
			this.myTextBox10.MaxLength = 0;
			this.myTextBox10.MyPattern = "[1-9]";
			this.myTextBox10.MyText = "";
			this.myTextBox10.Name = "myTextBox10";
			this.myTextBox10.ReadOnly = false;
			this.myTextBox10.SelectionLength = 0;
			this.myTextBox10.SelectionStart = 0;
			this.myTextBox10.ShowInvert = false;
			this.myTextBox10.Size = new System.Drawing.Size(38, 15);
			this.myTextBox10.TabIndex = 214;
			this.myTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox7.BackColor = System.Drawing.Color.Black;
			this.myTextBox7.ControlId = ((ushort)(0));
			this.myTextBox7.CurrentValue = null;
			this.myTextBox7.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox7.DecimalOffset = 2;
			this.myTextBox7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox7.ForeColor = System.Drawing.Color.White;
			this.myTextBox7.IsDisRealValue = true;
			this.myTextBox7.IsExternalPaint = false;
			this.myTextBox7.IsNumberText = true;
			this.myTextBox7.IsRestricted = false;
			this.myTextBox7.IsSetp = false;
			this.myTextBox7.LinkControlId = ((ushort)(0));
			this.myTextBox7.Location = new System.Drawing.Point(257, 277);
			this.myTextBox7.MaxLength = 0;
			this.myTextBox7.MyPattern = "[1-9]";
			this.myTextBox7.MyText = "";
			this.myTextBox7.Name = "myTextBox7";
			this.myTextBox7.ReadOnly = false;
			this.myTextBox7.SelectionLength = 0;
			this.myTextBox7.SelectionStart = 0;
			this.myTextBox7.ShowInvert = false;
			this.myTextBox7.Size = new System.Drawing.Size(38, 15);
			this.myTextBox7.TabIndex = 213;
			this.myTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox4.BackColor = System.Drawing.Color.Black;
			this.myTextBox4.ControlId = ((ushort)(0));
			this.myTextBox4.CurrentValue = null;
			this.myTextBox4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox4.DecimalOffset = 2;
			this.myTextBox4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox4.ForeColor = System.Drawing.Color.White;
			this.myTextBox4.IsDisRealValue = true;
			this.myTextBox4.IsExternalPaint = false;
			this.myTextBox4.IsNumberText = true;
			this.myTextBox4.IsRestricted = false;
			this.myTextBox4.IsSetp = false;
			this.myTextBox4.LinkControlId = ((ushort)(0));
			this.myTextBox4.Location = new System.Drawing.Point(210, 277);
			this.myTextBox4.MaxLength = 0;
			this.myTextBox4.MyPattern = "[1-9]";
			this.myTextBox4.MyText = "";
			this.myTextBox4.Name = "myTextBox4";
			this.myTextBox4.ReadOnly = false;
			this.myTextBox4.SelectionLength = 0;
			this.myTextBox4.SelectionStart = 0;
			this.myTextBox4.ShowInvert = false;
			this.myTextBox4.Size = new System.Drawing.Size(38, 15);
			this.myTextBox4.TabIndex = 212;
			this.myTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox1.BackColor = System.Drawing.Color.Black;
			this.myTextBox1.ControlId = ((ushort)(0));
			this.myTextBox1.CurrentValue = null;
			this.myTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox1.DecimalOffset = 2;
			this.myTextBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox1.ForeColor = System.Drawing.Color.White;
			this.myTextBox1.IsDisRealValue = true;
			this.myTextBox1.IsExternalPaint = false;
			this.myTextBox1.IsNumberText = true;
			this.myTextBox1.IsRestricted = false;
			this.myTextBox1.IsSetp = false;
			this.myTextBox1.LinkControlId = ((ushort)(0));
			this.myTextBox1.Location = new System.Drawing.Point(163, 277);
			this.myTextBox1.MaxLength = 0;
			this.myTextBox1.MyPattern = "[1-9]";
			this.myTextBox1.MyText = "";
			this.myTextBox1.Name = "myTextBox1";
			this.myTextBox1.ReadOnly = false;
			this.myTextBox1.SelectionLength = 0;
			this.myTextBox1.SelectionStart = 0;
			this.myTextBox1.ShowInvert = false;
			this.myTextBox1.Size = new System.Drawing.Size(38, 15);
			this.myTextBox1.TabIndex = 211;
			this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_QValue0.BackColor = System.Drawing.Color.Black;
			this.myTextBox_QValue0.ControlId = ((ushort)(0));
			this.myTextBox_QValue0.CurrentValue = null;
			this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue0.DecimalOffset = 2;
			this.myTextBox_QValue0.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_QValue0.ForeColor = System.Drawing.Color.White;
			this.myTextBox_QValue0.IsDisRealValue = true;
			this.myTextBox_QValue0.IsExternalPaint = false;
			this.myTextBox_QValue0.IsNumberText = true;
			this.myTextBox_QValue0.IsRestricted = false;
			this.myTextBox_QValue0.IsSetp = false;
			this.myTextBox_QValue0.LinkControlId = ((ushort)(0));
			this.myTextBox_QValue0.Location = new System.Drawing.Point(116, 277);
			this.myTextBox_QValue0.MaxLength = 0;
			this.myTextBox_QValue0.MyPattern = "[1-9]";
			this.myTextBox_QValue0.MyText = "";
			this.myTextBox_QValue0.Name = "myTextBox_QValue0";
			this.myTextBox_QValue0.ReadOnly = false;
			this.myTextBox_QValue0.SelectionLength = 0;
			this.myTextBox_QValue0.SelectionStart = 0;
			this.myTextBox_QValue0.ShowInvert = false;
			this.myTextBox_QValue0.Size = new System.Drawing.Size(38, 15);
			this.myTextBox_QValue0.TabIndex = 225;
			this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(19, 302);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 16);
			this.label2.TabIndex = 188;
			this.label2.Text = "模式";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_QValue
			// 
			this.label_QValue.BackColor = System.Drawing.Color.Transparent;
			this.label_QValue.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_QValue.ForeColor = System.Drawing.Color.White;
			this.label_QValue.Location = new System.Drawing.Point(19, 278);
			this.label_QValue.Name = "label_QValue";
			this.label_QValue.Size = new System.Drawing.Size(91, 16);
			this.label_QValue.TabIndex = 189;
			this.label_QValue.Text = "带宽(OCT)";
			this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Gain
			// 
			this.label_Gain.BackColor = System.Drawing.Color.Transparent;
			this.label_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_Gain.ForeColor = System.Drawing.Color.White;
			this.label_Gain.Location = new System.Drawing.Point(19, 253);
			this.label_Gain.Name = "label_Gain";
			this.label_Gain.Size = new System.Drawing.Size(91, 16);
			this.label_Gain.TabIndex = 190;
			this.label_Gain.Text = "增益(dB)";
			this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(818, 204);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(41, 16);
			this.label17.TabIndex = 199;
			this.label17.Text = "16";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label16.ForeColor = System.Drawing.Color.White;
			this.label16.Location = new System.Drawing.Point(771, 204);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 16);
			this.label16.TabIndex = 198;
			this.label16.Text = "15";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(724, 204);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(41, 16);
			this.label15.TabIndex = 197;
			this.label15.Text = "14";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox16
			// 
			this.comboFormBox16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox16.CheckedBackPic")));
			this.comboFormBox16.ControlId = ((ushort)(0));
			this.comboFormBox16.DataSource = null;
			this.comboFormBox16.DorpDownSelectItem = null;
			this.comboFormBox16.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox16.ForeColor = System.Drawing.Color.White;
			this.comboFormBox16.IsExternalPaint = false;
			this.comboFormBox16.IsSetp = false;
			this.comboFormBox16.LinkControlId = ((ushort)(0));
			this.comboFormBox16.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox16.ListItemHeight = 13;
			this.comboFormBox16.Location = new System.Drawing.Point(821, 302);
			this.comboFormBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox16.MyText = "";
			this.comboFormBox16.Name = "comboFormBox16";
			this.comboFormBox16.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox16.TabIndex = 145;
			this.comboFormBox16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox16.UnCheckedBackPic")));
			this.comboFormBox16.UnEnablePic = null;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(677, 204);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 16);
			this.label14.TabIndex = 208;
			this.label14.Text = "13";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox15
			// 
			this.comboFormBox15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox15.CheckedBackPic")));
			this.comboFormBox15.ControlId = ((ushort)(0));
			this.comboFormBox15.DataSource = null;
			this.comboFormBox15.DorpDownSelectItem = null;
			this.comboFormBox15.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox15.ForeColor = System.Drawing.Color.White;
			this.comboFormBox15.IsExternalPaint = false;
			this.comboFormBox15.IsSetp = false;
			this.comboFormBox15.LinkControlId = ((ushort)(0));
			this.comboFormBox15.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox15.ListItemHeight = 13;
			this.comboFormBox15.Location = new System.Drawing.Point(774, 302);
			this.comboFormBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox15.MyText = "";
			this.comboFormBox15.Name = "comboFormBox15";
			this.comboFormBox15.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox15.TabIndex = 144;
			this.comboFormBox15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox15.UnCheckedBackPic")));
			this.comboFormBox15.UnEnablePic = null;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(630, 204);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 16);
			this.label13.TabIndex = 194;
			this.label13.Text = "12";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox14
			// 
			this.comboFormBox14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox14.CheckedBackPic")));
			this.comboFormBox14.ControlId = ((ushort)(0));
			this.comboFormBox14.DataSource = null;
			this.comboFormBox14.DorpDownSelectItem = null;
			this.comboFormBox14.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox14.ForeColor = System.Drawing.Color.White;
			this.comboFormBox14.IsExternalPaint = false;
			this.comboFormBox14.IsSetp = false;
			this.comboFormBox14.LinkControlId = ((ushort)(0));
			this.comboFormBox14.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox14.ListItemHeight = 13;
			this.comboFormBox14.Location = new System.Drawing.Point(727, 302);
			this.comboFormBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox14.MyText = "";
			this.comboFormBox14.Name = "comboFormBox14";
			this.comboFormBox14.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox14.TabIndex = 143;
			this.comboFormBox14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox14.UnCheckedBackPic")));
			this.comboFormBox14.UnEnablePic = null;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(583, 204);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 16);
			this.label12.TabIndex = 193;
			this.label12.Text = "11";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox13
			// 
			this.comboFormBox13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox13.CheckedBackPic")));
			this.comboFormBox13.ControlId = ((ushort)(0));
			this.comboFormBox13.DataSource = null;
			this.comboFormBox13.DorpDownSelectItem = null;
			this.comboFormBox13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox13.ForeColor = System.Drawing.Color.White;
			this.comboFormBox13.IsExternalPaint = false;
			this.comboFormBox13.IsSetp = false;
			this.comboFormBox13.LinkControlId = ((ushort)(0));
			this.comboFormBox13.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox13.ListItemHeight = 13;
			this.comboFormBox13.Location = new System.Drawing.Point(680, 302);
			this.comboFormBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox13.MyText = "";
			this.comboFormBox13.Name = "comboFormBox13";
			this.comboFormBox13.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox13.TabIndex = 142;
			this.comboFormBox13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox13.UnCheckedBackPic")));
			this.comboFormBox13.UnEnablePic = null;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(536, 204);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 16);
			this.label11.TabIndex = 192;
			this.label11.Text = "10";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox12
			// 
			this.comboFormBox12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox12.CheckedBackPic")));
			this.comboFormBox12.ControlId = ((ushort)(0));
			this.comboFormBox12.DataSource = null;
			this.comboFormBox12.DorpDownSelectItem = null;
			this.comboFormBox12.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox12.ForeColor = System.Drawing.Color.White;
			this.comboFormBox12.IsExternalPaint = false;
			this.comboFormBox12.IsSetp = false;
			this.comboFormBox12.LinkControlId = ((ushort)(0));
			this.comboFormBox12.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox12.ListItemHeight = 13;
			this.comboFormBox12.Location = new System.Drawing.Point(633, 302);
			this.comboFormBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox12.MyText = "";
			this.comboFormBox12.Name = "comboFormBox12";
			this.comboFormBox12.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox12.TabIndex = 141;
			this.comboFormBox12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox12.UnCheckedBackPic")));
			this.comboFormBox12.UnEnablePic = null;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(489, 204);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(41, 16);
			this.label10.TabIndex = 191;
			this.label10.Text = "9";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox11
			// 
			this.comboFormBox11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox11.CheckedBackPic")));
			this.comboFormBox11.ControlId = ((ushort)(0));
			this.comboFormBox11.DataSource = null;
			this.comboFormBox11.DorpDownSelectItem = null;
			this.comboFormBox11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox11.ForeColor = System.Drawing.Color.White;
			this.comboFormBox11.IsExternalPaint = false;
			this.comboFormBox11.IsSetp = false;
			this.comboFormBox11.LinkControlId = ((ushort)(0));
			this.comboFormBox11.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox11.ListItemHeight = 13;
			this.comboFormBox11.Location = new System.Drawing.Point(586, 302);
			this.comboFormBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox11.MyText = "";
			this.comboFormBox11.Name = "comboFormBox11";
			this.comboFormBox11.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox11.TabIndex = 140;
			this.comboFormBox11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox11.UnCheckedBackPic")));
			this.comboFormBox11.UnEnablePic = null;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(442, 204);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 16);
			this.label9.TabIndex = 195;
			this.label9.Text = "8";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox10
			// 
			this.comboFormBox10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox10.CheckedBackPic")));
			this.comboFormBox10.ControlId = ((ushort)(0));
			this.comboFormBox10.DataSource = null;
			this.comboFormBox10.DorpDownSelectItem = null;
			this.comboFormBox10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox10.ForeColor = System.Drawing.Color.White;
			this.comboFormBox10.IsExternalPaint = false;
			this.comboFormBox10.IsSetp = false;
			this.comboFormBox10.LinkControlId = ((ushort)(0));
			this.comboFormBox10.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox10.ListItemHeight = 13;
			this.comboFormBox10.Location = new System.Drawing.Point(539, 302);
			this.comboFormBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox10.MyText = "";
			this.comboFormBox10.Name = "comboFormBox10";
			this.comboFormBox10.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox10.TabIndex = 139;
			this.comboFormBox10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox10.UnCheckedBackPic")));
			this.comboFormBox10.UnEnablePic = null;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(395, 204);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 16);
			this.label8.TabIndex = 207;
			this.label8.Text = "7";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox9
			// 
			this.comboFormBox9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox9.CheckedBackPic")));
			this.comboFormBox9.ControlId = ((ushort)(0));
			this.comboFormBox9.DataSource = null;
			this.comboFormBox9.DorpDownSelectItem = null;
			this.comboFormBox9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox9.ForeColor = System.Drawing.Color.White;
			this.comboFormBox9.IsExternalPaint = false;
			this.comboFormBox9.IsSetp = false;
			this.comboFormBox9.LinkControlId = ((ushort)(0));
			this.comboFormBox9.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox9.ListItemHeight = 13;
			this.comboFormBox9.Location = new System.Drawing.Point(492, 302);
			this.comboFormBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox9.MyText = "";
			this.comboFormBox9.Name = "comboFormBox9";
			this.comboFormBox9.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox9.TabIndex = 153;
			this.comboFormBox9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox9.UnCheckedBackPic")));
			this.comboFormBox9.UnEnablePic = null;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(348, 204);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 16);
			this.label7.TabIndex = 200;
			this.label7.Text = "6";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox8
			// 
			this.comboFormBox8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox8.CheckedBackPic")));
			this.comboFormBox8.ControlId = ((ushort)(0));
			this.comboFormBox8.DataSource = null;
			this.comboFormBox8.DorpDownSelectItem = null;
			this.comboFormBox8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox8.ForeColor = System.Drawing.Color.White;
			this.comboFormBox8.IsExternalPaint = false;
			this.comboFormBox8.IsSetp = false;
			this.comboFormBox8.LinkControlId = ((ushort)(0));
			this.comboFormBox8.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox8.ListItemHeight = 13;
			this.comboFormBox8.Location = new System.Drawing.Point(445, 302);
			this.comboFormBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox8.MyText = "";
			this.comboFormBox8.Name = "comboFormBox8";
			this.comboFormBox8.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox8.TabIndex = 146;
			this.comboFormBox8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox8.UnCheckedBackPic")));
			this.comboFormBox8.UnEnablePic = null;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(301, 204);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 16);
			this.label6.TabIndex = 201;
			this.label6.Text = "5";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox7
			// 
			this.comboFormBox7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox7.CheckedBackPic")));
			this.comboFormBox7.ControlId = ((ushort)(0));
			this.comboFormBox7.DataSource = null;
			this.comboFormBox7.DorpDownSelectItem = null;
			this.comboFormBox7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox7.ForeColor = System.Drawing.Color.White;
			this.comboFormBox7.IsExternalPaint = false;
			this.comboFormBox7.IsSetp = false;
			this.comboFormBox7.LinkControlId = ((ushort)(0));
			this.comboFormBox7.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox7.ListItemHeight = 13;
			this.comboFormBox7.Location = new System.Drawing.Point(398, 302);
			this.comboFormBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox7.MyText = "";
			this.comboFormBox7.Name = "comboFormBox7";
			this.comboFormBox7.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox7.TabIndex = 147;
			this.comboFormBox7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox7.UnCheckedBackPic")));
			this.comboFormBox7.UnEnablePic = null;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(254, 204);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 16);
			this.label5.TabIndex = 202;
			this.label5.Text = "4";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox6
			// 
			this.comboFormBox6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox6.CheckedBackPic")));
			this.comboFormBox6.ControlId = ((ushort)(0));
			this.comboFormBox6.DataSource = null;
			this.comboFormBox6.DorpDownSelectItem = null;
			this.comboFormBox6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox6.ForeColor = System.Drawing.Color.White;
			this.comboFormBox6.IsExternalPaint = false;
			this.comboFormBox6.IsSetp = false;
			this.comboFormBox6.LinkControlId = ((ushort)(0));
			this.comboFormBox6.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox6.ListItemHeight = 13;
			this.comboFormBox6.Location = new System.Drawing.Point(351, 302);
			this.comboFormBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox6.MyText = "";
			this.comboFormBox6.Name = "comboFormBox6";
			this.comboFormBox6.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox6.TabIndex = 148;
			this.comboFormBox6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox6.UnCheckedBackPic")));
			this.comboFormBox6.UnEnablePic = null;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(207, 204);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 16);
			this.label4.TabIndex = 196;
			this.label4.Text = "3";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox5
			// 
			this.comboFormBox5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.CheckedBackPic")));
			this.comboFormBox5.ControlId = ((ushort)(0));
			this.comboFormBox5.DataSource = null;
			this.comboFormBox5.DorpDownSelectItem = null;
			this.comboFormBox5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox5.ForeColor = System.Drawing.Color.White;
			this.comboFormBox5.IsExternalPaint = false;
			this.comboFormBox5.IsSetp = false;
			this.comboFormBox5.LinkControlId = ((ushort)(0));
			this.comboFormBox5.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox5.ListItemHeight = 13;
			this.comboFormBox5.Location = new System.Drawing.Point(304, 302);
			this.comboFormBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox5.MyText = "";
			this.comboFormBox5.Name = "comboFormBox5";
			this.comboFormBox5.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox5.TabIndex = 150;
			this.comboFormBox5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.UnCheckedBackPic")));
			this.comboFormBox5.UnEnablePic = null;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(160, 204);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 16);
			this.label3.TabIndex = 203;
			this.label3.Text = "2";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox4
			// 
			this.comboFormBox4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.CheckedBackPic")));
			this.comboFormBox4.ControlId = ((ushort)(0));
			this.comboFormBox4.DataSource = null;
			this.comboFormBox4.DorpDownSelectItem = null;
			this.comboFormBox4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox4.ForeColor = System.Drawing.Color.White;
			this.comboFormBox4.IsExternalPaint = false;
			this.comboFormBox4.IsSetp = false;
			this.comboFormBox4.LinkControlId = ((ushort)(0));
			this.comboFormBox4.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox4.ListItemHeight = 13;
			this.comboFormBox4.Location = new System.Drawing.Point(257, 302);
			this.comboFormBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox4.MyText = "";
			this.comboFormBox4.Name = "comboFormBox4";
			this.comboFormBox4.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox4.TabIndex = 151;
			this.comboFormBox4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.UnCheckedBackPic")));
			this.comboFormBox4.UnEnablePic = null;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(113, 204);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(41, 16);
			this.label18.TabIndex = 204;
			this.label18.Text = "1";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFormBox3
			// 
			this.comboFormBox3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.CheckedBackPic")));
			this.comboFormBox3.ControlId = ((ushort)(0));
			this.comboFormBox3.DataSource = null;
			this.comboFormBox3.DorpDownSelectItem = null;
			this.comboFormBox3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox3.ForeColor = System.Drawing.Color.White;
			this.comboFormBox3.IsExternalPaint = false;
			this.comboFormBox3.IsSetp = false;
			this.comboFormBox3.LinkControlId = ((ushort)(0));
			this.comboFormBox3.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox3.ListItemHeight = 13;
			this.comboFormBox3.Location = new System.Drawing.Point(210, 302);
			this.comboFormBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox3.MyText = "";
			this.comboFormBox3.Name = "comboFormBox3";
			this.comboFormBox3.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox3.TabIndex = 152;
			this.comboFormBox3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.UnCheckedBackPic")));
			this.comboFormBox3.UnEnablePic = null;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(865, 251);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(89, 16);
			this.label19.TabIndex = 205;
			this.label19.Text = "限幅(dB)";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(865, 201);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(77, 16);
			this.label20.TabIndex = 206;
			this.label20.Text = "阈值(dB)";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Freq
			// 
			this.label_Freq.BackColor = System.Drawing.Color.Transparent;
			this.label_Freq.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_Freq.ForeColor = System.Drawing.Color.White;
			this.label_Freq.Location = new System.Drawing.Point(19, 228);
			this.label_Freq.Name = "label_Freq";
			this.label_Freq.Size = new System.Drawing.Size(91, 16);
			this.label_Freq.TabIndex = 209;
			this.label_Freq.Text = "频率(Hz)";
			this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboFormBox2
			// 
			this.comboFormBox2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.CheckedBackPic")));
			this.comboFormBox2.ControlId = ((ushort)(0));
			this.comboFormBox2.DataSource = null;
			this.comboFormBox2.DorpDownSelectItem = null;
			this.comboFormBox2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox2.ForeColor = System.Drawing.Color.White;
			this.comboFormBox2.IsExternalPaint = false;
			this.comboFormBox2.IsSetp = false;
			this.comboFormBox2.LinkControlId = ((ushort)(0));
			this.comboFormBox2.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox2.ListItemHeight = 13;
			this.comboFormBox2.Location = new System.Drawing.Point(163, 302);
			this.comboFormBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox2.MyText = "";
			this.comboFormBox2.Name = "comboFormBox2";
			this.comboFormBox2.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox2.TabIndex = 149;
			this.comboFormBox2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.UnCheckedBackPic")));
			this.comboFormBox2.UnEnablePic = null;
			// comboFormBox1
			// 
			this.comboFormBox1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.CheckedBackPic")));
			this.comboFormBox1.ControlId = ((ushort)(0));
			this.comboFormBox1.DataSource = null;
			this.comboFormBox1.DorpDownSelectItem = null;
			this.comboFormBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox1.ForeColor = System.Drawing.Color.White;
			this.comboFormBox1.IsExternalPaint = false;
			this.comboFormBox1.IsSetp = false;
			this.comboFormBox1.LinkControlId = ((ushort)(0));
			this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox1.ListItemHeight = 13;
			this.comboFormBox1.Location = new System.Drawing.Point(116, 302);
			this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox1.MyText = "";
			this.comboFormBox1.Name = "comboFormBox1";
			this.comboFormBox1.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox1.TabIndex = 138;
            this.comboFormBox1.Text = "固定;自动;";
			this.comboFormBox1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.UnCheckedBackPic")));
			this.comboFormBox1.UnEnablePic = null;
			// 
			// AfcMixerView
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
			this.Controls.Add(this.panelafc);
			this.Controls.Add(this.panelLevel);			
			this.Controls.Add(this.pnlRemoteOut);
			this.Controls.Add(this.pnlLocalOut);
			this.Controls.Add(this.pnlRemoteIn);
			this.Controls.Add(this.pnlLocalIn);
			this.Controls.Add(this.uPanel2);
			this.Controls.Add(this.comboBox_level);
			this.Controls.Add(this.uPanel1);
			this.Controls.Add(this.label1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.IsShowTitle = true;
			this.Name = "AfcMixerView";
            this.Size = new System.Drawing.Size(1889, 365);
			this.Title = "AFC混音";
			this.pnlLocalIn.ResumeLayout(false);
			this.pnlLocalOut.ResumeLayout(false);
			this.pnlRemoteIn.ResumeLayout(false);
			this.pnlRemoteOut.ResumeLayout(false);
			this.panelLevel.ResumeLayout(false);
			this.panelafc.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
