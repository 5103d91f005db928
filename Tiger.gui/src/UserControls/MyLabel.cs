using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Text label bound to a value: the inner label labelDis shows MyText, and a change of the
    /// bound Value (or of CurrentValue) shows the new value as text.
    /// </summary>
    public class MyLabel : UserControlBase
    {
        /// <summary>
        /// The label that shows the text; callers hook its mouse events and use its Tag.
        /// </summary>
        public Label labelDis;

        private object currentValue;

        public MyLabel()
        {
            labelDis = new Label();
            labelDis.Dock = DockStyle.Fill;
            labelDis.BackColor = Color.Transparent;
            labelDis.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(labelDis);
            Name = "MyLabel";
            Size = new Size(60, 20);
        }

        public override string MyText
        {
            get { return labelDis.Text; }
            set { labelDis.Text = value; base.MyText = value; }
        }

        public ContentAlignment TextAlign
        {
            get { return labelDis.TextAlign; }
            set { labelDis.TextAlign = value; }
        }

        public Cursor MyCursor
        {
            get { return labelDis.Cursor; }
            set { labelDis.Cursor = value; }
        }

        /// <summary>
        /// Value shown as the text; null leaves the text as it is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CurrentValue
        {
            get { return currentValue; }
            set
            {
                currentValue = value;
                if (value != null)
                {
                    MyText = value.ToString();
                }
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = Value == null ? null : Value.Value;
        }
    }
}
