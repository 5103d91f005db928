/*
 * Defines the numeric codes the GPIO settings form uses for event kinds and input trigger edges.
 */
namespace Tiger.app.SettingForm
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Tiger.bas;

    public partial class GpioDForm : Form
    {
        public enum EventType
        {
            Scene = 1,
            Mixing = 2,
            VolumeSet = 3,
            Mute = 4,
            SysMute = 5,
            UartCmd = 6,
            /// <summary>
            /// Codes from 0x81 have the byte's top bit set, apart from 1–6; LevelDisplay's 130 is
            /// 0x82, keeping the run consecutive.
            /// </summary>
            SceneDisplay = 0x81,
            LevelDisplay = 130,
            MuteDisplay = 0x83,
            SysMuteDisplay = 0x84,
            SysFailure = 0x85
        }

        /// <summary>
        /// The edge a GPIO input reacts to, as stored in GpiOparam.Trigger.
        /// </summary>
        public enum TriggerType
        {
            /// <summary>
            /// Numbering starts at 1, so a zero value matches no member.
            /// </summary>
            Rise = 1,
            Fall = 2,
            RiseFall = 3,
            FallRise = 4
        }
    }
}
