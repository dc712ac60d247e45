/*
 * Keeps a printer settings panel's edit fields valid, tracks which settings the user has changed,
 * and reads the printer's live status. Leave handlers put the last value held in
 * WingUtility.prtConfig back into any margin, threshold or density box left empty. Selection
 * handlers and CheckChangedItemsForLegacyProduct only ever raise the *_changed flags, and
 * Initialize_ItemChangedFlags clears them all and disables button_Set2Printer, so a fresh
 * comparison should start with that reset. Get_PrinterStatus sends a fixed query over the
 * e-prefixed port helpers, polls for the reply and turns the first reply byte into checked items
 * in ActiveStatus.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;

namespace QualeRia.ucPanel
{
	public partial class UserControl_ConfigSettings : UserControl
	{
        private void TofMargin_LeaveCheck(object sender, EventArgs e)
        {
            // Only an exactly empty box is handled; any other text is left as typed.
            if (textBox_TOFMargin.Text == "")
            {
                // The box is refilled before the message appears, so the stored value is already
                // visible while the message is open.
                textBox_TOFMargin.Text = WingUtility.prtConfig.intTofMargin.ToString();
                // All three margin boxes use this same message key and differ only in the field
                // name passed with it.
                ShowLocalizedMessage("InvalidValue127", "TOFMargin", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void TopMargin_LeaveCheck(object sender, EventArgs e)
        {
            if (textBox_TopMargin.Text == "")
            {
                textBox_TopMargin.Text = WingUtility.prtConfig.intTopMargin.ToString();
                ShowLocalizedMessage("InvalidValue127", "TopMargin", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void LeftMargin_LeaveCheck(object sender, EventArgs e)
        {
            if (textBox_LeftMargin.Text == "")
            {
                textBox_LeftMargin.Text = WingUtility.prtConfig.intLeftMargin.ToString();
                ShowLocalizedMessage("InvalidValue127", "LeftMargin", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void SensorThreadSholdOffset_LeaveCheck(object sender, EventArgs e)
        {
            if (textBox_SensorThreshold.Text == "")
            {
                textBox_SensorThreshold.Text = WingUtility.prtConfig.intSensorThresholdOffset.ToString();
                // The sensor threshold uses its own message key, unlike the margin boxes.
                ShowLocalizedMessage("InvalidValue128", "SensorThresholdOffset", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void Density_LeaveCheck(object sender, EventArgs e)
        {
            if (textBox_Density.Text == "")
            {
                textBox_Density.Text = WingUtility.prtConfig.intDensity.ToString();
                ShowLocalizedMessage("InvalidValueDensity", "Density", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void comboBox_MediaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is set before any correction below, so it stays true even when the
            // selection is forced to another media type.
            MediaSelection_Changed = true;

            // Journal media turns calibration off; every other media type turns it back on.
            if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.Journal))
            {
                button_Calibration.Enabled = false;
            }
            else
            {
                button_Calibration.Enabled = true;

                if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.Blackmark_Upper))
                {
                    // Models without upper black mark support are moved off that choice: LK-P22,
                    // LK-P24 and LK-P34 go to GAP, while LK-P25 and LK-P20 go to Blackmark_Lower.
                    if (WingUtility.prtConfig.strModel.Equals("LK-P22") ||
                        WingUtility.prtConfig.strModel.Equals("LK-P24") ||
                        WingUtility.prtConfig.strModel.Equals("LK-P34"))
                    {
                        ShowLocalizedMessage("NoBMUpper", WingUtility.prtConfig.strModel, MessageBoxButtons.OK, MessageBoxIcon.None);
                        // Setting SelectedIndex runs this handler again with GAP, and the GAP
                        // check below does not reject these three models, so the choice stands.
                        comboBox_MediaType.SelectedIndex = Convert.ToInt16(Paper.GAP);
                    }
                    else if (WingUtility.prtConfig.strModel.Equals("LK-P25") ||
                             WingUtility.prtConfig.strModel.Equals("LK-P20"))
                    {
                        ShowLocalizedMessage("NoBMUpper", WingUtility.prtConfig.strModel, MessageBoxButtons.OK, MessageBoxIcon.None);
                        comboBox_MediaType.SelectedIndex = Convert.ToInt16(Paper.Blackmark_Lower);
                    }
                }
                else if (comboBox_MediaType.SelectedIndex == Convert.ToInt16(Paper.GAP))   // GAP
                {
                    if (WingUtility.prtConfig.strModel.Equals("LK-P20") ||
                        WingUtility.prtConfig.strModel.Equals("LK-P25"))
                    {
                        // Example: on an LK-P25, choosing GAP shows NoGAP and switches to
                        // Blackmark_Lower; the handler then runs again and only enables
                        // calibration.
                        ShowLocalizedMessage("NoGAP", WingUtility.prtConfig.strModel, MessageBoxButtons.OK, MessageBoxIcon.None);
                        comboBox_MediaType.SelectedIndex = Convert.ToInt16(Paper.Blackmark_Lower);
                    }
                }
            }
        }

        private void comboBox_PowerModeLegacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These selection handlers only raise a flag and never compare against the printer's
            // stored values.
            PowerModeLegacy_Changed = true;
        }

        private void ComboBox_timeoutLegacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            PowerTimeoutLegacy_changed = true;
        }

        private void comboBox_BT_Discoverable_SelectedIndexChanged(object sender, EventArgs e)
        {
            Discoverable_changed = true;
        }

        private void comboBox_BT_iOSAutoConn_SelectedIndexChanged(object sender, EventArgs e)
        {
            iOSAutoConn_changed = true;
        }

        private void comboBox_BT_BLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            BLESelection_changed = true;
        }

        private void comboBox_BT_NumericComparison_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumericComparison_changed = true;
        }

        public void Initialize_ItemChangedFlags()
        {
            MediaSelection_Changed = false;
            PowerModeLegacy_Changed = false;
            PowerTimeoutLegacy_changed = false;
            Discoverable_changed = false;
            iOSAutoConn_changed = false;
            BLESelection_changed = false;
            NumericComparison_changed = false;
            DeviceName_changed = false;
            PinCode_changed = false;
            // Clearing the flags also disables the button that sends settings to the printer.
            button_Set2Printer.Enabled = false;
        }

        public void CheckChangedItemsForLegacyProduct(PrinterConfig printConfig)
        {
            // Products that support CIP get no comparison, so their flags keep whatever the
            // handlers set.
            if (WingUtility.support_CIP) return;

            if (comboBox_MediaType.SelectedIndex != printConfig.intMediaType)
            {
                MediaSelection_Changed = true;
            }

            // The mode code minus 0x30 is the expected combo index: a PowerSaveMode of 0x31
            // matches index 1, and 0x30 matches index 0.
            if ((printConfig.PowerSaveMode - 0x30) != comboBox_PowerModeLegacy.SelectedIndex)
            {
                PowerModeLegacy_Changed = true;
            }

            // Which stored timeout the combo is compared with depends on the mode: 0x31 uses
            // powerOffTimeout, 0x32 uses sleepTimeout, and any other mode skips the timeout check.
            if (printConfig.PowerSaveMode == 0x31)
            {
                if (ComboBox_timeoutLegacy.SelectedIndex != printConfig.powerOffTimeout)
                {
                    PowerTimeoutLegacy_changed = true;
                }
            }
            else if (printConfig.PowerSaveMode == 0x32)
            {
                if (ComboBox_timeoutLegacy.SelectedIndex != printConfig.sleepTimeout)
                {
                    PowerTimeoutLegacy_changed = true;
                }
            }

           // Bluetooth fields are compared only when ConnectivityModule is 0x01.
           if (WingUtility.ConnectivityModule == 0x01)
            {
                if (!textBox_PinCode.Text.Equals(printConfig.strBT_PINCode))
                {
                    PinCode_changed = true;
                }
                   
                if (comboBox_BT_Discoverable.SelectedIndex != printConfig.intBT_Discoverable)
                {
                    Discoverable_changed = true;
                }

                if (comboBox_BT_iOSAutoConn.SelectedIndex != printConfig.intBT_AutoConn)
                {
                    iOSAutoConn_changed = true;
                }

                if (comboBox_BT_BLE.SelectedIndex != printConfig.intBT_BLE)
                {
                    BLESelection_changed = true;
                }

                // Numeric comparison is marked changed every time without comparing a value.
                NumericComparison_changed = true;
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {
        }

        private void groupBox_powersaverLegacy_Enter(object sender, EventArgs e)
        {
        }

        private void groupBoxPowersaver_II_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox19_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox23_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox14_Enter(object sender, EventArgs e)
        {
        }

        private void Get_PrinterStatus()
        {
            byte[] rqCmdPrinterStauts = { 0x1b, 0x2b, 0x43, 0x49, 0x50, 0x01, 0x65, 0x00 };
            byte[] rcvPrinterStatus = new byte[4];
            bool result = true;
            int i = 0;

            // Clear any remaining Items in the Active Status
            for (int x = 0; x < ActiveStatus.Items.Count; x++)
            {
                // Unchecking first is needed because the decoding below only ever sets checks, so
                // old results would otherwise stay checked.
                ActiveStatus.SetItemChecked(x, false);
            }

            System.Threading.Thread.Sleep(100);

            eShowWaitCousor(true);

            if (ePortOpen())
            {
                // The command bytes are sent exactly as stored in the array above.
                ePortWrite(rqCmdPrinterStauts);

                do
                {
                    System.Threading.Thread.Sleep(100);
                    // Two bytes are requested into a four-byte buffer, and only byte 0 is read
                    // afterwards.
                    result = ePortRead(ref rcvPrinterStatus, 2);

                } while ((i++ <= 30) && (result == false));

                if (result == false)
                {
                    // The port is closed here only when every read failed.
                    ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK, MessageBoxIcon.None);
                    ePortClose();
                }
                else
                {
                    // A zero status byte checks only item 0.
                    if (rcvPrinterStatus[0] == 0x00)
                    {
                        ActiveStatus.SetItemChecked(0, true);
                    }
                    else
                    {
                        // Bit 0x01 checks item 1 and otherwise item 0, so items 0 and 1 are never
                        // both set. Bits 0x04, 0x02 and 0x08 add items 2, 3 and 4. For example,
                        // 0x05 checks items 1 and 2, and 0x04 checks items 0 and 2.
                        if ((rcvPrinterStatus[0] & 0x01) == 0x01)
                            ActiveStatus.SetItemChecked(1, true);
                        else
                            ActiveStatus.SetItemChecked(0, true);

                        if ((rcvPrinterStatus[0] & 0x04) == 0x04)
                            ActiveStatus.SetItemChecked(2, true);

                        if ((rcvPrinterStatus[0] & 0x02) == 0x02)
                            ActiveStatus.SetItemChecked(3, true);

                        if ((rcvPrinterStatus[0] & 0x08) == 0x08)
                            ActiveStatus.SetItemChecked(4, true);
                    };
                }
            }

            // The wait cursor is reset on every path, including when ePortOpen returns false.
            eShowWaitCousor(false);
        }
        private void button_update_Click(object sender, EventArgs e)
        {
            // Each click runs a new status query from scratch.
            Get_PrinterStatus();
        }

        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, and the base class is called in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
