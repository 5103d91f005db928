/*
 * Asks a yes/no question about a file and returns DialogResult.OK for yes or Cancel for no. The
 * caller supplies the file name and, optionally, the prompt text. With KeyPreview on, the
 * one-argument constructor also routes Y and N keys to the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.UserControls;

namespace Tiger.app.ThemeForm
{
    public class IsDeleForm : Form
    {
        private IContainer components;
        private Button button1;
        private Button button2;
        private MyThemeLabel label1;
        private MyThemeLabel label2;

        public IsDeleForm(string rmfilename)
        {
            InitializeComponent();
            // Only this constructor handles the Y and N keys.
            KeyDown += new KeyEventHandler(KeyDownHandle);
            label1.Text = Resources.PlayListRM;
            button1.Text = Resources.MessageBox_Yes + "(Y)";
            button2.Text = Resources.MessageBox_No + "(N)";
            // A null name keeps the designer's "?" text.
            if (rmfilename != null)
                label2.Text = rmfilename;
        }

        public IsDeleForm(string rmfilename, string disString)
        {
            InitializeComponent();
            label1.Text = disString;
            button1.Text = Resources.MessageBox_Yes + "(Y)";
            button2.Text = Resources.MessageBox_No + "(N)";
            if (rmfilename != null)
                label2.Text = rmfilename;
        }

        private void KeyDownHandle(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Y:
                    // Marking the key handled stops the focused control from also getting it.
                    e.Handled = true;
                    button1.PerformClick();
                    break;
                case Keys.N:
                    e.Handled = true;
                    button2.PerformClick();
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult is enough to close a modal form.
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

        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            label1 = new MyThemeLabel();
            label2 = new MyThemeLabel();
            SuspendLayout();
            button1.Location = new Point(42, 137);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "是";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.Location = new Point(188, 137);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 0;
            button2.Text = "否";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(12, 23);
            label1.Name = "label1";
            label1.Size = new Size(278, 20);
            label1.TabIndex = 1;
            label1.Text = "是否删除文件";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Black;
            label2.Location = new Point(12, 70);
            label2.Name = "label2";
            label2.Size = new Size(278, 20);
            label2.TabIndex = 1;
            label2.Text = "?";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(295, 182);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(button2);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IsDeleForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
