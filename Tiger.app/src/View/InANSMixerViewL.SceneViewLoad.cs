/*
 * Empty handler for the Load event of sceneView1 in this mixer view; raising it does nothing.
 */
using System;
using System.Windows.Forms;
using Tiger.app.View;

namespace Tiger.app.View
{
    public partial class InANSMixerViewL : BaseView
    {
        private void sceneView1_Load(object sender, EventArgs e)
        {

        }
    }
}
