/*
 * Wraps one System.IO.Ports.SerialPort, set up for 115200 baud 8N1, and offers open, close,
 * settings, write and polling read calls. The DataReceived handler stores how many bytes are
 * waiting in a static counter. Every ReadBytes variant sleeps in a loop until that counter passes
 * its threshold, then reads everything pending. Ports are switched through SetComPort, which
 * closes first because PortName cannot change while the port is open. Writes and reads report
 * failure by returning false or null.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Management;

namespace QualeRia.Utils
{
	public class ClassSerial
	{
		SerialPort serialport = new SerialPort();
		/// <summary>
		/// Setting true opens the port only when a name is set, and unlike Open it does not check
		/// that the port exists; setting false closes the port only if it is open.
		/// </summary>
		public bool m_bCommOpen
		{
			get
			{
				return serialport.IsOpen;
			}
			set
			{
				if (value == false)
				{
					if (serialport.IsOpen == true)
						serialport.Close();
				}
                else
                {
					if(!String.IsNullOrWhiteSpace(serialport.PortName))
						serialport.Open();
				}
			}
		}
		/// <summary>
		/// The setter catches an invalid name and shows a message box, so the previous name stays
		/// in place.
		/// </summary>
		public string m_sCommPort
		{
			get
			{
				return serialport.PortName;
			}
			set
			{
				try
				{
					serialport.PortName = value;
				}
				catch (Exception es)
				{
					MessageBox.Show("Check Bluetooth port name");
				}
			}
		}
		/// <summary>
		/// This field is static, so all instances share one count. The handler sets it to the bytes
		/// pending, and the readers reset it or refresh it after reading.
		/// </summary>
		static int intPortReceivedData = 0;
		public delegate void serialReceived(int PortNum, byte[] ReceiveString, int nLen);
		public event serialReceived SerialReceived;
		
		/// <summary>
		/// The getter reads the number after the first three characters, so "COM5" gives 5. Setting
		/// a value of zero or below is ignored.
		/// </summary>
		public int m_nCommPort
		{
			get
			{
				return ClassString.GetInt32(m_sCommPort.Substring(3));
			}
			set
			{
				if (value <= 0)
					return;
				serialport.PortName = String.Format("COM{0}", value);
			}
		}
		public ClassSerial(bool bSerialWatch = false)
		{
			serialport.BaudRate = 115200;
			serialport.Parity = System.IO.Ports.Parity.None;
			serialport.StopBits = System.IO.Ports.StopBits.One;
			serialport.DataBits = 8;
			serialport.Handshake = System.IO.Ports.Handshake.None;
			serialport.RtsEnable = true;
			// These timeouts bound each Write and Read; a write timeout makes WriteString return
			// false.
			serialport.WriteTimeout = 250;
			serialport.ReadTimeout = 250;
			serialport.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
		}
		/// <summary>
		/// The handler runs on the port's event thread. It stores the pending count only when it is
		/// nonzero, so readers see the latest snapshot, not a running total.
		/// </summary>
		private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			int size = serialport.BytesToRead;
			if (size > 0)
			{
				intPortReceivedData = size;
			}
		}
		~ClassSerial()
		{
			if (serialport.IsOpen == true)
			{
				serialport.Close();
			}
		}
		public bool Open()
		{
			if (!serialport.IsOpen)
			{
				if (!System.IO.Ports.SerialPort.GetPortNames().Contains(serialport.PortName))
				{
					throw new System.IO.IOException("지정한 포트 " + serialport.PortName + " 가 존재하지 않습니다.");
				}
				serialport.Open();
			}
			return serialport.IsOpen;
		}
		public void ClosePort()
		{
			if (serialport.IsOpen == true)
				serialport.Close();
		}
		/// <summary>
		/// The port must be closed first because changing PortName on an open port throws. Passing
		/// zero or below keeps the old name and reopens it.
		/// </summary>
		public bool SetComPort(int nPort)
		{
			ClosePort();
			m_nCommPort = nPort;
			return Open();
		}
		public bool SetComPort(string sPort)
		{
			ClosePort();
			m_sCommPort = sPort;
			Thread.Sleep(100);
			return Open();
		}
		public void SetBaudRate(int newBaud = 115200)
		{
			serialport.BaudRate = newBaud;
		}
		public void SetParity(Parity newParity = Parity.None)
		{
			serialport.Parity = newParity;
		}
		/// <summary>
		/// Clamps to the 5 to 8 range, so 9 becomes 8 and 3 becomes 5.
		/// </summary>
		public void SetDataSize(byte newByteSize = 8)
		{
			if (newByteSize < 5)
				newByteSize = 5;
			if (newByteSize > 8)
				newByteSize = 8;
			serialport.DataBits = newByteSize;
		}
		public void SetStopBits(StopBits newStopBits = StopBits.One)
		{
			serialport.StopBits = newStopBits;
		}
		public bool SetRtsEnabled(bool bRts)
		{
			serialport.RtsEnable = bRts;
			return true;
		}
		public bool SetDtrEnabled(bool bDtr)
		{
			serialport.DtrEnable = bDtr;
			return true;
		}
		public bool SetXOnOff(bool bOn)
		{
			if (bOn)
			{
				serialport.Handshake = System.IO.Ports.Handshake.XOnXOff;
			}
            else
			{
				serialport.Handshake = System.IO.Ports.Handshake.None;
			}
			return true;
		}
		public bool WriteString(byte[] outString, int DelayTime = 0)
		{
			if (m_bCommOpen == false)
				return false;
			int len = outString.Length;
			try
			{
				serialport.Write(outString, 0, len);
			}
			catch (Exception es)
			{
				return false;
			}
			return true;
		}
		public bool WriteString(byte[] outString, int writelen, int DelayTime = 0)
		{
			if (m_bCommOpen == false)
				return false;
			try
			{
				serialport.Write(outString, 0, writelen);
			}
			catch (Exception es)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// When MaxBytes is above zero, the method polls every 100 ms for up to 1000 ms until at
		/// least MaxBytes are pending, returning null on timeout. It then reads all pending bytes,
		/// which can be more than MaxBytes. When MaxBytes is zero it polls once a second with no
		/// limit. ReceivedBytes is set only on success.
		/// </summary>
		public Byte[] ReadBytes(uint MaxBytes, ref int ReceivedBytes)
		{
			if (!m_bCommOpen) return null;

			int numbytes = 0;
			byte[] cbufRecv = null;
			int timeout = 0;

			try
			{
				if (MaxBytes > 0)
				{
					while (true)
					{
						if (intPortReceivedData >= MaxBytes)
						{
							intPortReceivedData = 0;
							break;
						}
						if (timeout >= 1000)
						{
							return null;
						}
						Thread.Sleep(100);
						timeout += 100;
					}
					int size = serialport.BytesToRead;
					cbufRecv = new byte[size];
					numbytes = serialport.Read(cbufRecv, 0, size);
				}
				else
				{
					while (true)
					{
						if (intPortReceivedData > 0)
						{
							break;
						}
						Thread.Sleep(1000);
					}
					int size = serialport.BytesToRead;
					cbufRecv = new byte[size];
					try
					{
						numbytes = serialport.Read(cbufRecv, 0, size);
						intPortReceivedData = serialport.BytesToRead;
					}
					catch (Exception es)
					{
						return null;
					}
				}
            }
			catch (Exception e)
			{
				return null;
			}
			ReceivedBytes = numbytes;
			return cbufRecv;
		}

		/// <summary>
		/// Waits in 100 ms steps with no limit until data is pending, then returns every pending
		/// byte and refreshes the counter with anything that arrived during the read.
		/// </summary>
		public Byte[] ReadBytes()
		{
			Byte[] cbufRecv = null;
			if (m_bCommOpen == false)
				return cbufRecv;

			while(true)
            {
				if (intPortReceivedData > 0)
					break;
				Thread.Sleep(100);
			}
			int size = serialport.BytesToRead;
			cbufRecv = new byte[size];
			try
			{
				serialport.Read(cbufRecv, 0, size);
				intPortReceivedData = serialport.BytesToRead;
			}
			catch (Exception es)
			{
				return null;
			}
			return cbufRecv;
		}
		/// <summary>
		/// Gives up after 32 polls of 100 ms, about 3.2 s, and on that timeout both refs keep their
		/// values. On a read failure, cbufRecv holds an unfilled buffer of the pending size.
		/// </summary>
		public void ReadBytes_NoWait(ref byte[] cbufRecv, ref int ReceivedBytes)
		{
			if (m_bCommOpen == false)
				return;


			int cnt = 0;
			while (true)
			{
				if (intPortReceivedData > 0)
					break;
				Thread.Sleep(100);
				if (cnt++ > 30)
					return;
			}
			int size = serialport.BytesToRead;
			cbufRecv = new byte[size];
			try
			{
				ReceivedBytes = serialport.Read(cbufRecv, 0, size);
				intPortReceivedData = serialport.BytesToRead;
            }
			catch (Exception es)
			{
				return;
			}
			return;
		}

	}
}
