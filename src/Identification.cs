namespace QualeRia
{
    /// <summary>
    /// How GetUSBDevices picks the printer among the USB devices: by the vendor's own VID/PID.
    /// </summary>
    public enum PrinterIdentificationMethod
    {
        CustomVidPid = 0
    }

    /// <summary>
    /// Device type in the header of a WM_DEVICECHANGE broadcast.
    /// </summary>
    public enum DBT
    {
        DBT_DEVTYP_DEVICEINTERFACE = 5
    }

    /// <summary>
    /// Field order of one entry in the printer's font file list: id, name, size.
    /// </summary>
    public enum STATUS_Font_ReadFileList
    {
        FID,
        FNAME,
        FSIZE
    }

    /// <summary>
    /// Same values as WingUtility.PrtConnectionStatus (1: port opened).
    /// </summary>
    public enum enumPrtConnectionStatus
    {
        __CONNECT = 1
    }

    /// <summary>
    /// Values of WingUtility.ConnectivityModule that the Wi-Fi read sets: 1 is the Wi-Fi module,
    /// NotFound is none of 0-3.
    /// </summary>
    public enum ConnectivityModule
    {
        WLAN_Moovon = 1,
        NotFound = -1
    }
}

namespace QualeRia.WLAN
{
    /// <summary>
    /// WingUtility.ConnectivityModule values: 0 Bluetooth, 1 Wi-Fi, 2 both, -1 none found.
    /// </summary>
    public static class ConnectivityModules_Identification
    {
        public const int Bluetooth_Module = 0;
        public const int Wifi_Module = 1;
        public const int Hybrid_Module = 2;
        public const int None = (int)ConnectivityModule.NotFound;
    }
}
