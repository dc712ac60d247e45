/*
 * Drives the wireless settings panel. The encryption combo's change handler picks one of four
 * routines, based on the card vendor and the selected wireless mode. Each routine shows the WEP,
 * WPA or enterprise group box and preselects its combos from the shared WingUtility.WlanConfig or
 * WingUtility.WlanConfig_INC structures. Those structures are filled from raw bytes by the
 * ByteToStruct methods through an unmanaged buffer, and StructToBytes turns them back into bytes.
 * The address, hostname, SSID and port boxes are guarded three ways: KeyPress filters characters,
 * TextChanged checks length or range and rolls back, and Leave applies a stricter address check
 * and keeps focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using QualeRia.Utils;

using IPAddressControlLib;

namespace QualeRia.ucPanel
{
    /// <summary>
    /// Summary description for UserControl_WlanConfig.
    /// </summary>
    public partial class UserControl_WlanConfig : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shows the group box for the selected encryption and presets its controls. The combo
        /// index is cast straight to WlanEncryption, so the combo's item order must match that
        /// enum. An index that matches no case, such as -1 when nothing is selected, leaves every
        /// control as it was.
        /// </summary>
        private void PrinterGear_InfraStruct_Encryption()
        {
            // SelectedIndex is -1 when the combo has no selection, and that value falls through
            // every case below.
            WlanEncryption SecurityOption = (WlanEncryption)comboBox_Encryption.SelectedIndex;
            switch (SecurityOption)
            {
                // With no encryption, all three group boxes are hidden, so none of their stale
                // values stay on screen.
                case WlanEncryption.None:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = false;
                    break;
                // WEP64 and WEP128 share one layout, because key length is not handled here.
                case WlanEncryption.WEP64:
                case WlanEncryption.WEP128:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = true;

                    //Disable all key input
                    this.textBox_KeyID_1.Enabled = false;
                    // Every key box and its character-mode combo is disabled first, so that
                    // exactly one pair is enabled below.
                    this.textBox_KeyID_2.Enabled = false;
                    this.textBox_KeyID_3.Enabled = false;
                    this.textBox_KeyID_4.Enabled = false;
                    this.comboBox_KeyID1_CharMode.Enabled = false;
                    this.comboBox_KeyID2_CharMode.Enabled = false;
                    this.comboBox_KeyID3_CharMode.Enabled = false;
                    this.comboBox_KeyID4_CharMode.Enabled = false;

                    // Only the key slot chosen in comboBox_UsingKeyID is made editable. For
                    // example, index 2 enables textBox_KeyID_3 and its mode combo. Index -1, or
                    // any value above 3, leaves all four slots disabled.
                    switch (this.comboBox_UsingKeyID.SelectedIndex)
                    {
                        case 0:
                            this.textBox_KeyID_1.Enabled = true;
                            this.comboBox_KeyID1_CharMode.Enabled = true;
                            break;
                        case 1:
                            this.textBox_KeyID_2.Enabled = true;
                            this.comboBox_KeyID2_CharMode.Enabled = true;
                            break;
                        case 2:
                            this.textBox_KeyID_3.Enabled = true;
                            this.comboBox_KeyID3_CharMode.Enabled = true;
                            break;
                        case 3:
                            this.textBox_KeyID_4.Enabled = true;
                            this.comboBox_KeyID4_CharMode.Enabled = true;
                            break;
                    }

                    break;

                // The WPA group is shown, and both of its combos and the key box are enabled
                // before the presets, so a previous vendor's disabled state does not carry over.
                case WlanEncryption.WPA:
                    this.groupBox_WEPKey.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WPAAuth.Visible = true;
                    this.comboBox_WPAAuthentication.Enabled = true;
                    this.comboBox_WPAEncryption.Enabled = true;
                    this.textBox1_WPAKey.Enabled = true;
                    
                    // Translates the stored encryption code into combo positions. Authentication
                    // index 0 pairs with the WPA codes and 1 with the WPA2 codes. Encryption index
                    // 0 pairs with TKIP and 1 with AES. Setting SelectedIndex past a combo's item
                    // count throws ArgumentOutOfRangeException, so each combo needs at least two
                    // items.
                    switch ( (WIFI_IFACE_ENCRYPTION)WingUtility.WlanConfig.wlan_Encryption )
                    {
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES:
                                this.comboBox_WPAAuthentication.SelectedIndex = 1;
                                this.comboBox_WPAEncryption.SelectedIndex = 1;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 1;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP:
                                this.comboBox_WPAAuthentication.SelectedIndex = 1;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                        // The AUTO codes set only the authentication combo, so the encryption
                        // combo keeps whatever index it already had.
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AUTO:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AUTO:
                                this.comboBox_WPAAuthentication.SelectedIndex = 1;
                                break;
                        // Any unlisted code, including the enterprise ones, falls back to the
                        // first entry of both combos.
                        default:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                    }
                                
                    // This runs after the switch, so for INC cards the encryption preset made
                    // above is blanked and locked, whatever the stored code was.
                    if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
                    {
                        //INC. device no need cipher suite, auto mode.
                        this.comboBox_WPAEncryption.Text = "";
                        this.comboBox_WPAEncryption.Enabled = false;  
                        
                    }
                    break;
                   
                // For 802.1X, only the enterprise group is shown, and its presets come from a
                // different structure depending on the vendor.
                case WlanEncryption.x8021:
                    this.groupBox_WEPKey.Visible = false;
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = true;

                    // MOVON cards read the EAP codes from WlanConfig: WPA EAP selects type index
                    // 1, WPA2 EAP selects 0, and both set security index 1. Any other code resets
                    // both combos to index 0. The type combo's items are not replaced on this
                    // path.
                    if (NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_MOVON)
                    {
                        switch ((WIFI_IFACE_ENCRYPTION)WingUtility.WlanConfig.wlan_Encryption)
                        {
                            case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_EAP:
                                this.comboBox_EnterpriseSecurity.SelectedIndex = 1;
                                this.comboBox_Entprz_WPAType.SelectedIndex = 1;
                               break;
                            case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_EAP:
                                this.comboBox_EnterpriseSecurity.SelectedIndex = 1;
                                this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                                break;
                            default:
                                this.comboBox_EnterpriseSecurity.SelectedIndex = 0;
                                this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                                break;
                        }
                    }
                    else
                    {
                        // Every vendor other than MOVON gets the INC type list. Clearing the items
                        // also clears the selection, so an index is always set again below. An
                        // unmatched security value leaves the list with no selection.
                        this.comboBox_Entprz_WPAType.Items.Clear();
                        this.comboBox_Entprz_WPAType.Items.AddRange(ENTPRZ_WPA_Authentication_Type_INC);

                        // The security field holds a digit character, and subtracting '0' turns it
                        // into its number: '3' becomes 3, which is then cast to the enum. A
                        // character outside '0' to '9' gives a value that no case matches, and the
                        // controls stay unchanged.
                        switch ((WIFI_ENTPRZ_SECURITY_INC)(WingUtility.WlanConfig_INC.iwlan_enterprize_security - '0'))
                        {
                            // In every INC case the type combo is locked, because the security
                            // value alone fixes it. Index 4 is used by three cases, so
                            // ENTPRZ_WPA_Authentication_Type_INC must hold at least five entries.
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_NONE:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    // With no security, all certificate, key-file and password
                                    // fields are hidden.
                                    label_CA_CertifiedFileName.Visible = false;
                                    textBox_CA_CertifiedFileName.Visible = false;
                                    label_ClientCertifiedFileName.Visible = false;
                                    textBox_ClientCertifiedFileName.Visible = false;
                                    label_PrivateKeyFileName.Visible = false;
                                    textBox_PrivateKeyFileName.Visible = false;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                            // PEAP shows only the CA certificate field, and TTLS and FAST below do
                            // the same.
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_PEAP:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    label_CA_CertifiedFileName.Visible = true;
                                    textBox_CA_CertifiedFileName.Visible = true;
                                    label_ClientCertifiedFileName.Visible = false;
                                    textBox_ClientCertifiedFileName.Visible = false;
                                    label_PrivateKeyFileName.Visible = false;
                                    textBox_PrivateKeyFileName.Visible = false;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                            // TLS is the only case that also shows the client certificate and
                            // private-key file fields. The private-key password stays hidden in
                            // every case of this switch.
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TLS:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    label_CA_CertifiedFileName.Visible = true;
                                    textBox_CA_CertifiedFileName.Visible = true;
                                    label_ClientCertifiedFileName.Visible = true;
                                    textBox_ClientCertifiedFileName.Visible = true;
                                    label_PrivateKeyFileName.Visible = true;
                                    textBox_PrivateKeyFileName.Visible = true;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_TTLS:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 4;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    label_CA_CertifiedFileName.Visible = true;
                                    textBox_CA_CertifiedFileName.Visible = true;
                                    label_ClientCertifiedFileName.Visible = false;
                                    textBox_ClientCertifiedFileName.Visible = false;
                                    label_PrivateKeyFileName.Visible = false;
                                    textBox_PrivateKeyFileName.Visible = false;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                            // LEAP shares the first type entry with the no-security case and hides
                            // every file field.
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_LEAP:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 0;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    label_CA_CertifiedFileName.Visible = false;
                                    textBox_CA_CertifiedFileName.Visible = false;
                                    label_ClientCertifiedFileName.Visible = false;
                                    textBox_ClientCertifiedFileName.Visible = false;
                                    label_PrivateKeyFileName.Visible = false;
                                    textBox_PrivateKeyFileName.Visible = false;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                            case WIFI_ENTPRZ_SECURITY_INC.WIFI_ENTPRZ_SEC_FAST:
                                    this.comboBox_Entprz_WPAType.SelectedIndex = 3;
                                    this.comboBox_Entprz_WPAType.Enabled = false;
                                    label_CA_CertifiedFileName.Visible = true;
                                    textBox_CA_CertifiedFileName.Visible = true;
                                    label_ClientCertifiedFileName.Visible = false;
                                    textBox_ClientCertifiedFileName.Visible = false;
                                    label_PrivateKeyFileName.Visible = false;
                                    textBox_PrivateKeyFileName.Visible = false;
                                    label_PrivateKeyPassword.Visible = false;
                                    textBox_PrivateKeyPassword.Visible = false;
                                    break;
                        }
                    }
                    break;
                    
            }
        }



        /// <summary>
        /// Soft AP layout for cards that are not INC. The combo index is cast to
        /// WlanEncryption_SoftAP, which offers only None and WPA here, so any other index leaves
        /// the panel unchanged. The caller disables both WPA combos right after this returns.
        /// </summary>
        private void PrinterGear_SoftAP_Encryption()
        {
            switch ((WlanEncryption_SoftAP)comboBox_Encryption.SelectedIndex)
            {
                case WlanEncryption_SoftAP.None:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = false;
                    break;
                case WlanEncryption_SoftAP.WPA:
                    this.groupBox_WEPKey.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WPAAuth.Visible = true;
                    this.comboBox_WPAAuthentication.Enabled = true;
                    this.comboBox_WPAEncryption.Enabled = true;
                    this.textBox1_WPAKey.Enabled = true;

                    // Same mapping as infrastructure mode, but without the AUTO cases: they fall
                    // to the default, and both combos are set to index 0.
                    switch ( (WIFI_IFACE_ENCRYPTION)WingUtility.WlanConfig.wlan_Encryption )
                    {
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES:
                                this.comboBox_WPAAuthentication.SelectedIndex = 1;
                                this.comboBox_WPAEncryption.SelectedIndex = 1;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AES:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 1;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_TKIP:
                                this.comboBox_WPAAuthentication.SelectedIndex = 1;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                        default:
                                this.comboBox_WPAAuthentication.SelectedIndex = 0;
                                this.comboBox_WPAEncryption.SelectedIndex = 0;
                                break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Soft AP layout for INC cards. It swaps in the INC authentication list and locks the
        /// encryption combo, so only the WPA/WPA2 choice stays editable.
        /// </summary>
        private void PrinterGear_SoftAP_Encryption_INC()
        {
            WlanEncryption_SoftAP SecurityOption = (WlanEncryption_SoftAP)comboBox_Encryption.SelectedIndex;

            switch (SecurityOption)
            {
                case WlanEncryption_SoftAP.None:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = false;
                    break;
                    
                case WlanEncryption_SoftAP.WPA:
                    this.groupBox_WEPKey.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WPAAuth.Visible = true;
                    this.comboBox_WPAAuthentication.Enabled = true;

                    this.textBox1_WPAKey.Enabled = true;
                    // The authentication items are replaced each time WPA is chosen. Clearing them
                    // drops the old selection, which the switch below then sets again.
                    this.comboBox_WPAAuthentication.Items.Clear();
                    this.comboBox_WPAAuthentication.Items.AddRange(WPA_Authentication_Type_INC);
                    this.comboBox_WPAEncryption.Enabled = false;     //DirectConfig_SoftAP for INC must be using CCMP.
                    this.comboBox_WPAEncryption.Text = ""; 

                    // The WPA codes, whether TKIP or AUTO, map to index 0. The WPA2 codes, AES or
                    // AUTO, map to index 1. Anything else, such as WPA2 TKIP or WPA AES, falls
                    // back to 0. WPA_Authentication_Type_INC must have at least two entries.
                    switch ((WIFI_IFACE_ENCRYPTION)WingUtility.WlanConfig.wlan_Encryption)
                    {
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_TKIP:
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA_PSK_AUTO:
                            this.comboBox_WPAAuthentication.SelectedIndex = 0;
                            break;
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AES:
                        case WIFI_IFACE_ENCRYPTION.DC_WIFI_IFACE_ENCR_WPA2_PSK_AUTO:
                            this.comboBox_WPAAuthentication.SelectedIndex = 1;
                            break;
                        default:
                            this.comboBox_WPAAuthentication.SelectedIndex = 0;
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Ad-hoc layout for INC cards, where the enum offers only None and WEP. The WEP branch
        /// uses the same single-slot enabling as infrastructure WEP.
        /// </summary>
        private void PrinterGear_AdHoc_Encryption_INC()
        {
            WlanEncryption_AdHoc SecurityOption = (WlanEncryption_AdHoc)comboBox_Encryption.SelectedIndex;

            switch (SecurityOption)
            {
                case WlanEncryption_AdHoc.None:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = false;
                    break;

                case WlanEncryption_AdHoc.WEP:
                    this.groupBox_WPAAuth.Visible = false;
                    this.groupBox_Enterprize.Visible = false;
                    this.groupBox_WEPKey.Visible = true;

                    //Disable all key input
                    this.textBox_KeyID_1.Enabled = false;
                    this.textBox_KeyID_2.Enabled = false;
                    this.textBox_KeyID_3.Enabled = false;
                    this.textBox_KeyID_4.Enabled = false;
                    this.comboBox_KeyID1_CharMode.Enabled = false;
                    this.comboBox_KeyID2_CharMode.Enabled = false;
                    this.comboBox_KeyID3_CharMode.Enabled = false;
                    this.comboBox_KeyID4_CharMode.Enabled = false;

                    // Enables only the key slot chosen in comboBox_UsingKeyID. An index of -1, or
                    // one above 3, keeps all slots locked.
                    switch (this.comboBox_UsingKeyID.SelectedIndex)
                    {
                        case 0:
                            this.textBox_KeyID_1.Enabled = true;
                            this.comboBox_KeyID1_CharMode.Enabled = true;
                            break;
                        case 1:
                            this.textBox_KeyID_2.Enabled = true;
                            this.comboBox_KeyID2_CharMode.Enabled = true;
                            break;
                        case 2:
                            this.textBox_KeyID_3.Enabled = true;
                            this.comboBox_KeyID3_CharMode.Enabled = true;
                            break;
                        case 3:
                            this.textBox_KeyID_4.Enabled = true;
                            this.comboBox_KeyID4_CharMode.Enabled = true;
                            break;
                    }

                    break;
            }
        }


        // comboBox_Encryption_SelectedIndexChanged 

        private void comboBox_Encryption_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The meaning of a mode index depends on the vendor. For INC cards, 0 is ad-hoc, 1 is
            // infrastructure and 2 is soft AP, and any other index changes nothing. For other
            // cards, 0 is infrastructure and every other index, -1 included, takes the soft AP
            // path.
            if (this.NIC_Vendor == NetworkInterfaceCard_Vendor.NIC_INC)
            {
                if (this.comboBox_WlanMode.SelectedIndex == 1)        //Infranstructure
                {
                    this.PrinterGear_InfraStruct_Encryption();
                }               
                
                else if (this.comboBox_WlanMode.SelectedIndex == 2)  //Soft AP
                {
                    this.PrinterGear_SoftAP_Encryption_INC();   // For INC using
                }               
                
                else if (this.comboBox_WlanMode.SelectedIndex == 0)  // Ad-hoc
                {
                    this.PrinterGear_AdHoc_Encryption_INC();   // For INC using
                }                
            }
            else
            {
                if (this.comboBox_WlanMode.SelectedIndex == 0)        //Infranstructure
                {
                    this.PrinterGear_InfraStruct_Encryption();
                }             
                else
                {
                    // These two lines run after PrinterGear_SoftAP_Encryption has enabled both WPA
                    // combos, so they override it. The presets stay visible but cannot be edited.
                    // If the order were reversed, the combos would stay editable.
                    this.PrinterGear_SoftAP_Encryption();
                    this.comboBox_WPAAuthentication.Enabled = false;
                    this.comboBox_WPAEncryption.Enabled = false;
                }
            }

        }

        private void label26_Click(object sender, System.EventArgs e)
        {
        }



        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void label27_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Loads the device's raw configuration into the shared WingUtility.WlanConfig, which the
        /// display routines and Display_NetworkAddress read. It returns false, and leaves the old
        /// structure in place, when the length differs from the marshalled size. A null array
        /// throws at the Length check.
        /// </summary>
        public bool ByteToStructWlanConfig(byte[] byteData)
        {
            //resolve the bytes to structure
            int wlan_cfgSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WlanConfiguration));
            if (wlan_cfgSize != byteData.Length)
            {
                return false;
            }

            // PtrToStructure reads from unmanaged memory, so the bytes are first copied into a
            // buffer from AllocHGlobal. The buffer is released once the structure has been built.
            IntPtr bufIntPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(wlan_cfgSize);
            System.Runtime.InteropServices.Marshal.Copy(byteData, 0, bufIntPtr, byteData.Length);

            //Resolve to the proper type
            WingUtility.WlanConfig = (WlanConfiguration)System.Runtime.InteropServices.Marshal.PtrToStructure(bufIntPtr, typeof(WlanConfiguration));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(bufIntPtr);


            return true;
        }

        /// <summary>
        /// Same as ByteToStructWlanConfig, but for the INC layout stored in
        /// WingUtility.WlanConfig_INC. The 802.1X branch of the infrastructure routine reads that
        /// structure's enterprise security field.
        /// </summary>
        public bool ByteToStructWlanConfig_INC(byte[] byteData)
        {
            //resolve the bytes to structure
            int wlan_cfgSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WlanConfiguration_INC));
            // A length mismatch means the bytes do not match this layout, so it returns false
            // without touching WlanConfig_INC.
            if (wlan_cfgSize != byteData.Length)
            {
                return false;
            }

            IntPtr bufIntPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(wlan_cfgSize);
            System.Runtime.InteropServices.Marshal.Copy(byteData, 0, bufIntPtr, byteData.Length);

            //Resolve to the proper type
            WingUtility.WlanConfig_INC = (WlanConfiguration_INC)System.Runtime.InteropServices.Marshal.PtrToStructure(bufIntPtr, typeof(WlanConfiguration_INC));
            System.Runtime.InteropServices.Marshal.FreeHGlobal(bufIntPtr);

            return true;
        }

        /// <summary>
        /// Reverses ByteToStructWlanConfig. The returned array is exactly Marshal.SizeOf bytes
        /// long, which is the length the loader accepts, so a round trip passes the size check.
        /// </summary>
        public static byte[] StructToBytes(WlanConfiguration wlanConfig)
        {

            // The struct is boxed for Marshal.SizeOf, and the size comes from its marshalled
            // layout, not from its managed field sizes.
            int size = Marshal.SizeOf(wlanConfig);
            byte[] bytes = new byte[size];

            // Allocate buffer to store Struct binary data
            IntPtr bufIntPtr = Marshal.AllocHGlobal(size);

            // Marshal.StructureToPtr copies the struct into that buffer.
            Marshal.StructureToPtr(wlanConfig, bufIntPtr, false);

            // Copy info at specific location
            Marshal.Copy(bufIntPtr, bytes, 0, size);

            // Ensure that the memory allocated is freed. 
            Marshal.FreeHGlobal(bufIntPtr);

            return bytes;
        }

        /// <summary>
        /// Serialises the INC layout in the same way. Its array length matches what
        /// ByteToStructWlanConfig_INC checks for.
        /// </summary>
        public static byte[] StructToBytes(WlanConfiguration_INC wlanConfig_INC)
        {

            int size = Marshal.SizeOf(wlanConfig_INC);
            byte[] bytes = new byte[size];

            // Allocate buffer to store Struct binary data
            IntPtr bufIntPtr = Marshal.AllocHGlobal(size);

            // Marshal.StructureToPtr copies the struct into that buffer.
            Marshal.StructureToPtr(wlanConfig_INC, bufIntPtr, false);

            // Copy info at specific location
            Marshal.Copy(bufIntPtr, bytes, 0, size);

            // Ensure that the memory allocated is freed. 
            Marshal.FreeHGlobal(bufIntPtr);

            return bytes;
        }



        /// <summary>
        /// The four static address controls are editable only while DHCP is off. Checking the box
        /// locks them, and unchecking it unlocks them.
        /// </summary>
        private void checkBox_DhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            bool enable;
            enable = !(this.checkBox_DhcpEnable.Checked);
            this.ipCtl_IPAddr.Enabled = enable;
            this.ipCtl_SubnetMask.Enabled = enable;
            this.ipCtl_Gateway.Enabled = enable;
            this.ipCtl_DNS.Enabled = enable;
        }

        /// <summary>
        /// Accepts an SSID of 1 to 0x20 (32) characters. Longer text wipes the whole box and shows
        /// the SSIDLength message. Clearing the text raises TextChanged again with length 0, which
        /// the outer test skips, so there is no second message.
        /// </summary>
        private void textBox_SSID_TextChanged(object sender, EventArgs e)
        {
            bool ret = false;
            if (this.textBox_SSID.TextLength > 0)
            {
                if (this.textBox_SSID.TextLength <= 0x20)
                {
                    ret = true;
                }

                if (ret == false)
                {
                    this.textBox_SSID.Text = "";
                    ShowLocalizedMessage("SSIDLength");
                }
            }
        }

        private bool Check_NetworkAddressRule(string strAddr)
        {
            string[] strItem = null;

            strItem = strAddr.Trim().Split('.');

            if ((strItem == null) || (strItem.Count() != 4))
            {
                return false;
            }

            int i;
            int IP_Num=0;
            for (i = 0; i < 4; i++)
            {
                    IP_Num = ClassString.ToInt32(strItem[i]);

                    if (IP_Num < 0 || IP_Num > 255)
                    {
                        return false;
                    }
            }

            return true;
        }

        /// <summary>
        /// Stricter check used when focus leaves an address box. It adds a rejection of blank or
        /// whitespace parts before converting, so "192.168..1" fails at its third part.
        /// </summary>
        private bool Check_NetworkAddressRuleAtLeave(string strAddr)
        {
            string[] strItem = null;

            strItem = strAddr.Trim().Split('.');

            if ((strItem == null) || (strItem.Count() != 4))
            {
                return false;
            }

            int i;
            int IP_Num = 0;
            for (i = 0; i < 4; i++)
            {
                // This test runs before the conversion, so blank parts never reach
                // ClassString.ToInt32.
                if (string.IsNullOrWhiteSpace(strItem[i]))
                    return false;

                IP_Num = ClassString.ToInt32(strItem[i]);

                if (IP_Num < 0 || IP_Num > 255)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes one stored address from WingUtility.WlanConfig into its control as four
        /// dot-separated numbers. The handlers below use it to roll back rejected input. An
        /// AddressType that matches no member leaves every control unchanged.
        /// </summary>
        public void Display_NetworkAddress(int AddressType)
        {
            /*
             * *****************
             * AddressType
             * 0 : IPAddr
             * 1 : SubnetMask
             * 2 : Gateway
             * 3 : DNS
             * ****************
             */
            if (AddressType == (int)NETWORK_ADDR_TYPE.NETWORK_IP)
            {
                
                this.ipCtl_IPAddr.Text = String.Format("{0}.{1}.{2}.{3}",
                            WingUtility.WlanConfig.wlan_address[0],
                            WingUtility.WlanConfig.wlan_address[1],
                            WingUtility.WlanConfig.wlan_address[2],
                            WingUtility.WlanConfig.wlan_address[3]);                
            }
            else if (AddressType == (int)NETWORK_ADDR_TYPE.NETWORK_SUBNET)
            {
                this.ipCtl_SubnetMask.Text = String.Format("{0}.{1}.{2}.{3}",
                            WingUtility.WlanConfig.wlan_subnetmask[0],
                            WingUtility.WlanConfig.wlan_subnetmask[1],
                            WingUtility.WlanConfig.wlan_subnetmask[2],
                            WingUtility.WlanConfig.wlan_subnetmask[3]);               
            }
            else if (AddressType == (int)NETWORK_ADDR_TYPE.NETWORK_GATEWAY)
            {
                this.ipCtl_Gateway.Text = String.Format("{0}.{1}.{2}.{3}",
                            WingUtility.WlanConfig.wlan_gateway[0],
                            WingUtility.WlanConfig.wlan_gateway[1],
                            WingUtility.WlanConfig.wlan_gateway[2],
                            WingUtility.WlanConfig.wlan_gateway[3]);               
            }
            else if (AddressType == (int)NETWORK_ADDR_TYPE.NETWORK_DNS)
            {
                this.ipCtl_DNS.Text = String.Format("{0}.{1}.{2}.{3}",
                            WingUtility.WlanConfig.wlan_DNSAddr[0],
                            WingUtility.WlanConfig.wlan_DNSAddr[1],
                            WingUtility.WlanConfig.wlan_DNSAddr[2],
                            WingUtility.WlanConfig.wlan_DNSAddr[3]);                
            }
        }

        private void textBox_IPAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (character 8) and dots get through. Char.IsDigit also accepts
            // non-ASCII Unicode digits.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') 
            {   //check only numberic
                e.Handled = true;   //cancel input and show nothing.
            }
        }

        /// <summary>
        /// On invalid text, the message is shown and the box is reset to the stored IP address.
        /// That reset sets Text again, which raises this handler once more with the restored value.
        /// </summary>
        private void textBox_IPAddr_TextChanged(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRule(this.ipCtl_IPAddr.Text))
            {
                ShowLocalizedMessage("NetworkError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_IP);
            }
 
        }
        private void textBox_SubnetMask_TextChanged(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRule(this.ipCtl_SubnetMask.Text))
            {
                ShowLocalizedMessage("NetworkError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_SUBNET);
            }
        }

        private void textBox_Gateway_TextChanged(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRule(this.ipCtl_Gateway.Text))
            {
                ShowLocalizedMessage("NetworkError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_GATEWAY);
            }
        }

        private void textBox_DNS_TextChanged(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRule(this.ipCtl_DNS.Text))
            {
                ShowLocalizedMessage("NetworkError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_DNS);
            }
        }

        /// <summary>
        /// On leaving, the stricter check applies. A failure shows IPError, restores the stored
        /// value and calls Focus, so the user stays in the box until the address is valid. The
        /// three Leave handlers below follow the same pattern for their own fields and messages.
        /// </summary>
        private void textBox_IPAddr_Leave(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRuleAtLeave(this.ipCtl_IPAddr.Text))
            {
                ShowLocalizedMessage("IPError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_IP);
                this.ipCtl_IPAddr.Focus();
            }
        }
        private void textBox_SubnetMask_Leave(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRuleAtLeave(this.ipCtl_SubnetMask.Text))
            {
                ShowLocalizedMessage("SubnetmaskError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_SUBNET);
                this.ipCtl_SubnetMask.Focus();
            }
        }

        private void textBox_Gateway_Leave(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRuleAtLeave(this.ipCtl_Gateway.Text))
            {
                ShowLocalizedMessage("GatewayError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_GATEWAY);
                this.ipCtl_Gateway.Focus();
            }
        }

        private void textBox_DNS_Leave(object sender, EventArgs e)
        {
            if (!Check_NetworkAddressRuleAtLeave(this.ipCtl_DNS.Text))
            {
                ShowLocalizedMessage("DNSError");
                this.Display_NetworkAddress((int)NETWORK_ADDR_TYPE.NETWORK_DNS);
                this.ipCtl_DNS.Focus();
            }
        }

        /// <summary>
        /// Same 1 to 0x20 (32) character rule as the SSID box. Here the message is shown before the
        /// box is cleared, and the clear raises TextChanged with length 0, which is ignored.
        /// </summary>
        private void textBox_Hostname_TextChanged(object sender, EventArgs e)
        {
            bool ret = false;

            if (this.textBox_Hostname.TextLength > 0)
            {
                if (this.textBox_Hostname.TextLength <= 0x20)
                {
                    ret = true;
                }

                if (ret == false)
                {
                    ShowLocalizedMessage("HostNameError");
                    this.textBox_Hostname.Text = "";
                }
            }
        }

        /// <summary>
        /// Allows letters, digits, backspace, '-' and '_', and blocks everything else, including
        /// spaces and dots.
        /// </summary>
        private void textBox_Hostname_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Check KeyChar
            if((!Char.IsDigit(e.KeyChar)) && (!Char.IsLetter(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '_')
            {   //check except numberic and alphabeta
                e.Handled = true;   //cancel input and show nothing.
            }
        }

        /// <summary>
        /// Keeps the port between 1 and 65535. A value of 0 or anything above 65535 is replaced
        /// with the stored wlan_portNum. For example, typing "70000" puts the stored port back.
        /// </summary>
        private void textBox_TcpPort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToUInt32 throws FormatException on empty or non-numeric text, and
                // OverflowException above UInt32.MaxValue. The catch swallows both, so text that
                // does not convert, such as an empty box, stays as typed.
                UInt32 portValue = Convert.ToUInt32(this.textBox_TcpPort.Text);
                // Because the value is unsigned, the "<= 0" test only matches 0.
                if (portValue > 65535 || portValue <= 0) //port number over flow
                {
                    this.textBox_TcpPort.Text = Convert.ToString(WingUtility.WlanConfig.wlan_portNum);
                }

            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Only digits and backspace (character 8) are let through, so a sign or separator cannot
        /// be typed.
        /// </summary>
        private void textBox_TcpPort_KeyPress(object sender, KeyPressEventArgs e)
        { //Check KeyChar
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {   //check only numberic
                e.Handled = true;   //cancel input and show nothing.
            }
        }


        /// <summary>
        /// Both a band change and a country change go through ChangeWlanChannel, so the two combos
        /// refresh the channel in the same way.
        /// </summary>
        private void comboBox_WlanBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeWlanChannel();
        }
        private void comboBox_CountryCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeWlanChannel();
        }
    }
}
