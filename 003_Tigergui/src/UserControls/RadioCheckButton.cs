using System.Windows.Forms;
namespace Tiger.gui.UserControls
{
}
