/*
 * Adds an empty load event handler for sceneView1 to the InANSMixerView partial class.
 */
using System;

using Tiger.gui.Drawer;

using Tiger.app.Controller;
using Tiger.bas.Frame;
using Tiger.bas.Provider;

namespace Tiger.app.View {
    public partial class InANSMixerView : BaseView {
        /// <summary>
        /// Its (object, EventArgs) signature matches the standard EventHandler delegate.
        /// </summary>
        private void sceneView1_Load(System.Object sender, System.EventArgs e) {
        }
    }
}
