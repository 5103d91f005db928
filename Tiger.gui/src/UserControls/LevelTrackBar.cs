using System.ComponentModel;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// The name the app uses for LevelMeterTrack (its handlers are still named LevelTrackBar_*).
    /// </summary>
    public class LevelTrackBar : LevelMeterTrack
    {
        /// <summary>
        /// Same value as the field isUseBackImageLine.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsUseBackImageLine
        {
            get { return isUseBackImageLine; }
            set { isUseBackImageLine = value; Invalidate(); }
        }
    }
}
