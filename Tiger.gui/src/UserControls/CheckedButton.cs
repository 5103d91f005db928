using System;
using System.Drawing;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// The name the app and Multilanguage use for MyButtonBase (its designer name is ButtonBase).
    /// </summary>
    public abstract class ButtonBase : MyButtonBase
    {
    }

    /// <summary>
    /// Two-state button: a left mouse press toggles Checked (MyButtonBase), which raises
    /// CheckedChanged and writes Max/Min to the bound Value. With IsChangeMvColor the back colour
    /// follows the mouse: EnterColor while it is over the button, DefalutColor after it leaves.
    /// </summary>
    public class CheckedButton : ButtonBase
    {
        private Color defalutColor = Color.Red;
        private Color enterColor = Color.Gray;

        public Color DefalutColor
        {
            get { return defalutColor; }
            set { defalutColor = value; }
        }

        public Color EnterColor
        {
            get { return enterColor; }
            set { enterColor = value; }
        }

        public bool IsChangeMvColor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (IsChangeMvColor && Enabled)
            {
                BackColor = enterColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (IsChangeMvColor)
            {
                BackColor = defalutColor;
            }
        }
    }

    /// <summary>
    /// Older name of the same button.
    /// </summary>
    public class MyCheckButton : CheckedButton
    {
    }
}
