using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Tiger.gui.Controls 
{
	/// <summary>
	/// Modal editor for a drop-down list's items, built from the control's image list and base
	/// address.
	/// </summary>
	public class HtmlDropDownListItemsEditor : UITypeEditor
	{
		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the GetEditStyle method.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <param name="provider">An <see cref="T:System.IServiceProvider"></see> that this editor can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
		[System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted=true)]
		public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			// Defaults to the incoming value, so Cancel or any result other than OK returns the
			// same object and the designer records no change.
			object returnObject = value;
			// The context instance is cast to MyDropDownList without a check, so this editor only
			// works on that control; any other owner throws InvalidCastException here.
			MyDropDownList ctrl = (MyDropDownList)context.Instance;
			// The form is disposed on leaving the using block, after its Items have already been
			// taken as the result.
			using(HtmlDropDownListItemsEditorUI frm = new HtmlDropDownListItemsEditorUI(ctrl.ImageList, ctrl.BaseHref)) {
				frm.Items.Clear();
				// Items are copied one by one into the dialog's own list, so the property's
				// collection stays untouched until the user confirms; a cancelled dialog leaves it
				// as it was.
				foreach (object o in ((ComboBox.ObjectCollection)value)) {
					frm.Items.Add(o);
				}
				if (frm.ShowDialog() == DialogResult.OK) {
					// The dialog's own collection becomes the new value, not the original one, so
					// the designer sees a changed object only after OK.
					returnObject = frm.Items;
				}
			}
			return returnObject;
		}

		/// <summary>
		/// Gets the editor style used by the EditValue method.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <returns>
		/// <see cref="F:System.Drawing.Design.UITypeEditorEditStyle.Modal"></see> if this editor implements the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue"></see> method; otherwise, <see cref="F:System.Drawing.Design.UITypeEditorEditStyle.None"></see>. The default method in the base class returns None.
		/// </returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// </PermissionSet>
		[System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted=true)]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Indicates whether the specified context supports painting a representation of an object's value within the specified context.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <returns>
		/// true if <see cref="M:System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle)"></see> is implemented; otherwise, false.
		/// </returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.EnvironmentPermission, mscorlib, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// </PermissionSet>
		[System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted=true)]
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// No preview is drawn next to the value in the property grid.
			return false;
		}
	}
}
