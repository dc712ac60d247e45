/*
 * Moves printer settings between the device's raw configuration structures and the prtConfig
 * settings object, and reacts to edits on the settings panel. ParsingDevConfiginfoStruct reads
 * WingUtility.DevConfig into prtConfig. ComposeDeviceConfigStructure,
 * ComposeLegacyDeviceConfigStructure and ComposeDeviceExtraConfigStructure write prtConfig back
 * out, each to its own structure and with its own byte encoding: several settings travel as ASCII
 * digits (value + 0x30) in DevConfig and LegacyDevConfig but as plain numbers in DevExtraConfig.
 * Parsing sets the Protocol_powersave field and the legacy compose reads it, so parsing must run
 * first for the power mode to round-trip. On load, many controls share one change handler that
 * enables the send button, and two text boxes check their own numeric ranges.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    public partial class UserControl_ConfigSettings : UserControl
    {
        #region Parse Device Config Infomation Function

        /// <summary>
        /// Converts each DevConfig byte to a number in prtConfig, subtracting 0x30 where the device
        /// stores an ASCII digit. Parsing stops with false at the first unknown power mode. The
        /// power-mode and timeout steps rewrite DevConfig fields in place, so a second call on the
        /// same structure sees the already reduced values.
        /// </summary>
        public bool ParsingDevConfiginfoStruct()
        {
            bool isSuccess = true;

            //emulation-----ok
            WingUtility.prtConfig.Emul = Convert.ToInt16(WingUtility.DevConfig.Emulation - 0x30);

            //set font enable
            eFontMgrButton_EnableCheck();

            //power mode-----ok
            if (WingUtility.DevConfig.PowerMode >= 0x60)
            {
                // A mode byte of 0x60 or more is lowered by 0x30 (0x61 becomes 0x31), and 4111 is
                // recorded so ComposeLegacyDeviceConfigStructure can add the 0x30 back. Because
                // the field itself is lowered, calling this method again takes the else branch and
                // resets the flag to 48.
                Protocol_powersave = 4111;
                WingUtility.DevConfig.PowerMode -= 0x30;
            }
            else
            {
                Protocol_powersave = 48;
            }

            // A timeout above 60 is reduced by 0x3C (60), so 75 becomes 15, while 60 or less is
            // kept. This also changes the DevConfig field itself.
            if (WingUtility.DevConfig.PowerOffTimeOut > 60)
            {
                WingUtility.DevConfig.PowerOffTimeOut -= 0x3C;
            }

            // PowerSaveMode stores the byte unchanged, so it holds 4 or 0x30–0x32 rather than 0–2.
            // The legacy compose compares against those same byte values. It is assigned before
            // the check below, so it holds even an unknown mode after a false return.
            WingUtility.prtConfig.PowerSaveMode = Convert.ToInt16(WingUtility.DevConfig.PowerMode);

            // In mode 4 all three device timeouts are copied. 0x30 zeroes all of them. 0x31 keeps
            // only the power-off timeout.
            if (WingUtility.DevConfig.PowerMode == 4)
            {
                WingUtility.prtConfig.powerOffTimeout = Convert.ToInt16(WingUtility.DevConfig.PowerOffTimeOut);
                WingUtility.prtConfig.sleepTimeout = Convert.ToInt16(WingUtility.DevConfig.SleepTimeOut);
                WingUtility.prtConfig.deepSleepTimeout = Convert.ToInt16(WingUtility.DevConfig.DeepSleepTimeOUt);
            }
            else if (WingUtility.DevConfig.PowerMode == 0x30)
            {
                WingUtility.prtConfig.powerOffTimeout = Convert.ToInt16(0);
                WingUtility.prtConfig.sleepTimeout = Convert.ToInt16(0);
                WingUtility.prtConfig.deepSleepTimeout = Convert.ToInt16(0);
            }
            else if (WingUtility.DevConfig.PowerMode == 0x31)
            {
                WingUtility.prtConfig.powerOffTimeout = Convert.ToInt16(WingUtility.DevConfig.PowerOffTimeOut);
                WingUtility.prtConfig.sleepTimeout = Convert.ToInt16(0);
                WingUtility.prtConfig.deepSleepTimeout = Convert.ToInt16(0);
            }
            else if (WingUtility.DevConfig.PowerMode == 0x32)
            {
                WingUtility.prtConfig.powerOffTimeout = Convert.ToInt16(0);
                // In mode 0x32 the device's single timeout byte, read from PowerOffTimeOut,
                // becomes sleepTimeout. The legacy compose writes sleepTimeout back into its one
                // PowerTimeOut byte for this mode.
                WingUtility.prtConfig.sleepTimeout = Convert.ToInt16(WingUtility.DevConfig.PowerOffTimeOut);
                WingUtility.prtConfig.deepSleepTimeout = Convert.ToInt16(0);
            }
            else
            {
                // Any other mode ends parsing here. The Bluetooth, media and margin fields below
                // keep whatever prtConfig held before.
                ShowLocalizedMessage("PowersaverError");
                return false;
            }

            //<BT-Device Info>

            if ((WingUtility.DevConfig.BT_MACAddr[0] >= '0' && WingUtility.DevConfig.BT_MACAddr[0] <= '9') ||
            (WingUtility.DevConfig.BT_MACAddr[0] >= 'A' && WingUtility.DevConfig.BT_MACAddr[0] <= 'F'))
            {

                // This block is reached only when the first MAC character is 0–9 or an uppercase
                // A–F. Any other first character, lowercase hex included, goes to the else branch,
                // which sets baBTMac to null.
                char i, j;
                string k;
                // The MAC text is read as six two-character hex pairs at offsets 0, 3, 6, 9, 12
                // and 15, skipping the one character after each pair, so 17 characters are used.
                // For example, pairs "12" and "AB" give baBTMac[0] = 0x12 and baBTMac[1] = 0xAB.
                // Convert.ToByte with base 16 throws FormatException if a later pair is not hex.
                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[0]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[1]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[0] = Convert.ToByte(k, 16);

                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[3]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[4]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[1] = Convert.ToByte(k, 16);

                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[6]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[7]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[2] = Convert.ToByte(k, 16);

                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[9]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[10]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[3] = Convert.ToByte(k, 16);

                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[12]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[13]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[4] = Convert.ToByte(k, 16);

                i = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[15]);
                j = Convert.ToChar(WingUtility.DevConfig.BT_MACAddr[16]);
                k = Convert.ToString(i) + Convert.ToString(j);
                WingUtility.prtConfig.baBTMac[5] = Convert.ToByte(k, 16);

                // Discoverable is an ASCII digit, so 0x31 becomes 1.
                WingUtility.prtConfig.intBT_Discoverable = Convert.ToInt16(WingUtility.DevConfig.BT_Discoverable - 0x30);
                if (WingUtility.prtConfig.intBT_Discoverable > 0x31) WingUtility.prtConfig.intBT_Discoverable = 0;

                WingUtility.prtConfig.strBT_DeviceName = "";
                // Reads at most 22 name bytes as characters and stops at a CR that is directly
                // followed by LF. A CR without a following LF is kept as part of the name. With no
                // CR LF pair, all 22 bytes are taken.
                for (int init = 0; init < 22; init++)
                {
                    if (WingUtility.DevConfig.BT_DevName[init] == 0x0D)
                    {
                        if (WingUtility.DevConfig.BT_DevName[init + 1] == 0x0A)
                            break;
                    }

                    i = Convert.ToChar(WingUtility.DevConfig.BT_DevName[init]);
                    WingUtility.prtConfig.strBT_DeviceName += Convert.ToString(i);
                }

                WingUtility.prtConfig.strBT_PINCode = "";
                // The PIN is read the same way as the name, but from at most 12 bytes.
                for (int init = 0; init < 12; init++)
                {
                    if (WingUtility.DevConfig.BT_PINCode[init] == 0x0D)
                    {
                        if (WingUtility.DevConfig.BT_PINCode[init + 1] == 0x0A)
                            break;
                    }

                    i = Convert.ToChar(WingUtility.DevConfig.BT_PINCode[init]);
                    WingUtility.prtConfig.strBT_PINCode += Convert.ToString(i);
                }

                // Both encodings are accepted: the ASCII digit 0x31 and the plain byte 0x01 both
                // give 1.
                if (WingUtility.DevConfig.BT_AutoConn >= 0x30)
                {
                    WingUtility.prtConfig.intBT_AutoConn = Convert.ToInt16(WingUtility.DevConfig.BT_AutoConn - 0x30);
                }
                else
                {
                    WingUtility.prtConfig.intBT_AutoConn = Convert.ToInt16(WingUtility.DevConfig.BT_AutoConn);
                }

                // Like AutoConn, the byte may be an ASCII digit or a plain number.
                if (WingUtility.DevConfig.BT_BLE >= 0x30)
                {
                    WingUtility.prtConfig.intBT_BLE = Convert.ToInt16(WingUtility.DevConfig.BT_BLE - 0x30);
                }
                else
                {
                    WingUtility.prtConfig.intBT_BLE = Convert.ToInt16(WingUtility.DevConfig.BT_BLE);
                }

                // MITM is a plain byte with no ASCII shift, matching the compose methods, which
                // write it back without adding 0x30.
                WingUtility.prtConfig.intBT_MITM = Convert.ToInt16(WingUtility.DevConfig.BT_MITM);
            }
            else
            {
                WingUtility.prtConfig.baBTMac = null;
            }
            //</BT-Device Info>

            WingUtility.prtConfig.intEscposCodePage = Convert.ToInt16(WingUtility.DevConfig.CodePage);

            // Interface, media type and printer language are ASCII digits. The margin, density,
            // direction, feed and speed values that follow are copied without any shift.
            WingUtility.prtConfig.intInterfaceType = Convert.ToInt16(WingUtility.DevConfig.WirelessType - 0x30);

            WingUtility.prtConfig.intMediaType = Convert.ToInt16(WingUtility.DevConfig.MediaType - 0x30);

            WingUtility.prtConfig.intPrinterLanguage = Convert.ToInt16(WingUtility.DevConfig.PrinterLanguage - 0x30);

            WingUtility.prtConfig.intLeftMargin = Convert.ToInt16(WingUtility.DevConfig.LeftMargin);

            WingUtility.prtConfig.intTopMargin = Convert.ToInt16(WingUtility.DevConfig.TopMargin);
            WingUtility.prtConfig.intTofMargin = Convert.ToInt16(WingUtility.DevConfig.TOFMargin);

            WingUtility.prtConfig.intDensity = Convert.ToInt16(WingUtility.DevConfig.Density);
            WingUtility.prtConfig.intPrintDirection = Convert.ToInt16(WingUtility.DevConfig.PrintDirection);

            // MaxFeedLength is a wider field, and the compose methods write it back with
            // Convert.ToInt16 rather than as a byte.
            WingUtility.prtConfig.intMaxFeedLength = Convert.ToInt16(WingUtility.DevConfig.MaxFeedLength);
            WingUtility.prtConfig.intMaxPrintSpeed = Convert.ToInt16(WingUtility.DevConfig.MaxPrintSpeed);

            WingUtility.prtConfig.intCoverCloseAction = Convert.ToInt16(WingUtility.DevConfig.CoverCloseAction - 0x30);

            // Updated only when the byte is an ASCII digit. A smaller byte leaves the previous
            // prtConfig value in place, and the compose methods then send that value.
            if (WingUtility.DevConfig.AutoBackFeedAction >= 0x30)
            {
                WingUtility.prtConfig.intAutoBackFeedOption = Convert.ToInt16(WingUtility.DevConfig.AutoBackFeedAction - 0x30);
            }

            // Same rule as auto back-feed: a byte below 0x30 keeps the earlier setting.
            if (WingUtility.DevConfig.OverWrite >= 0x30)
            {
                WingUtility.prtConfig.intOverWrite = Convert.ToInt16(WingUtility.DevConfig.OverWrite - 0x30);
            }

            // Narrow paper is read only for this one model string. For every other model,
            // intNarrowPaper is left unchanged.
            if (WingUtility.prtConfig.strModel.Equals("LK-P201"))
            {
                WingUtility.prtConfig.intNarrowPaper = Convert.ToInt16(WingUtility.DevConfig.NarrowPaper);
            }

            // isSuccess is never changed, so true is returned whenever control reaches this line.
            // The only false result comes from the power-mode check.
            return isSuccess;
        }
        #endregion
        #region Parse UI Components To Device Config Infomation Function

        /// <summary>
        /// Writes prtConfig into DevConfig, adding 0x30 to the fields that parsing shifted down and
        /// copying the rest as they are. This method does not set PowerMode. Convert.ToByte throws
        /// OverflowException for any value outside 0–255.
        /// </summary>
        public void ComposeDeviceConfigStructure()
        {
            int nPos = 0;

            // The reverse of parsing: Emul 1 becomes the byte 0x31.
            WingUtility.DevConfig.Emulation = Convert.ToByte(WingUtility.prtConfig.Emul + 0x30);

            // Timeouts go out as plain bytes, with no 60 added back.
            WingUtility.DevConfig.PowerOffTimeOut = Convert.ToByte(WingUtility.prtConfig.powerOffTimeout);
            WingUtility.DevConfig.SleepTimeOut = Convert.ToByte(WingUtility.prtConfig.sleepTimeout);
            WingUtility.DevConfig.DeepSleepTimeOUt = Convert.ToByte(WingUtility.prtConfig.deepSleepTimeout);

            WingUtility.DevConfig.BT_Discoverable = Convert.ToByte(WingUtility.prtConfig.intBT_Discoverable + 0x30);
            nPos = 0;
            // Name bytes are copied until a NUL or the end of the string, and then CR LF is
            // appended. The length check stops the copy while two bytes remain for the
            // terminator.
            foreach (char c in WingUtility.prtConfig.strBT_DeviceName)
            {
                if (c == '\0')
                    break;
                // Convert.ToByte(char) throws OverflowException for a character above U+00FF, so
                // the name must use one-byte characters.
                WingUtility.DevConfig.BT_DevName[nPos++] = Convert.ToByte(c);
                if (nPos >= WingUtility.DevConfig.BT_DevName.Length - 2)
                    break;
            }
            // Only the bytes up to the CR LF pair are written. Array positions after nPos + 1 keep
            // their earlier contents.
            WingUtility.DevConfig.BT_DevName[nPos] = 0x0D;
            WingUtility.DevConfig.BT_DevName[nPos + 1] = 0x0A;

            nPos = 0;
            // This copy has no length limit, so BT_PINCode must have room for every PIN character
            // plus the two terminator bytes.
            foreach (char c in WingUtility.prtConfig.strBT_PINCode)
            {
                if (c == '\0')
                    break;
                WingUtility.DevConfig.BT_PINCode[nPos++] = Convert.ToByte(c);
            }
            WingUtility.DevConfig.BT_PINCode[nPos] = 0x0D;
            WingUtility.DevConfig.BT_PINCode[nPos + 1] = 0x0A;

            // AutoConn and BLE always go out as ASCII digits, even though parsing also accepted
            // plain bytes for them.
            WingUtility.DevConfig.BT_AutoConn = Convert.ToByte(WingUtility.prtConfig.intBT_AutoConn + 0x30);
            WingUtility.DevConfig.BT_BLE = Convert.ToByte(WingUtility.prtConfig.intBT_BLE + 0x30);
            WingUtility.DevConfig.BT_MITM = Convert.ToByte(WingUtility.prtConfig.intBT_MITM);

            WingUtility.DevConfig.CodePage = Convert.ToByte(WingUtility.prtConfig.intEscposCodePage);

            WingUtility.DevConfig.WirelessType = Convert.ToByte(WingUtility.prtConfig.intInterfaceType + 0x30);

            WingUtility.DevConfig.MediaType = Convert.ToByte(WingUtility.prtConfig.intMediaType + 0x30);

            WingUtility.DevConfig.PrinterLanguage = Convert.ToByte(WingUtility.prtConfig.intPrinterLanguage + 0x30);


            // A negative value is stored as 127 minus the value. So -1 becomes 128, -5 becomes 132
            // and -128 becomes 255, and anything below -128 is over 255 and makes Convert.ToByte
            // throw. Values of zero or more are sent unchanged. Top, TOF and density below, and
            // the legacy and extra structures, use the same offset.
            if (WingUtility.prtConfig.intLeftMargin < 0)
            {
                int para = (WingUtility.prtConfig.intLeftMargin - 0x7F) * -1;
                WingUtility.DevConfig.LeftMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevConfig.LeftMargin = Convert.ToByte(WingUtility.prtConfig.intLeftMargin);
            }

            if (WingUtility.prtConfig.intTopMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTopMargin - 0x7F) * -1;
                WingUtility.DevConfig.TopMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevConfig.TopMargin = Convert.ToByte(WingUtility.prtConfig.intTopMargin);
            }

            if (WingUtility.prtConfig.intTofMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTofMargin - 0x7F) * -1;
                WingUtility.DevConfig.TOFMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevConfig.TOFMargin = Convert.ToByte(WingUtility.prtConfig.intTofMargin);
            }


            if (WingUtility.prtConfig.intDensity < 0)
            {
                int para = (WingUtility.prtConfig.intDensity - 0x7F) * -1;
                WingUtility.DevConfig.Density = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevConfig.Density = Convert.ToByte(WingUtility.prtConfig.intDensity);
            }

            WingUtility.DevConfig.PrintDirection = Convert.ToByte(WingUtility.prtConfig.intPrintDirection);
            // MaxFeedLength takes Convert.ToInt16, so values up to 32767 fit here, unlike the byte
            // fields.
            WingUtility.DevConfig.MaxFeedLength = Convert.ToInt16(WingUtility.prtConfig.intMaxFeedLength);
            WingUtility.DevConfig.MaxPrintSpeed = Convert.ToByte(WingUtility.prtConfig.intMaxPrintSpeed);

            // Cover-close action, auto back-feed and overwrite go out as ASCII digits, so 0
            // becomes 0x30. DevExtraConfig takes the same three settings as plain numbers.
            WingUtility.DevConfig.CoverCloseAction = Convert.ToByte(WingUtility.prtConfig.intCoverCloseAction + 0x30);

            WingUtility.DevConfig.AutoBackFeedAction = Convert.ToByte(WingUtility.prtConfig.intAutoBackFeedOption + 0x30);

            WingUtility.DevConfig.OverWrite = Convert.ToByte(WingUtility.prtConfig.intOverWrite + 0x30);

            // Only this model gets NarrowPaper written. For other models the DevConfig byte is
            // left as it was.
            if (WingUtility.prtConfig.strModel.Equals("LK-P201"))
            {
                WingUtility.DevConfig.NarrowPaper = Convert.ToByte(WingUtility.prtConfig.intNarrowPaper);
            }
        }

        /// <summary>
        /// Fills LegacyDevConfig with the same encodings as ComposeDeviceConfigStructure. It also
        /// writes the power mode with one combined timeout byte and five settings that exist only
        /// in this structure. It reads Protocol_powersave, so ParsingDevConfiginfoStruct must have
        /// run first.
        /// </summary>
        public void ComposeLegacyDeviceConfigStructure()
        {
            int nPos = 0;

            // Adding '0' is the same as adding 0x30, so Emul 2 becomes 0x32.
            WingUtility.LegacyDevConfig.Emulation = Convert.ToByte(WingUtility.prtConfig.Emul + '0');

            WingUtility.LegacyDevConfig.PowerMode = Convert.ToByte(WingUtility.prtConfig.PowerSaveMode);

            // One timeout byte is chosen by mode: none for 0x30, power-off for 0x31 and sleep for
            // 0x32. For mode 4 or any other value, PowerTimeOut keeps its previous content.
            if (WingUtility.prtConfig.PowerSaveMode == 0x30)
            {
                WingUtility.LegacyDevConfig.PowerTimeOut = 0;
            }
            else if (WingUtility.prtConfig.PowerSaveMode == 0x31)
            {
                WingUtility.LegacyDevConfig.PowerTimeOut = Convert.ToByte(WingUtility.prtConfig.powerOffTimeout);
            }
            else if (WingUtility.prtConfig.PowerSaveMode == 0x32)
            {
                WingUtility.LegacyDevConfig.PowerTimeOut = Convert.ToByte(WingUtility.prtConfig.sleepTimeout);
            }

            // This undoes the fold-down made during parsing. A device byte 0x61 was parsed to
            // PowerSaveMode 0x31 and goes back out as 0x61. The timeout choice above tests
            // PowerSaveMode rather than this field, so adding 0x30 afterwards does not affect it.
            if (Protocol_powersave == 4111)
            {
                WingUtility.LegacyDevConfig.PowerMode += 0x30;
            }

            WingUtility.LegacyDevConfig.BT_Discoverable = Convert.ToByte(WingUtility.prtConfig.intBT_Discoverable + 0x30);
            nPos = 0;
            // The name copy stops two bytes short of the array end, so the CR LF pair always fits,
            // as in ComposeDeviceConfigStructure.
            foreach (char c in WingUtility.prtConfig.strBT_DeviceName)
            {
                if (c == '\0')
                    break;
                WingUtility.LegacyDevConfig.BT_DevName[nPos++] = Convert.ToByte(c);
                if (nPos >= WingUtility.LegacyDevConfig.BT_DevName.Length - 2)
                    break;
            }
            WingUtility.LegacyDevConfig.BT_DevName[nPos] = 0x0D;
            WingUtility.LegacyDevConfig.BT_DevName[nPos + 1] = 0x0A;


            nPos = 0;
            // As in ComposeDeviceConfigStructure, the PIN copy has no length limit and needs room
            // for the PIN plus CR LF.
            foreach (char c in WingUtility.prtConfig.strBT_PINCode)
            {
                if (c == '\0')
                    break;
                WingUtility.LegacyDevConfig.BT_PINCode[nPos++] = Convert.ToByte(c);
            }
            WingUtility.LegacyDevConfig.BT_PINCode[nPos] = 0x0D;
            WingUtility.LegacyDevConfig.BT_PINCode[nPos + 1] = 0x0A;

            WingUtility.LegacyDevConfig.BT_AutoConn = Convert.ToByte(WingUtility.prtConfig.intBT_AutoConn + 0x30);
            WingUtility.LegacyDevConfig.BT_BLE = Convert.ToByte(WingUtility.prtConfig.intBT_BLE + 0x30);
            WingUtility.LegacyDevConfig.BT_MITM = Convert.ToByte(WingUtility.prtConfig.intBT_MITM);

            WingUtility.LegacyDevConfig.CodePage = Convert.ToByte(WingUtility.prtConfig.intEscposCodePage);

            WingUtility.LegacyDevConfig.WirelessType = Convert.ToByte(WingUtility.prtConfig.intInterfaceType + 0x30);

            WingUtility.LegacyDevConfig.MediaType = Convert.ToByte(WingUtility.prtConfig.intMediaType + 0x30);

            WingUtility.LegacyDevConfig.PrinterLanguage = Convert.ToByte(WingUtility.prtConfig.intPrinterLanguage + 0x30);


            // The same 127-offset as in ComposeDeviceConfigStructure: -10 becomes 137.
            if (WingUtility.prtConfig.intLeftMargin < 0)
            {
                int para = (WingUtility.prtConfig.intLeftMargin - 0x7F) * -1;
                WingUtility.LegacyDevConfig.LeftMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.LegacyDevConfig.LeftMargin = Convert.ToByte(WingUtility.prtConfig.intLeftMargin);
            }

            if (WingUtility.prtConfig.intTopMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTopMargin - 0x7F) * -1;
                WingUtility.LegacyDevConfig.TopMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.LegacyDevConfig.TopMargin = Convert.ToByte(WingUtility.prtConfig.intTopMargin);
            }

            if (WingUtility.prtConfig.intTofMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTofMargin - 0x7F) * -1;
                WingUtility.LegacyDevConfig.TOFMargin = Convert.ToByte(para);
            }
            else
            {
                WingUtility.LegacyDevConfig.TOFMargin = Convert.ToByte(WingUtility.prtConfig.intTofMargin);
            }


            if (WingUtility.prtConfig.intDensity < 0)
            {
                int para = (WingUtility.prtConfig.intDensity - 0x7F) * -1;
                WingUtility.LegacyDevConfig.Density = Convert.ToByte(para);
            }
            else
            {
                WingUtility.LegacyDevConfig.Density = Convert.ToByte(WingUtility.prtConfig.intDensity);
            }

            WingUtility.LegacyDevConfig.PrintDirection = Convert.ToByte(WingUtility.prtConfig.intPrintDirection);
            WingUtility.LegacyDevConfig.MaxFeedLength = Convert.ToInt16(WingUtility.prtConfig.intMaxFeedLength);
            WingUtility.LegacyDevConfig.MaxPrintSpeed = Convert.ToByte(WingUtility.prtConfig.intMaxPrintSpeed);

            WingUtility.LegacyDevConfig.CoverCloseAction = Convert.ToByte(WingUtility.prtConfig.intCoverCloseAction + 0x30);

            WingUtility.LegacyDevConfig.AutoBackFeedAction = Convert.ToByte(WingUtility.prtConfig.intAutoBackFeedOption + 0x30);

            WingUtility.LegacyDevConfig.OverWrite = Convert.ToByte(WingUtility.prtConfig.intOverWrite + 0x30);

            // These five settings are written only to the legacy structure, as plain bytes without
            // the ASCII shift.
            WingUtility.LegacyDevConfig.PaperAutoDetection = Convert.ToByte(WingUtility.prtConfig.intPaperAutoDetection);
            WingUtility.LegacyDevConfig.Utf8Mode = Convert.ToByte(WingUtility.prtConfig.intUTF8);
            WingUtility.LegacyDevConfig.SensorThreshold = Convert.ToByte(WingUtility.prtConfig.intSensorThresholdOffset);
            WingUtility.LegacyDevConfig.EscLineFeedOnCharacterCR = Convert.ToByte(WingUtility.prtConfig.intEscLineFeedOnCharacterCR);
            WingUtility.LegacyDevConfig.Linerless = Convert.ToByte(WingUtility.prtConfig.intLinerless);
        }

        /// <summary>
        /// Fills DevExtraConfig, where settings such as language, cover-close action, back-feed and
        /// overwrite are plain numbers, not ASCII digits. ErrorClear, PeelMode and HighSpeedMecha
        /// are set to 0 on every call, whatever prtConfig holds. The UTF-8 mode comes from the
        /// combo box, not from prtConfig, and no Bluetooth name or PIN is written.
        /// </summary>
        public void ComposeDeviceExtraConfigStructure()
        {
            // Language is not shifted here, so language 1 goes out as 1, while the other two
            // structures receive 0x31.
            WingUtility.DevExtraConfig.Language = Convert.ToByte(WingUtility.prtConfig.intPrinterLanguage);
            WingUtility.DevExtraConfig.ErrorClear = Convert.ToByte(0);
            WingUtility.DevExtraConfig.PeelMode = Convert.ToByte(0);


            // The 127-offset for negatives is the same as in the other compose methods. Here the
            // order is left, TOF and then top.
            if (WingUtility.prtConfig.intLeftMargin < 0)
            {
                int para = (WingUtility.prtConfig.intLeftMargin - 0x7F) * -1;
                WingUtility.DevExtraConfig.MarginLeft = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevExtraConfig.MarginLeft = Convert.ToByte(WingUtility.prtConfig.intLeftMargin);
            }

            if (WingUtility.prtConfig.intTofMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTofMargin - 0x7F) * -1;
                WingUtility.DevExtraConfig.MarginTOF = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevExtraConfig.MarginTOF = Convert.ToByte(WingUtility.prtConfig.intTofMargin);
            }

            if (WingUtility.prtConfig.intTopMargin < 0)
            {
                int para = (WingUtility.prtConfig.intTopMargin - 0x7F) * -1;
                WingUtility.DevExtraConfig.MarginTop = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevExtraConfig.MarginTop = Convert.ToByte(WingUtility.prtConfig.intTopMargin);
            }


            // HighSpeedMecha is fixed at 0. The default ESC/POS font is written only to this
            // structure.
            WingUtility.DevExtraConfig.HighSpeedMecha = Convert.ToByte(0);
            WingUtility.DevExtraConfig.DefaultESCPOSFont = Convert.ToByte(WingUtility.prtConfig.intEscposDefaultFont);


            if (WingUtility.prtConfig.intDensity < 0)
            {
                int para = (WingUtility.prtConfig.intDensity - 0x7F) * -1;
                WingUtility.DevExtraConfig.Density = Convert.ToByte(para);
            }
            else
            {
                WingUtility.DevExtraConfig.Density = Convert.ToByte(WingUtility.prtConfig.intDensity);
            }

            WingUtility.DevExtraConfig.PrintDirection = Convert.ToByte(WingUtility.prtConfig.intPrintDirection);
            WingUtility.DevExtraConfig.LineModeLineSpace = Convert.ToByte(WingUtility.prtConfig.intLineModeLineSpace);
            WingUtility.DevExtraConfig.PageModeLineSpace = Convert.ToByte(WingUtility.prtConfig.intPageModeLineSpace);
            WingUtility.DevExtraConfig.EnableMITM = Convert.ToByte(WingUtility.prtConfig.intBT_MITM);
            // The extra structure's maximum label length is taken from the same intMaxFeedLength
            // that the other structures send as MaxFeedLength.
            WingUtility.DevExtraConfig.MaxLabelLength = Convert.ToInt16(WingUtility.prtConfig.intMaxFeedLength);
            WingUtility.DevExtraConfig.PrintSpeed = Convert.ToByte(WingUtility.prtConfig.intMaxPrintSpeed);
            // Raw values: intCoverCloseAction 1 is sent as 1 here, while DevConfig gets 0x31.
            WingUtility.DevExtraConfig.CoverCloseAction = Convert.ToByte(WingUtility.prtConfig.intCoverCloseAction);
            WingUtility.DevExtraConfig.EnableAutoBackFeed = Convert.ToByte(WingUtility.prtConfig.intAutoBackFeedOption);
            WingUtility.DevExtraConfig.EnableOverWrite = Convert.ToByte(WingUtility.prtConfig.intOverWrite);
            WingUtility.DevExtraConfig.Linerless = Convert.ToByte(WingUtility.prtConfig.intLinerless);
            WingUtility.DevExtraConfig.PaperAutoDetection = Convert.ToByte(WingUtility.prtConfig.intPaperAutoDetection);
            WingUtility.DevExtraConfig.PasswordSet = Convert.ToByte(WingUtility.prtConfig.intLCDPasswdLock);

            // SelectedIndex is -1 when nothing is selected. In that case UTF8Mode keeps its
            // previous value, and otherwise index 0 is sent as 0.
            if (comboBox_UTF8.SelectedIndex >= 0)
            {
                WingUtility.DevExtraConfig.UTF8Mode = (byte)comboBox_UTF8.SelectedIndex;
            }
            WingUtility.DevExtraConfig.SensorThreshold = Convert.ToByte(WingUtility.prtConfig.intSensorThresholdOffset);

        }

        #endregion

        private void groupBox13_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// transLanguage is called first. Every listed control then gets the shared change handler,
        /// and the send button is disabled at the end, so it starts off until a wired control
        /// raises a change event.
        /// </summary>
        private void UserControl_ConfigSettings_Load(object sender, EventArgs e)
        {
            transLanguage();
            comboBoxInterface.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBoxSleep.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBoxDeepSleep.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBoxPowerOff.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_Linerless.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_PowerModeLegacy.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            ComboBox_timeoutLegacy.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            textBox_Density.TextChanged += new EventHandler(AnyInputChanged);
            textBox_SensorThreshold.TextChanged += new EventHandler(AnyInputChanged);
            comboBoxPrintSpeed.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_LockLCD.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_Emulation.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_PrintDirection.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_PrintLanguage.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_UTF8.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_Overwrite.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_ESCPOSCodePage.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_ESCPOSFont.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_MediaType.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_PaperAutoDetection.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            textBox_LeftMargin.TextChanged += new EventHandler(AnyInputChanged);
            textBox_TopMargin.TextChanged += new EventHandler(AnyInputChanged);
            textBox_TOFMargin.TextChanged += new EventHandler(AnyInputChanged);
            textBox_MaxFeedLength.TextChanged += new EventHandler(AnyInputChanged);
            comboBox_AutoBackFeed.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBoxCoverCloseAction.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            textBox_DeviceName.TextChanged += new EventHandler(AnyInputChanged);
            textBox_PinCode.TextChanged += new EventHandler(AnyInputChanged);
            comboBox_BT_Discoverable.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_BT_iOSAutoConn.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_BT_BLE.SelectedIndexChanged += new EventHandler(AnyInputChanged);
            comboBox_BT_NumericComparison.SelectedIndexChanged += new EventHandler(AnyInputChanged);

            button_Set2Printer.Enabled = false;
        }

        /// <summary>
        /// Shared by all the wired controls, this handler only enables the button. Nothing in this
        /// part of the class disables it again.
        /// </summary>
        private void AnyInputChanged(object sender, EventArgs e)
        {
            button_Set2Printer.Enabled = true;
        }

        private void comboBoxPrintSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_LockLCD_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void comboBox_PrintLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxCoverCloseAction_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_AutoBackFeed_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_Overwrite_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_PrintDirection_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_Linerless_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_UTF8_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_ESCPOSCodePage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_ESCPOSFont_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the text into a canonical integer, then checks the range 10–6000. Out-of-range
        /// input shows a message and resets the text to 150.
        /// </summary>
        private void textBox_MaxFeedLength_TextChanged(object sender, EventArgs e)
        {
            bool checkpass = false;
            Int32 nValue;
            // Commas are removed and the number is rewritten, so "1,500" becomes "1500" and "0150"
            // becomes "150", while unparsable text is cleared. A changed Text raises TextChanged
            // again, so the handler runs once more on the cleaned text.
            if (Int32.TryParse(textBox_MaxFeedLength.Text.Replace(",", ""), out nValue))
            {
                textBox_MaxFeedLength.Text = nValue.ToString();
            }
            else
            {
                textBox_MaxFeedLength.Text = "";
            }
            // A single digit 2–9 only turns the text red, with no message or reset. A single 0 or
            // 1 leaves the colour as it is.
            if (textBox_MaxFeedLength.TextLength == 1)
            {
                if (Convert.ToInt16(textBox_MaxFeedLength.Text) >= 2)
                {
                    textBox_MaxFeedLength.ForeColor = Color.Red;
                }
            }
            else if (textBox_MaxFeedLength.TextLength > 1)
            {
                // The length limit keeps Convert.ToInt16 from overflowing: five or more digits,
                // such as 40000, skip the check, leave checkpass false and are reset. In the range
                // check, "10" and "6000" pass, while "6001" and "-5" fail.
                if (textBox_MaxFeedLength.TextLength < 5)
                {
                    if (Convert.ToInt16(textBox_MaxFeedLength.Text) <= 6000 && Convert.ToInt16(textBox_MaxFeedLength.Text) >= 10)
                    {
                        textBox_MaxFeedLength.ForeColor = Color.Black;
                        checkpass = true;
                    }
                    else
                    {
                        checkpass = false;
                    }
                }
                if (checkpass == false)
                {
                    ShowLocalizedMessage("AvailableValue6000");
                    textBox_MaxFeedLength.Text = "150";
                }
            }
        }

        /// <summary>
        /// Accepts 0–128 in one to three characters after the same comma cleanup. Anything else,
        /// such as "129", "-1" or "1000", shows a message and resets the text to 0. Empty text gets
        /// no message.
        /// </summary>
        private void textBox_SensorThreshold_TextChanged(object sender, EventArgs e)
        {
            bool checkpass = false;
            Int32 nValue;
            if (Int32.TryParse(textBox_SensorThreshold.Text.Replace(",", ""), out nValue))
            {
                textBox_SensorThreshold.Text = nValue.ToString();
            }
            else
            {
                textBox_SensorThreshold.Text = "";
            }
            if (textBox_SensorThreshold.TextLength > 0)
            {
                // Four or more characters skip the range test, so checkpass stays false, which
                // also keeps Convert.ToInt16 within its limit.
                if (textBox_SensorThreshold.TextLength < 4)
                {
                    if (Convert.ToInt16(textBox_SensorThreshold.Text) <= 128 && Convert.ToInt16(textBox_SensorThreshold.Text) >= 0)
                    {
                        checkpass = true;
                    }
                }
                if (checkpass == false)
                {
                    ShowLocalizedMessage("AvailableValue128");
                    textBox_SensorThreshold.Text = "0";
                }
            }

        }

    }
}
