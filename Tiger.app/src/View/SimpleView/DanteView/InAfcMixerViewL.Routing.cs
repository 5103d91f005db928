/*
 * Recomputes the ducker and auto-mixer enable flags from the per-input switches in _afcMixerData,
 * may update its DuckerMixerValues, then runs the matching refresh handler; disposal releases
 * designer components.
 */
using System.Linq;
using System.Windows.Forms;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView.DanteView
{
    public partial class InAfcMixerViewL : BaseView
    {
        private void InDuckerMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null && _afcMixerData != null)
            {
                // True if any input switch is on or the router value is below 255.
                IsDuckerEnable = !_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255;

                // All inputs off with router 255 stores false; router 10 stores true.
                if (_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255)
                {
                    _afcMixerData.DuckerMixerValues.Value = !_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255;
                }
                DuckerMixerValues_PropertyChanged(null, null);
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null && _afcMixerData != null)
            {
                // An active bypass disables the auto mixer even with inputs switched on.
                IsAutoMixerEnable = !_afcMixerData.InAutoMixerValues.All(v => !v.Value) && !_afcMixerData.ByPass.Value;

                if (_afcMixerData.InAutoMixerValues.All(v => !v.Value))
                {
                    // Reached only with every input off, so this always stores false.
                    _afcMixerData.DuckerMixerValues.Value = !_afcMixerData.InAutoMixerValues.All(v => !v.Value);
                }
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
