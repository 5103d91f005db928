/*
 * Declares the event type codes nested inside GpioForm, each given an explicit value that fits in
 * one byte.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using Microsoft.Win32;
using System.IO.Ports;
using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.gui.Lib;
using System.Media;
using Tiger.bas.DataHelpers;
using Tiger.gui;
using Tiger.bas.SubDevice;
using Tiger.bas.Protocal;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.app.Core;
using Tiger.app.Configuration;

namespace Tiger.app
{
    public partial class GpioForm : Form
    {
        /// <summary>
        /// Every value is set explicitly, so reordering members changes nothing; the *Display
        /// members and SysFailure use 0x81–0x85, apart from 0x01–0x06.
        /// </summary>
        public enum EventType
        {
            Scene = 0x01,
            Mixing = 0x02,
            VolumeSet = 0x03,
            Mute = 0x04,
            SysMute = 0x05,
            UARTCmd = 0x06,
            SceneDisplay = 0x81,
            LevelDisplay = 0x82,
            MuteDisplay = 0x83,
            SysMuteDisplay = 0x84,
            SysFailure = 0x85,
         }
    }
}
