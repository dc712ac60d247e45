// Fleet management (SOTI MDM) page of LK-P400/P300: shows the printer's SotiConfig (Device.cs).
//
// The query is the printer's extended framing, as WingUtility.GetCommand_String builds it for
// the other info queries (ESC '#', the five-letter tag, length byte, command code), with code
// 'M' (0x4D), which no other command uses:
//     1B 23 73 65 77 6F 6F 01 4D
// The reply is the fields of SotiConfig in struct order as ASCII text separated by CR LF:
//     mdm_sever_ip, mqtt_Tenant_ID, mdm_sever_account, mqtt_server_password,
//     mqtt_retry_interval, mqtt_ping_interval, mqtt_Ca_file_name, mqtt_Client_file_name,
//     mqtt_Client_key_file_name, mqtt_Client_Key_password, mdm_sever_mqtts, mqtt_Qos
// The printer stand-in (stubs/PrinterStandIn) answers the same bytes.
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QualeRia.Utils;

namespace QualeRia.ucPanel
{
    public partial class UserControl_Fleet_Management : UserControl
    {
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delShow_WaitCousor eShowWaitCousor;

        public SotiConfig sotiConfig = new SotiConfig();

        static readonly byte[] baSotiQuery = { 0x1B, 0x23, 0x73, 0x65, 0x77, 0x6F, 0x6F, 0x01, 0x4D };
        byte[] baReply = new byte[1024];
        int nReplyLength = 0;

        public UserControl_Fleet_Management()
        {
            InitializeComponent();
            transLanguage();
        }

        public void transLanguage()
        {
            string lang;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                lang = "Languages\\tr.ini";
            else
                lang = "Languages\\default.ini";

            ClassINI ini = new ClassINI(lang);

            foreach (Control mainControl in Controls)
            {
                ApplyTextRecursive(mainControl, ini);
            }
        }

        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            string text = ini.GetString("UserControl_Fleet_Management", parent.Name, null);
            if (text != null)
                parent.Text = text;

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        /// <summary>
        /// Sends the SOTI query and keeps the reply for goGet_parsingData.
        /// </summary>
        public void Get_Soti_Information()
        {
            nReplyLength = 0;
            Array.Clear(baReply, 0, baReply.Length);

            eShowWaitCousor(true);
            if (ePortOpen())
            {
                if (ePortWrite(baSotiQuery))
                {
                    Thread.Sleep(100);
                    if (ePortRead(ref baReply, 0))
                        nReplyLength = Array.IndexOf(baReply, (byte)0) < 0 ? baReply.Length : Array.IndexOf(baReply, (byte)0);
                }
                ePortClose();
            }
            eShowWaitCousor(false);
        }

        /// <summary>
        /// Parses the kept reply into sotiConfig and fills the page; with no reply the page is
        /// cleared.
        /// </summary>
        public void goGet_parsingData()
        {
            if (nReplyLength == 0)
            {
                FleetManage_Reset();
                label_Status.Text = "No fleet management data from the printer.";
                return;
            }

            string[] f = Encoding.ASCII.GetString(baReply, 0, nReplyLength).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Array.Resize(ref f, 12);    // missing trailing fields stay empty

            sotiConfig.Getmdm_sever_ip = f[0] ?? "";
            sotiConfig.Getmqtt_Tenant_ID = f[1] ?? "";
            sotiConfig.Getmdm_sever_account = f[2] ?? "";
            sotiConfig.Getmqtt_server_password = f[3] ?? "";
            sotiConfig.Getmqtt_retry_interval = f[4] ?? "";
            sotiConfig.Getmqtt_ping_interval = f[5] ?? "";
            sotiConfig.Getmqtt_Ca_file_name = f[6] ?? "";
            sotiConfig.Getmqtt_Client_file_name = f[7] ?? "";
            sotiConfig.Getmqtt_Client_key_file_name = f[8] ?? "";
            sotiConfig.Getmqtt_Client_Key_password = f[9] ?? "";
            sotiConfig.Getmdm_sever_mqtts = ClassString.ToInt32((f[10] ?? "").Trim());
            sotiConfig.Getmqtt_Qos = ClassString.ToInt32((f[11] ?? "").Trim());

            textBox_ServerIP.Text = sotiConfig.Getmdm_sever_ip;
            textBox_TenantID.Text = sotiConfig.Getmqtt_Tenant_ID;
            textBox_Account.Text = sotiConfig.Getmdm_sever_account;
            textBox_Password.Text = sotiConfig.Getmqtt_server_password;
            textBox_RetryInterval.Text = sotiConfig.Getmqtt_retry_interval;
            textBox_PingInterval.Text = sotiConfig.Getmqtt_ping_interval;
            textBox_CaFile.Text = sotiConfig.Getmqtt_Ca_file_name;
            textBox_ClientFile.Text = sotiConfig.Getmqtt_Client_file_name;
            textBox_ClientKeyFile.Text = sotiConfig.Getmqtt_Client_key_file_name;
            textBox_ClientKeyPassword.Text = sotiConfig.Getmqtt_Client_Key_password;
            checkBox_MQTTS.Checked = sotiConfig.Getmdm_sever_mqtts != 0;
            textBox_QoS.Text = sotiConfig.Getmqtt_Qos.ToString();
            label_Status.Text = "";
        }

        /// <summary>
        /// Clears the data and the page (the main form calls it when the USB printer comes back).
        /// </summary>
        public void FleetManage_Reset()
        {
            sotiConfig = new SotiConfig();
            nReplyLength = 0;
            Array.Clear(baReply, 0, baReply.Length);

            foreach (Control c in groupBox_Soti.Controls)
            {
                if (c is TextBox)
                    c.Text = "";
            }
            checkBox_MQTTS.Checked = false;
            label_Status.Text = "";
        }

        private void button_Refresh_Click(object sender, EventArgs e)
        {
            Get_Soti_Information();
            goGet_parsingData();
        }
    }
}
