using System.ComponentModel;
using System.Windows.Forms;

namespace Tiger.gui.Controls.MyDropDownList
{
	/// <summary>
	/// MyDropDownList with an always open list and an editable text box (ComboBoxStyle.Simple),
	/// used by the items editor.
	/// </summary>
	[ToolboxItem(false)]
	public class HtmlDropDownListSimpleStyle : MyDropDownList
	{
		public HtmlDropDownListSimpleStyle()
		{
			SetDropDownStyle(ComboBoxStyle.Simple);
		}
	}
}
