/*
 * Holds a channel's group parameters. Paste moves only the group's Gain and Mute values, and Clone
 * clones the whole Grouper block and then pastes the same two values and copies the channel
 * number.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class GroupViewData : ChanViewData<GroupViewData>
    {
        public DspParams.Grouper GrouperParam = new DspParams.Grouper();
        public override bool CanPaste(IViewData viewData)
        {
            GroupViewData data = viewData as GroupViewData;
            bool r = data != null
                && data.GrouperParam != null;
            return r;

        }

        public override object Clone()
        {
            GroupViewData eq = new GroupViewData
            {
                GrouperParam = GrouperParam.Clone() as DspParams.Grouper,
            };

            // GrouperParam is already a clone here, so Paste only rewrites its Gain and Mute with
            // the same values.
            eq.Paste(this);
            eq.ChanNumber = ChanNumber;
            return eq;
        }

        /// <summary>
        /// Only the Gain and Mute values pass. The target keeps its own values for every other
        /// Grouper field.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            GroupViewData data = viewData as GroupViewData;

            if (data != null)
            {
                GrouperParam.Gain.Value = data.GrouperParam.Gain.Value;
                GrouperParam.Mute.Value = data.GrouperParam.Mute.Value;
            }

        }
    }
}
