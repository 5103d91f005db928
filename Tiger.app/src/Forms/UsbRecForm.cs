/*
 * Prompts for a recording name. OK stores the trimmed text as UTF-8 bytes in RecName and closes
 * the form. Cancel leaves RecName as its empty initial array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.UserControls;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Asks for the file name of a new USB recording (UsbView's record button).
    /// </summary>
    public class UsbRecForm : Form
    {
        private IContainer components;
        private Button button1;
        private Button button2;
        private MyThemeLabel label1;
        private TextBox textBox1;

        public UsbRecForm()
        {
            InitializeComponent();
            label1.Text = Resources.RECTitle;
            button1.Text = Resources.IPLink_OK;
            button2.Text = Resources.IPLink_Cancel;
        }

        /// <summary>
        /// The chosen name as the device takes it (UTF-8, at most 1000 bytes: UsbPlayItem2.file).
        /// </summary>
        public byte[] RecName { get; private set; } = new byte[0];

        private void button1_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is ignored: the form stays open and RecName is
            // unchanged.
            if (textBox1.Text.Trim().Length == 0)
                return;
            // Trimming happens before encoding, so "  take1 " is sent as the 5 bytes of "take1".
            RecName = Encoding.UTF8.GetBytes(textBox1.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box takes at most 200 characters, and Enter and Escape act as OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            label1 = new MyThemeLabel();
            textBox1 = new TextBox();
            SuspendLayout();
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(12, 23);
            label1.Name = "label1";
            label1.Size = new Size(278, 20);
            label1.TextAlign = ContentAlignment.MiddleCenter;
            textBox1.Location = new Point(42, 70);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(221, 21);
            textBox1.MaxLength = 200;
            textBox1.TabIndex = 0;
            button1.Location = new Point(42, 137);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.Location = new Point(188, 137);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 2;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            AcceptButton = button1;
            CancelButton = button2;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(295, 182);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Controls.Add(button2);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UsbRecForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.RECTitle;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
