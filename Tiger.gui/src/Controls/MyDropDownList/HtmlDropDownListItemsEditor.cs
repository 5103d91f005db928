/*
 * Supplies a modal design-time editor for a drop-down list's items. EditValue copies the current
 * items into a dialog built from the control's image list and base href, and returns the dialog's
 * items only if the user confirms with OK.
 */
using System;
using System.Security.Permissions;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Tiger.gui.Controls.MyDropDownList
{
	/// <summary>
	/// Provides the editor-user-interface for the Items property.
	/// </summary>
    public class HtmlDropDownListItemsEditor : UITypeEditor
    {
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the designer open a dialog through EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Starting from the incoming value means a cancelled dialog leaves the property
            // unchanged.
            object ret = value;

            // The cast throws an InvalidCastException if the edited component is not a
            // MyDropDownList.
            MyDropDownList control = (MyDropDownList)context.Instance;
            using (HtmlDropDownListItemsEditorUI ui = new HtmlDropDownListItemsEditorUI(control.ImageList, control.BaseHref))
            {
                ui.Items.Clear();
                foreach (object item in (System.Windows.Forms.ComboBox.ObjectCollection)value)
                {
                    ui.Items.Add(item);
                }
                if (ui.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's own collection replaces the original rather than being copied
                    // back into it.
                    ret = ui.Items;
                }
            }

            return ret;
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Suppress the preview.
            return false;
        }
    }
}
