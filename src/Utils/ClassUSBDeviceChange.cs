using System;
using System.Runtime.InteropServices;

namespace QualeRia.Utils
{
    /// <summary>
    /// Registers the main window for device-interface arrival/removal notices of the printer's
    /// USB interface class, and scans which printer device is attached.
    /// </summary>
    public class ClassUSBDeviceChange : ClassWin32, IDisposable
    {
        /// <summary>
        /// Posted by WingUtility.ProcessWindowsMessage (WM_APP + 1) so the scan runs outside the notice.
        /// </summary>
        public const int CUST_MSG_DEVICECHANGE = 0x8001;

        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
        private Guid GUID_CLASS_I82930_BULK_XP = new Guid(0x28D78FAD, 0x5A12, 0x11D1, 0xAE, 0x5B, 0x00, 0x00, 0xF8, 0x03, 0xA8, 0xC2);
        private IntPtr hNotify;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, ref DEV_BROADCAST_DEVICEINTERFACE NotificationFilter, int Flags);

        [DllImport("user32.dll")]
        private static extern bool UnregisterDeviceNotification(IntPtr Handle);

        public ClassUSBDeviceChange(IntPtr hWnd)
        {
            DEV_BROADCAST_DEVICEINTERFACE filter = new DEV_BROADCAST_DEVICEINTERFACE();
            filter.dbcc_size = Marshal.SizeOf(filter);
            filter.dbcc_devicetype = (int)DBT.DBT_DEVTYP_DEVICEINTERFACE;
            filter.dbcc_classguid = GUID_CLASS_I82930_BULK_XP;
            hNotify = RegisterDeviceNotification(hWnd, ref filter, DEVICE_NOTIFY_WINDOW_HANDLE);
        }

        /// <summary>
        /// 0: no printer interface. ClassUsb opens pid a700, a701 and a702; a701 and a702 (the
        /// third device added later) are the printers (2, 3), so a700 is the download-mode
        /// device (1), in which only the firmware upgrade can talk to it.
        /// </summary>
        public int GetUSBDevices(PrinterIdentificationMethod method)
        {
            int found = 0;
            IntPtr devInfo = SetupDiGetClassDevs(ref GUID_CLASS_I82930_BULK_XP, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_INTERFACEDEVICE);
            if (devInfo == INVALID_HANDLE_VALUE)
            {
                return found;
            }
            SP_DEVICE_INTERFACE_DATA ifData = default(SP_DEVICE_INTERFACE_DATA);
            ifData.cbSize = (uint)Marshal.SizeOf(typeof(SP_DEVICE_INTERFACE_DATA));
            for (uint index = 0; found == 0 && SetupDiEnumDeviceInterfaces(devInfo, IntPtr.Zero, ref GUID_CLASS_I82930_BULK_XP, index, ref ifData); index++)
            {
                uint required;
                SP_DEVICE_INTERFACE_DETAIL_DATA detail = default(SP_DEVICE_INTERFACE_DETAIL_DATA);
                detail.cbSize = 4 + Marshal.SystemDefaultCharSize;
                SP_DEVINFO_DATA devData = default(SP_DEVINFO_DATA);
                devData.cbSize = (uint)Marshal.SizeOf(devData);
                if (!SetupDiGetDeviceInterfaceDetail(devInfo, ref ifData, ref detail, (uint)Marshal.SizeOf(detail), out required, ref devData))
                {
                    continue;
                }
                string path = detail.DevicePath.ToLowerInvariant();
                if (path.Contains("vid_0525&pid_a700"))
                {
                    found = 1;
                }
                else if (path.Contains("vid_0525&pid_a701"))
                {
                    found = 2;
                }
                else if (path.Contains("vid_0525&pid_a702"))
                {
                    found = 3;
                }
            }
            SetupDiDestroyDeviceInfoList(devInfo);
            return found;
        }

        public void Dispose()
        {
            if (hNotify != IntPtr.Zero)
            {
                UnregisterDeviceNotification(hNotify);
                hNotify = IntPtr.Zero;
            }
        }
    }
}
