/*
 * Recomputes the auto-mixer enable state whenever a watched property changes, turns the ducker
 * value off once every input auto-mixer value is false, then re-runs the auto-mixer values
 * handler; disposal releases the designer components before the base view.
 */
using Tiger.bas;
using System.Linq;
using System.Windows.Forms;
using Tiger.app.Core;
using System.ComponentModel;
using Tiger.app.Util;
using Tiger.app.Datum;

namespace Tiger.app.View
{
    /// <summary>
    /// 자동 입력 음원 믹서 View
    /// </summary>
    public partial class InAFCMixerViewL : BaseView
    {
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (afcMixerData == null) return;
            if (afcMixerData != null)
            {
                // Enabled needs at least one true input value and bypass set to false.
                IsAutoMixerEnable = !afcMixerData.InAutoMixerValues.All(v => v.Value == false) && afcMixerData.ByPass.Value == false;
                
                if (afcMixerData.InAutoMixerValues.All(v => v.Value == false))
                {
                    // Inside this branch every input is false, so this assigns false.
                    afcMixerData.DuckerMixerValues.Value = !afcMixerData.InAutoMixerValues.All(v => v.Value == false);
                };
                
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
