/*
 * Declares fixed byte layouts, numeric enums and delegate signatures, with no logic of its own.
 * Both WLAN structures and the file-list structures use sequential layout with Pack = 1 and
 * ByValArray sizes. Marshal can therefore turn each struct into a flat byte block, or back, with
 * every field offset set by declaration order. The enums name numeric codes for modes, encryption,
 * languages, connectivity and code pages. The delegates only describe method shapes for UI
 * actions, connection checks and port open, close, write and read calls.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace QualeRia
{
#region Common structure 01222

    /// <summary>
    /// Fields pack with no gaps, so offsets follow declaration order: Config_Cmd is bytes 1–7,
    /// wlan_SSID starts at 9 and wlan_Password at 42. The fields fill 568 bytes, then 453 of
    /// wlan_padding and 3 of wlan_end make 1024. Changing any SizeConst or field type shifts every
    /// later offset and changes that total unless wlan_padding changes by the opposite amount.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]   // Configuration structure
    public struct WlanConfiguration
    {
        public Byte     Config_Start;
        /// <summary>
        /// ByValArray embeds exactly SizeConst bytes inline. The managed Byte[] is a reference, so
        /// in a default-constructed struct it is null, and the same holds for every array field
        /// below.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public Byte[]  Config_Cmd;


        public Byte     wlan_Mode;
 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public Byte[]  wlan_SSID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
        public Byte[]  wlan_Password;

        public Byte wlan_Encryption;
        public Byte wlan_auth;
        public Byte wlan_channel;
		public Byte wlan_enter_method;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public Byte[]  wlan_eap_id;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
        public Byte[]  wlan_eap_password;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[]  wlan_ca_certificateFilePath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[]  wlan_client_certificateFilePath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[]  wlan_privateKeyFilePath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
        public Byte[]  wlan_privateKeyPassword;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] wlan_address;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] wlan_subnetmask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] wlan_gateway;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] wlan_DNSAddr;
        

        public Byte     wlan_DHCP_mode;
        public Byte     wlan_countryCode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Byte[] wlan_MacAddr;

		/// <summary>
		/// With Pack = 1 this int sits at offset 496, off a 4-byte boundary, and is marshalled in
		/// the machine's byte order.
		/// </summary>
		public int		wlan_portNum;
		public Byte		wlan_LPD_enabled;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public Byte[]   wlan_LPD_QueueName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public Byte[]   wlan_HostName;

        public Byte     wlan_defaultKey;

        /// <summary>
        /// Filler from offset 568 to 1020, so the 3-byte wlan_end occupies the last bytes,
        /// 1021–1023.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 453)]
        public Byte[]   wlan_padding;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Byte[] wlan_end;
    };

    /// <summary>
    /// Also 1024 bytes in total, but laid out differently: after the same 8-byte Config_Start and
    /// Config_Cmd head, bPacketVersion sits at offset 8. The fields reach offset 684, then come 339
    /// bytes of iwlan_padding and the 1-byte iwlan_end. A given offset holds different fields in
    /// the two WLAN structs.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack=1)]   // Configuration structure
    public struct WlanConfiguration_INC
    {
        public Byte     Config_Start;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public Byte[] Config_Cmd;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] bPacketVersion;            // Packet version


        /// <summary>
        /// Twice the 6 bytes of wlan_MacAddr in WlanConfiguration; the four address fields below
        /// are likewise 8 bytes each against 4 there.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public Byte[] iwlan_MacAddr;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
        public Byte[] iwlan_SSID;               // wlan SSID

        public Byte iwlan_DHCP_mode;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] iwlan_address;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] iwlan_subnetmask;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] iwlan_gateway;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] iwlan_DNSAddr;


        public Byte     iwlan_Mode;                // wlan Mode
        /// <summary>
        /// The only 16-bit field in this struct, at offset 90, unaligned under Pack = 1.
        /// </summary>
        public Int16 iwlan_channel;                // wlan channel

        public Byte     iwlan_Encryption;          // wlan_Encryption

        public Byte     iwlan_auth;
        public Byte     iwlan_wep_use_key;
        /// <summary>
        /// The four 26-byte WEP key fields take 104 bytes, offsets 95 to 198.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
        public Byte[] iwlan_wep_key_1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
        public Byte[] iwlan_wep_key_2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
        public Byte[] iwlan_wep_key_3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
        public Byte[] iwlan_wep_key_4;
        public Byte     iwlan_wpa_type;
        public Byte     iwlan_wpa_encryption_type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] iwlan_wpa_preshared_key;

        //* base tcp/udp port
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] iwlan_portNum;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public Byte[] iwlan_BSSID;


        //* for association status
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] iwlan_speed;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] iwlan_signal_strength;


        public Byte     iwlan_keepalive;               //Unit: second

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] iwlan_wifi_version;

        //* wpa enterprize low options
        public Byte     iwlan_enterprize_security;      //* WIFI_SEC_NONE or WIFI_SEC_ENTERPRISE

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[] iwlan_eap_id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] iwlan_eap_passwd;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[] iwlan_ca_certificate_filename;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[] iwlan_client_certificate_filename;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 66)]
        public Byte[] iwlan_private_key_filename;
        public Byte iwlan_eapfast_provisioingtype;      //* 0 - unauthenticated, 1 - authenticated
        // Max number of EAPFAST servers
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Byte[] iwlan_max_number_of_eapfast_servers;
        public Byte     iwlan_LPD_enabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
        public Byte[] iwlan_LPD_QueueName;

        //* for 5g wifi channel
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Byte[] iwlan_wifichannel_5gCompatible;
        public Byte iwlan_band; // 0: AutoSelect; 1: 2.4G only; 2: 5G only;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] iwlan_countryCode;
        /// <summary>
        /// Fills offsets 684 to 1022 so iwlan_end lands on byte 1023.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 339)]
        public Byte[] iwlan_padding;
        public Byte iwlan_end;             
    };


    /// <summary>
    /// Infrastructure is 0 here but 1 in WlanMode_INC, so the same raw mode byte names different
    /// modes under the two enums.
    /// </summary>
    public enum WlanMode
    {
        Infrastructure = 0,
        SoftAP = 1
    }

    public enum WlanEncryption
    {
        None = 0,
        WEP64 = 1,
        WEP128 = 2,
        WPA = 3,
        x8021 = 4
    }

    public enum WlanEncryption_AdHoc
    {
        None = 0,
        WEP = 1
    }

    /// <summary>
    /// Values 0–3 match WlanEncryption one for one; only x8021 (4) is absent.
    /// </summary>
    public enum WlanEncryption_SoftAP
    {
        None = 0,
        WEP64 = 1,
        WEP128 = 2,
        WPA = 3
    }

	public enum prtLanguage
	{
		English = 0,
		Korean = 1,
		Japanase = 2,
		GB2312 = 3,
		BIG5 = 4
	}

    public enum prtConnectivity
    {
        USB = 0,
        WLAN = 1,
        SERIAL = 2
    }

	/// <summary>
	/// Putting ad_hoc at 0 moves Infrastructure to 1 and SoftAP to 2 compared with WlanMode.
	/// </summary>
	public enum WlanMode_INC
	{
		ad_hoc = 0,
		Infrastructure = 1,
		SoftAP = 2
	}

	public enum enumCodePage	//,$43
	{
		CP_437 = 0,
		CP_KATAKANA = 1,
		CP_850 = 2,
		CP_860 = 3,
		CP_863 = 4,
		CP_865 = 5,
		CP_1252 = 6,
		CP_866 = 7,
		CP_852 = 8,
		CP_858 = 9,
		CP_1253 = 10,
		CP_737 = 11,
		CP_857 = 12,
		ISO_8859_9 = 13,
		CP_864 = 14,
		CP_862MD = 15,
		ISO_8859_2 = 16,
		MOZOVIA = 17,
		CP_1250 = 18,
		WINDOWS_1254 = 19,
		WINDOWS_1251 = 20,
		THAI_TIS_14 = 21,
		THAI_TIS_11 = 22,
		THAI_TIS_17 = 23,
		CP_1257 = 24,
		CP_1258 = 25,
		ISO_8859_7 = 26,
		CP_1256 = 27,
		ISO_8859_1 = 28,
		CP_1254_1 = 29,
		KZ_1048 = 30,
		CP_1124 = 31,
		ISO_8859_15 = 32,
		CP_UTF_8 = 33
	}

	/// <summary>
	/// Matches enumCodePage for 0–23 and 29–33 only. At 24 it has THAI_TIS_42 where enumCodePage
	/// has CP_1257, and at 28 it has CP_874 where the other has ISO_8859_1.
	/// </summary>
	public enum enumCodePage_THAI		// ,$47
	{
		CP_437 = 0,
		CP_KATAKANA = 1,
		CP_850 = 2,
		CP_860 = 3,
		CP_863 = 4,
		CP_865 = 5,
		CP_1252 = 6,
		CP_866 = 7,
		CP_852 = 8,
		CP_858 = 9,
		CP_1253 = 10,
		CP_737 = 11,
		CP_857 = 12,
		ISO_8859_9 = 13,
		CP_864 = 14,
		CP_862MD = 15,
		ISO_8859_2 = 16,
		MOZOVIA = 17,
		CP_1250 = 18,
		WINDOWS_1254 = 19,
		WINDOWS_1251 = 20,
		THAI_TIS_14 = 21,
		THAI_TIS_11 = 22,
		THAI_TIS_17 = 23,
		THAI_TIS_42 = 24,
		THAI_TIS_13 = 25,
		THAI_TIS_16 = 26,
		THAI_TIS_18 = 27,
		CP_874 = 28,
		CP_1254_1 = 29,
		KZ_1048 = 30,
		CP_1124 = 31,
		ISO_8859_15 = 32,
		CP_UTF_8 = 33
	}

	/// <summary>
	/// Marshals to 25 bytes: 21 name bytes, then the 4-byte size at offset 21.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]	// File Manager structure
	public struct myFileInfo
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public Byte[] FileName;

		public Int32 FileSize;
	};

	/// <summary>
	/// 29 bytes per entry: FontID at 0, FileName at 4, FileSize at 25.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]	// Intellifont
	public struct ZPL_TTFInfo
	{
		public Int32 FontID;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
		public Byte[] FileName;

		public Int32 FileSize;
	};
	/// <summary>
	/// A 10-byte header (5 signature, 1 count, 4 free size) followed by 50 inline 29-byte
	/// ZPL_TTFInfo entries, 1460 bytes in all.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]	// File Manager structure
	public struct ZPLTTFFileList
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public Byte[] Signature;//Compact Flash = "Flash" 

		/// <summary>
		/// One byte, so it counts to at most 255, while stFileInfo marshals exactly 50 slots
		/// whatever this value is.
		/// </summary>
		public Byte EntryCount;

		public Int32 DiskFreeSize;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
		public ZPL_TTFInfo[] stFileInfo;
	};
    #endregion
    #region Delegates 01222
    public delegate void delbegin_Get_Soti_Info();
    public delegate void delreturn2Connectivity();
    public delegate bool del_Is_CursorWaiting();

    public delegate void delShow_WaitCousor(bool bWaitCursorOn);

    public delegate void delShowPosMenu(bool EnablePosPrinter);

    public delegate void delGetPrtStatus();

    /// <summary>
    /// The three trailing parameters are ref, so an implementation can replace the byte array and
    /// pass back both the command length and the reply length.
    /// </summary>
    public delegate void delGetCommandString( CIPCommand cmd, ref Byte[] cmdByteArray, ref int length, ref UInt32 replyLength);

    public delegate void delJump2BTConfig();

    public delegate void delJump2WlanConfig();
    public delegate void delNotifyPrtIdentified();
    public delegate void delReleaseUserInterface();
    public delegate void delFreezeApp( int reason);

    public delegate bool delCheckPrinter();

    public delegate bool delGet_WlanInfo();

    public delegate int delGetEmuInfo();

    /// <summary>
    /// Serial settings travel as plain ints; no enum here limits parity, stop bits or flow control.
    /// </summary>
    public delegate void delSetSerialnfo(string ComportName, int nBaudRate, int nDataBit, int nParity, int nStopBit, int nFlowControl);//openport
    public delegate void delSetTCPinfo(string sHostIp,int nHostPort);                   //TCP-IP Open
    public delegate bool delConnectCheckUSB();             //USB connection check

    public delegate void delConnectCheckSerial();          //serial connection check
    public delegate void delConnectCheckTCP();             //TCP connection check

    public delegate void delDIsplayPrinterName(string strPrtName);

    public delegate void delDisplayPrinterStatus(string strPrtStatus);

    public delegate bool delGetPrtConfiguration();

    public delegate void delJump2Configuration();                 // Jump to configuration tab from printer emulator tab

    public delegate void delHideWarningWindow();

    public delegate void delRefreshPrinterStatus();

    public delegate void delFontMgrButton_EnableCheck();
    public delegate void delReadConReset();

    public delegate bool delPortOpen();                    //port open

    public delegate void delPortClose();                  //port close

    /// <summary>
    /// Sends the whole array; delPortWrite_size below takes an explicit UInt32 count instead.
    /// </summary>
    public delegate bool delPortWrite(Byte[] packet);      //port write

    public delegate bool delPortWrite_size(Byte[] packet, UInt32 size);

    /// <summary>
    /// The buffer is passed by ref so the implementation may replace it. Only a bool comes back,
    /// with no count of received bytes.
    /// </summary>
    public delegate bool delPortRead(ref Byte [] cbufRecv, UInt32 cbufRecvSize);    //port read
    /// <summary>
    /// Safe and NoWait share one signature that adds ref int ReceivedBytes for the count read, so
    /// only the bound method tells them apart.
    /// </summary>
    public delegate bool delPortReadSafe(ref Byte[] cbufRecv, UInt32 cbufRecvSize, ref int ReceivedBytes);    //port read
    public delegate bool delPortReadNoWait(ref Byte[] cbufRecv, UInt32 cbufRecvSize, ref int ReceivedBytes);    //port read

    /// <summary>
    /// Takes the length as a signed int, unlike the UInt32 sizes of the other read delegates.
    /// </summary>
    public delegate bool delPortReadBlock(ref Byte[] baDestination, int readLength);

    public delegate void delReturn2PrtConfig();

    public delegate void delFillBluetoothWindow();
    #endregion
}
