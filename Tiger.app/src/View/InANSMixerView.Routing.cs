/*
 * Recomputes auto-mixer enablement when mixer data changes, turns the ducker off when no input is
 * on, then reruns the auto-mixer handler.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas;

namespace Tiger.app.View
{
    public partial class InANSMixerView : BaseView
    {
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && ansMixerViewData != null)
            {
                // True only if some input is on and bypass is off.
                this.IsAutoMixerEnable = !ansMixerViewData.InAutoMixerValues.All(v => !v.Value) && !ansMixerViewData.ByPass.Value;

                if (ansMixerViewData.InAutoMixerValues.All(v => !v.Value))
                {
                    // Always false here, since every input is off.
                    ansMixerViewData.DuckerMixerValues.Value = !(ansMixerViewData.InAutoMixerValues.All(v => !v.Value));
                }
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
