using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Forms;
using Tiger.app.Lib;
using Tiger.app.View.SimpleView;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;

namespace Tiger.app
{
    public partial class MainForm : Form
    {
    }
}
