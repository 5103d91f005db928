// Stand-in for USBHIDControl.USBHID (outside USB HID driver library for the device's USB link,
// not available here). No USB HID device can be opened on these machines, so a write reaches
// no device and reports false.
namespace USBHIDControl
{
    public class USBHID
    {
        private static readonly USBHID _instance = new USBHID();

        public static USBHID Instance
        {
            get { return _instance; }
        }

        public bool WriteUSBHidValue(byte[] data)
        {
            return false;
        }
    }
}
