// Stand-in for the Windows device management calls (setupapi.dll, RegisterDeviceNotification)
// that find the radio unit among the HID devices and report its removal. No device and no Windows
// DLL exist here: the unit is found while the reply file named by BRIVENIA_ODU exists (see
// OduUnit). Device-change notifications are never sent.
using System;
using System.Windows.Forms;

namespace BriveNia
{
    public class DeviceManagement
    {
        /// <summary>
        /// Puts the unit's device path in devicePathName[0] when the unit is attached.
        /// </summary>
        public bool FindDeviceFromGuid(Guid myGuid, ref string[] devicePathName)
        {
            if (!OduUnit.Attached)
                return false;

            if (devicePathName == null || devicePathName.Length == 0)
                devicePathName = new string[1];
            devicePathName[0] = OduUnit.PathName;
            return true;
        }

        public bool RegisterForDeviceNotifications(string devicePathName, IntPtr formHandle, Guid classGuid, ref IntPtr deviceNotificationHandle)
        {
            return true;
        }

        public void StopReceivingDeviceNotifications(IntPtr deviceNotificationHandle)
        {
        }

        /// <summary>
        /// No device-change message names a device here.
        /// </summary>
        public bool DeviceNameMatch(Message m, string mydevicePathName)
        {
            return false;
        }
    }
}
