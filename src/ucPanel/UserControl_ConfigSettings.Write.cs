/*
 * Handles the write side of the printer settings panel. Input handlers keep the margin, density,
 * name and PIN fields within their limits, and ApplyWinConfigItemsToConfigStruct turns the current
 * control selections into a PrinterConfig. Marshaling helpers convert the shared WingUtility
 * configuration structs to raw bytes and back. button_Set2Printer_Click checks the printer's model
 * over the port, copies the controls into WingUtility.prtConfig, and then sends either the extra
 * and main configuration packets or a single legacy packet, depending on the main protocol type.
 * The file buttons save and load a PrinterConfig through BinaryFormatter, while the calibration
 * and code-page buttons send short commands directly. The DeviceResetCheck field links these
 * steps: the send handler sets it to 1, ApplyWinConfigItemsToConfigStruct raises it to 2 when the
 * interface changes, and the send handler then restarts or powers off the printer and resets it to
 * 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Text.RegularExpressions;

namespace QualeRia.ucPanel
{
    public partial class UserControl_ConfigSettings : UserControl
    {
        /// <summary>
        /// Density 값 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Density_TextChanged(object sender, EventArgs e)
        {
            // Accepts 1 to 4 characters that are either a lone "-" or a number from -127 to 127;
            // anything else shows a message and resets the box to "0". Example: "128" parses but
            // exceeds 127, so AvailableValue127 is shown; "12a" makes Convert.ToInt16 throw, so
            // InvalidInput is shown instead. Empty text is left alone.
            bool CheckValue = false;

            try
            {
                if (textBox_Density.TextLength > 0)
                {
                    // Five or more characters skip the parse and fall through with CheckValue
                    // still false, so Convert.ToInt16 only ever sees up to four characters, which
                    // cannot overflow Int16.
                    if (textBox_Density.TextLength < 5)
                    {
                        // A lone minus sign is let through so a negative number can be typed one
                        // character at a time.
                        if (textBox_Density.Text == "-" && textBox_Density.TextLength == 1)
                        {
                            CheckValue = true;      // 숫자 '-' 만 입력되었을 경우
                        }
                        else if (Convert.ToInt16(textBox_Density.Text) <= 127 && Convert.ToInt16(textBox_Density.Text) >= -127)
                        {
                            CheckValue = true;    // 정상 값 입력
                        }
                    }

                    if (CheckValue == false)
                    {
                        ShowLocalizedMessage("AvailableValue127", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        // Writing "0" raises TextChanged again, but "0" passes the checks, so the
                        // handler runs once more and stops.
                        textBox_Density.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                // Reached when the text is not a whole number, such as "1.5", because
                // Convert.ToInt16 throws FormatException.
                ShowLocalizedMessage("InvalidInput", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                textBox_Density.Text = "0";
            }
        }

        /// <summary>
        /// TofMargin 값 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void textBox_TOFMargin_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the density box: 1 to 4 characters that are a lone "-" or a value from
            // -127 to 127, otherwise a message and a reset to "0".
            bool CheckValue = false;

            try
            {
                if (textBox_TOFMargin.TextLength > 0)
                {
                    if (textBox_TOFMargin.TextLength < 5)
                    {
                        if (textBox_TOFMargin.Text == "-" && textBox_TOFMargin.TextLength == 1)
                        {
                            CheckValue = true;      // 숫자 '-' 만 입력되었을 경우
                        }
                        else if (Convert.ToInt16(textBox_TOFMargin.Text) <= 127 && Convert.ToInt16(textBox_TOFMargin.Text) >= -127)
                        {
                            CheckValue = true;    // 정상 값 입력
                        }
                    }

                    if (CheckValue == false)
                    {
                        ShowLocalizedMessage("AvailableValue127", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        textBox_TOFMargin.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                ShowLocalizedMessage("InvalidInput", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                textBox_TOFMargin.Text = "0";
            }
        }

        /// <summary>
        /// TOP margin 값 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_TopMargin_TextChanged(object sender, EventArgs e)
        {
            // Same checks as the density box. Example: "-200" has 4 characters and parses, but it
            // is below -127, so AvailableValue127 is shown and the box becomes "0".
            bool CheckValue = false;

            try
            {
                if (textBox_TopMargin.TextLength > 0)
                {
                    if (textBox_TopMargin.TextLength < 5)
                    {
                        if (textBox_TopMargin.Text == "-" && textBox_TopMargin.TextLength == 1)
                        {
                            CheckValue = true;      // 숫자 '-' 만 입력되었을 경우
                        }
                        else if (Convert.ToInt16(textBox_TopMargin.Text) <= 127 && Convert.ToInt16(textBox_TopMargin.Text) >= -127)
                        {
                            CheckValue = true;    // 정상 값 입력
                        }
                    }

                    if (CheckValue == false)
                    {
                        ShowLocalizedMessage("AvailableValue127", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        textBox_TopMargin.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                ShowLocalizedMessage("InvalidInput", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                textBox_TopMargin.Text = "0";
            }
        }

        /// <summary>
        /// LEFT margin 값 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_LeftMargin_TextChanged(object sender, EventArgs e)
        {
            // Same checks as the density box. Example: "99999" has 5 characters, so it is rejected
            // without parsing.
            bool CheckValue = false;

            try
            {
                if (textBox_LeftMargin.TextLength > 0)
                {
                    if (textBox_LeftMargin.TextLength < 5)
                    {
                        if (textBox_LeftMargin.Text == "-" && textBox_LeftMargin.TextLength == 1)
                        {
                            CheckValue = true;      // 숫자 '-' 만 입력되었을 경우
                        }
                        else if (Convert.ToInt16(textBox_LeftMargin.Text) <= 127 && Convert.ToInt16(textBox_LeftMargin.Text) >= -127)
                        {
                            CheckValue = true;    // 정상 값 입력
                        }
                    }

                    if (CheckValue == false)
                    {
                        ShowLocalizedMessage("AvailableValue127", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        textBox_LeftMargin.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                ShowLocalizedMessage("InvalidInput", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                textBox_LeftMargin.Text = "0";
            }
        }

        private void comboBoxInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting "None", "WiFi" or "Not Identified" disables groupBox23, and any other
            // entry enables it. The test compares the displayed item text, so renaming those list
            // entries changes this behavior.
            if (comboBoxInterface.SelectedItem.ToString() == "None" || comboBoxInterface.SelectedItem.ToString() == "WiFi" || comboBoxInterface.SelectedItem.ToString() == "Not Identified")
            {
                groupBox23.Enabled = false;
            }
            else
            {
                groupBox23.Enabled = true;
            }
        }

        private void comboBoxPowerOff_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxDeepSleep_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxSleep_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_PaperAutoDetection_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void ApplyWinConfigItemsToConfigStruct(ref PrinterConfig prtConfig)
        {
            // The identity strings always come from WingUtility.prtConfig, not from the controls,
            // so a struct filled here carries the connected printer's model, vendor and version
            // even when it is the fresh one from buttonFileSave_Click.
            prtConfig.strModel = WingUtility.prtConfig.strModel;
            prtConfig.strVendor = WingUtility.prtConfig.strVendor;
            prtConfig.strVersion = WingUtility.prtConfig.strVersion;

            // Index 0, 1 and 2 map to ESCPOS, CPCL and ZPL; a higher index leaves Emul unchanged.
            if (comboBox_Emulation.SelectedIndex >= 0)
            {
                if (comboBox_Emulation.SelectedIndex == 0)
                    prtConfig.Emul = Convert.ToInt16(Emulation.ESCPOS);
                else if (comboBox_Emulation.SelectedIndex == 1)
                    prtConfig.Emul = Convert.ToInt16(Emulation.CPCL);
                else if (comboBox_Emulation.SelectedIndex == 2)
                    prtConfig.Emul = Convert.ToInt16(Emulation.ZPL);
            }

            // These three models take separate sleep, deep-sleep and power-off timeouts and always
            // get PowerSaveMode 52. Other models use one legacy mode list and a single shared
            // timeout list.
            if (WingUtility.prtConfig.strModel.Equals("LK-P400") || WingUtility.prtConfig.strModel.Equals("LK-P300") || WingUtility.prtConfig.strModel.Equals("LK-P201"))
            {
                if (comboBoxSleep.SelectedIndex >= 0)
                    prtConfig.sleepTimeout = comboBoxSleep.SelectedIndex;
                if (comboBoxDeepSleep.SelectedIndex >= 0)
                    prtConfig.deepSleepTimeout = comboBoxDeepSleep.SelectedIndex;
                if (comboBoxPowerOff.SelectedIndex >= 0)
                    prtConfig.powerOffTimeout = comboBoxPowerOff.SelectedIndex;
                prtConfig.PowerSaveMode = 52;       // As3 표준 방식 적용
            }
            else
            {
                // Legacy mode index 0 stores 48 with no timeout, index 1 stores 49 with the
                // timeout as powerOffTimeout, and index 2 stores 50 with the timeout as
                // sleepTimeout. Any other index leaves PowerSaveMode and both timeouts as they
                // were.
                if (comboBox_PowerModeLegacy.SelectedIndex == 0)
                {
                    prtConfig.PowerSaveMode = 48;
                }
                else if (comboBox_PowerModeLegacy.SelectedIndex == 1)
                {
                    prtConfig.PowerSaveMode = 49;
                    prtConfig.powerOffTimeout = ComboBox_timeoutLegacy.SelectedIndex;
                }
                else if (comboBox_PowerModeLegacy.SelectedIndex == 2)
                {
                    prtConfig.PowerSaveMode = 50;
                    prtConfig.sleepTimeout = ComboBox_timeoutLegacy.SelectedIndex;
                }
            }

            // The margin and density boxes must hold a number here. A lone "-", which the
            // TextChanged handlers allow, makes Convert.ToInt16 throw FormatException to the
            // caller.
            prtConfig.intLeftMargin = Convert.ToInt16(textBox_LeftMargin.Text);
            prtConfig.intTopMargin = Convert.ToInt16(textBox_TopMargin.Text);
            prtConfig.intTofMargin = Convert.ToInt16(textBox_TOFMargin.Text);
            prtConfig.intDensity = Convert.ToInt16(textBox_Density.Text);

            // The sensor threshold and maximum feed length are read with no range check in this
            // method; MaxFeedLength_Leave is what keeps the feed length between 10 and 6000.
            prtConfig.intSensorThresholdOffset = Convert.ToInt16(textBox_SensorThreshold.Text);
            prtConfig.intMaxFeedLength = Convert.ToInt16(textBox_MaxFeedLength.Text);

            if (comboBoxInterface.SelectedIndex >= 0)
            {
                // The old interface value in prtConfig is compared before it is overwritten below,
                // so this check must stay ahead of that assignment. A change on an LK-P400 or
                // LK-P300 raises DeviceResetCheck to 2, which makes button_Set2Printer_Click
                // restart or power off the printer afterwards.
                if (DeviceResetCheck == 1)  // 위도우에 설정되어 있는 인터페이스 모드를 변경하지 않을 때
                {
                    if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")    // only for 400/300
                    {
                        if (prtConfig.intInterfaceType != comboBoxInterface.SelectedIndex)
                            DeviceResetCheck = 2;
                    }
                }
                // For LK-P400, LK-P300, LK-P201 and SLK-SL103 the list index is stored as is;
                // other models overwrite it just below. Example: list index 1 becomes code 0 and
                // list index 0 becomes code 2.
                prtConfig.intInterfaceType = comboBoxInterface.SelectedIndex;       // main Tab2
                // Other models store the interface in the legacy codes (0 Bluetooth, 1 WiFi, 3 both,
                // else None) that FillConfigurationWindow maps to the list, so they map back here.
                if (!(WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300" || WingUtility.prtConfig.strModel == "LK-P201" || WingUtility.prtConfig.strModel == "SLK-SL103"))
                    prtConfig.intInterfaceType = new int[] { 2, 0, 1, 3 }[comboBoxInterface.SelectedIndex];
            }

            if (comboBox_MediaType.SelectedIndex >= 0)
                prtConfig.intMediaType = comboBox_MediaType.SelectedIndex;
            if (comboBoxPrintSpeed.SelectedIndex >= 0)
                prtConfig.intMaxPrintSpeed = comboBoxPrintSpeed.SelectedIndex;

            if (comboBox_PrintLanguage.SelectedIndex >= 0)
                prtConfig.intPrinterLanguage = comboBox_PrintLanguage.SelectedIndex;

            // Index 0 is stored as 1, index 1 as 2, and so on, so the stored value is never 0 when
            // an item is selected.
            if (comboBoxCoverCloseAction.SelectedIndex >= 0)
                prtConfig.intCoverCloseAction = comboBoxCoverCloseAction.SelectedIndex + 1; // 커버닫힘 기능(intCoverCloseAction)의 시작이 1이 되도록 수정 151

            // Auto Linefeed 기능 처리
            if (comboBox_AutoBackFeed.SelectedIndex >= 0)
                prtConfig.intAutoBackFeedOption = comboBox_AutoBackFeed.SelectedIndex;

            if (comboBox_Overwrite.SelectedIndex >= 0)
                prtConfig.intOverWrite = comboBox_Overwrite.SelectedIndex;

            // print direction
            if (comboBox_PrintDirection.SelectedIndex >= 0)
            {
                // Index 1 stores 73, and every other index, including 0, stores 78. Nothing is
                // stored when no item is selected.
                if (comboBox_PrintDirection.SelectedIndex == 1)
                    prtConfig.intPrintDirection = 73;     // I
                else
                    prtConfig.intPrintDirection = 78;     // N
            }

            // Linerless
            if (comboBox_Linerless.SelectedIndex >= 0)
            {
                prtConfig.intLinerless = comboBox_Linerless.SelectedIndex;
            }

            // UTF8
            if (comboBox_UTF8.SelectedIndex >= 0)
            {
                prtConfig.intUTF8 = comboBox_UTF8.SelectedIndex;
            }

            // codepage for ESCPOS
            if (comboBox_ESCPOSCodePage.SelectedIndex >= 0)
            {
                // The list index is the stored code page, except the entry at
                // enumCodePage.CP_UTF_8's position, which is replaced by 129.
                // button_PrintCodePage_Click applies the same substitution.
                prtConfig.intEscposCodePage = comboBox_ESCPOSCodePage.SelectedIndex;
                if (prtConfig.intEscposCodePage == Convert.ToInt16(enumCodePage.CP_UTF_8)) prtConfig.intEscposCodePage = 129;
            }

            // font default for ESCPOS
            if (comboBox_ESCPOSFont.SelectedIndex >= 0)
            {
                // The font index is offset by 65, so index 0 stores 65 and index 2 stores 67.
                prtConfig.intEscposDefaultFont = 65 + comboBox_ESCPOSFont.SelectedIndex;
            }

            // Paper Auto Detection
            if (comboBox_PaperAutoDetection.SelectedIndex >= 0)
            {
                prtConfig.intPaperAutoDetection = comboBox_PaperAutoDetection.SelectedIndex;
            }

            // LCD Lock
            if (comboBox_LockLCD.SelectedIndex >= 0)
            {
                prtConfig.intLCDPasswdLock = comboBox_LockLCD.SelectedIndex;
            }

            // The Bluetooth name and PIN are copied as typed; their length limits come from the
            // TextChanged handlers.
            prtConfig.strBT_DeviceName = textBox_DeviceName.Text;
            prtConfig.strBT_PINCode = textBox_PinCode.Text;

            // Unlike the fields above, these three are assigned without a selection check, so an
            // empty combo stores -1.
            prtConfig.intBT_Discoverable = comboBox_BT_Discoverable.SelectedIndex;
            prtConfig.intBT_AutoConn = comboBox_BT_iOSAutoConn.SelectedIndex;
            prtConfig.intBT_BLE = comboBox_BT_BLE.SelectedIndex;

            // Index 0 stores 78; any other index, including no selection, stores 89.
            if (comboBox_BT_NumericComparison.SelectedIndex == 0) prtConfig.intBT_MITM = 78;
            else prtConfig.intBT_MITM = 89;
        }

        /// <summary>
        /// 데이터를 Byte 단위로 변환 후 변환된 구조체 객체를 선언 및 할당
        /// </summary>
        /// <param name="byteData"></param>

        public bool ByteToStructDevConfig(byte[] byteData)
        {
            // The byte count must equal the marshaled size of DeviceConfig exactly. On a mismatch
            // the method returns false and WingUtility.DevConfig keeps its previous value.
            int structSize = Marshal.SizeOf(typeof(DeviceConfig));
            if (structSize != byteData.Length)
                return false;

            // The bytes pass through an unmanaged buffer because Marshal.PtrToStructure reads from
            // a pointer; the buffer is freed right after the copy into the managed struct.
            IntPtr buffer = Marshal.AllocHGlobal(structSize);
            Marshal.Copy(byteData, 0, buffer, byteData.Length);
            WingUtility.DevConfig = (DeviceConfig)Marshal.PtrToStructure(buffer, typeof(DeviceConfig));
            Marshal.FreeHGlobal(buffer);

            return true;
        }

        /// <summary>
        /// Follows the same path as ByteToStructDevConfig, but for LegacyDeviceConfig, and stores
        /// the result in WingUtility.LegacyDevConfig.
        /// </summary>
        public bool ByteToStructDevConfig_Legacy(byte[] byteData)
        {
            int structSize = Marshal.SizeOf(typeof(LegacyDeviceConfig));
            if (structSize != byteData.Length)
                return false;

            IntPtr buffer = Marshal.AllocHGlobal(structSize);
            Marshal.Copy(byteData, 0, buffer, byteData.Length);
            WingUtility.LegacyDevConfig = (LegacyDeviceConfig)Marshal.PtrToStructure(buffer, typeof(LegacyDeviceConfig));
            Marshal.FreeHGlobal(buffer);

            return true;
        }

        /// <summary>
        /// 구조체를 Byte 데이터 형으로 변환
        /// </summary>
        /// <returns></returns>
        public static Byte[] StructToBytesDevConfig()
        {
            // The array length is Marshal.SizeOf(DeviceConfig), the same size
            // ByteToStructDevConfig requires, so bytes produced here can be read back by it.
            int rawsize = Marshal.SizeOf(typeof(DeviceConfig));
            Byte[] rawdatas = new Byte[rawsize];

            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            // false is passed because the buffer is freshly allocated and holds no earlier
            // structure whose owned memory would need releasing.
            Marshal.StructureToPtr(WingUtility.DevConfig, buffer, false);
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);

            return rawdatas;
        }

        /// <summary>
        /// Mirrors StructToBytesDevConfig for WingUtility.LegacyDevConfig.
        /// </summary>
        public static Byte[] StructToBytesLegacyDevConfig()
        {
            int rawsize = Marshal.SizeOf(typeof(LegacyDeviceConfig));
            Byte[] rawdatas = new Byte[rawsize];

            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.StructureToPtr(WingUtility.LegacyDevConfig, buffer, false);
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);

            return rawdatas;
        }

        /// <summary>
        /// 설정된 구조체를 Byte Array로 변환
        /// </summary>
        /// <returns></returns>
        public static Byte[] StructToByteDevExtraConfig()
        {
            // Serializes WingUtility.DevExtraConfig the same way; button_Set2Printer_Click calls
            // it right after ComposeDeviceExtraConfigStructure.
            int rawsize = Marshal.SizeOf(typeof(DeviceExtraConfiguration));
            Byte[] rawdatas = new Byte[rawsize];

            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.StructureToPtr(WingUtility.DevExtraConfig, buffer, false);
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);

            return rawdatas;
        }

        /// <summary>
        /// 제품으로 설정을 전송
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Set2Printer_Click(object sender, EventArgs e)
        {
            // Fixed 220-byte buffer: each command header plus the configuration bytes copied after
            // it must fit within this size.
            byte[] cmdString = new byte[220];
            bool fPortCheck = false;
            int i = 0;

            if (ePortOpen())
            {
                byte[] tempSendData = new byte[5];
                byte[] rData = new byte[40];

                // Both buttons stay disabled for the rest of the exchange; this handler does not
                // enable them again.
                buttonConnect.Enabled = false;
                button_Set2Printer.Enabled = false;

                // Sends a three-byte query and, after a 400 ms wait, reads up to 40 bytes of
                // reply. The reply text is split on spaces, and its second word is taken as the
                // model name.
                tempSendData[0] = 27;
                tempSendData[1] = 115;
                tempSendData[2] = 0;
                ePortWrite(tempSendData);

                Thread.Sleep(400);
                // fPortCheck holds the read result and alone decides the final Transmitted or
                // ConnectError message, whether or not the model matched.
                fPortCheck = ePortRead(ref rData, 0);
                string[] RtempX = Encoding.ASCII.GetString(rData).Split(' ');

                try
                {
                    // A reply with no space yields only one word, so RtempX[1] throws and the
                    // catch below reports ReconnectPrinter.
                    if (RtempX[1] == WingUtility.prtConfig.strModel)
                    {
                        CIPCommand cmd;
                        int iCmdLength = 0;
                        uint uSecondCmd = 0;

                        // Setting 1 before ApplyWinConfigItemsToConfigStruct lets that method
                        // raise it to 2 when an LK-P400 or LK-P300 interface selection differs
                        // from the stored one.
                        DeviceResetCheck = 1;
                        // The controls are written straight into the shared WingUtility.prtConfig,
                        // so the shown settings become the current configuration before anything
                        // is sent.
                        ApplyWinConfigItemsToConfigStruct(ref WingUtility.prtConfig);

                        if (PrtConfig_Get_MainProtocolType() == Convert.ToInt16(ProtocolType_MainConfig.CIP_Original_Config))
                        {
                            // The original protocol sends two packets in order: the extra
                            // configuration first, then the main configuration.
                            ComposeDeviceExtraConfigStructure();

                            baDeviceExtraConfig = StructToByteDevExtraConfig();

                            cmd = CIPCommand.Set_Extra_Configs;
                            // eGetCmdString takes the serialized bytes by ref and returns the
                            // length to send in uSecondCmd, which is used as the write size.
                            eGetCmdString(cmd, ref baDeviceExtraConfig, ref iCmdLength, ref uSecondCmd);
                            ePortWrite_size(baDeviceExtraConfig, uSecondCmd);

                            cmd = CIPCommand.Set_Printer_Config;
                            Array.Clear(cmdString, 0, cmdString.Length);    // cmdString 값 초기화 되지 않고 이전에 전송-수신한 값이 그대로 남아 있음
                            eGetCmdString(cmd, ref cmdString, ref iCmdLength, ref uSecondCmd);

                            ComposeDeviceConfigStructure();
                            baDeviceConfigInfo = StructToBytesDevConfig();

                            // The first two bytes of the serialized struct are skipped, and the
                            // rest are appended after the command header. Example: a 10-byte
                            // header and a 100-byte struct copy 98 bytes, leaving i at 98 and the
                            // send length at 108.
                            for (i = 0; i < baDeviceConfigInfo.Length - 2; i++)
                            {
                                cmdString[i + iCmdLength] = baDeviceConfigInfo[i + 2];
                            }

                            iCmdLength += i;
                            ePortWrite_size(cmdString, Convert.ToUInt32(iCmdLength));
                        }
                        else if (PrtConfig_Get_MainProtocolType() == Convert.ToInt16(ProtocolType_MainConfig.NoCIP_Legacy_Config))
                        {
                            cmd = CIPCommand.Set_Printer_Config_V2;

                            Array.Clear(cmdString, 0, cmdString.Length);    // cmdString 값 초기화 되지 않고 이전에 전송-수신한 값이 그대로 남아 있음
                            eGetCmdString(cmd, ref cmdString, ref iCmdLength, ref uSecondCmd);

                            ComposeLegacyDeviceConfigStructure();
                            baLegacyDeviceConfig = StructToBytesLegacyDevConfig();

                            // Skips the first two struct bytes in the same way, using
                            // Buffer.BlockCopy.
                            Buffer.BlockCopy(baLegacyDeviceConfig, 2, cmdString, iCmdLength, baLegacyDeviceConfig.Length - 2);

                            // Here the send length is the header length plus the value in byte 7
                            // of the assembled command, not the number of bytes copied.
                            iCmdLength += Convert.ToInt16(cmdString[7]);
                            ePortWrite_size(cmdString, Convert.ToUInt32(iCmdLength));
                        }

                        // One-second pause after the configuration write, before any restart or
                        // power-off command.
                        Thread.Sleep(1000);

                        if (DeviceResetCheck == 2)
                        {
                            // string.Compare orders the version strings as text. Only versions
                            // that sort after "V3.21_STD" get the restart command; equal or lower
                            // ones get power-off.
                            if (string.Compare(WingUtility.prtConfig.strVersion, "V3.21_STD") > 0)
                            {
                                cmd = CIPCommand.Set_SystemRestart; // 시스템 재시작 명령 => in-line printer only
                            }
                            else
                            {
                                cmd = CIPCommand.Set_Printer_Power_Off; // 케이스 열림에 따른 명령 수정 : Power OFF (Reset 에서 Off로 변경)  // 시스템 전원 끄기 명령
                            }
                            Array.Clear(cmdString, 0, cmdString.Length);
                            eGetCmdString(cmd, ref cmdString, ref iCmdLength, ref uSecondCmd);
                            // Written with the length returned in uSecondCmd, after the buffer has
                            // been cleared of the configuration bytes.
                            ePortWrite_size(cmdString, uSecondCmd);
                        }
                        else
                        {
                            eFontMgrButton_EnableCheck(); // Font Manager Button 체크
                        }

                        // Reset to 0 so later calls to ApplyWinConfigItemsToConfigStruct, such as
                        // from buttonFileSave_Click, do not arm a reset.
                        DeviceResetCheck = 0;
                    }
                    else
                    {
                        ShowLocalizedMessage("SettingsError", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                catch
                {
                    // The early return skips setting PrtSyncronized, closing the port and showing
                    // the final message.
                    ShowLocalizedMessage("ReconnectPrinter", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    InvokeTimer();
                    return;
                }
                // Set even when the model check failed, because it sits after both the if and its
                // else.
                PrtSyncronized = true;
                ePortClose();
                InvokeTimer();
            }

            if (fPortCheck == false)
            {
                ShowLocalizedMessage("ConnectError", "SetError", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                ShowLocalizedMessage("Transmitted", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// 설정을 파일로
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFileSave_Click(object sender, EventArgs e)
        {
            // The default name is "Configuration_" followed by the current date in yyyyMMdd form
            // and ".dat".
            string dftFileName = "Configuration_";
            string date = System.DateTime.Now.ToString("yyyyMMdd");
            // A fresh struct is filled, so saving leaves WingUtility.prtConfig unchanged; only the
            // identity strings are taken from it.
            PrinterConfig tempConfig = new PrinterConfig();

            try
            {
                // Only FormatException is caught, for non-numeric margin, density, threshold or
                // feed-length text; in that case the save is abandoned before the dialog opens.
                ApplyWinConfigItemsToConfigStruct(ref tempConfig);
            }
            catch (FormatException)
            {
                ShowLocalizedMessage("InvalidInput", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // Fill initial directory
            string path = Path.GetFullPath("../../../"); // 상대 경로로 출력 파일 위치 설정
            // The dialog opens three directory levels above the process's current working
            // directory.
            saveFileDialog1.InitialDirectory = path;
            // Default file name
            saveFileDialog1.FileName = dftFileName + date + ".dat";

            //Print file dialog
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any failure to create or write the file is swallowed, so the user sees no
                    // message either way.
                    IFormatter formatter = new BinaryFormatter();
                    System.IO.Stream stream = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                    formatter.Serialize(stream, tempConfig);
                    stream.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 파일로부터 설정을 불러옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFileRead_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The using block closes the file stream even when deserialization throws.
                    using (System.IO.Stream stream = new FileStream(openFileDialog1.FileName, FileMode.Open))
                    {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        // The binder is set before Deserialize. The cast to PrinterConfig throws
                        // for any other content, which lands in the catch and shows FileError.
                        binaryFormatter.Binder = new AllowAllAssemblyVersionsBinder();
                        PrinterConfig tempConfig = (PrinterConfig)binaryFormatter.Deserialize(stream);

                        // Loading is accepted only when the saved model equals the connected one,
                        // or when no model is known yet because WingUtility.prtConfig.strModel is
                        // null.
                        if (tempConfig.strModel == WingUtility.prtConfig.strModel || WingUtility.prtConfig.strModel == null)
                        {
                            // The loaded settings fill the controls only; they reach the printer
                            // when button_Set2Printer_Click is pressed later, and PrtSyncronized
                            // is set to false below to mark that.
                            CheckChangedItemsForLegacyProduct(tempConfig);

                            PrtConfig_Set_MainProtocolType();

                            FillConfigurationWindow(tempConfig, false);
                            BT_FillWindow(tempConfig, false);
                            PrtSyncronized = false;
                            ShowLocalizedMessage("FileLoad", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            ShowLocalizedMessage("FileError", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                    }
                }
                catch (Exception)
                {
                    ShowLocalizedMessage("FileError", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// 용지 감지 센서 조절
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Calibration_Click(object sender, EventArgs e)
        {
            bool fCheckComm = false;

            // Calibration runs only outside ESCPOS emulation and only when the media type is not
            // Journal; otherwise only CheckPaperSetting is shown.
            if (WingUtility.prtConfig.Emul != Convert.ToInt16(Emulation.ESCPOS) && comboBox_MediaType.SelectedIndex != Convert.ToInt16(Paper.Journal))
            {
                bool fCheckSend = false;
                byte[] sendCmd = new byte[64];
                byte[] sendCmd2 = new byte[64];

                // Both buffers start zeroed. sendCmd2 keeps a zero at index 1 unless a CPCL text
                // command replaces it, and that zero is what skips the second write later.
                Array.Clear(sendCmd, 0, sendCmd.Length);
                Array.Clear(sendCmd2, 0, sendCmd2.Length);

                if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.GAP))
                {
                    if (ShowLocalizedMessage("GAPCalibration", "PaperCalibration", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                    {
                        // In CPCL emulation a text setvar command is sent. In any other emulation
                        // a two-byte command sits in the 64-byte zeroed buffer, and all 64 bytes
                        // are sent, including the trailing zeros.
                        if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
                            sendCmd = System.Text.Encoding.ASCII.GetBytes("! U1 setvar \"media.sense_mode\" \"gap\"\r\n");
                        else
                        {
                            sendCmd[0] = 28;
                            sendCmd[1] = 71;
                        }
                        fCheckSend = true;
                    }
                }
                else if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.Blackmark_Lower))
                {
                    if (ShowLocalizedMessage("BlackmarkLowerCalibration", "PaperCalibration", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                    {
                        if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
                        {
                            sendCmd = System.Text.Encoding.ASCII.GetBytes("! U1 setvar \"media.sense_mode\" \"bar\"\r\n");
                            sendCmd2 = System.Text.Encoding.ASCII.GetBytes("! U1 setvar \"media.BM_sense_pos\" \"lower\"\r\n");
                        }
                        else
                        {
                            sendCmd[0] = 28;
                            sendCmd[1] = 76;
                        }
                        fCheckSend = true;
                    }
                }
                else // Blackmark_UPPER
                {
                    // Any media index other than GAP and Blackmark_Lower reaches this branch and
                    // is treated as the upper black mark.
                    if (ShowLocalizedMessage("BlackmarkUpperrCalibration", "PaperCalibration", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                    {
                        if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
                        {
                            sendCmd = System.Text.Encoding.ASCII.GetBytes("! U1 setvar \"media.sense_mode\" \"bar\"\r\n");
                            sendCmd2 = System.Text.Encoding.ASCII.GetBytes("! U1 setvar \"media.BM_sense_pos\" \"upper\"\r\n");
                        }
                        else
                        {
                            sendCmd[0] = 28;
                            sendCmd[1] = 85;
                        }
                        fCheckSend = true;
                    }
                }

                if (fCheckSend == true) // media 종류에 맞는 command의 값을 변경해서 출력
                {
                    byte[] cmdString = new byte[3];

                    fCheckComm = ePortOpen();
                    if (fCheckComm == true)
                    {
                        ePortWrite_size(sendCmd, Convert.ToUInt32(sendCmd.Length));
                        // Only the two black-mark CPCL paths fill sendCmd2, so the gap path and
                        // every non-CPCL path send a single command here.
                        if (sendCmd2[1] != 0)
                            ePortWrite_size(sendCmd2, Convert.ToUInt32(sendCmd2.Length));
                        // The calibration step itself needs a second confirmation. Answering No
                        // still closes the port and shows no error, because fCheckComm is still
                        // true from the open.
                        if (ShowLocalizedMessage("ProceedCalibration", "PaperCalibration", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                        {
                            // After two seconds, a three-byte command follows whose middle byte is
                            // 70 for gap media and 66 for either black-mark position.
                            Thread.Sleep(2000);
                            cmdString[0] = 28;
                            cmdString[2] = 0;

                            if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.GAP))
                                cmdString[1] = 70;
                            else
                                cmdString[1] = 66;

                            fCheckComm = ePortWrite(cmdString);
                        }
                        ePortClose();
                    }

                    // fCheckComm is false when the port did not open or the final write failed.
                    if (fCheckComm == false)
                    {
                        ShowLocalizedMessage("ConnectError", "CalibrationError", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }
                }
                else
                {
                    // Reached when the user declines the first media-type confirmation.
                    ShowLocalizedMessage("CancelCalibration", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
            }
            else
            {
                ShowLocalizedMessage("CheckPaperSetting", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void label_BTMac_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 장치 이름 설정 (20자리)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DeviceName_TextChanged(object sender, EventArgs e)
        {
            // Non-empty text of up to 20 characters is kept, and longer text is cleared after a
            // message. DeviceName_changed is set for any non-empty text; clearing the box to ""
            // raises TextChanged with length 0, which leaves the flag as already set.
            bool CheckValue = false;

            if (textBox_DeviceName.TextLength > 0)
            {
                if (textBox_DeviceName.TextLength <= 20)
                {
                    CheckValue = true;
                }

                if (CheckValue == false)
                {
                    ShowLocalizedMessage("DeviceNameLong", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    textBox_DeviceName.Text = "";
                }

                DeviceName_changed = true;
            }
        }


        /// <summary>
        /// PIN Code는 10자까지 가능하며, 숫자나 영문자만 입력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PinCode_TextChanged(object sender, EventArgs e)
        {
            // Same pattern with a 10-character limit and the PinCode_changed flag; the KeyPress
            // handler below limits which characters can be typed.
            bool CheckValue = false;

            if (textBox_PinCode.TextLength > 0)
            {
                if (textBox_PinCode.TextLength <= 10)         // BT_PINCode: 10 characters and CR LF
                {
                    CheckValue = true;
                }

                if (CheckValue == false)
                {
                    ShowLocalizedMessage("PinCodeFormat", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    textBox_PinCode.Text = "";
                }

                PinCode_changed = true;
            }

        }

        private void textBox_PinCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than letters, digits and backspace (char 8) are marked handled, so the
            // box never receives them. char.IsLetter also accepts letters outside A to Z.
            if (!(char.IsLetter(e.KeyChar)) && !(char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                //이벤트 핸들러 중지해 입력 못하도록 초기화      
                e.Handled = true;
            }
        }

        private void textBox_PinCode_Leave(object sender, EventArgs e)
        {
            // IsMatch succeeds when at least one character anywhere is an ASCII letter or digit,
            // so the message appears for an empty box and for text containing none of those
            // characters.
            Regex regex = new Regex(@"[0-9a-zA-Z]");       // 영문(대문자, 소문자) + 숫자
            if (!regex.IsMatch(textBox_PinCode.Text))
            {
                ShowLocalizedMessage("PinCodeAcceptable", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void button_PrintCodePage_Click(object sender, EventArgs e)
        {
            // 160-byte buffer for the sample table; the loop below fills and sends 155 bytes of
            // it.
            byte[] sendData = new byte[32 * 5];
            int i = 0, codeValue, k = 0;
            bool fCheckComm = false;
            bool fConnected = false;

            fCheckComm = ePortOpen();
            if (fCheckComm == true)
            {
                // When a code page is selected, a four-byte command is sent first, whose last byte
                // is the list index (129 for the UTF-8 entry), followed by a one-second wait.
                if (comboBox_ESCPOSCodePage.SelectedIndex >= 0)
                {
                    byte[] writeData = new byte[4] { 0x1c, 0x45, 0x50, 0x00 };

                    codeValue = comboBox_ESCPOSCodePage.SelectedIndex;
                    if (codeValue == Convert.ToInt16(enumCodePage.CP_UTF_8)) codeValue = 129;

                    writeData[3] = Convert.ToByte(codeValue);
                    ePortWrite_size(writeData, (uint)writeData.Length);
                    Thread.Sleep(1000);
                }

                if (ShowLocalizedMessage("SimpleCode", "SimpleCodeTitle", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    // Trace: each position where i % 19 is 0 writes 0x0D, 0x0A, 0x20 and advances
                    // i by two, and the next 16 positions take 0x80 + k. Rows start at 0, 19, ...,
                    // 133, so eight rows print bytes 0x80 to 0xFF and k ends at 128 without
                    // reaching the break. The separator at 152 to 154 leaves i at 155, which is
                    // the length sent.
                    for (i = 0; i < 153; i++)
                    {
                        if (i % 19 > 0)
                        {
                            sendData[i] = System.Convert.ToByte(0x80 + k++);
                            if (k > 0xFE)
                            {
                                break;
                            }
                        }
                        else
                        {
                            sendData[i++] = 0x0D;
                            sendData[i++] = 0x0A;
                            sendData[i] = 0x20;
                        }
                    }
                    // fConnected comes only from this write, so answering No to the prompt also
                    // ends with the CheckPrinterStatus message.
                    fConnected = ePortWrite_size(sendData, Convert.ToUInt32(i));
                }
                ePortClose();
            }

            if (fConnected == false)
            {
                ShowLocalizedMessage("CheckPrinterStatus", null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void Help_MouseHover(object sender, EventArgs e)
        {
            // Tooltips are reassigned on every hover. The ranges in the text are for display only;
            // the margin range matches the TextChanged checks.
            toolTip1.IsBalloon = true;
            toolTip1.SetToolTip(groupBox5, "Range : -127 ~ 127 dots, 8dots = 1mm");
            toolTip1.SetToolTip(label_LeftMargin, "Range : -127 ~ 127 dots, 8dots = 1mm");
            toolTip1.SetToolTip(label_TopMargin, "Range : -127 ~ 127 dots, 8dots = 1mm");
            toolTip1.SetToolTip(label_TofMargin, "Range : -127 ~ 127 dots, 8dots = 1mm");

            toolTip1.SetToolTip(groupBox17, "Range : 10 ~ 6000 mm");

            toolTip1.SetToolTip(groupBox2, "IPS(Inches Per Second)");

            toolTip1.SetToolTip(groupBox9, "Range : -127 ~ 127");

            toolTip1.SetToolTip(groupBox13, "Range : 0 ~ 128");

            toolTip1.SetToolTip(groupBoxPowersaver_II, "Range : 0 ~ 60 Minutes");

            toolTip1.SetToolTip(label1, "Range : 0 ~ 60 Minutes");
            toolTip1.SetToolTip(label2, "Range : 0 ~ 60 Minutes");
            toolTip1.SetToolTip(label3, "Range : 0 ~ 60 Minutes");
        }
        private void MaxFeedLength_Leave(object sender, EventArgs e)
        {
            // Empty text, or a value outside 10 to 6000, restores the last known value from
            // WingUtility.prtConfig and shows a message. The empty check comes first, so "" is
            // never passed to Convert.ToInt16.
            if (textBox_MaxFeedLength.Text == "" || Convert.ToInt16(textBox_MaxFeedLength.Text) > 6000 || Convert.ToInt16(textBox_MaxFeedLength.Text) < 10)
            {
                textBox_MaxFeedLength.Text = WingUtility.prtConfig.intMaxFeedLength.ToString();
                ShowLocalizedMessage("InvalidValue6000", "MaxFeedLength", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

        }


    }
}
