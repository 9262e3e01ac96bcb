// Stand-in for UsbLibrary.UsbHidPort, the USB score display (a device). No device is present
// here, so CheckDevicePresent finds none and SpecifiedDevice stays null.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UsbLibrary
{
    public class SpecifiedDevice
    {
        public void SendData(byte[] data)
        {
        }
    }

    public class UsbHidPort : Component
    {
        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int ProductId { get; set; }
        public int VendorId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public void CheckDevicePresent()
        {
            SpecifiedDevice = null;
        }

        public void RegisterHandle(IntPtr handle)
        {
        }

        public void ParseMessages(ref Message m)
        {
        }
    }
}
