/*
 * Holds address, TCP port and serial port settings and keeps them in the "Connectivity" section of
 * an INI file through ClassINI. ReadInfo fills every public field from a file and SaveInfo writes
 * the same eleven keys back, so the two form a round trip only while their key lists stay in step.
 */
using System;
using System.Text;
using System.Windows.Forms;
using QualeRia.Utils;


namespace QualeRia.ucPanel
{
    public class Connectivity
    {
        public int intSig;

        public int ConnectivityMethod;
        public string strIPAddress;
        public string strIPv6Address;
        public int intTCPPort;
        //Serial port
        public string intComPortNum; //COM#
        public int intBaudRate;
        public int intDataBits;
        public int intParity;
        public int intStopBits;
        public int intFlowControl;

        public Connectivity()
        {


        }

        /// <summary>
        /// Each read passes the default that is used when the key is absent. The key strings equal
        /// the field names and must match those in SaveInfo exactly, or saved values will not load
        /// back.
        /// </summary>
        public void ReadInfo(string sFileName)
        {
            ClassINI ini = new ClassINI(sFileName);
            intSig = ini.GetInt32("Connectivity", "intSig", 0);

            ConnectivityMethod = ini.GetInt32("Connectivity", "ConnectivityMethod", 0);
            strIPAddress = ini.GetString("Connectivity", "strIPAddress", "192.168.0.192");
            strIPv6Address = ini.GetString("Connectivity", "strIPv6Address", "2001:db8:1000:1111::500");
            intTCPPort = ini.GetInt32("Connectivity", "intTCPPort", 9100);


            // The port name is read and stored as text ("COM1" by default), despite the int
            // prefix.
            intComPortNum = ini.GetString("Connectivity", "intComPortNum", "COM1");

            // The serial values fall back to 0 and are kept as stored, with no range check.
            intBaudRate = ini.GetInt32("Connectivity", "intBaudRate", 0);
            intDataBits = ini.GetInt32("Connectivity", "intDataBits", 0);
            intParity = ini.GetInt32("Connectivity", "intParity", 0);
            intStopBits = ini.GetInt32("Connectivity", "intStopBits", 0);
            intFlowControl = ini.GetInt32("Connectivity", "intFlowControl", 0);

            ini = null;
            GC.Collect();
        }

        /// <summary>
        /// Writes under the same section and keys that ReadInfo uses.
        /// </summary>
        public void SaveInfo(string sFileName)
        {
            ClassINI ini = new ClassINI(sFileName);
            ini.WriteValue("Connectivity", "intSig", intSig);

            ini.WriteValue("Connectivity", "ConnectivityMethod", ConnectivityMethod);
            ini.WriteValue("Connectivity", "strIPAddress", strIPAddress);
            ini.WriteValue("Connectivity", "strIPv6Address", strIPv6Address);
            ini.WriteValue("Connectivity", "intTCPPort", intTCPPort);


            ini.WriteValue("Connectivity", "intComPortNum", intComPortNum);
            ini.WriteValue("Connectivity", "intBaudRate", intBaudRate);
            ini.WriteValue("Connectivity", "intDataBits", intDataBits);
            ini.WriteValue("Connectivity", "intParity", intParity);
            ini.WriteValue("Connectivity", "intStopBits", intStopBits);
            ini.WriteValue("Connectivity", "intFlowControl", intFlowControl);

            GC.Collect();
        }
    }
}
