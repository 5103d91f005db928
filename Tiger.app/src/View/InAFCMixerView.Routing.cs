/*
 * Recomputes the mixer's auto-mix enable state when a watched property changes, then reruns the
 * auto-mixer values handler; disposal releases designer components.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Tiger.app.View.SimpleView {
    public partial class InAfcMixerView : BaseView {
        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (afcMixerData != null && afcMixerData != null) {
                // True only when at least one input's auto-mix flag is set and bypass is off.
                IsAutoMixerEnable = !afcMixerData.InAutoMixerValues.All(v => !v.Value) && !afcMixerData.ByPass.Value;
                if (afcMixerData.InAutoMixerValues.All(v => !v.Value)) {
                    // Reached only when every flag is off, so this always assigns false, switching
                    // the ducker off.
                    afcMixerData.DuckerMixerValues.Value = !afcMixerData.InAutoMixerValues.All(v => !v.Value);
                }
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
