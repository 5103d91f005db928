/*
 * Wraps the USB message header from a USB packet for event handlers. The parameterless constructor
 * leaves the header at its default.
 */
using System;
using static Tiger.bas.Core.Protocal;
namespace Tiger.bas.Manager
{
    public class USBEventArgs:EventArgs
    {
        public Tiger.bas.Core.Protocal.TagUSBMsg USBMsg;

        public USBEventArgs(USBPackData packData)
        {
            this.USBMsg = packData.NetMsg;
        }
        public USBEventArgs():base(){}
    }
}
