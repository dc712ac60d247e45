/*
 * Blocking TCP client over a single Socket. A caller stores a host with SetHostInfo and calls
 * Open, calls ConnectToServer with a host, or hands over an existing socket. The isConnected flag
 * and the remembered host and port let a repeat connect to the same endpoint reuse the live
 * socket. Send methods catch exceptions and return the byte count, 0 on failure. Read methods
 * treat a zero-byte receive as the peer closing: they close the socket and clear the flag.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace QualeRia.Utils
{
	public class ClassTCPClient : System.IDisposable
	{
		Socket m_oClientSocket;
		string m_sConnectedHost;
		int m_nConnectedPort;


		public bool isConnected { get; set; }
		public string HostName { get; set; }
		public int HostPort { get; set; } = 9100;

		public ClassTCPClient()
		{
		}
		private bool isDispose = false;
		// Implement IDisposable.
		public void Dispose()
		{
			if (isDispose)
				return;

			StopClient();

			isDispose = true;

			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			System.GC.SuppressFinalize(this);
		}
		~ClassTCPClient()
		{
			StopClient();
			if (isDispose == false)
				Dispose();
		}

		public void SetHostInfo(string sHost, int hostPort = 9100)
		{
			this.HostName = sHost;
			this.HostPort = hostPort;
		}
		public bool Open()
		{
			if (string.IsNullOrEmpty(this.HostName))
				return false;
			return ConnectToServer(this.HostName, this.HostPort);
		}
		public bool ConnectToServer(string hostName, int hostPort = 9100)
		{
			// Reuses a live connection to the same host and port instead of reconnecting.
			if (isConnected && m_oClientSocket != null && m_oClientSocket.Connected
				&& hostName == m_sConnectedHost && hostPort == m_nConnectedPort)
				return true;

			try
			{
				// This works for either IPv4 or IPv6:
				StopClient();

				// A literal address is used as given; otherwise the first DNS result is taken,
				// which may be IPv6. An unresolvable name throws into the catch below, and the
				// method returns false.
				if (!IPAddress.TryParse(hostName, out var ipAddress))
				{
					ipAddress = Dns.GetHostAddresses(hostName).FirstOrDefault();
				}

				if (ipAddress == null)
					return false;

				// Create a TCP socket.
				m_oClientSocket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

				if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
				{
					// DualMode lets the IPv6 socket also reach IPv4-mapped addresses.
					m_oClientSocket.DualMode = true;
					Thread.Sleep(500);
				}

				// Linger disabled lets Close finish gracefully so unsent data drains in the background.
				m_oClientSocket.LingerState = new LingerOption(false, 0);
				m_oClientSocket.Connect(new IPEndPoint(ipAddress, hostPort));

				isConnected = true;
				m_sConnectedHost = hostName;
				m_nConnectedPort = hostPort;
			}
			catch (System.Exception es)
			{
				// Any failure leaves isConnected false and releases the partly built socket, so
				// the return value reflects the outcome.
				isConnected = false;
				StopClient();
			}
			return isConnected;
		}
		/// <summary>
		/// Clears the host so the reuse check in the other overload cannot match a named host, and
		/// a later named connect always reconnects.
		/// </summary>
		public bool ConnectToServer(Socket socket)
		{
			m_oClientSocket = socket;
			m_sConnectedHost = null;
			isConnected = true;

			return isConnected;
		}

		/// <summary>
		/// Shutdown runs only while connected, and its errors are ignored so that Close and Dispose
		/// still happen. Once the socket is null, further calls do nothing.
		/// </summary>
		public void StopClient()
		{
			if (m_oClientSocket != null)
			{
				try
				{
					if (isConnected)
					{
						m_oClientSocket.Shutdown(SocketShutdown.Both);
					}
				}
				catch { }
				m_oClientSocket.Close();
				m_oClientSocket.Dispose();
				m_oClientSocket = null;
				isConnected = false;
			}
		}

		public void ClosePort()
		{
			StopClient();
		}
		/// <summary>
		/// Encodes as UTF-8, the same as Write_Tcp(string). If there is no socket, the null access
		/// is caught as well and the result is 0.
		/// </summary>
		public int SendMessage(string message)
		{
			int writecnt = 0;
			byte[] writeBytes = System.Text.Encoding.UTF8.GetBytes(message);
			try
			{
				writecnt = m_oClientSocket.Send(writeBytes, writeBytes.Length, SocketFlags.None);
			}
			catch (System.Exception esm)
			{
			}
			return writecnt;
		}
		public int Write_Tcp(string message)
		{
			return Write_Tcp(message.ToBytes());
		}
		public int Write_Tcp(byte[] message)
		{
			int writecnt = 0;
			try
			{
				writecnt = m_oClientSocket.Send(message, message.Length, SocketFlags.None);
			}
			catch (System.Exception esm)
			{
			}
			return writecnt;
		}
		public int Write_Tcp(byte[] message, uint nWriteLen)
		{
			int writecnt = 0;
			try
			{
				writecnt = m_oClientSocket.Send(message, (int)nWriteLen, SocketFlags.None);
			}
			catch (System.Exception esm)
			{
			}
			return writecnt;
		}
		/// <summary>
		/// With the 100 ms timeout, Receive throws when nothing arrives, and the method returns 0
		/// just as it does for a closed peer; the two cases differ only in isConnected.
		/// </summary>
		public int Read_Tcp_NoWait(ref byte[] bytes)
		{
			int readcnt = 0;
			if (isConnected == false)
				return 0;
			// The 100 ms receive timeout applies only to this call; the previous timeout is
			// restored afterwards.
			int nPrevTimeout = m_oClientSocket.ReceiveTimeout;
			m_oClientSocket.ReceiveTimeout = 100;
			try
			{
				readcnt = m_oClientSocket.Receive(bytes);
			}
			catch
			{
				return 0;
			}
			finally
			{
				m_oClientSocket.ReceiveTimeout = nPrevTimeout;
			}
			if (readcnt == 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
				return 0;
			}
			else if (readcnt < 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
			}
			return readcnt;
		}
		/// <summary>
		/// Blocks for the socket's own ReceiveTimeout, which has no limit by default.
		/// </summary>
		public int Read_Tcp(ref byte[] bytes)
		{
			int readcnt = 0;
			if (isConnected == false)
				return 0;
			try
			{
				readcnt = m_oClientSocket.Receive(bytes);
			}
			catch
			{
				return 0;
			}
			if (readcnt == 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
				return 0;
			}
			else if (readcnt < 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
			}
			return readcnt;
		}
		/// <summary>
		/// Unlike the other reads, this overload has no catch, so socket errors and timeouts reach
		/// the caller.
		/// </summary>
		public int Read_Tcp(ref byte[] bytes, int nLength)
		{
			int readcnt = 0;
			if (isConnected == false)
				return 0;
			readcnt = m_oClientSocket.Receive(bytes, nLength, SocketFlags.None);
			if (readcnt == 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
				return 0;
			}
			else if (readcnt < 0)
			{
				if (isConnected)
				{
					m_oClientSocket.Shutdown(SocketShutdown.Both);
				}
				m_oClientSocket.Close();
				isConnected = false;
			}
			return readcnt;
		}
    }
}
