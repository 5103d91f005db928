using Tiger.bas;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    {
        public NotifyValue<int> SensitivityValue = new NotifyValue<int>();
        public NotifyValue<bool> MuteValue = new NotifyValue<bool>();
        public NotifyValue<bool> TelValue = new NotifyValue<bool>();
        public NotifyValue<bool> InvertValue = new NotifyValue<bool>();
        public NotifyValue<bool>[] TelValues;

        public override bool CanPaste(IViewData viewData)
        {
            OutputSensitivityViewData osViewData = viewData as OutputSensitivityViewData;
            return osViewData != null;
        }
        public override void Paste(IViewData viewData)
        {
            OutputSensitivityViewData osViewData = viewData as OutputSensitivityViewData;
            // Only mute, invert and sensitivity are copied; the tel values keep their current
            // values. The source is cast without a null check.
            this.MuteValue.Value = osViewData.MuteValue.Value;           
            this.InvertValue.Value = osViewData.InvertValue.Value;
            this.SensitivityValue.Value = osViewData.SensitivityValue.Value;
        }
        public override object Clone()
        {
            OutputSensitivityViewData opViewData = new OutputSensitivityViewData();
            // The clone gets only mute, invert and sensitivity from this instance; the other values start at
            // their defaults.
            opViewData.Paste(this);

            opViewData.ChanNumber = ChanNumber;
            return opViewData;
        }
    }
}
