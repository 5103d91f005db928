using System.Windows.Forms;
namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Button of a radio group (NotifyValueBinding.BindingRadio): checking it writes DesiredValue
    /// into the bound target. A press on a checked button does not uncheck it unless
    /// IsAllowUnChecked is set.
    /// </summary>
    public class RadioCheckButton : CheckedButton
    {
        public object DesiredValue { get; set; }

        public bool IsAllowUnChecked { get; set; }

        protected override void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (Checked && !IsAllowUnChecked)
            {
                return;
            }
            base.CheckedButton_MouseDown(sender, e);
        }
    }
}
