/*
 * Finds a USB device through SetupAPI interface enumeration, opens a pipe on it and moves bytes
 * over that pipe with overlapped Win32 I/O. OpenPort goes through GetPipeName,
 * GetUsbDeviceFileName and OpenUsbDevice, which enumerates present interfaces of one class GUID
 * and hands each to OpenOneDevice until one opens whose path contains a fixed vendor and product
 * prefix. That probe handle is closed and only its path is kept; the pipe name is then appended
 * and opened as m_hUSB. Every Write_Usb and Read_Usb overload needs m_hUSB from a successful
 * OpenPort and creates its own event per call. Writes go out in chunks of at most 512 bytes, while
 * reads loop, with a timeout on each wait, until a size, a zero byte or a start and end character
 * ends them.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

namespace QualeRia.Utils
{
    /// <summary>
    /// The Win32 calls and constants used here, such as CreateFile, SetupDiGetClassDevs and
    /// INVALID_HANDLE_VALUE, are not declared in this class and come through ClassWin32. An
    /// instance keeps its one pipe handle in m_hUSB.
    /// </summary>
    public class ClassUsb : ClassWin32
    {
        /// <summary>
        /// Handle of the opened pipe, or INVALID_HANDLE_VALUE while no pipe is open. Every read and
        /// write overload returns false at once while it holds that value, and ClosePort puts it
        /// back to that value.
        /// </summary>
        private IntPtr m_hUSB;
        /// <summary>
        /// Result flag of OpenPort: set to true before the lookup and set back to false only when
        /// CreateFile fails.
        /// </summary>
        private bool bUsbPipeOpened;
        /// <summary>
        /// Device interface class GUID used for enumeration; GetPipeName passes it by ref down to
        /// SetupDiGetClassDevs and SetupDiEnumDeviceInterfaces.
        /// </summary>
        private Guid GUID_CLASS_I82930_BULK_XP = new Guid(0x28D78FAD, 0x5A12, 0x11D1, 0xAE, 0x5B, 0x00, 0x00, 0xF8, 0x03, 0xA8, 0xC2);
        /// <summary>
        /// Milliseconds each write overload waits for a pending chunk before giving up with false.
        /// </summary>
        private uint REQUEST_WAIT_TIME = 1000;
        /// <summary>
        /// Static, so shared by every instance. OpenOneDevice overwrites it for each interface it
        /// examines, including ones whose path does not match, so after enumeration it holds the
        /// value read from the last interface checked.
        /// </summary>
        public static string PrinterName { get; private set; }

        /// <summary>
        /// Starts with no handle, so OpenPort must succeed before any read or write does anything.
        /// </summary>
        public ClassUsb()
        {
            m_hUSB = INVALID_HANDLE_VALUE;
            bUsbPipeOpened = false;
        }

        /// <summary>
        /// Resolves the device path and opens its pipe: if the path is P, the handle is opened on P
        /// followed by a backslash and PIPE01. Share mode 0 asks for exclusive access, and
        /// FILE_FLAG_OVERLAPPED is what lets the read and write overloads pass a NativeOverlapped
        /// with an event. Returns false when no matching device is found or CreateFile fails.
        /// </summary>
        public bool OpenPort()
        {
            string pipe_str_pointer = "PIPE01";
            string temp_device_str = string.Empty;
            // The flag is set up front and cleared only after a failed CreateFile; the early
            // return on lookup failure returns false directly without touching it.
            bUsbPipeOpened = true;

            if (!GetPipeName(ref temp_device_str))
            {
                return false;
            }

            temp_device_str = temp_device_str + "\\" + pipe_str_pointer;
            m_hUSB = CreateFile(temp_device_str, GENERIC_WRITE | GENERIC_READ, 0, IntPtr.Zero, OPEN_EXISTING, FILE_FLAG_OVERLAPPED, IntPtr.Zero);

            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                bUsbPipeOpened = false;
            }

            return bUsbPipeOpened;
        }

        /// <summary>
        /// Calling this twice does nothing the second time, because the handle is reset to
        /// INVALID_HANDLE_VALUE right after CloseHandle.
        /// </summary>
        public void ClosePort()
        {
            if (m_hUSB != INVALID_HANDLE_VALUE)
            {
                CloseHandle(m_hUSB);
                m_hUSB = INVALID_HANDLE_VALUE;
            }
        }

        /// <summary>
        /// Fills pipeName with the interface path of the first device that opens for the class
        /// GUID, or returns false when none opens.
        /// </summary>
        private bool GetPipeName(ref string pipeName)
        {
            if (!GetUsbDeviceFileName(ref GUID_CLASS_I82930_BULK_XP, ref pipeName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a device property with two SetupAPI calls: the first, with a null buffer and size
        /// 0, only reports required_size, and the second fills a byte array of that size. The bytes
        /// are decoded and split on backslashes, and the second segment is returned, so a value of
        /// A\B\C yields B. The result is an empty string when the size is 0, the second call fails,
        /// or the value has no backslash.
        /// </summary>
        private string GetDeviceProperty(IntPtr device_info, SP_DEVINFO_DATA device_data, ref DEVPROPKEY requested_property)
        {
            string buffer = string.Empty;
            string found_string = string.Empty;
            int required_size = 0;
            ulong property_type = 0;

            // Determine required size
            SetupDiGetDevicePropertyW(
                device_info,
                ref device_data,
                ref requested_property,
                out property_type,
                IntPtr.Zero,
                0,
                out required_size,
                0);

            if (required_size > 0)
            {
                byte[] a = new byte[required_size];

                if (SetupDiGetDevicePropertyW(
                    device_info,
                    ref device_data,
                    ref requested_property,
                    out property_type,
                    a,
                    required_size,
                    out required_size,
                    0))
                {
                    // required_size counts bytes, so every two bytes become one UTF-16 char;
                    // GetString does not strip any terminating null chars the property carries.
                    buffer = Encoding.Unicode.GetString(a, 0, required_size);

                    string[] values = buffer.Split('\\');
                    found_string = (values.Length > 1) ? values[1] : string.Empty;
                }
            }
            return found_string;
        }

        /// <summary>
        /// Opens the first matching interface only to prove that it opens and to get its path into
        /// outNameBuf. The probe handle is closed right away, and OpenPort later opens the pipe
        /// under that path.
        /// </summary>
        private bool GetUsbDeviceFileName(ref Guid pGuid, ref string outNameBuf)
        {
            IntPtr ptrDevice = IntPtr.Zero;
            ptrDevice = OpenUsbDevice(ref pGuid, ref outNameBuf);

            // 判断是否获得设备指针
            if (ptrDevice == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            CloseHandle(ptrDevice);
            ptrDevice = IntPtr.Zero;
            return true;
        }

        /// <summary>
        /// Gets the interface detail for one enumerated interface, stores its path in devName, sets
        /// PrinterName from the children property, and opens the path only when it contains one of
        /// three fixed vendor and product prefixes. Returns that handle, or INVALID_HANDLE_VALUE
        /// when the detail call fails, the path does not match or CreateFile fails.
        /// </summary>
        private IntPtr OpenOneDevice(IntPtr HardwareDeviceInfo, ref SP_DEVICE_INTERFACE_DATA DeviceInfoData, ref string devName)
        {
            uint predictedLength;
            uint requiredLength;
            IntPtr file;
            string name = string.Empty;
            file = INVALID_HANDLE_VALUE;

            // This first call has a null buffer and only reports requiredLength; its failure is
            // expected and not checked.
            SetupDiGetDeviceInterfaceDetail(
                HardwareDeviceInfo,
                ref DeviceInfoData,
                IntPtr.Zero,
                0,
                out requiredLength,
                IntPtr.Zero);

            // The reported length is passed back as the buffer size of the second call, which
            // fills the managed struct and the SP_DEVINFO_DATA used for the property lookup.
            predictedLength = requiredLength;
            SP_DEVICE_INTERFACE_DETAIL_DATA functionClassDeviceData = default(SP_DEVICE_INTERFACE_DETAIL_DATA);
            SP_DEVINFO_DATA devinfo_data = default(SP_DEVINFO_DATA);
            // SetupAPI fills devinfo_data only when its cbSize holds the struct size.
            devinfo_data.cbSize = (uint)Marshal.SizeOf(devinfo_data);
            // cbSize is the fixed header size that SetupAPI expects, which is 8 in a 64-bit process
            // and otherwise 4 plus the size of one character, and not the size of the whole managed struct.
            functionClassDeviceData.cbSize = IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize;

            if (!SetupDiGetDeviceInterfaceDetail(
                HardwareDeviceInfo,
                ref DeviceInfoData,
                ref functionClassDeviceData,
                predictedLength,
                out requiredLength,
                ref devinfo_data))
            {
                return INVALID_HANDLE_VALUE;
            }
            int bufferSize = functionClassDeviceData.DevicePath.Length;
            // The device path is assigned to devName, so devName holds the path of the interface
            // being checked.
            devName = functionClassDeviceData.DevicePath;

            // 获取打印机型号
            PrinterName = GetDeviceProperty(HardwareDeviceInfo, devinfo_data, ref DEVPKEY_Device_Children);

            if (devName.Contains("\\\\?\\usb#vid_0525&pid_a701") || devName.Contains("\\\\?\\usb#vid_0525&pid_a700") || devName.Contains(@"\\?\usb#vid_0525&pid_a702"))
            {
                // Unlike OpenPort, this probe opens with read and write sharing and without the
                // overlapped flag.
                file = CreateFile(
                functionClassDeviceData.DevicePath,
                GENERIC_WRITE | GENERIC_READ,
                FILE_SHARE_READ | FILE_SHARE_WRITE,
                IntPtr.Zero,
                OPEN_EXISTING,
                0,
                IntPtr.Zero);
            }
            return file;
        }

        /// <summary>
        /// Enumerates the present interfaces of pGuid by index from 0, stopping at the first one
        /// OpenOneDevice opens or when enumeration reports ERROR_NO_MORE_ITEMS. The index keeps
        /// running across passes of the outer loop while requiredSize doubles, so the passes cover
        /// 0 to 7, 8 to 15, 16 to 31 and so on. An enumeration failure with any other error skips
        /// that index. Returns the matched handle or INVALID_HANDLE_VALUE.
        /// </summary>
        private IntPtr OpenUsbDevice(ref Guid pGuid, ref string outNameBuf)
        {
            IntPtr selectedDevice = INVALID_HANDLE_VALUE;
            IntPtr hardwareDeviceInfo;
            SP_DEVICE_INTERFACE_DATA deviceInfoData = default(SP_DEVICE_INTERFACE_DATA);
            bool done;
            uint index = 0;
            uint requiredSize = 0;
            // DIGCF_PRESENT limits the list to devices now attached, and DIGCF_INTERFACEDEVICE
            // makes pGuid an interface class rather than a setup class.
            hardwareDeviceInfo = SetupDiGetClassDevs(ref pGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_INTERFACEDEVICE);
            requiredSize = 4;
            done = false;
            // SetupDiEnumDeviceInterfaces needs cbSize set to the struct size before it fills the
            // struct.
            deviceInfoData.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(SP_DEVICE_INTERFACE_DATA));
            index = 0;

            while (!done)
            {
                requiredSize = requiredSize * 2;
                USB_DEVICE_DESCRIPTOR[] info = new USB_DEVICE_DESCRIPTOR[requiredSize];
                if (info.Length == 0)
                {
                    SetupDiDestroyDeviceInfoList(hardwareDeviceInfo);
                    return INVALID_HANDLE_VALUE;
                }

                while (index < requiredSize)
                {

                    if (SetupDiEnumDeviceInterfaces(
                                hardwareDeviceInfo,
                                IntPtr.Zero,
                                ref pGuid,
                                index,
                                ref deviceInfoData))
                    {
                        selectedDevice = OpenOneDevice(hardwareDeviceInfo, ref deviceInfoData, ref outNameBuf);
                        // The first interface that opens ends both loops: done stops the outer
                        // loop and break leaves the inner one.
                        if (selectedDevice != INVALID_HANDLE_VALUE)
                        {
                            done = true;
                            break;
                        }
                    }
                    else
                    {
                        // GetLastError must stay right after the enumeration call so that it reads
                        // that call's error.
                        if (ERROR_NO_MORE_ITEMS == GetLastError())
                        {
                            done = true;
                            break;
                        }
                    }
                    // Reached after a non-matching interface or a non-terminal enumeration error,
                    // so the next index is tried.
                    index++;
                }
            }
            requiredSize = index;
            // The list is destroyed on both exits of this method; the returned handle stays open
            // and GetUsbDeviceFileName closes it.
            SetupDiDestroyDeviceInfoList(hardwareDeviceInfo);
            return selectedDevice;
        }

        /// <summary>
        /// write usb data
        /// </summary>
        /// <param name="packet">packet string</param>
        /// <returns>true - success, false - error</returns>
        public bool Write_Usb(string packet)
        {
            // Converts the string with ClassString.ToBytes and sends the result through the
            // byte-array overload.
            return Write_Usb(ClassString.ToBytes(packet));
        }

        /// <summary>
        /// write usb data
        /// </summary>
        /// <param name="packet">packet bytes</param>
        /// <returns>true - success, false - error</returns>
        public bool Write_Usb(byte[] packet)
        {
            // Checked before the event is created, so a closed port returns false without creating
            // any handle.
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }
            uint lastError;
            uint bytesTransferred = 0;
            uint length;
            uint bytesWritten = 0;
            uint size;
            // One 512-byte staging buffer is reused for every chunk; only its first length bytes
            // are sent.
            byte[] temp = new byte[512];
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            // Auto-reset event, created signaled, which the overlapped WriteFile and the wait
            // below use to track completion of each chunk.
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);
            size = (uint)packet.Length;
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            // Sends the packet in chunks of at most 512 bytes, so a 1300-byte packet goes out as
            // 512, 512 and 276. bytesWritten is the offset of the next chunk, so if a pending
            // chunk completes with fewer bytes than requested, the next chunk starts at the first
            // unsent byte.
            while (size > 0)
            {
                if (size > 512)
                {
                    length = 512;
                }
                else
                {
                    length = size;
                }

                Array.Copy(packet, (long)bytesWritten, temp, 0, length);

                // A zero return from WriteFile with a last error of 0 is counted as a full chunk.
                // ERROR_IO_PENDING waits up to REQUEST_WAIT_TIME for the transfer, and a timeout
                // there returns false. Any other error closes the event handle and returns false.
                if (WriteFile(m_hUSB, temp, length, out bytesTransferred, ref n_overlapped) == 0)
                {
                    lastError = (uint)GetLastError();
                    if (lastError != 0)
                    {
                        if (lastError == ERROR_IO_PENDING)
                        {
                            if (WaitForSingleObject(n_overlapped.EventHandle, REQUEST_WAIT_TIME) != WAIT_OBJECT_0)
                            {
                                return false;
                            }

                            // The wait has already succeeded, so with bWait false this only
                            // collects the byte count into bytesTransferred; its return value is
                            // not checked.
                            GetOverlappedResult(m_hUSB, ref n_overlapped, out bytesTransferred, false);
                        }
                        else
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }
                    else
                    {
                        bytesTransferred = length;
                    }
                }
                else
                {
                    bytesTransferred = length;
                }
                size -= bytesTransferred;
                bytesWritten += bytesTransferred;
                // Sleep(0) gives up the rest of the time slice between chunks.
                System.Threading.Thread.Sleep(0);
            }
            CloseHandle(n_overlapped.EventHandle);
            return true;
        }

        /// <summary>
        /// write usb data
        /// </summary>
        /// <param name="packet">packet bytes</param>
        /// <param name="ByteLen">packet length</param>
        /// <returns>true - success, false - error</returns>
        public bool Write_Usb(byte[] packet, uint ByteLen)
        {
            // Sends the first ByteLen bytes of packet; ByteLen must not exceed packet.Length, or
            // the copy loop throws IndexOutOfRangeException.
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }
            uint lastError;
            uint bytesTransferred = 0;
            uint length;
            uint bytesWritten = 0;
            uint size;
            byte[] temp;
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);
            size = ByteLen;
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            while (size > 0)
            {
                if (size > 512)
                {
                    length = 512;
                }
                else
                {
                    length = size;
                }

                // This overload allocates a new array of exactly length bytes for each chunk and
                // copies into it element by element, instead of reusing one 512-byte buffer.
                temp = new byte[length];
                for (int i = 0; i < length; i++)
                {
                    temp[i] = packet[bytesWritten + i];
                }

                if (WriteFile(m_hUSB, temp, length, out bytesTransferred, ref n_overlapped) == 0)
                {
                    lastError = (uint)GetLastError();
                    if (lastError != 0)
                    {
                        if (lastError == ERROR_IO_PENDING)
                        {
                            if (WaitForSingleObject(n_overlapped.EventHandle, REQUEST_WAIT_TIME) != WAIT_OBJECT_0)
                            {
                                return false;
                            }

                            GetOverlappedResult(m_hUSB, ref n_overlapped, out bytesTransferred, false);
                        }
                        else
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }
                    else
                    {
                        bytesTransferred = length;
                    }
                }
                else
                {
                    bytesTransferred = length;
                }
                size -= bytesTransferred;
                bytesWritten += bytesTransferred;
                System.Threading.Thread.Sleep(0);
                // DoEvents processes pending Windows Forms messages between chunks, so events of
                // the calling UI thread can run during a long write.
                System.Windows.Forms.Application.DoEvents();
            }

            CloseHandle(n_overlapped.EventHandle);
            return true;
        }

        /// <summary>
        /// write usb data
        /// </summary>
        /// <param name="packet">packet bytes</param>
        /// <param name="StartPos">starting position</param>
        /// <param name="ByteLen">packet length</param>
        /// <returns>true - success, false - error</returns>
        public bool Write_Usb(byte[] packet, uint StartPos, uint ByteLen)
        {
            // Sends ByteLen bytes starting at packet[StartPos]; StartPos plus ByteLen must not
            // exceed packet.Length. With StartPos 100 and ByteLen 600, the first chunk is bytes
            // 100 to 611 and the second is 612 to 699.
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }
            uint lastError;
            uint bytesTransferred = 0;
            uint length;
            uint bytesWritten = 0;
            uint size;
            byte[] temp = new byte[512];
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);
            size = ByteLen;
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            while (size > 0)
            {
                if (size > 512)
                {
                    length = 512;
                }
                else
                {
                    length = size;
                }

                for (int i = 0; i < length; i++)
                {
                    temp[i] = packet[bytesWritten + StartPos + i];
                }

                // In this overload, a failure whose last error is 0 sets bytesTransferred to
                // length, and any other non-pending error returns false.
                if (WriteFile(m_hUSB, temp, length, out bytesTransferred, ref n_overlapped) == 0)
                {
                    lastError = (uint)GetLastError();
                    if (lastError != 0)
                    {
                        if (lastError == ERROR_IO_PENDING)
                        {
                            if (WaitForSingleObject(n_overlapped.EventHandle, REQUEST_WAIT_TIME) != WAIT_OBJECT_0)
                            {
                                return false;
                            }

                            GetOverlappedResult(m_hUSB, ref n_overlapped, out bytesTransferred, false);
                        }
                        else
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }
                    else
                    {
                        bytesTransferred = length;
                    }
                }
                else
                {
                    bytesTransferred = length;
                }
                size -= bytesTransferred;
                bytesWritten += bytesTransferred;
                // Waits 10 ms between chunks, where the other write overloads use Sleep(0).
                System.Threading.Thread.Sleep(10);
            }
            CloseHandle(n_overlapped.EventHandle);
            return true;
        }


        /// <summary>
        /// read usb data
        /// </summary>
        /// <param name="cbufRecv">buffer to accept response packet</param>
        /// <param name="Received">[out] bytes received</param>
        /// <param name="timeout_ms">time out in ms</param>
        /// <returns>true - success, false - error</returns>
        public bool Read_Usb(ref byte[] cbufRecv, ref int Received, uint timeout_ms = 2000)
        {
            // Needs an open handle and a non-empty cbufRecv, whose length sets how many bytes are
            // wanted in total; only its first byte is cleared.
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            bool bRead = false;
            bool bReadFlag = false;
            uint cntRead = 0;
            uint dwBytesTransferred;
            uint dwError;
            uint userSize = (uint)cbufRecv.Length;
            // Each ReadFile lands in this scratch buffer, and the bytes are then copied into
            // cbufRecv at offset cntRead.
            byte[] inBuf = new byte[1024 * 1024];     // Max 1 Mbytes
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);

            cbufRecv[0] = 0;                // clear 1st byte

            // bRead is never set, so the loop ends only through a break or a return. Each pass
            // issues one ReadFile for the bytes still missing and then waits up to timeout_ms for
            // it.
            while (!bRead)
            {
                if (!bReadFlag)
                {
                    uint req_bytes = userSize - cntRead;

                    if (ReadFile(
                      m_hUSB,
                      inBuf,
                      req_bytes,
                      out dwBytesTransferred,
                      ref n_overlapped) == false)
                    {
                        dwError = (uint)GetLastError();
                        // An immediate failure is accepted only when it is ERROR_IO_PENDING or
                        // reports no error; any other code closes the event and returns false.
                        if (dwError != (uint)ERROR_IO_PENDING && dwError != 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                    }
                    bReadFlag = true;
                }

                if (bReadFlag)
                {
                    uint res = 0;

                    // A timeout drops what earlier passes gathered: the method returns false and
                    // Received is left unchanged.
                    if (WaitForSingleObject(n_overlapped.EventHandle, timeout_ms) != WAIT_OBJECT_0)
                    {
                        CloseHandle(n_overlapped.EventHandle);
                        n_overlapped.EventHandle = INVALID_HANDLE_VALUE;

                        return false;
                    }

                    // Clears the event before a later pass reuses it for the next ReadFile.
                    ResetEvent(n_overlapped.EventHandle);

                    if (GetOverlappedResult(m_hUSB, ref n_overlapped, out res, false) == false)
                    {
                        //读取状态
                        dwError = (uint)GetLastError();
                        // Only error 995 is tolerated, and it counts as a pass with zero bytes;
                        // any other error returns false.
                        if (dwError != 995)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                        res = 0;
                    }
                    else
                    {
                        // A completed read of zero bytes ends the call with false.
                        if (res == 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }

                    // res is at most req_bytes, so the copy stays within the first userSize bytes
                    // of cbufRecv.
                    for (int j = 0; j < res; j++)
                    {
                        cbufRecv[j + cntRead] = inBuf[j];
                    }
                    cntRead = cntRead + res;

                    if (cntRead >= userSize)
                        break;

                    // Also stops when the byte just past the received data is zero. In a
                    // zero-filled buffer that holds after any pass that leaves room, so the call
                    // returns after the first read. On a first pass where error 995 gives zero
                    // bytes, cbufRecv[0] was cleared above, so the call returns true with Received
                    // 0.
                    if (cbufRecv[cntRead] == 0)
                        break;

                    bReadFlag = false;
                }
            }

            Received = (int)cntRead;
            CloseHandle(n_overlapped.EventHandle);
            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
            return true;
        }

        /// <summary>
        /// read usb data
        /// </summary>
        /// <param name="cbufRecv">buffer to accept response packet</param>
        /// <param name="cbufRecvSize">size of accepting buffer</param>
        /// <param name="timeout_ms">time out in ms</param>
        /// <returns>true - success, false - error</returns>
        public bool Read_Usb(ref byte[] cbufRecv, uint cbufRecvSize, uint timeout_ms = 2000)
        {
            // Reads until cbufRecvSize bytes have arrived, with no terminator test, filling
            // cbufRecv from index 0. With cbufRecvSize 100, reads of 60 and then 40 bytes return
            // true, while a timeout before the second read returns false and leaves the 60 bytes
            // in the buffer with no count.
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            bool bRead = false;
            bool bReadFlag = false;
            uint cntRead = 0;
            uint dwBytesTransferred;
            uint dwError;
            byte[] inBuf = new byte[1024 * 1024];     // Max 1 Mbytes
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);

            cbufRecv[0] = 0;                // clear 1st byte

            while (!bRead)
            {
                if (!bReadFlag)
                {
                    uint req_bytes = cbufRecvSize - cntRead;

                    if (ReadFile(
                      m_hUSB,
                      inBuf,
                      req_bytes,
                      out dwBytesTransferred,
                      ref n_overlapped) == false)
                    {
                        dwError = (uint)GetLastError();
                        if (dwError != (uint)ERROR_IO_PENDING && dwError != 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                        // This overload also sleeps 1 ms after a pending ReadFile and at the end
                        // of every pass.
                        System.Threading.Thread.Sleep(1);
                    }
                    bReadFlag = true;
                }

                if (bReadFlag)
                {
                    uint res = 0;

                    if (WaitForSingleObject(n_overlapped.EventHandle, timeout_ms) != WAIT_OBJECT_0)
                    {
                        CloseHandle(n_overlapped.EventHandle);
                        n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                        return false;
                    }

                    ResetEvent(n_overlapped.EventHandle);

                    if (GetOverlappedResult(m_hUSB, ref n_overlapped, out res, false) == false)
                    {
                        //读取状态
                        dwError = (uint)GetLastError();
                        // As in the first read overload, error 995 gives a pass with zero bytes,
                        // and the loop then issues another read.
                        if (dwError != 995)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                        res = 0;
                    }
                    else
                    {
                        if (res == 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }

                    for (int j = 0; j < res; j++)
                    {
                        cbufRecv[j + cntRead] = inBuf[j];
                    }
                    cntRead = cntRead + res;

                    if (cntRead >= cbufRecvSize)
                        break;

                    bReadFlag = false;
                }

                System.Threading.Thread.Sleep(1);
            }

            CloseHandle(n_overlapped.EventHandle);
            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
            return true;
        }

        /// <summary>
        /// Reads a framed reply: stops when cbufRecv[0] equals startch and either of the last two
        /// received bytes equals endch, or once cbufRecvSize bytes have arrived. With startch
        /// '&lt;' and endch '&gt;', receiving &lt;OK&gt; plus one trailing byte gives cntRead 5 and
        /// cbufRecv[3] equal to '&gt;', so it stops. A reply not starting with '&lt;' keeps reading
        /// until the size is reached or a wait times out.
        /// </summary>
        public bool Read_Usb(ref byte[] cbufRecv, char startch, char endch, uint cbufRecvSize, uint timeout_ms = 1000)
        {
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            bool bRead = false;
            bool bReadFlag = false;
            uint cntRead = 0;
            uint dwBytesTransferred;
            uint dwError;
            byte[] inBuf = new byte[1024 * 1024];     // Max 1 Mbytes
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);

            cbufRecv[0] = 0;                // clear 1st byte

            while (!bRead)
            {
                if (!bReadFlag)
                {
                    uint req_bytes = cbufRecvSize - cntRead;

                    if (ReadFile(
                      m_hUSB,
                      inBuf,
                      req_bytes,
                      out dwBytesTransferred,
                      ref n_overlapped) == false)
                    {
                        dwError = (uint)GetLastError();
                        if (dwError != (uint)ERROR_IO_PENDING && dwError != 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                    }
                    bReadFlag = true;
                }

                if (bReadFlag)
                {
                    uint res = 0;

                    if (WaitForSingleObject(n_overlapped.EventHandle, timeout_ms) != WAIT_OBJECT_0)
                    {
                        CloseHandle(n_overlapped.EventHandle);
                        n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                        return false;
                    }

                    ResetEvent(n_overlapped.EventHandle);

                    if (GetOverlappedResult(m_hUSB, ref n_overlapped, out res, false) == false)
                    {
                        //读取状态
                        dwError = (uint)GetLastError();
                        if (dwError != 995)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                        res = 0;
                    }
                    else
                    {
                        if (res == 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;
                            return false;
                        }
                    }

                    for (int j = 0; j < res; j++)
                    {
                        cbufRecv[j + cntRead] = inBuf[j];
                    }
                    cntRead = cntRead + res;

                    // Bytes are compared with the chars by numeric value, and the end test allows
                    // one byte after endch, such as a trailing line feed.
                    if ((cbufRecv[0] == startch && ((cntRead >= 2 && cbufRecv[cntRead - 2] == endch) || cbufRecv[cntRead - 1] == endch)) || cntRead >= cbufRecvSize)
                        break;

                    bReadFlag = false;
                }
            }

            CloseHandle(n_overlapped.EventHandle);
            n_overlapped.EventHandle = INVALID_HANDLE_VALUE;

            return true;
        }

        /// <summary>
        /// Appends each received byte to cbufRecv as the char with the same code, so values 0 to
        /// 255 map to U+0000 to U+00FF with no decoding. Text already in the builder is kept, and
        /// cbufRecvSize counts only the bytes of this call.
        /// </summary>
        public bool Read_Usb(ref StringBuilder cbufRecv, uint cbufRecvSize, uint timeout_ms = 1000)
        {
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            bool bRead = false;
            bool bReadFlag = false;
            uint cntRead = 0;
            uint dwBytesTransferred;
            uint dwError;
            byte[] inBuf = new byte[1024 * 1024];     // Max 1 Mbytes
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);

            while (!bRead)
            {
                if (!bReadFlag)
                {
                    uint req_bytes = cbufRecvSize - cntRead;

                    if (ReadFile(
                      m_hUSB,
                      inBuf,
                      req_bytes,
                      out dwBytesTransferred,
                      ref n_overlapped) == false)
                    {
                        dwError = (uint)GetLastError();
                        if (dwError != (uint)ERROR_IO_PENDING && dwError != 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }
                    bReadFlag = true;
                }

                if (bReadFlag)
                {
                    uint res = 0;

                    if (WaitForSingleObject(n_overlapped.EventHandle, timeout_ms) != WAIT_OBJECT_0)
                    {
                        CloseHandle(n_overlapped.EventHandle);
                        return false;
                    }

                    ResetEvent(n_overlapped.EventHandle);

                    if (GetOverlappedResult(m_hUSB, ref n_overlapped, out res, false) == false)
                    {
                        //读取状态
                        dwError = (uint)GetLastError();
                        if (dwError != 995)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                        res = 0;
                    }
                    else
                    {
                        if (res == 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }

                    for (int j = 0; j < res; j++)
                    {
                        cbufRecv.Append((char)inBuf[j]);
                    }
                    cntRead = cntRead + res;

                    // With no terminator test, the call returns true only once cbufRecvSize bytes
                    // have been appended; a timeout returns false with the partial data already
                    // appended to the builder.
                    if (cntRead >= cbufRecvSize)
                        break;

                    bReadFlag = false;
                }
            }

            CloseHandle(n_overlapped.EventHandle);

            return true;
        }

        /// <summary>
        /// Framed read into a StringBuilder that may already hold text: the same start and end test
        /// as the framed byte-array overload, applied only to the chars appended by this call.
        /// </summary>
        public bool Read_Usb(ref StringBuilder cbufRecv, char startch, char endch, uint cbufRecvSize, uint timeout_ms = 1000)
        {
            if (m_hUSB == INVALID_HANDLE_VALUE)
            {
                return false;
            }

            bool bRead = false;
            bool bReadFlag = false;
            uint cntRead = 0;
            uint dwBytesTransferred;
            uint dwError;
            byte[] inBuf = new byte[1024 * 1024];     // Max 1 Mbytes
            NativeOverlapped n_overlapped = default(NativeOverlapped);

            n_overlapped.OffsetLow = 0;
            n_overlapped.EventHandle = CreateEvent(IntPtr.Zero, false, true, IntPtr.Zero);

            while (!bRead)
            {
                if (!bReadFlag)
                {
                    uint req_bytes = cbufRecvSize - cntRead;

                    if (ReadFile(
                      m_hUSB,
                      inBuf,
                      req_bytes,
                      out dwBytesTransferred,
                      ref n_overlapped) == false)
                    {
                        dwError = (uint)GetLastError();
                        if (dwError != (uint)ERROR_IO_PENDING && dwError != 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }
                    bReadFlag = true;
                }

                if (bReadFlag)
                {
                    uint res = 0;

                    if (WaitForSingleObject(n_overlapped.EventHandle, timeout_ms) != WAIT_OBJECT_0)
                    {
                        CloseHandle(n_overlapped.EventHandle);
                        return false;
                    }

                    ResetEvent(n_overlapped.EventHandle);

                    if (GetOverlappedResult(m_hUSB, ref n_overlapped, out res, false) == false)
                    {
                        //读取状态
                        dwError = (uint)GetLastError();
                        if (dwError != 995)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                        res = 0;
                    }
                    else
                    {
                        if (res == 0)
                        {
                            CloseHandle(n_overlapped.EventHandle);
                            return false;
                        }
                    }

                    for (int j = 0; j < res; j++)
                    {
                        cbufRecv.Append((char)inBuf[j]);
                    }
                    cntRead = cntRead + res;

                    // start is the index of the first char appended in this call. A builder
                    // holding 3 chars that receives <OK> and a line feed has Length 8 and cntRead
                    // 5, so start is 3, cbufRecv[3] is '<' and cbufRecv[6] is '>', and the loop
                    // stops.
                    int start = cbufRecv.Length - (int)cntRead;
                    // cntRead > 0 short-circuits the indexing when no byte has arrived yet, such
                    // as after a first pass where error 995 gave zero bytes.
                    if ((cntRead > 0 && cbufRecv[start] == startch && ((cntRead >= 2 && cbufRecv[start + (int)cntRead - 2] == endch) || cbufRecv[start + (int)cntRead - 1] == endch)) || cntRead >= cbufRecvSize)
                        break;

                    bReadFlag = false;
                }
            }

            CloseHandle(n_overlapped.EventHandle);

            return true;
        }
    }
}
