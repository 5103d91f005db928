/*
 * Collects a contact name and number in two text boxes. The caller shows the form modally and may
 * preload it with DisCurContact. On an OK result it reads CurContact and CurNumber, which return
 * the boxes' current text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.gui.UserControls;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Asks for a contact's name and number (ContactView: add, and modify with DisCurContact).
    /// </summary>
    public class ContactForm : Form
    {
        private IContainer components;
        private Button button1;
        private Button button2;
        private MyThemeLabel label1;
        private MyThemeLabel label2;
        private TextBox textBox1;
        private TextBox textBox2;

        public ContactForm()
        {
            InitializeComponent();
            label1.Text = Resources.TEL_Contact;
            label2.Text = Resources.TEL_Num;
            button1.Text = Resources.IPLink_OK;
            button2.Text = Resources.IPLink_Cancel;
        }

        public string CurContact
        {
            get { return textBox1.Text; }
        }

        public string CurNumber
        {
            get { return textBox2.Text; }
        }

        /// <summary>
        /// Shows the contact being modified.
        /// </summary>
        public void DisCurContact(string contact, string number)
        {
            // Trailing NULs from fixed-size device buffers are stripped, so "Office\0\0" shows as
            // "Office"; both arguments must be non-null.
            textBox1.Text = contact.TrimEnd('\0');
            textBox2.Text = number.TrimEnd('\0');
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form; no text is checked here, so empty fields
            // come back as empty strings.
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
        /// The layout also caps the number at 15 characters and makes Enter and Escape press OK and
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            label1 = new MyThemeLabel();
            label2 = new MyThemeLabel();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            SuspendLayout();
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(12, 23);
            label1.Name = "label1";
            label1.Size = new Size(80, 20);
            label1.TextAlign = ContentAlignment.MiddleLeft;
            textBox1.Location = new Point(98, 23);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(180, 21);
            textBox1.TabIndex = 0;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Black;
            label2.Location = new Point(12, 70);
            label2.Name = "label2";
            label2.Size = new Size(80, 20);
            label2.TextAlign = ContentAlignment.MiddleLeft;
            textBox2.Location = new Point(98, 70);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(180, 21);
            textBox2.MaxLength = 15;
            textBox2.TabIndex = 1;
            button1.Location = new Point(42, 137);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 2;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.Location = new Point(188, 137);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 3;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            AcceptButton = button1;
            CancelButton = button2;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(295, 182);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(button2);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ContactForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.TEL_Contact;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
