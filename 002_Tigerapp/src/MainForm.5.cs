using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Configuration.Storage.LiteDB;
using Tiger.app.Database.Instantiation;
using Tiger.app.ErrorLog;
using Tiger.app.Forms;
using Tiger.app.Lib;
using Tiger.app.View.SimpleView;
using Tiger.bas.Algorithm;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;

namespace Tiger.app
{
    public partial class MainForm : Form
    {
    }
}
