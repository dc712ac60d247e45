/*
 * Reads a printer's configuration over the port layer into the shared WingUtility state, and
 * decides whether the settings panel may change the emulation. goGetPrinterConfiguration opens the
 * port and requests an identification string. The vendor, model and version words in that reply
 * decide the product group and the protocol type. It then reads the emulation and fetches
 * configuration blocks along one of two protocol paths, turning them into structures and parsing
 * them into WingUtility.prtConfig before it closes the port. CheckSupportedEmulation later checks
 * the model string and emulation stored here whenever the user picks another emulation. Most reads
 * poll with 100 ms sleeps and a bounded retry count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    public partial class UserControl_ConfigSettings : UserControl
    {
        #region Support EmulationChange

        /// <summary>
        /// Decides whether the requested emulation may be applied, based on the connected model and
        /// the emulation read from the printer. Printers in the four-model group accept any
        /// emulation. A printer currently in ZPL accepts only ZPL. Any other printer accepts
        /// anything except ZPL. On refusal it shows a message and moves the combo box back to the
        /// printer's current emulation.
        /// </summary>
        bool CheckSupportedEmulation(Emulation Requestedemulation)
        {
            bool retVal = true;
            // This is the value GetEmulationInfo stored during the connect sequence, not the combo
            // box selection.
            int currentEmulation = WingUtility.prtConfig.Emul;
            // The single | operators evaluate every comparison, but the result is the same as with
            // ||. Calling Equals on strModel needs it to be non-null, so this runs only
            // meaningfully after goGetPrinterConfiguration has filled it.
            if((WingUtility.prtConfig.strModel.Equals("LK-P400")) | (WingUtility.prtConfig.strModel.Equals("LK-P300")) | (WingUtility.prtConfig.strModel.Equals("LK-P201")) | (WingUtility.prtConfig.strModel.Equals("SLK-SL103")))
            {
                    retVal = true;
            }
            else if (currentEmulation == Convert.ToInt16(Emulation.ZPL))
            {
                if (Requestedemulation != Emulation.ZPL)
                {
                    retVal = false;
                }
            }
            else
            {
                if (Requestedemulation == Emulation.ZPL)
                {
                    retVal = false;
                }
            }
            if (!retVal)
            {
                ShowLocalizedMessage("NotSupportedEmulation", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                // Setting SelectedIndex raises comboBox_Emulation_SelectedIndexChanged again with
                // the printer's own emulation, which passes this check and reapplies that
                // emulation's settings. Example: the printer is in CPCL and the user picks index 2
                // (ZPL). The check fails, the index is set to 1, and the handler runs the CPCL
                // path. If Emul holds none of these three values, the combo box keeps the user's
                // choice.
                if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.ESCPOS))
                {
                    comboBox_Emulation.SelectedIndex = 0;
                }
                else if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
                {
                    comboBox_Emulation.SelectedIndex = 1;
                }
                else if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.ZPL))
                {
                    comboBox_Emulation.SelectedIndex = 2;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Combo positions 0, 1 and 2 map to ESCPOS, CPCL and ZPL. This position order must match
        /// the reset order used in CheckSupportedEmulation. Each branch changes controls only after
        /// the check accepts the request.
        /// </summary>
        private void comboBox_Emulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that case is ignored.
            if (this.comboBox_Emulation.SelectedIndex >= 0)
            {
                if (this.comboBox_Emulation.SelectedIndex == 0)
                {
                    if (CheckSupportedEmulation(Emulation.ESCPOS))
                    {
                        // Only the ESCPOS path calls setParameter_ESCPOS; the other two call
                        // resetParameter_ESCPOS. This path leaves the print-direction combo as the
                        // previous selection left it.
                        setParameter_ESCPOS();
                        comboBox_PrintLanguage.Enabled = true;
                    }
                }
                else if (this.comboBox_Emulation.SelectedIndex == 1)
                {
                    if (CheckSupportedEmulation(Emulation.CPCL))
                    {
                        resetParameter_ESCPOS();
                        // CPCL disables print direction and keeps print language, while ZPL below
                        // does the reverse.
                        comboBox_PrintDirection.Enabled = false;
                        comboBox_PrintLanguage.Enabled = true;
                    }
                }
                else if (this.comboBox_Emulation.SelectedIndex == 2)
                {
                    if (CheckSupportedEmulation(Emulation.ZPL))
                    {
                        resetParameter_ESCPOS();
                        comboBox_PrintDirection.Enabled = true;
                        comboBox_PrintLanguage.Enabled = false;
                    }
                }
            }
        }
        #endregion Support EmulationChange

        #region  Byte to struct convert
        /// <summary>
        /// Overwrites WingUtility.DevExtraConfig with the marshalled layout of byteData. The array
        /// length must equal the unmanaged size of DeviceExtraConfiguration exactly. On any
        /// mismatch it returns false and leaves the shared structure as it was, so
        /// baDeviceExtraConfig has to be allocated at that size.
        /// </summary>
        public Boolean ByteToStructDevExtraConfig(byte[] byteData)
        {
            int nSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(DeviceExtraConfiguration));
            if (nSize != byteData.Length)
            {
                return false;
            }
            // PtrToStructure reads from unmanaged memory, so the bytes are first staged in an
            // HGlobal block of the same size.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
            System.Runtime.InteropServices.Marshal.Copy(byteData, 0, ptr, byteData.Length);

            WingUtility.DevExtraConfig = (DeviceExtraConfiguration)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(DeviceExtraConfiguration));
            // The block is freed only after PtrToStructure has built the new structure from it.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            return true;
        }
        #endregion  Byte to struct convert

        /// <summary>
        /// Picks the configuration protocol from the model string. The four-model group gets
        /// CIP_Original_Config with groupBox8 enabled. The second group gets NoCIP_Legacy_Config
        /// with groupBox8 disabled; one model in that group counts only when its version contains
        /// v2 or v3. The last model gets the legacy protocol with groupBox8 enabled. Every branch
        /// sets support_CIP to true, and a model matching no group leaves both values unchanged.
        /// </summary>
        public void PrtConfig_Set_MainProtocolType()
        {
            if ((WingUtility.prtConfig.strModel.Equals("LK-P400")) | (WingUtility.prtConfig.strModel.Equals("LK-P300")) | (WingUtility.prtConfig.strModel.Equals("LK-P201")) | (WingUtility.prtConfig.strModel.Equals("SLK-SL103")))
            {
                WingUtility.PrtConfig_ProtocolType = Convert.ToInt16(ProtocolType_MainConfig.CIP_Original_Config);
                WingUtility.support_CIP = true;
                groupBox8.Enabled = true;
            }
            else if ((WingUtility.prtConfig.strModel.Equals("LK-P12")) | (WingUtility.prtConfig.strModel.Equals("LK-P20")) | (WingUtility.prtConfig.strModel.Equals("LK-P22")) | (WingUtility.prtConfig.strModel.Equals("LK-P24"))
                    | ((WingUtility.prtConfig.strModel.Equals("LK-P25")) && WingUtility.prtConfig.strVersion.Contains("v3"))
                    | ((WingUtility.prtConfig.strModel.Equals("LK-P25")) && WingUtility.prtConfig.strVersion.Contains("v2"))
                    | (WingUtility.prtConfig.strModel.Equals("LK-P30")) | (WingUtility.prtConfig.strModel.Equals("LK-P41")) | (WingUtility.prtConfig.strModel.Equals("LK-P43")))
            {
                WingUtility.PrtConfig_ProtocolType = Convert.ToInt16(ProtocolType_MainConfig.NoCIP_Legacy_Config);
                WingUtility.support_CIP = true;
                groupBox8.Enabled = false;
            }
            else if (WingUtility.prtConfig.strModel.Equals("LK-P34"))
            {
                WingUtility.PrtConfig_ProtocolType = Convert.ToInt16(ProtocolType_MainConfig.NoCIP_Legacy_Config);
                WingUtility.support_CIP = true;
                groupBox8.Enabled = true;
            }
        }
        public int PrtConfig_Get_MainProtocolType()
        {
            return WingUtility.PrtConfig_ProtocolType;
        }

        /// <summary>
        /// Sends a three-byte emulation query and expects a one-byte reply. A reply of '0' means
        /// CPCL, '1' ESCPOS and '3' ZPL. Any other byte leaves Emul unchanged while still returning
        /// true. On timeout it shows a message and closes the port itself, so callers must not
        /// close it again.
        /// </summary>
        public bool GetEmulationInfo()
        {    
            bool retVal = true;
            byte[] buffer = new byte[3];
            byte[] replyData = new byte[10];
            int loop = 0;
            Array.Clear(replyData, 0, replyData.Length);
            Array.Clear(buffer, 0, buffer.Length);
            buffer[0] = 0x1c; buffer[1] = 0x45; buffer[2] = 0x43;
            ePortWrite(buffer);
            // The loop condition checks loop++ <= 10, so values 0 to 10 allow another pass and the
            // read runs at most 12 times. That is about 1.2 s, because the sleep follows each
            // read.
            do
            {
                retVal = ePortRead(ref replyData, 1);
                System.Threading.Thread.Sleep(100);
            } while ((loop++ <= 10) && (retVal == false));
            

            if (retVal == false)
            {
                ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                ePortClose();
                return false;
            }
            // The reply is compared with ASCII digit characters, not with the numeric byte values
            // 0, 1 or 3.
            if (replyData[0] == '0')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.CPCL);
            }
            else if (replyData[0] == '1')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.ESCPOS);
            }
            else if (replyData[0] == '3')
            {
                WingUtility.prtConfig.Emul = Convert.ToInt16(Emulation.ZPL);
            }
            return retVal;
        }
        /// <summary>
        /// Called at the start of every connect, so a Protocol_powersave value from an earlier
        /// connection does not carry into this one.
        /// </summary>
        public void Initialize_ApplicationParameters()
        {
            Protocol_powersave = 0x30;
        }

        /// <summary>
        /// Runs the whole connect sequence: open, identify, read emulation, choose protocol, read
        /// and parse configuration, close. It returns true after a full read, and also when the
        /// protocol type matches neither path. Every failure after the port opens closes the port
        /// before returning false, either here or inside GetEmulationInfo.
        /// </summary>
        public Boolean goGetPrinterConfiguration()
        {
            byte[] baCommand = new byte[10];
            byte[] baBuffer = new byte[300];
            byte[] baMultiData = new byte[300];
            bool retVal = true;
            CIPCommand enCIPCmd;
            int iCIPCmdLen = 0, loop_main = 0, loop_ext = 0;
            uint uiOldBufferSize = 0, uiBufferSize = 0, uiReadSize = 0;
            int iRealReceive = 0;
            buttonConnect.Enabled = false;

            Initialize_ApplicationParameters();

            if (ePortOpen() == true)
            {
                byte[] reqData = new byte[3];
                Array.Clear(reqData, 0, reqData.Length);
                Array.Clear(baBuffer, 0, baBuffer.Length);
                // The shared receive buffers are zeroed so bytes from an earlier, longer reply
                // cannot survive into a shorter one.
                Array.Clear(baDeviceConfigInfo, 0, baDeviceConfigInfo.Length);
                Array.Clear(baDeviceExtraConfig, 0, baDeviceExtraConfig.Length);
                Array.Clear(baMultiData, 0, baMultiData.Length);

                reqData[0] = 0x1b; reqData[1] = 0x73; reqData[2] = 0x00;
                ePortWrite(reqData);
                // A requested size of 0 is used for this reply of unknown length. The sleep comes
                // before each read, with the same 12-attempt bound as GetEmulationInfo.
                do
                {
                    System.Threading.Thread.Sleep(100);
                    retVal = ePortRead(ref baBuffer, 0);
                } while ((loop_main++ <= 10) && (!retVal));

                if (retVal == false)
                {
                    ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    ePortClose();
                    return false;
                }
                string received_data = Encoding.ASCII.GetString(baBuffer);

                // The reply is expected as space-separated words: vendor, model, version. Fewer
                // than three words is treated like a failed connection.
                string[] words = received_data.Split(' ');

                if (words == null || words.Count() < 3)
                {
                    ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    ePortClose();
                    return false;
                }
                WingUtility.prtConfig.strVendor = words[0];
                WingUtility.prtConfig.strModel = words[1];
                WingUtility.prtConfig.strVersion = words[2];
                string cPrtName;

                cPrtName = words[0] + " " + words[1] + " " + words[2];
                string cPrtStatus = "Copyright 2026. Sample Co., Ltd. All rights reserved.";

                // When the version contains an underscore and its second token is exactly GENERIC,
                // a generic display name is used and the status text becomes null. Example: a
                // version "v1_GENERIC" splits into v1 and GENERIC, so the generic name applies.
                // The model-based name below is checked only when the version has no underscore.
                if (words[2].Contains("_"))
                {
                    string[] versionTokens = words[2].Split('_');
                    if (versionTokens.Length > 1)
                    {
                        if (versionTokens[1] == "GENERIC")
                        {
                            cPrtName = "Mobile Printer " + words[2];
                            cPrtStatus = null;
                        }
                    }
                } else if (words[1].Contains("SL103"))
                {
                    cPrtName = "Linerless Label Printer " + WingUtility.prtConfig.strVersion;
                }
                eDisplayPrtStatus(cPrtStatus);
                eDisplayPrtName(cPrtName);

                // The product group is set only for the four-model group; other models keep
                // whatever gubProductGroup already held.
                if ((WingUtility.prtConfig.strModel.Equals("LK-P400")) | (WingUtility.prtConfig.strModel.Equals("LK-P300"))| (WingUtility.prtConfig.strModel.Equals("LK-P201"))|(WingUtility.prtConfig.strModel.Equals("SLK-SL103")))
                {
                    WingUtility.gubProductGroup = Convert.ToChar(ProductGrp.Mobile);
                }
                // GetEmulationInfo has already shown the message and closed the port on failure.
                if (GetEmulationInfo() == false)
                {
                    return false;
                }
                
                // Must follow the identification step, because it reads strModel and strVersion
                // filled above.
                PrtConfig_Set_MainProtocolType();

                // The CIP path sends two commands. The main configuration arrives in one read of
                // the expected size that eGetCmdString returned in uiOldBufferSize. It is then
                // converted by ByteToStructDevConfig and parsed.
                if (WingUtility.PrtConfig_ProtocolType == Convert.ToInt16(ProtocolType_MainConfig.CIP_Original_Config))
                {
                    enCIPCmd = CIPCommand.Get_Printer_Config;
                    Array.Clear(baCommand, 0, baCommand.Length);
                    Array.Clear(baBuffer, 0, baBuffer.Length);
                    eGetCmdString(enCIPCmd, ref baCommand, ref iCIPCmdLen, ref uiOldBufferSize);
                    ePortWrite(baCommand);

                    loop_main = 0;
                    do
                    {
                        System.Threading.Thread.Sleep(100);
                        retVal = ePortRead(ref baDeviceConfigInfo, uiOldBufferSize);
                        
                    } while ((loop_main++ <= 10) && (!retVal));

                    if (retVal == false)
                    {
                        ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        ePortClose();
                        return false;
                    }
                    
                    ByteToStructDevConfig(baDeviceConfigInfo);
                    ParsingDevConfiginfoStruct();

                    enCIPCmd = CIPCommand.Get_Extra_Configs;
                    Array.Clear(baCommand, 0, baCommand.Length);
                    Array.Clear(baMultiData, 0, baMultiData.Length);
                    eGetCmdString(enCIPCmd, ref baCommand, ref iCIPCmdLen, ref uiOldBufferSize);
                    ePortWrite(baCommand);

                    loop_main = 0;
                    uiBufferSize = 0;
                    // The extra configuration is read in pieces of at most 64 bytes, each sized to
                    // what is still missing. Example: an expected size of 150 gives reads of 64,
                    // 64 and 22 bytes, and the loop stops once 150 are held. loop_ext resets after
                    // each successful piece, so the bound of 12 passes applies only to consecutive
                    // failed reads.
                    do
                    {
                        if (uiOldBufferSize - uiBufferSize >= 64)
                        {
                            uiReadSize = 64;
                        }
                        else
                        {
                            uiReadSize = uiOldBufferSize - uiBufferSize;
                        }
                        
                        Array.Clear(baMultiData, 0, baMultiData.Length);
                        iRealReceive = 0;
                        System.Threading.Thread.Sleep(100);
                        
                        // iRealReceive reports how many bytes actually arrived, and only that many
                        // are appended.
                        retVal = ePortReadSafe(ref baMultiData, uiReadSize, ref iRealReceive);
                        
                        if (retVal)
                        {
                            // The destination offset is the byte count gathered so far, so
                            // baDeviceExtraConfig must be at least as long as the expected size.
                            Buffer.BlockCopy(baMultiData, 0, baDeviceExtraConfig, (int)uiBufferSize, iRealReceive);
                            uiBufferSize += (uint)iRealReceive;
                            loop_ext = 0;
                        }
                        if (uiBufferSize == uiOldBufferSize)
                        {
                            break;
                        }
                    } while (loop_ext++ <= 10);

                    if (retVal == false)
                    {
                        ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        ePortClose();
                        return false;
                    }
                    // Conversion succeeds only if the buffer length equals the structure size
                    // exactly.
                    ByteToStructDevExtraConfig(baDeviceExtraConfig);
                    ParsingDeviceExtraConfigInfoStrust();

                    // Bluetooth details are queried only when the protocol type compares equal to
                    // None. Success sets ConnectivityModule to 1 and the interface type to 0.
                    // Failure sets both to 3 and disables the Bluetooth group box.
                    if (WingUtility.PrtConfig_ProtocolType == Convert.ToInt16(ProtocolType_MainConfig.None))
                    {
                        retVal = Get_Bluetooth_Configuration();
                        if (retVal == true)
                        {
                            WingUtility.ConnectivityModule = 1;
                            WingUtility.prtConfig.intInterfaceType = 0;
                        }
                        else
                        {
                            WingUtility.ConnectivityModule = 3;
                            WingUtility.prtConfig.intInterfaceType = 3;
                            this.groupBox23.Enabled = false;
                        }
                    }
                }
                else if (WingUtility.PrtConfig_ProtocolType == Convert.ToInt16(ProtocolType_MainConfig.NoCIP_Legacy_Config))
                {
                    // The legacy path uses a single command whose reply is gathered in 64-byte
                    // pieces into baLegacyDeviceConfig. It keeps the same count and retry
                    // bookkeeping as the extra-configuration loop.
                    enCIPCmd = CIPCommand.Get_Printer_Config_V2;
                    Array.Clear(baCommand, 0, baCommand.Length);
                    Array.Clear(baBuffer, 0, baBuffer.Length);
                    eGetCmdString(enCIPCmd, ref baCommand, ref iCIPCmdLen, ref uiOldBufferSize);
                    ePortWrite(baCommand);

                    loop_main = 0;
                    uiBufferSize = 0;
                    do
                    {
                        if (uiOldBufferSize - uiBufferSize >= 64)
                        {
                            uiReadSize = 64;
                        }
                        else
                        {
                            uiReadSize = uiOldBufferSize - uiBufferSize;
                        }
                        Array.Clear(baBuffer, 0, baBuffer.Length);
                        System.Threading.Thread.Sleep(100);
                        iRealReceive = 0;
                        retVal = ePortReadSafe(ref baBuffer, uiReadSize, ref iRealReceive);
                        if (retVal)
                        {
                            Buffer.BlockCopy(baBuffer, 0, baLegacyDeviceConfig, (int)uiBufferSize, iRealReceive);
                            uiBufferSize += (uint)iRealReceive; loop_ext = 0;
                        }
                        // A receive count larger than the requested size also ends the loop. The
                        // size check below then rejects the reply unless the total equals the
                        // expected size.
                        if ((iRealReceive > uiReadSize) || (uiBufferSize == uiOldBufferSize))
                        {
                            break;
                        }
                    } while (loop_ext++ <= 10);

                    // A short total is treated as failure here as well, so the legacy structure is
                    // built only from a reply of exactly the expected length.
                    if ((retVal == false) || (uiBufferSize != uiOldBufferSize))
                    {
                        ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        ePortClose();
                        return false;
                    }

                    // Order matters. The bytes become LegacyDevConfig, which is then copied into
                    // DevConfig and DevExtraConfig, and only then do both parsers read those
                    // shared structures.
                    ByteToStructDevConfig_Legacy(baLegacyDeviceConfig);
                    CopyLegacyDeviceConfig2DeviceConfig();
                    ParsingDevConfiginfoStruct();
                    ParsingDeviceExtraConfigInfoStrust();

                    // The list is cleared first so that repeated connects do not stack duplicate
                    // interface entries.
                    comboBoxInterface.Items.Clear();
                    this.comboBoxInterface.Items.AddRange(LegacyInterfaceConfig);
                }
                // Reached after either path succeeds, or when the protocol type matches neither
                // path and no configuration block is read.
                PrtSyncronized = true;
                ePortClose();
                InvokeTimer();
            }
            else
            {
                // The port could not be opened: the timer is restarted and this method shows no
                // message of its own.
                InvokeTimer();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Queries Bluetooth details in a fixed order: address, device name, discoverable status
        /// and numeric comparison. Only the first query decides the result. If it fails, a message
        /// is shown and false is returned without running the other three. A later query that fails
        /// leaves its field unchanged.
        /// </summary>
        private bool Get_Bluetooth_Configuration()
        {
            byte[] baCommand = new byte[10];
            byte[] replyData = new byte[256];
            byte[] baMultiData = new byte[64];
            CIPCommand enCIPCmd;
            string tempStr;

            enCIPCmd = CIPCommand.BT_Get_MAC_Addr;
            if (Get_BT_Information(enCIPCmd, ref replyData))
            {
                bool c_start = false;
                // The address reply is expected as quoted 17-character text: quotes at offsets 0
                // and 18, hex pairs at 1-2, 4-5, 7-8, 10-11, 13-14 and 16-17. The separators
                // between pairs are skipped and not checked. Only the first character is tested
                // for 0-9 or uppercase A-F. A pair "1A" becomes the byte 0x1A. If the test fails,
                // baBTMac keeps its old contents and the method goes on.
                if ((replyData[0] == '"')&&(replyData[18]== '"'))
                {
                    if (((replyData[1] >= 0x30) && (replyData[1] <= 0x39))|| ((replyData[1] >= 0x41) && (replyData[1] <= 0x46)))
                    {
                        Char hex1 = Convert.ToChar(replyData[1]);
                        Char lowHex = Convert.ToChar(replyData[2]);
                        tempStr = Convert.ToString(hex1) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[0] = Convert.ToByte(tempStr, 16);
                        Char hex2 = Convert.ToChar(replyData[4]);
                        lowHex = Convert.ToChar(replyData[5]);
                        tempStr = Convert.ToString(hex2) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[1] = Convert.ToByte(tempStr, 16);
                        Char hex3 = Convert.ToChar(replyData[7]);
                        lowHex = Convert.ToChar(replyData[8]);
                        tempStr = Convert.ToString(hex3) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[2] = Convert.ToByte(tempStr, 16);
                        Char hex4 = Convert.ToChar(replyData[10]);
                        lowHex = Convert.ToChar(replyData[11]);
                        tempStr = Convert.ToString(hex4) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[3] = Convert.ToByte(tempStr, 16);
                        Char hex5 = Convert.ToChar(replyData[13]);
                        lowHex = Convert.ToChar(replyData[14]);
                        tempStr = Convert.ToString(hex5) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[4] = Convert.ToByte(tempStr, 16);
                        Char hex6 = Convert.ToChar(replyData[16]);
                        lowHex = Convert.ToChar(replyData[17]);
                        tempStr = Convert.ToString(hex6) + Convert.ToString(lowHex);
                        WingUtility.prtConfig.baBTMac[5] = Convert.ToByte(tempStr, 16);
                    }
                }

                // The result is not checked. Get_BT_Information zeroes replyData first, so a
                // failed query leaves no quote and the name unchanged. The name is the text
                // between the first two quote characters; a reply "ABC" in quotes yields ABC.
                enCIPCmd = CIPCommand.BT_Get_Device_Name;
                Get_BT_Information(enCIPCmd, ref replyData);
                c_start = false;
                foreach (byte sp in replyData)
                {
                    char c_sp = (char)sp;
                    if (c_sp == '"')
                    {
                        if (c_start)
                        {
                            break;
                        }
                        else
                        {
                            c_start = true;
                            WingUtility.prtConfig.strBT_DeviceName = "";
                        }
                    }
                    else
                    {
                        if (c_start)
                        {
                            WingUtility.prtConfig.strBT_DeviceName += Convert.ToString(c_sp);
                        }
                    }
                }

                // The text between the first two quotes sets discoverable to 1 if it contains "on"
                // and to 0 otherwise. For example, "on" gives 1 and "off" gives 0.
                enCIPCmd = CIPCommand.BT_Get_Discoverable_sts;
                bool retVal = Get_BT_Information(enCIPCmd, ref replyData);
                c_start = false;
                if (retVal == true)
                {
                    tempStr = "";
                    foreach (byte sp in replyData)
                    {
                        char c_sp = (char)sp;
                        if (c_sp == '"')
                        {
                            if (c_start)
                            {
                                break;
                            }
                            else
                            {
                                c_start = true;
                            }
                        }
                        else
                        {
                            if (c_start)
                            {
                                tempStr += Convert.ToString(c_sp);
                            }
                        }
                    }
                    if (tempStr.Contains("on"))
                    {
                        WingUtility.prtConfig.intBT_Discoverable = 1;
                    }
                    else
                    {
                        WingUtility.prtConfig.intBT_Discoverable = 0;
                    }
                }
                // The text between quotes is parsed the same way as above: any "Y" stores the
                // character 'Y' in intBT_MITM, and anything else stores 'N'.
                enCIPCmd = CIPCommand.BT_Get_Numeric_Comparison;
                bool numericResult = Get_BT_Information(enCIPCmd, ref replyData);
                c_start = false;
                if (numericResult == true)
                {
                    tempStr = "";
                    foreach (byte sp in replyData)
                    {
                        char c_sp = (char)sp;
                        if (c_sp == '"')
                        {
                            if (c_start)
                            {
                                break;
                            }
                            else
                            {
                                c_start = true;
                            }
                        }
                        else
                        {
                            if (c_start)
                            {
                                tempStr += Convert.ToString(c_sp);
                            }
                        }
                    }
                    if (tempStr.Contains("Y"))
                    {
                        WingUtility.prtConfig.intBT_MITM = 'Y';
                    }
                    else
                    {
                        WingUtility.prtConfig.intBT_MITM = 'N';
                    }
                }
            }
            else
            {
                ShowLocalizedMessage("NotIdentifiedBluetooth", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends one command, using the exact length from eGetCmdString through ePortWrite_size,
        /// and gathers the reply into replyBuffer in pieces of up to 64 bytes. replyBuffer is
        /// zeroed first. When the expected size is 0, the first successful read is copied and the
        /// loop ends. Otherwise the loop ends once the expected bytes are held, or after 12
        /// consecutive passes that leave the reply incomplete. The return value is the result of
        /// the last read.
        /// </summary>
        private bool Get_BT_Information(CIPCommand cmd, ref byte[] replyBuffer)
        {
            byte[] baCommand = new byte[10];
            byte[] baBuffer = new byte[64];
            bool retVal = true;
            int iCIPCmdLen = 0, loop_main = 0;
            uint uiOldBufferSize = 0, uiBufferSize = 0, i = 0;
            int iRealReceive = 0;

            Array.Clear(baCommand, 0, baCommand.Length);
            Array.Clear(replyBuffer, 0, replyBuffer.Length);
            Array.Clear(baBuffer, 0, baBuffer.Length);

            eGetCmdString(cmd, ref baCommand, ref iCIPCmdLen, ref uiOldBufferSize);
            ePortWrite_size(baCommand, (uint)iCIPCmdLen);

            loop_main = 0;
            uiBufferSize = 0;

            while (true)
            {
                if (uiOldBufferSize - uiBufferSize >= baBuffer.Length)
                {
                    i = (uint)baBuffer.Length;
                }
                else
                {
                    // With an expected size of 0 this gives 0, the same requested size used for
                    // the other replies of unknown length.
                    i = uiOldBufferSize - uiBufferSize;
                }
                System.Threading.Thread.Sleep(100);
                retVal = ePortReadSafe(ref baBuffer, i, ref iRealReceive);

                if (retVal)
                {
                    if (uiOldBufferSize == 0)
                    {
                        Buffer.BlockCopy(baBuffer, 0, replyBuffer, (int)uiBufferSize, iRealReceive);
                        break;
                    }
                    else
                    {
                        Buffer.BlockCopy(baBuffer, 0, replyBuffer, (int)uiBufferSize, iRealReceive);
                        uiBufferSize += (uint)iRealReceive;
                        // The retry count resets after each successful piece, so only passes in a
                        // row without completion count toward the limit.
                        loop_main = 0;
                    }
                }
                Array.Clear(baBuffer, 0, baBuffer.Length);
                if (uiBufferSize == uiOldBufferSize)
                {
                    break;
                }
                else
                {
                    // Values 0 to 10 allow another pass and 11 ends it. With the sleeps before the
                    // read and at the end, each pass waits about 200 ms.
                    if (loop_main++ > 10)
                    {
                        break;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            return retVal;
        }

        /// <summary>
        /// Keeps the wait cursor on for the whole read and fill, and turns it off on either
        /// outcome. On success the window is filled from prtConfig first. The Bluetooth window is
        /// filled for the four-model group or any interface type other than 1; otherwise the
        /// Bluetooth group box is disabled. The change flags are reset after the fill, then the
        /// reload message is shown.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            eShowWaitCousor(true);
            if (goGetPrinterConfiguration())
            {
                FillConfigurationWindow(WingUtility.prtConfig, true);
                if ((WingUtility.prtConfig.strModel == "LK-P400") || (WingUtility.prtConfig.strModel == "LK-P300") || (WingUtility.prtConfig.strModel == "LK-P201") || (WingUtility.prtConfig.strModel == "SLK-SL103") || WingUtility.prtConfig.intInterfaceType != 1)
                {
                    BT_FillWindow(WingUtility.prtConfig, true);
                }
                else
                {
                    this.groupBox23.Enabled = false;
                }
                Initialize_ItemChangedFlags();
                ShowLocalizedMessage("ConfigurationReloaded", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            eShowWaitCousor(false);
        }
        /// <summary>
        /// Sends one status command and reads once, with no retry. Write or read failure returns
        /// false and leaves the status unchanged. The first reply byte is stored whole, then mapped
        /// to one text in a fixed priority: 0x01 busy, 0x04 cover, 0x02 paper, 0x08 battery.
        /// Example: 0x06 has both the cover and paper bits set, so only "Cover open!" is shown.
        /// </summary>
        public Boolean CheckPrinterStatus()
        {
            byte[] baBuffer = new byte[10];
            byte[] baCommand = new byte[10];
            CIPCommand enCIPCmd;
            int iCIPCmdLen = 0;
            uint uiBufferSize = 0;
            string cPrtStatus = string.Empty;

            enCIPCmd = CIPCommand.Get_Printer_Status;
            Array.Clear(baCommand, 0, baCommand.Length);
            eGetCmdString(enCIPCmd, ref baCommand, ref iCIPCmdLen, ref uiBufferSize);

            if (ePortWrite(baCommand) == false){
                return false;
            }

            if (ePortRead(ref baBuffer, 0) == false)
            {
                return false;
            }
            
            WingUtility.prtConfig.intPrinterStatus = Convert.ToUInt16(baBuffer[0]);
            if ((baBuffer[0] & 0x01) == 0x01)
            {
               cPrtStatus = "Printer Busy.";
            }
            else if ((baBuffer[0] & 0x04) == 0x04)
            {
               cPrtStatus = "Cover open!";
            }
            else if ((baBuffer[0] & 0x02) == 0x02)
            {
               cPrtStatus = "Paper EMpty.";
            }
            else if ((baBuffer[0] & 0x08) == 0x08)
            {
               cPrtStatus = "Low Battery";
            }
            else
            {
               cPrtStatus = "Ready.";
            }
            eDisplayPrtStatus(cPrtStatus);

            return true;
        }
        public bool parserPrinterConfiguration(byte[] baDeviceConfigInfo)
        {
            return true;

        }

        public bool parseExtraAdvancedConfig(byte[] byteReply)
        {
            return false;
        }       
        /// <summary>
        /// Copies DevExtraConfig fields into prtConfig as Int16 values. The first eight fields are
        /// always copied. The remaining group is copied only when support_CIP is false. Every
        /// branch of PrtConfig_Set_MainProtocolType sets support_CIP to true, so after a recognised
        /// model those prtConfig fields keep the values they already had here.
        /// </summary>
        public bool ParsingDeviceExtraConfigInfoStrust()
        {
            WingUtility.prtConfig.intEscposDefaultFont = Convert.ToInt16(WingUtility.DevExtraConfig.DefaultESCPOSFont);
            WingUtility.prtConfig.intLineModeLineSpace = Convert.ToInt16(WingUtility.DevExtraConfig.LineModeLineSpace);
            WingUtility.prtConfig.intPageModeLineSpace = Convert.ToInt16(WingUtility.DevExtraConfig.PageModeLineSpace);

            WingUtility.prtConfig.intLinerless = Convert.ToInt16(WingUtility.DevExtraConfig.Linerless);
            WingUtility.prtConfig.intPaperAutoDetection = Convert.ToInt16(WingUtility.DevExtraConfig.PaperAutoDetection);
            WingUtility.prtConfig.intLCDPasswdLock = Convert.ToInt16(WingUtility.DevExtraConfig.PasswordSet);
            WingUtility.prtConfig.intUTF8 = Convert.ToInt16(WingUtility.DevExtraConfig.UTF8Mode);
            WingUtility.prtConfig.intSensorThresholdOffset = Convert.ToInt16(WingUtility.DevExtraConfig.SensorThreshold);
            if (!WingUtility.support_CIP)
            {
                WingUtility.prtConfig.intPrinterLanguage = Convert.ToInt16(WingUtility.DevExtraConfig.Language);
                WingUtility.prtConfig.intLeftMargin = Convert.ToInt16(WingUtility.DevExtraConfig.MarginLeft);
                WingUtility.prtConfig.intTofMargin = Convert.ToInt16(WingUtility.DevExtraConfig.MarginTOF);
                WingUtility.prtConfig.intTopMargin = Convert.ToInt16(WingUtility.DevExtraConfig.MarginTop);

                WingUtility.prtConfig.intDensity = Convert.ToInt16(WingUtility.DevExtraConfig.Density);
                WingUtility.prtConfig.intPrintDirection = Convert.ToInt16(WingUtility.DevExtraConfig.PrintDirection);
                WingUtility.prtConfig.intBT_MITM = Convert.ToInt16(WingUtility.DevExtraConfig.EnableMITM);
                WingUtility.prtConfig.intMaxFeedLength = Convert.ToInt16(WingUtility.DevExtraConfig.MaxLabelLength);
                WingUtility.prtConfig.intMaxPrintSpeed = Convert.ToInt16(WingUtility.DevExtraConfig.PrintSpeed);

                WingUtility.prtConfig.intCoverCloseAction = Convert.ToInt16(WingUtility.DevExtraConfig.CoverCloseAction);
                WingUtility.prtConfig.intAutoBackFeedOption = Convert.ToInt16(WingUtility.DevExtraConfig.EnableAutoBackFeed);
                WingUtility.prtConfig.intOverWrite = Convert.ToInt16(WingUtility.DevExtraConfig.EnableOverWrite);
            }
            return true;
        }

        /// <summary>
        /// Maps the legacy structure field by field into DevConfig, with two names that differ:
        /// PowerTimeOut becomes PowerOffTimeOut and Utf8Mode becomes UTF8Mode. Four fields go into
        /// DevExtraConfig instead. Its other fields keep the values they already had, and
        /// ParsingDeviceExtraConfigInfoStrust then reads those values too.
        /// </summary>
        public void CopyLegacyDeviceConfig2DeviceConfig()
        {
            WingUtility.DevConfig.CmdMajor = WingUtility.LegacyDevConfig.CmdMajor;
            WingUtility.DevConfig.CmdMinor = WingUtility.LegacyDevConfig.CmdMinor;
            WingUtility.DevConfig.Emulation = WingUtility.LegacyDevConfig.Emulation;
            WingUtility.DevConfig.PowerMode = WingUtility.LegacyDevConfig.PowerMode;
            WingUtility.DevConfig.PowerOffTimeOut = WingUtility.LegacyDevConfig.PowerTimeOut;
            WingUtility.DevConfig.BT_MACAddr = WingUtility.LegacyDevConfig.BT_MACAddr;
            WingUtility.DevConfig.BT_Discoverable = WingUtility.LegacyDevConfig.BT_Discoverable;
            WingUtility.DevConfig.BT_DevName = WingUtility.LegacyDevConfig.BT_DevName;
            WingUtility.DevConfig.BT_PINCode = WingUtility.LegacyDevConfig.BT_PINCode;
            WingUtility.DevConfig.BT_AutoConn = WingUtility.LegacyDevConfig.BT_AutoConn;
            WingUtility.DevConfig.BT_BLE = WingUtility.LegacyDevConfig.BT_BLE;
            WingUtility.DevConfig.BT_MITM = WingUtility.LegacyDevConfig.BT_MITM;
            WingUtility.DevConfig.CodePage = WingUtility.LegacyDevConfig.CodePage;
            WingUtility.DevConfig.WirelessType = WingUtility.LegacyDevConfig.WirelessType;
            WingUtility.DevConfig.MediaType = WingUtility.LegacyDevConfig.MediaType;
            WingUtility.DevConfig.PrinterLanguage = WingUtility.LegacyDevConfig.PrinterLanguage;
            WingUtility.DevConfig.LeftMargin = WingUtility.LegacyDevConfig.LeftMargin;
            WingUtility.DevConfig.TopMargin = WingUtility.LegacyDevConfig.TopMargin;
            WingUtility.DevConfig.TOFMargin = WingUtility.LegacyDevConfig.TOFMargin;
            WingUtility.DevConfig.Density = WingUtility.LegacyDevConfig.Density;
            WingUtility.DevConfig.PrintDirection = WingUtility.LegacyDevConfig.PrintDirection;
            WingUtility.DevConfig.MaxFeedLength = WingUtility.LegacyDevConfig.MaxFeedLength;
            WingUtility.DevConfig.MaxPrintSpeed = WingUtility.LegacyDevConfig.MaxPrintSpeed;
            WingUtility.DevConfig.CoverCloseAction = WingUtility.LegacyDevConfig.CoverCloseAction;
            WingUtility.DevConfig.AutoBackFeedAction = WingUtility.LegacyDevConfig.AutoBackFeedAction;
            WingUtility.DevConfig.OverWrite = WingUtility.LegacyDevConfig.OverWrite;
            WingUtility.DevExtraConfig.PaperAutoDetection = WingUtility.LegacyDevConfig.PaperAutoDetection;
            WingUtility.DevExtraConfig.UTF8Mode = WingUtility.LegacyDevConfig.Utf8Mode;
            WingUtility.DevExtraConfig.Linerless = WingUtility.LegacyDevConfig.Linerless;
            WingUtility.DevExtraConfig.SensorThreshold = WingUtility.LegacyDevConfig.SensorThreshold;
        }
    }
}
