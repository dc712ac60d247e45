/*
 * Declares the enums and data structs that other code uses for device command codes and settings;
 * no method here runs any logic. The enums fix the numbers that stand for commands and options,
 * some with explicit values and some numbered by their position in the list. Structs marked
 * Sequential with Pack = 1 and fixed-size ByValArray fields give Marshal an exact byte layout with
 * no padding: LegacyDeviceConfig is 203 bytes, DeviceConfig 205, DeviceExtraConfiguration 136,
 * PosPrinterInfo 210 and ESCPIMGFileList 35716. The [Serializable] structs that have no layout
 * attribute hold settings as ints and strings, with no fixed byte layout.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

namespace QualeRia
{
    #region Enum, Struct and Class

    /// <summary>
    /// Backed by short, so each value takes two bytes when cast to its underlying type. The values
    /// 0 to 3 are set explicitly, so reordering the members leaves them unchanged.
    /// </summary>
    public enum ProtocolType_MainConfig : short
    {
        None = 0,
        CIP_Original_Config = 1,
        CIP_Legacy_Config = 2,
        NoCIP_Legacy_Config = 3
    };
    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in declaration order, so inserting a member
    /// before Pos changes the number of Pos.
    /// </summary>
    public enum ProductGrp { Mobile, Label, Pos };
    /// <summary>
    /// Each command has an explicit int value from 0 to 45 with no gaps, so any stored or sent
    /// number stays the same when members are moved. The next unused value is 46.
    /// </summary>
    public enum CIPCommand
    {
        Get_CIP_Version = 0,
        Get_Printer_Status = 1,
        Set_Printer_Status = 2,
        Get_Printer_Config = 3,
        Set_Printer_Config = 4,
        Get_Printer_Config_V2 = 5,
        Set_Printer_Config_V2 = 6,
        Get_Extra_Configs = 7,
        Set_Extra_Configs = 8,
        Get_File_List = 9,
        Set_File_Delete = 10,
        Set_File_Delete_All = 11,
        Get_File_List_LabelMaker = 12,
        Set_File_Delete_LabelMaker = 13,
        Set_File_Delete_All_LabelMaker = 14,
        Set_Printer_Power_Off = 15,
        Get_CPCL_TTFont_List = 16,
        Get_ZPL_Storage_Usage = 17,
        GeT_ZPL_TTFont_List = 18,
        Do_File_Print = 19,
        Get_PRN_File_List = 20,
        Get_FileContent = 21,
        Set_File_Delete_PRN = 22,
        Set_SystemRestart = 23,
        Get_File_Content_ZPL = 24,
        Get_File_Content = 25,
        ESCP_Logo_Download = 26,
        ESCP_Logo_Remove = 27,
        ESCP_Logo_Print = 28,
        BT_Get_Configuration = 29,
        BT_Set_Configuration = 30,
        BT_Get_Discoverable_sts = 31,
        BT_Set_Discoverable_sts = 32,
        BT_Get_MAC_Addr = 33,
        BT_Get_Device_Name = 34,
        BT_Set_Device_Name = 35,
        BT_Set_Auto_Connection = 36,
        BT_Set_BLE_Enablement = 37,
        BT_Set_Bypass_Mode = 38,
        BT_Set_PIN_Code = 39,
        BT_Get_Numeric_Comparison = 40,
        BT_Set_Numeric_Comparison = 41,
        BT_Get_BLE_DeviceName = 42,
        BT_Set_BLE_DeviceName = 43,
        Pos_Printer_Info_GET = 44,
        Pos_Printer_Info_SET = 45,
    };
    /// <summary>
    /// HEX_MODE is 0 and ASCII_MODE is 1. Any other int can still be cast to this type in C#, but
    /// it matches neither name.
    /// </summary>
    public enum CHAR_ENCODING
    {
        HEX_MODE = 0,
        ASCII_MODE = 1
    };
    /// <summary>
    /// Values are implicit positions starting at 0, so GAP is 0 and Blackmark_Upper is 2.
    /// </summary>
    public enum Paper { GAP, Blackmark_Lower, Blackmark_Upper, Journal };
    /// <summary>
    /// ESCPOS is 0, CPCL 1, MPCL 2 and ZPL 3. Inserting a member shifts every later value.
    /// </summary>
    public enum Emulation { ESCPOS, CPCL, MPCL, ZPL };
    public enum InterfaceMethod { None, Bluetooth, WiFi, Combo }; //0: None, 1: Bluetooth, 2: WiFi, 3: Combo
    /// <summary>
    /// Its four values line up one for one with InterfaceMethod, so converting through int maps
    /// None to None, Bluetooth to Bluetooth_Only, WiFi to WiFi_Only and Combo to BT_WiFi_Dual.
    /// </summary>
    public enum ConnectivityConfiguration { None, Bluetooth_Only, WiFi_Only, BT_WiFi_Dual }; //0: No connectivity, 1: Bluetooth only , 2: Wi-Fi only, 3: Dual - Bluetooth and Wi-Fi
    public enum DeviceFreezeReason
    {
        FRZ_FW_DOWNLOAD = 0,
        FRZ_USER_REQUEST = 1
    };
    /// <summary>
    /// Only NETWORK_IP is given a value; the rest follow as 1, 2 and 3, so NETWORK_DNS is 3.
    /// </summary>
    public enum NETWORK_ADDR_TYPE { NETWORK_IP = 0, NETWORK_SUBNET, NETWORK_GATEWAY, NETWORK_DNS};

    /// <summary>
    /// Members after NONE are numbered implicitly from 1 to 16 in declaration order, so WPA3_SAE is
    /// 16. Inserting or reordering a member renumbers every member after it.
    /// </summary>
    public enum WIFI_IFACE_ENCRYPTION
    {
        DC_WIFI_IFACE_ENCR_NONE = 0,
        DC_WIFI_IFACE_ENCR_WEP64,
        DC_WIFI_IFACE_ENCR_WEP128,
        DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP,
        DC_WIFI_IFACE_ENCR_WPA_PSK_AES,
        DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP,
        DC_WIFI_IFACE_ENCR_WPA2_PSK_AES,
        DC_WIFI_IFACE_ENCR_WPA_EAP,
        DC_WIFI_IFACE_ENCR_WPA2_EAP,
        DC_WIFI_IFACE_ENCR_WPA_PSK_AUTO,
        DC_WIFI_IFACE_ENCR_WPA2_PSK_AUTO,
        DC_WIFI_IFACE_ENCR_WPA_AUTO,
        DC_WIFI_IFACE_ENCR_WPA_EAP_TKIP,
        DC_WIFI_IFACE_ENCR_WPA_EAP_AES,
        DC_WIFI_IFACE_ENCR_WPA2_EAP_TKIP,
        DC_WIFI_IFACE_ENCR_WPA2_EAP_AES,
        DC_WIFI_IFACE_ENCR_WPA3_SAE
    };

    public enum WIFI_IFACE_AUTH
    {
        DC_WIFI_IFACE_AUTH_OPEN = 0,
        DC_WIFI_IFACE_AUTH_SHAREDKEY
    };

    /// <summary>
    /// Here PEAP is 1, TTLS is 2 and TLS is 3.
    /// </summary>
    public enum WIFI_ENTPRZ_SECURITY
    {
        WIFI_ENTPRZ_SEC_NONE = 0,
        WIFI_ENTPRZ_SEC_PEAP,
        WIFI_ENTPRZ_SEC_TTLS,
        WIFI_ENTPRZ_SEC_TLS
    };

    /// <summary>
    /// The order differs from WIFI_ENTPRZ_SECURITY: here TLS is 2 and TTLS is 3. Casting a value
    /// between the two enums through int therefore swaps TLS and TTLS. LEAP (4) and FAST (5) have
    /// no member with that name in the other enum.
    /// </summary>
    public enum WIFI_ENTPRZ_SECURITY_INC
    {
        WIFI_ENTPRZ_SEC_NONE = 0,
        WIFI_ENTPRZ_SEC_PEAP,
        WIFI_ENTPRZ_SEC_TLS,
        WIFI_ENTPRZ_SEC_TTLS,
        WIFI_ENTPRZ_SEC_LEAP,
        WIFI_ENTPRZ_SEC_FAST
    };

    /// <summary>
    /// Values are list positions, not any standard numeric country code. AF is 0 and AL is 1, and
    /// so on down the list, which makes US 233, RDR 248 and ALL 249. Inserting, removing or sorting
    /// a member renumbers every member after it.
    /// </summary>
    public enum WIFI_IFACE_COUNTRY
    {
        WIFI_COUNTRY_CODE_AF = 0,
        WIFI_COUNTRY_CODE_AL,
        WIFI_COUNTRY_CODE_DZ,
        WIFI_COUNTRY_CODE_AS,
        WIFI_COUNTRY_CODE_AD,
        WIFI_COUNTRY_CODE_AO,
        WIFI_COUNTRY_CODE_AI,
        WIFI_COUNTRY_CODE_AQ,
        WIFI_COUNTRY_CODE_AG,
        WIFI_COUNTRY_CODE_AR,
        WIFI_COUNTRY_CODE_AM,
        WIFI_COUNTRY_CODE_AW,
        WIFI_COUNTRY_CODE_AC,
        WIFI_COUNTRY_CODE_AU,
        WIFI_COUNTRY_CODE_AT,
        WIFI_COUNTRY_CODE_AZ,
        WIFI_COUNTRY_CODE_BS,
        WIFI_COUNTRY_CODE_BH,
        WIFI_COUNTRY_CODE_BD,
        WIFI_COUNTRY_CODE_BB,
        WIFI_COUNTRY_CODE_BY,
        WIFI_COUNTRY_CODE_BE,
        WIFI_COUNTRY_CODE_BZ,
        WIFI_COUNTRY_CODE_BJ,
        WIFI_COUNTRY_CODE_BM,
        WIFI_COUNTRY_CODE_BT,
        WIFI_COUNTRY_CODE_BO,
        WIFI_COUNTRY_CODE_BA,
        WIFI_COUNTRY_CODE_BW,
        WIFI_COUNTRY_CODE_BV,
        WIFI_COUNTRY_CODE_BR,
        WIFI_COUNTRY_CODE_IO,
        WIFI_COUNTRY_CODE_BN,
        WIFI_COUNTRY_CODE_BG,
        WIFI_COUNTRY_CODE_BF,
        WIFI_COUNTRY_CODE_BI,
        WIFI_COUNTRY_CODE_KH,
        WIFI_COUNTRY_CODE_CM,
        WIFI_COUNTRY_CODE_CA,
        WIFI_COUNTRY_CODE_CV,
        WIFI_COUNTRY_CODE_KY,
        WIFI_COUNTRY_CODE_CF,
        WIFI_COUNTRY_CODE_TD,
        WIFI_COUNTRY_CODE_CL,
        WIFI_COUNTRY_CODE_CN,
        WIFI_COUNTRY_CODE_CX,
        WIFI_COUNTRY_CODE_CP,
        WIFI_COUNTRY_CODE_CC,
        WIFI_COUNTRY_CODE_CO,
        WIFI_COUNTRY_CODE_KM,
        WIFI_COUNTRY_CODE_CG,
        WIFI_COUNTRY_CODE_CD,
        WIFI_COUNTRY_CODE_CK,
        WIFI_COUNTRY_CODE_CR,
        WIFI_COUNTRY_CODE_CI,
        WIFI_COUNTRY_CODE_HR,
        WIFI_COUNTRY_CODE_CU,
        WIFI_COUNTRY_CODE_CY,
        WIFI_COUNTRY_CODE_CZ,
        WIFI_COUNTRY_CODE_DK,
        WIFI_COUNTRY_CODE_DJ,
        WIFI_COUNTRY_CODE_DM,
        WIFI_COUNTRY_CODE_DO,
        WIFI_COUNTRY_CODE_EC,
        WIFI_COUNTRY_CODE_EG,
        WIFI_COUNTRY_CODE_SV,
        WIFI_COUNTRY_CODE_GQ,
        WIFI_COUNTRY_CODE_ER,
        WIFI_COUNTRY_CODE_EE,
        WIFI_COUNTRY_CODE_ET,
        WIFI_COUNTRY_CODE_FK,
        WIFI_COUNTRY_CODE_FO,
        WIFI_COUNTRY_CODE_FJ,
        WIFI_COUNTRY_CODE_FI,
        WIFI_COUNTRY_CODE_FR,
        WIFI_COUNTRY_CODE_GF,
        WIFI_COUNTRY_CODE_PF,
        WIFI_COUNTRY_CODE_TF,
        WIFI_COUNTRY_CODE_GA,
        WIFI_COUNTRY_CODE_GM,
        WIFI_COUNTRY_CODE_GE,
        WIFI_COUNTRY_CODE_DE,
        WIFI_COUNTRY_CODE_GH,
        WIFI_COUNTRY_CODE_GI,
        WIFI_COUNTRY_CODE_GR,
        WIFI_COUNTRY_CODE_GL,
        WIFI_COUNTRY_CODE_GD,
        WIFI_COUNTRY_CODE_GP,
        WIFI_COUNTRY_CODE_GU,
        WIFI_COUNTRY_CODE_GT,
        WIFI_COUNTRY_CODE_GG,
        WIFI_COUNTRY_CODE_GN,
        WIFI_COUNTRY_CODE_GW,
        WIFI_COUNTRY_CODE_GY,
        WIFI_COUNTRY_CODE_HT,
        WIFI_COUNTRY_CODE_HM,
        WIFI_COUNTRY_CODE_VA,
        WIFI_COUNTRY_CODE_HN,
        WIFI_COUNTRY_CODE_HK,
        WIFI_COUNTRY_CODE_HU,
        WIFI_COUNTRY_CODE_IS,
        WIFI_COUNTRY_CODE_IN,
        WIFI_COUNTRY_CODE_ID,
        WIFI_COUNTRY_CODE_IR,
        WIFI_COUNTRY_CODE_IQ,
        WIFI_COUNTRY_CODE_IE,
        WIFI_COUNTRY_CODE_IL,
        WIFI_COUNTRY_CODE_IT,
        WIFI_COUNTRY_CODE_JM,
        WIFI_COUNTRY_CODE_JP,
        WIFI_COUNTRY_CODE_JE,
        WIFI_COUNTRY_CODE_JO,
        WIFI_COUNTRY_CODE_KZ,
        WIFI_COUNTRY_CODE_KE,
        WIFI_COUNTRY_CODE_KI,
        WIFI_COUNTRY_CODE_KP,
        WIFI_COUNTRY_CODE_KR,
        WIFI_COUNTRY_CODE_KW,
        WIFI_COUNTRY_CODE_KG,
        WIFI_COUNTRY_CODE_LA,
        WIFI_COUNTRY_CODE_LV,
        WIFI_COUNTRY_CODE_LB,
        WIFI_COUNTRY_CODE_LS,
        WIFI_COUNTRY_CODE_LR,
        WIFI_COUNTRY_CODE_LY,
        WIFI_COUNTRY_CODE_LI,
        WIFI_COUNTRY_CODE_LT,
        WIFI_COUNTRY_CODE_LU,
        WIFI_COUNTRY_CODE_MO,
        WIFI_COUNTRY_CODE_MK,
        WIFI_COUNTRY_CODE_MG,
        WIFI_COUNTRY_CODE_MW,
        WIFI_COUNTRY_CODE_MY,
        WIFI_COUNTRY_CODE_MV,
        WIFI_COUNTRY_CODE_ML,
        WIFI_COUNTRY_CODE_MT,
        WIFI_COUNTRY_CODE_IM,
        WIFI_COUNTRY_CODE_MH,
        WIFI_COUNTRY_CODE_MQ,
        WIFI_COUNTRY_CODE_MR,
        WIFI_COUNTRY_CODE_MU,
        WIFI_COUNTRY_CODE_YT,
        WIFI_COUNTRY_CODE_MX,
        WIFI_COUNTRY_CODE_FM,
        WIFI_COUNTRY_CODE_MD,
        WIFI_COUNTRY_CODE_MC,
        WIFI_COUNTRY_CODE_MN,
        WIFI_COUNTRY_CODE_ME,
        WIFI_COUNTRY_CODE_MS,
        WIFI_COUNTRY_CODE_MA,
        WIFI_COUNTRY_CODE_MZ,
        WIFI_COUNTRY_CODE_MM,
        WIFI_COUNTRY_CODE_NA,
        WIFI_COUNTRY_CODE_NR,
        WIFI_COUNTRY_CODE_NP,
        WIFI_COUNTRY_CODE_NL,
        WIFI_COUNTRY_CODE_AN,
        WIFI_COUNTRY_CODE_NC,
        WIFI_COUNTRY_CODE_NZ,
        WIFI_COUNTRY_CODE_NI,
        WIFI_COUNTRY_CODE_NE,
        WIFI_COUNTRY_CODE_NG,
        WIFI_COUNTRY_CODE_NU,
        WIFI_COUNTRY_CODE_NF,
        WIFI_COUNTRY_CODE_MP,
        WIFI_COUNTRY_CODE_NO,
        WIFI_COUNTRY_CODE_OM,
        WIFI_COUNTRY_CODE_PK,
        WIFI_COUNTRY_CODE_PW,
        WIFI_COUNTRY_CODE_PS,
        WIFI_COUNTRY_CODE_PA,
        WIFI_COUNTRY_CODE_PG,
        WIFI_COUNTRY_CODE_PY,
        WIFI_COUNTRY_CODE_PE,
        WIFI_COUNTRY_CODE_PH,
        WIFI_COUNTRY_CODE_PN,
        WIFI_COUNTRY_CODE_PL,
        WIFI_COUNTRY_CODE_PT,
        WIFI_COUNTRY_CODE_PR,
        WIFI_COUNTRY_CODE_QA,
        WIFI_COUNTRY_CODE_Q1,
        WIFI_COUNTRY_CODE_RE,
        WIFI_COUNTRY_CODE_RO,
        WIFI_COUNTRY_CODE_RU,
        WIFI_COUNTRY_CODE_RW,
        WIFI_COUNTRY_CODE_SH,
        WIFI_COUNTRY_CODE_KN,
        WIFI_COUNTRY_CODE_LC,
        WIFI_COUNTRY_CODE_PM,
        WIFI_COUNTRY_CODE_VC,
        WIFI_COUNTRY_CODE_WS,
        WIFI_COUNTRY_CODE_SM,
        WIFI_COUNTRY_CODE_ST,
        WIFI_COUNTRY_CODE_SA,
        WIFI_COUNTRY_CODE_SN,
        WIFI_COUNTRY_CODE_RS,
        WIFI_COUNTRY_CODE_SC,
        WIFI_COUNTRY_CODE_SL,
        WIFI_COUNTRY_CODE_SG,
        WIFI_COUNTRY_CODE_SK,
        WIFI_COUNTRY_CODE_SI,
        WIFI_COUNTRY_CODE_SB,
        WIFI_COUNTRY_CODE_SO,
        WIFI_COUNTRY_CODE_ZA,
        WIFI_COUNTRY_CODE_GS,
        WIFI_COUNTRY_CODE_ES,
        WIFI_COUNTRY_CODE_LK,
        WIFI_COUNTRY_CODE_SD,
        WIFI_COUNTRY_CODE_SR,
        WIFI_COUNTRY_CODE_SJ,
        WIFI_COUNTRY_CODE_SZ,
        WIFI_COUNTRY_CODE_SE,
        WIFI_COUNTRY_CODE_CH,
        WIFI_COUNTRY_CODE_SY,
        WIFI_COUNTRY_CODE_TW,
        WIFI_COUNTRY_CODE_TJ,
        WIFI_COUNTRY_CODE_TZ,
        WIFI_COUNTRY_CODE_TH,
        WIFI_COUNTRY_CODE_TL,
        WIFI_COUNTRY_CODE_TG,
        WIFI_COUNTRY_CODE_TK,
        WIFI_COUNTRY_CODE_TO,
        WIFI_COUNTRY_CODE_TT,
        WIFI_COUNTRY_CODE_TA,
        WIFI_COUNTRY_CODE_TN,
        WIFI_COUNTRY_CODE_TR,
        WIFI_COUNTRY_CODE_TM,
        WIFI_COUNTRY_CODE_TC,
        WIFI_COUNTRY_CODE_TV,
        WIFI_COUNTRY_CODE_UG,
        WIFI_COUNTRY_CODE_UA,
        WIFI_COUNTRY_CODE_AE,
        WIFI_COUNTRY_CODE_GB,
        WIFI_COUNTRY_CODE_US,
        WIFI_COUNTRY_CODE_UM,
        WIFI_COUNTRY_CODE_UY,
        WIFI_COUNTRY_CODE_UZ,
        WIFI_COUNTRY_CODE_VU,
        WIFI_COUNTRY_CODE_VE,
        WIFI_COUNTRY_CODE_VN,
        WIFI_COUNTRY_CODE_VG,
        WIFI_COUNTRY_CODE_VI,
        WIFI_COUNTRY_CODE_WF,
        WIFI_COUNTRY_CODE_EH,
        WIFI_COUNTRY_CODE_YE,
        WIFI_COUNTRY_CODE_YU,
        WIFI_COUNTRY_CODE_ZM,
        WIFI_COUNTRY_CODE_ZW,
        WIFI_COUNTRY_CODE_RDR,
        /// <summary>
        /// Last member, value 249, which gives the enum 250 members in all.
        /// </summary>
        WIFI_COUNTRY_CODE_ALL,         
    };

    /// <summary>
    /// Backed by byte and holding two explicit values. A byte with any other number still casts to
    /// this type without error but matches neither name; Enum.IsDefined tells the two cases apart.
    /// </summary>
    public enum NetworkInterfaceCard_Vendor : byte
    {
        NIC_INC = 0xA5,
        NIC_MOVON = 0xA6
    };

    /// <summary>
    /// Plain serializable holder in which the interval settings are kept as strings, so any parsing
    /// or range check happens where the values are read. Only the two trailing fields are ints. A
    /// default instance has every string null and both ints 0.
    /// </summary>
    [Serializable]
    public struct SotiConfig
    {
        public string Getmdm_sever_ip;
        public string Getmqtt_Tenant_ID;
        public string Getmdm_sever_account;
        public string Getmqtt_server_password;
        public string Getmqtt_retry_interval;
        public string Getmqtt_ping_interval;
        public string Getmqtt_Ca_file_name;
        public string Getmqtt_Client_file_name;
        public string Getmqtt_Client_key_file_name;
        public string Getmqtt_Client_Key_password;
        public int Getmdm_sever_mqtts;
        public int Getmqtt_Qos;
    };

    /// <summary>
    /// Managed, serializable snapshot with no StructLayout, so its field order and sizes carry no
    /// byte-level meaning. Settings that the packed structs store as single bytes are ints here.
    /// baBTMac has no fixed length, unlike the 17-byte BT_MACAddr slot in the packed structs.
    /// </summary>
    [Serializable]
    public struct PrinterConfig
    {
        public int intCIPVersion;
        public int intPrinterStatus;
        public string strModel;
        public string strVendor;
        public string strVersion;
        // Configurations
        public int Emul;
        public int PowerSaveMode;
        public int sleepTimeout;
        public int deepSleepTimeout;
        public int powerOffTimeout;
        public byte[] baBTMac;
        public int intBT_Discoverable;
        public string strBT_DeviceName;
        public string strBT_PINCode;
        public int intBT_AutoConn;
        public int intBT_BLE;
        public int intBT_MITM;
        public int intCodePage;
        public int intInterfaceType;
        public int intMediaType;
        public int intPrinterLanguage;
        public int intLeftMargin;
        public int intTopMargin;
        public int intTofMargin;
        public int intDensity;
        public int intPrintDirection;
        public int intMaxFeedLength;
        public int intMaxPrintSpeed;
        public int intCoverCloseAction;
        public int intAutoBackFeedOption;
        public int intOverWrite;
        public int intSensorThresholdOffset;
        public int intLinerless;
        public int intUTF8;
        public int intEscposDefaultFont;
        public int intEscposCodePage;
        public int intPaperAutoDetection;
        public int intLCDPasswdLock;
        public int intLineModeLineSpace;
        public int intPageModeLineSpace;
        public int intEscLineFeedOnCharacterCR;
        public int intNarrowPaper;
    };

    /// <summary>
    /// Pack = 1 places the fields back to back with no padding. Marshal.SizeOf gives 203 bytes: 102
    /// bytes of fields through Linerless plus the 101-byte Reserved tail. Each ByValArray slot is
    /// exactly its SizeConst bytes wide. In a default instance every array field is null.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LegacyDeviceConfig
    {
        // Header
        public byte CmdMajor;
        public byte CmdMinor;
        public byte Emulation;
        public byte PowerMode;
        /// <summary>
        /// A single power timeout byte. DeviceConfig has three timeout bytes in this place, so each
        /// later field there sits two bytes further along.
        /// </summary>
        public byte PowerTimeOut;

        // Bluetooth
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] BT_MACAddr;
        public byte BT_Discoverable;
        /// <summary>
        /// BT_MACAddr fills offsets 5 to 21 and BT_Discoverable sits at 22. BT_DevName then spans
        /// 22 bytes from offset 23, and BT_PINCode spans 12 bytes from offset 45.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] BT_DevName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] BT_PINCode;
        public byte BT_AutoConn;
        public byte BT_BLE;
        public byte BT_MITM;

        // Others
        public byte CodePage;
        public byte WirelessType;
        public byte MediaType;
        public byte PrinterLanguage;
        public byte LeftMargin;
        public byte TopMargin;
        public byte TOFMargin;

        // Label
        public byte Density;
        public byte PrintDirection;
        /// <summary>
        /// A two-byte field at offset 69, left unaligned by Pack = 1. Marshal copies it in host
        /// byte order, which puts the low byte first on little-endian machines.
        /// </summary>
        public short MaxFeedLength;
        public byte MaxPrintSpeed;
        public byte CoverCloseAction;
        public byte AutoBackFeedAction;
        public byte OverWrite;
        /// <summary>
        /// DeviceSerialNumber fills offsets 75 to 96. DeviceConfig has no such field and uses that
        /// range for NarrowPaper and Reserved.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] DeviceSerialNumber;

        // Error
        public byte PaperAutoDetection;

        public byte Utf8Mode;

        public byte SensorThreshold;

        public byte EscLineFeedOnCharacterCR;
        public byte Linerless;

        /// <summary>
        /// 101 reserved bytes at offsets 102 to 202 bring the block to 203 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
        public byte[] Reserved;

    };

    /// <summary>
    /// Uses the same packed, sequential scheme as LegacyDeviceConfig, with separate power-off,
    /// sleep and deep-sleep timeouts and a NarrowPaper byte. It has no serial number, UTF-8, sensor
    /// threshold, linerless or paper auto-detection fields. Marshal.SizeOf gives 205 bytes: 78 of
    /// fields and 127 reserved.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceConfig
    {
        // Header
        public byte CmdMajor;
        public byte CmdMinor;
        public byte Emulation;
        public byte PowerMode;
        public byte PowerOffTimeOut;
        public byte SleepTimeOut;
        /// <summary>
        /// The header ends here at offset 6, and BT_MACAddr follows at offset 7. A buffer laid out
        /// for LegacyDeviceConfig therefore does not line up field for field with this struct.
        /// </summary>
        public byte DeepSleepTimeOUt;

        // Bluetooth
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] BT_MACAddr;
        public byte BT_Discoverable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] BT_DevName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] BT_PINCode;
        public byte BT_AutoConn;
        public byte BT_BLE;
        public byte BT_MITM;

        // Others
        public byte CodePage;
        public byte WirelessType;
        public byte MediaType;
        public byte PrinterLanguage;
        public byte LeftMargin;
        public byte TopMargin;
        public byte TOFMargin;

        // Label
        public byte Density;
        public byte PrintDirection;
        /// <summary>
        /// MaxFeedLength is at offset 71 here, against 69 in LegacyDeviceConfig.
        /// </summary>
        public short MaxFeedLength;
        public byte MaxPrintSpeed;
        public byte CoverCloseAction;
        public byte AutoBackFeedAction;
        public byte OverWrite;
        /// <summary>
        /// NarrowPaper, at offset 77, is the last named field.
        /// </summary>
        public byte NarrowPaper;

        /// <summary>
        /// 127 reserved bytes fill offsets 78 to 204, for 205 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
        public byte[] Reserved;
    };

    /// <summary>
    /// A packed block that starts with the 8-byte Cmd_Telrador array and the Cmd byte, then holds
    /// one byte per setting except MaxLabelLength. Marshal.SizeOf gives 136 bytes: 33 of fields and
    /// 103 reserved. Its margins run Left, TOF, Top, unlike the Left, Top, TOF order in
    /// DeviceConfig, so the two structs cannot be copied across by position.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceExtraConfiguration
    {
        //Commands
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Cmd_Telrador;
        public byte Cmd;

        public byte Language;
        public byte ErrorClear;
        public byte PeelMode;
        public byte MarginLeft;
        public byte MarginTOF;
        public byte MarginTop;
        public byte HighSpeedMecha;
        public byte DefaultESCPOSFont;
        public byte Density;
        public byte PrintDirection;
        public byte LineModeLineSpace;
        public byte PageModeLineSpace;
        public byte EnableMITM;
        /// <summary>
        /// Two-byte value at offset 22, the only multi-byte setting in this struct.
        /// </summary>
        public short MaxLabelLength;
        public byte PrintSpeed;
        public byte CoverCloseAction;
        public byte EnableAutoBackFeed;
        public byte EnableOverWrite;
        public byte Linerless;
        public byte PaperAutoDetection;
        public byte PasswordSet;
        public byte UTF8Mode;
        public byte SensorThreshold;
        /// <summary>
        /// 103 reserved bytes at offsets 33 to 135.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 103)]
        public byte[] Reserved;
    };


    /// <summary>
    /// Managed, serializable form in which every setting is an int. Most field names repeat those
    /// in PosPrinterInfo. However, bLineSpaceReduce, bLineFeedReduce and bLineBarcodeHeightReduce
    /// have no field of that name there. bTakenDetection is an int here but a ushort in
    /// PosPrinterInfo.
    /// </summary>
    [Serializable]
    public struct PosPrinterConfig
    {
        public int bPaperLow;
        public int bCutter;
        public int bCB_Time;
        public int bUpside_Down;
        public int bMelodyInternelOrExternal;
        public int bWon_Jo_Code;
        public int bAutoMelody;
        public int bPrinterInch;
        public int bPaperWidthOption;
        public int bPrinterErrorBeep;
        public int bPrinterMelodyKind;
        public int bPrinterCloseCut;
        public int bPrinterFontReplace;
        public int bPrinterPaperReduce;
        public int bLineSpaceReduce;
        public int bLineFeedReduce;
        public int bLineBarcodeHeightReduce;
        public int bInternalMelodyVolume;
        public int bTakenSensor;
        public int bCuttingMode;
        public int bTakenDetection;
    }
    /// <summary>
    /// A packed 210-byte block. It starts with a 9-byte Cmd_Telrador header, one byte longer than
    /// the one in DeviceExtraConfiguration, then the Cmd byte, then mostly single-byte settings.
    /// With Pack = 1 nothing is aligned, so the four-byte lwCommBaud sits at offset 38 and the
    /// two-byte bTakenDetection at offset 81.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PosPrinterInfo
    {
        //Command
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] Cmd_Telrador;
        public byte Cmd;
        //*****************************
        public byte bPaperLow;                    //paper low detection
        public byte bCutter;                      //cutter func
        public byte bCB_Time;                     //buzzer time
        public byte bUpside_Down;                 //upside_down_print
        //*****************************
        public byte bMelodyInternelOrExternal;    //designate buzzer thise is internal or external
        public byte bBlackmarkMode;               // NV throw out track feed distance length
        public byte bBM_Feed1;                    // Feed distance 12.5 mm
        public byte bBM_Feed2;                    // Feed distance 22 mm
        //*****************************
        public byte bBM_Search1;                  // Feed distance 12.5 mm
        public byte bBM_Search2;                  // Feed distance 22 mm
        public byte bEmulation;                   // Emulation
        public byte bWon_Jo_Code;                 // Won won code
        //*****************************
        public byte bAutoMelody;                  // Low battery buzzer , paper low buzzer  which is a buzzer available
        public byte bPrinterInch;                 // this is a size of paper
        public byte bPaperWidthOption;            // Paper width
        public byte bPrinterErrorBeep;            // Buzzer that says " Print Impossible"
        //*****************************
        public byte bPrinterMelodyKind;           // choose between 5 kind of buzzer
        public byte bPrinterCloseCut;             // select between full cut and partial cut
        public byte bPrinterFontReplace;          // change FontA size to 9x16
        public byte bPrinterLinerlessMode;        //  linerless
        //*****************************
        public byte bPrinterPaperReduce;          // Reduce paper cost ,(Density,  Printer speed )
        public byte bInterfaceType;               // selecting interface
        public byte bAutoLogo;                    // start up C850Plus printer
        public byte bAutoCashDrawer;              // Ordering  cash drawer on starting up printer
        //*****************************
        public byte bReversePrint;                //Rotate printer 180 degree

        public byte bUsbVirtualCom;

        public byte bCommParity;
        //*****************************
        public byte bCommDataBit;

        /// <summary>
        /// A uint, so baud rates above 255, such as 115200, fit. It spans offsets 38 to 41.
        /// </summary>
        public uint lwCommBaud;
        //*****************************
        public byte bCommStopbit;
        public byte bCommFlowControl;

        /// <summary>
        /// bUsbProductDesc takes 32 bytes at offsets 44 to 75.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] bUsbProductDesc;
        public byte bInternalMelodyVolume;
        public byte bPrintLanguage;
        public byte bBackfeed;
        public byte bTakenSensor;
        public byte bCuttingMode;
        public ushort bTakenDetection;

        /// <summary>
        /// 127 reserved bytes at offsets 83 to 209 close the 210-byte block.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
        public byte[] bReserved;
    };

    /// <summary>
    /// A packed 140-byte entry: a four-byte EntryCount, a 128-byte FileName buffer, then an
    /// eight-byte FileSize at offset 132, since a C# long is always 64 bits.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ESCPIMGFileInfo
    {
        public int EntryCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] FileName;
        public long FileSize;
    };


    /// <summary>
    /// A packed list with a 16-byte header (Signature, FileCount, TotalSize) followed by an inline
    /// array of 255 entries of 140 bytes each. Marshal.SizeOf therefore gives 16 + 35700 = 35716
    /// bytes. The array always has 255 slots, whatever value FileCount holds.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ESCPIMGFileList
    {
        // 4 bytes
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Signature;

        // 4 bytes
        public int FileCount;

        /// <summary>
        /// An eight-byte total at offset 8, following the four-byte FileCount.
        /// </summary>
        public long TotalSize;

        /// <summary>
        /// Marshalled as 255 consecutive ESCPIMGFileInfo blocks starting at offset 16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public ESCPIMGFileInfo[] stEscpImgFileInfo;
    };

    #endregion
}
