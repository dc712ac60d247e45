/*
 * Provides a WinForms panel that talks to a printer through port delegates supplied by the host
 * form: it sends a chosen file or typed text (plain or hex), pulls a captured data dump from the
 * device into a .prn file, and shows bytes read back from the port. Most handlers raise ePortOpen,
 * write or read through ePortWrite_size or ePortRead, then raise ePortClose; the monitoring Start
 * handler opens the port and leaves closing to Stop. The static WingUtility.PortMonitoring_Started
 * flag links the monitoring buttons, the Leave handler and RTB_ReadIn, which reads only after a
 * text send while the flag is set. Control texts and message boxes come from an INI file chosen by
 * the current UI culture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using QualeRia.Utils;

namespace QualeRia.ucPanel
{
	/// <summary>
	/// Holds no port of its own; every device exchange goes through the events below, so the host
	/// must subscribe them before any button is used, since each is invoked without a null check.
	/// </summary>
	public class UserControl_DataCapture : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.GroupBox groupBox_FileSend_DC;
        private System.Windows.Forms.GroupBox groupBox_DataCapture;
        private System.Windows.Forms.Button button_DataCapture_Stop_DC;
        private System.Windows.Forms.Button button_DataCapture_Start_DC;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_datacapture;
        private System.Windows.Forms.ProgressBar progressBar_DataCapture_DC;
        private System.Windows.Forms.Button button_Sendfileopen_DC;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Sendfile;
        private System.Windows.Forms.Button button_fileSend_DC;
        private System.Windows.Forms.Label label_filename_DC;
        private System.Windows.Forms.Label label_filepath_DC;
        private System.Windows.Forms.TextBox textBox_SendFileName_DC;
        private System.Windows.Forms.TextBox textBox_SendFilePath_DC;
        private System.Windows.Forms.Label label_DataCapture_DC;

        private byte[] baQuerry = new byte[7];
        private byte[] baReply = new byte[2410];///string format //
		private bool SelectedAllFiles;
        /// <summary>
        /// Overwritten by ByteToStructFileList whenever a byte array of exactly the struct's
        /// marshalled size is converted.
        /// </summary>
        private myFileList stFileList = new myFileList();
		/// <summary>
		/// Starting folder for the send-file open dialog; replaced by the folder of each file the
		/// user picks, so the next open starts where the last one ended.
		/// </summary>
		private string lastDirectory = @"C:\Users\user\Desktop";
        private System.ComponentModel.IContainer components;

        // Define an event which handler is the Main form                //
        public event delPortOpen       ePortOpen;
        /// <summary>
        /// ePortOpen returns true on success; the handlers treat false as a failed open and skip
        /// the exchange.
        /// </summary>
        public event delPortClose      ePortClose;
        /// <summary>
        /// ePortWrite_size takes the buffer and the number of bytes to send, which lets the hex
        /// sender pass a count smaller than the array.
        /// </summary>
        public event delPortWrite_size ePortWrite_size;
        public event delPortWrite      ePortWrite;
        /// <summary>
        /// ePortRead fills the buffer passed by reference; its bool result is checked by the
        /// capture loop for retry counting.
        /// </summary>
        public event delPortRead       ePortRead;

        // Define an event which makes the main form send messages to measure heater voltage //
        public event delGetCommandString eGetCmdString;
        /// <summary>
        /// Returns a value that InitControl casts to Emulation to pick the label text.
        /// </summary>
        public event delGetEmuInfo elGetEmuInfo;
        // Define an event which makes the main for send message to change cursor status //
        public event del_Is_CursorWaiting eIsCursorWaiting;
        private RichTextBox richTextBox_cmdinput;
        private CheckBox checkBox_HexMode;
        private Button button_TextSend;
        private Label label_Emulation;
        private CheckBox checkBox_openFolder;
        private RichTextBox richTextBox_DataIn;
        private Label label_PortMonitoring;
        private Button button_PortMonitor_Start;
        private Button button_PortMonitor_Stop;
        private Button button_clear;
        private Button button_SaveAs;
        public Button button_edit;


        public UserControl_DataCapture()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer texts by control
            // Name, so the controls must exist first.
            transLanguage();
            // No capture is running when the panel is created, so only Start is usable.
            this.button_DataCapture_Stop_DC.Enabled = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal; the component container is released only on an explicit
			// Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Picks tr.ini when the UI culture's two-letter language is Turkish and default.ini
		/// otherwise, then walks every control on the panel.
		/// </summary>
		public void transLanguage()
        {
            string iniPath;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                iniPath = @"Languages\tr.ini";
            else
                iniPath = @"Languages\default.ini";

            var ini = new ClassINI(iniPath);

            // Only Control instances are visited, so the file dialogs, which are components, keep
            // their own titles and filters.
            foreach (Control ctrl in Controls)
            {
                ApplyTextRecursive(ctrl, ini); // Recursive olarak tüm kontrolleri işle
            }
        }
        /// <summary>
        /// Looks up the control's Name under the UserControl_DataCapture section; a null result
        /// keeps the designer text. Recursion reaches controls nested in the group boxes.
        /// </summary>
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            // Kendi kontrolünü ayarla
            string controlName = parent.Name;
            string newText = ini.GetString("UserControl_DataCapture", controlName);
            if (newText != null)
                parent.Text = newText;

            // Alt kontrolleri dolaşma (buton olsa bile recursive çalışır)
            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        /// <summary>
        /// Looks up msgKey and titleKey in the Messages section of the language file, applies
        /// string.Format when args are given, and shows a MessageBox with the given buttons and
        /// icon.
        /// </summary>
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null,
                                       MessageBoxButtons buttons = MessageBoxButtons.OK,
                                       MessageBoxIcon icon = MessageBoxIcon.None,
                                       params object[] args)
        {
            string lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            string iniPath = lang == "tr" ? @"Languages\tr.ini" : @"Languages\default.ini";

            var ini = new ClassINI(iniPath);

            // Mesajı al ve format uygula
            string msg = ini.GetString("Messages", msgKey, msgKey);
            // With no args the text is shown unformatted, so braces stored in the INI text are not
            // treated as placeholders.
            if (args?.Length > 0)
                msg = string.Format(msg, args);

            
            // INI values hold escape sequences as literal backslash text; the two-character CR LF
            // form is replaced before the lone LF so "\r\n" becomes one newline instead of a stray
            // "\r" followed by a line break.
            msg = msg.Replace("\\r\\n", Environment.NewLine)
            .Replace("\\n", "\n")
            .Replace("\\t", "\t");


            // Başlığı al (null ise boş)
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty
                           : ini.GetString("Messages", titleKey, titleKey);

            MessageBox.Show(msg, title, buttons, icon);
        }



        /// <summary>
        /// Refreshes the panel when it is shown: emulation label, monitoring buttons and the
        /// enabled state of the send, edit and save buttons based on what is already filled in.
        /// </summary>
        public void ucDataCapture_InitControl()
        {
            string EMULATION = "";

            // An emulation value outside the listed cases leaves EMULATION empty, so the label is
            // blanked.
            switch ((Emulation)elGetEmuInfo())
            {
                case Emulation.ESCPOS:
                    EMULATION = "Emulation : ESCPOS";
                    break;
                case Emulation.CPCL:
                    EMULATION = "Emulation : CPCL";
                    break;
                case Emulation.MPCL:
                    EMULATION = "Emulation : MPCL";
                    return;
                case Emulation.ZPL:
                    EMULATION = "Emulation : ZPL";
                    break;

            }
            label_Emulation.Text = EMULATION;

            button_PortMonitor_Start.Enabled = true;
            button_PortMonitor_Stop.Enabled = false;
            // Monitoring is always reset to off here, matching the Start-enabled, Stop-disabled
            // buttons set just above.
            WingUtility.PortMonitoring_Started = false;


            // File send and edit need both the folder and the name box filled, as set by the open
            // dialog handler.
            if (textBox_SendFilePath_DC.TextLength > 0 && textBox_SendFileName_DC.TextLength > 0)
            {
                button_fileSend_DC.Enabled = true;
                button_edit.Enabled = true;
            }
            else
            {
                button_fileSend_DC.Enabled = false;
                button_edit.Enabled = false;
            }
            // Same rule as the editor's TextChanged handler: send and save are usable only while
            // the editor has text.
            if(richTextBox_cmdinput.TextLength > 0)
            {
                button_TextSend.Enabled = true;
                button_SaveAs.Enabled = true;
            }
            else 
            {
                button_TextSend.Enabled = false;
                button_SaveAs.Enabled = false;
            }
                




        }
        /// <summary>
        /// Wired to the panel's Leave event, so leaving the panel stops RTB_ReadIn from reading
        /// after later sends.
        /// </summary>
        public void ucDataCapture_ControlChanged(object sender, EventArgs e) 
        { 
            WingUtility.PortMonitoring_Started = false;
        }

        /// <summary>
        /// Sends the 9-byte start command and swaps the Start/Stop buttons; the port is closed
        /// again at the end, so the capture runs on the device between this click and Stop.
        /// </summary>
        private void button_DataCapture_Start_Click(object sender, System.EventArgs e)
        {
            string iniPath;
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                iniPath = @"Languages\tr.ini";
            else
                iniPath = @"Languages\default.ini";

            var ini = new ClassINI(iniPath); // veya default.ini

            // On a failed open the user is told and no buttons change, so Start stays usable.
            if (ePortOpen() == true)  //Usb Port open
            {
                byte[] data = { 0x1B, 0x23, 0x73, 0x65, 0x77, 0x6F, 0x6F, 0x01, 0x5B };  //ESC #, signature, Start Data dump, [
                // The second argument is the command length, 9 bytes, matching the array.
                if (ePortWrite_size(data, 0x09) == false)
                { //[ start,
                    ShowLocalizedMessage("DataCaptureStartFail");
                    ePortClose();
                    return;
                }
                this.button_DataCapture_Start_DC.Enabled = false;
                this.button_DataCapture_Stop_DC.Enabled = true;
                this.label_DataCapture_DC.Text = ini.GetString("Messages", "DataCaptureStarted");
            }
            else
            {
                ShowLocalizedMessage("PortOpenFail");
                ePortClose();

            }
            ePortClose();

        }

        /// <summary>
        /// Sends a size request, reads a 4-byte length, sends the transfer command, then reads that
        /// many bytes in 1024-byte chunks into a 3 MiB buffer and offers to save them as a .prn
        /// file.
        /// </summary>
        private void button_DataCapture_Stop_Click(object sender, System.EventArgs e)
        {
            int lDataSize = 0;
            int r = 0;
            // 3145728 bytes is 3 MiB, the largest dump this handler accepts.
            var imageBuffer = new byte[3145728];
            Array.Clear(imageBuffer, 0, 3145728);
            string lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            string iniPath;
            int failCounter = 0;

            if (lang == "tr")
                iniPath = @"Languages\tr.ini";
            else
                iniPath = @"Languages\default.ini";

            var ini = new ClassINI(iniPath); // veya default.ini

            if (ePortOpen() == true)  //Usb Port open
            {
                byte[] cmd1 = { 0x1B, 0x23, 0x73, 0x65, 0x77, 0x6F, 0x6F, 0x02, 0x5D, 0x01 };  //ESC #, signature, Cancel GetSize data dump, ]
                byte[] cmd2 = { 0x1B, 0x23, 0x73, 0x65, 0x77, 0x6F, 0x6F, 0x02, 0x5D, 0x02 };
                var dt = new byte[1024];
                var size4 = new byte[4];
                Array.Clear(dt, 0, 1024);
                Array.Clear(size4, 0, 4);

                // Both commands are 10 bytes and differ only in the last byte; cmd1 makes the
                // device report the dump size, cmd2 starts the transfer.
                if (ePortWrite_size(cmd1, 0x0A) == false)
                {
                    ShowLocalizedMessage("DataCaptureStopFail");
                    ePortClose();
                    return;
                };
                // The 100 ms pause gives the device time to answer before the size is read.
                Thread.Sleep(100);

                if (ePortRead(ref size4, 4) == false)
                {
                    ShowLocalizedMessage("DataCaptureStopFail");
                    ePortClose();
                    return;
                }

                // BitConverter decodes the four bytes in the machine's byte order, little-endian
                // on Windows x86 and x64.
                lDataSize = BitConverter.ToInt32(size4, 0);

                // A negative size or one above 3 MiB aborts before anything is read, so BlockCopy
                // below can never write past the buffer.
                if (lDataSize < 0 || lDataSize > imageBuffer.Length)
                {
                    ShowLocalizedMessage("DataCaptureStopFail");
                    ePortClose();
                    return;
                }

                if (ePortWrite_size(cmd2, 0x0A) == false)
                {
                    ShowLocalizedMessage("DataCaptureReadFail");
                    ePortClose();
                    return;
                };
                this.label_DataCapture_DC.Text = ini.GetString("Messages", "MakePrn");
                Thread.Sleep(100);


                // lSize counts the bytes still to read and rx the write offset into imageBuffer;
                // msize drops below 1024 only for the final partial chunk.
                int lSize = lDataSize;
                int rx = 0;
                int msize = 1024;

                while (lSize > 0)
                {
                    if (lSize < 1024)
                        msize = lSize;

                    // A failed read does not advance rx or lSize, so the same chunk is retried
                    // after a 50 ms pause.
                    if (!ePortRead(ref dt, Convert.ToUInt32(msize)))
                    {
                        failCounter++;
                        // Failures are counted only while consecutive; the eleventh failure in a
                        // row restores the idle UI and returns without saving anything.
                        if (failCounter > 10) // 10 defa üstüste okuma hatası olursa dur
                        {
                            ShowLocalizedMessage("DataCaptureStopFail");
                            ePortClose();
                            this.label_DataCapture_DC.Text = ini.GetString("Messages", "Ready");
                            this.progressBar_DataCapture_DC.Value = 0;
                            this.button_DataCapture_Start_DC.Enabled = true;
                            this.button_DataCapture_Stop_DC.Enabled = false;
                            return;
                        }
                        Thread.Sleep(50);
                    }
                    else
                    {
                        failCounter = 0; // Okuma başarılıysa sıfırla
                        if (dt.Length > 0)
                        {
                            Buffer.BlockCopy(dt, 0, imageBuffer, rx, msize);

                            // Example with a 2500-byte dump: chunks of 1024, 1024 and 452 give
                            // progress 40%, 81% and 100%, and the loop ends with rx at 2500 and
                            // lSize at 0.
                            rx += msize;
                            lSize -= msize;
                            int Cont = (int)(rx * 100.0 / lDataSize);
                            this.progressBar_DataCapture_DC.Value = Math.Min(Cont, 100);
                            this.label_DataCapture_DC.Text = string.Format("Make prn file : {0}%", Cont);
                            // DoEvents lets the label and progress bar repaint during the blocking
                            // read loop on the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                        }


                    }



                };


                this.label_DataCapture_DC.Text = ini.GetString("Messages", "Ready");
                this.progressBar_DataCapture_DC.Value = 0;
                this.button_DataCapture_Start_DC.Enabled = true;
                this.button_DataCapture_Stop_DC.Enabled = false;
            }
            else
            {
                ShowLocalizedMessage("PortOpenFail");
                return;

            }
            // Waits half a second before closing the port once the transfer loop has finished.
            Thread.Sleep(500);
            ePortClose();


            string lName = "DataCapture_";
            string lExt = DateTime.Now.ToString("yyyyMMddHHmmss");

            // GetFullPath resolves relative to the process's current directory, giving the folder
            // three levels above it as the dialog's start folder.
            string lPath = Path.GetFullPath(@"../../../");//현재 실행 파일의 경로를 확인함
            saveFileDialog_datacapture.InitialDirectory = lPath;
            // Default name is the DataCapture_ prefix plus a 14-digit local timestamp and the .prn
            // extension.
            saveFileDialog_datacapture.FileName = lName + lExt + ".prn";

            if (saveFileDialog_datacapture.ShowDialog() == DialogResult.OK)
            {// some wroting data
                try
                {
                    
                    using (FileStream stream = new FileStream(saveFileDialog_datacapture.FileName, FileMode.Create))
                    {
                        // Only lDataSize bytes are written, not the whole 3 MiB buffer; a zero
                        // size produces an empty file.
                        stream.Write(imageBuffer, 0, lDataSize);
                    }

                    // Optionally opens Explorer on the folder that now holds the saved file; the
                    // path is quoted so folders with spaces work.
                    if (checkBox_openFolder.Checked == true)
                    {
                        string dirPath = System.IO.Path.GetDirectoryName(saveFileDialog_datacapture.FileName);
                        System.Diagnostics.Process.Start("explorer.exe", "\"" + dirPath + "\"");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Splits the chosen file into the read-only folder and name boxes, which the send handler
        /// joins again with a backslash.
        /// </summary>
        private void button_Sendfileopen_Click_DC(object sender, System.EventArgs e)
        {
            openFileDialog_Sendfile.InitialDirectory = lastDirectory;
            openFileDialog_Sendfile.Filter = "(*.prn)|*.prn|(*.txt)|*.txt|(*.Hex)|*.Hex|(*.lbl)|*.lbl";
            if (openFileDialog_Sendfile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    lastDirectory = System.IO.Path.GetDirectoryName(openFileDialog_Sendfile.FileName);
                    this.textBox_SendFilePath_DC.Text = Path.GetDirectoryName(openFileDialog_Sendfile.FileName);
                    this.textBox_SendFileName_DC.Text = Path.GetFileName(openFileDialog_Sendfile.FileName);
                }
                catch (Exception)
                {

                }
                // Send and Edit are enabled whenever the dialog returns OK, even if filling the
                // boxes threw.
                this.button_fileSend_DC.Enabled = true;
                this.button_edit.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the whole file into memory and sends it in one write of its full length.
        /// </summary>
        private void button_fileSend_DC_Click(object sender, System.EventArgs e)
        {
            try
            {
                var fs = new FileStream(this.textBox_SendFilePath_DC.Text + "\\" + this.textBox_SendFileName_DC.Text, FileMode.Open);
                int fileLen = Convert.ToInt32(fs.Length);
                var data = new byte[fileLen];
                // A single Read call is used for the whole length.
                fs.Read(data, 0, fileLen);
                if (ePortOpen())  //Usb Port open
                {
                    if (ePortWrite_size(data, Convert.ToUInt32(fileLen)) == false)
                        ShowLocalizedMessage("FileSendFail");
                }
                // Waits five seconds before closing the port, after the write has returned.
                Thread.Sleep(5000);
                ePortClose();
                fs.Close();
            }
            catch (Exception ex)
            {
                // The exception text is passed as the title key, so it is looked up in the
                // Messages section like any other key.
                ShowLocalizedMessage("FileSendFail", ex.ToString());
            }
        }

        /// <summary>
        /// Loads the file last chosen in the open dialog into the editor; setting the text also
        /// fires the editor's TextChanged handler, which in hex mode validates the content.
        /// </summary>
        private void button_edit_Click(object sender, EventArgs e)
        {
            richTextBox_cmdinput.Text = File.ReadAllText(openFileDialog_Sendfile.FileName);
            this.button_TextSend.Enabled = true;
            this.button_SaveAs.Enabled = true;


        }
        /// <summary>
        /// Appends each character's code in uppercase hex with no padding, so codes below 16 give a
        /// single digit: "A\n" becomes "41" plus "A", i.e. "41A". Any exception yields an empty
        /// string.
        /// </summary>
        public static string ConvertASCIIToHex(string hexString)
        {
            string retData;
            try
            {
                retData = "";
                foreach (char I in hexString)
                    retData += String.Format("{0:X}", Convert.ToInt32(I));
                return retData;
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Requires byteData to be exactly the marshalled size of myFileList; on a mismatch it
        /// returns false and stFileList keeps its previous value.
        /// </summary>
        public Boolean ByteToStructFileList(byte[] byteData)
        {
            int dataSize = Marshal.SizeOf(typeof(myFileList));
            if (dataSize != byteData.Length)  //byte array 의 크기가 다르면 메모리 침범의 우려..
                return false;// 메모리 복사를 할수 없음을 알림.

            // The bytes are staged in unmanaged memory because PtrToStructure reads from a
            // pointer; the block is freed right after conversion.
            IntPtr ptr = Marshal.AllocHGlobal(dataSize);//메모리 할당...
            Marshal.Copy(byteData, 0, ptr, byteData.Length);//메모리 복사.
            stFileList = (myFileList)Marshal.PtrToStructure(ptr, typeof(myFileList));//byte를 struct로.. 변환
            Marshal.FreeHGlobal(ptr);// 할당된 메모리 해제
            return true;
        }

        /// <summary>
        /// Sends the editor contents either as text (each character one byte) or as hex pairs,
        /// ending every line with CR LF, then reads any reply when monitoring is on.
        /// </summary>
        private void button_TextSend_Click(object sender, EventArgs e)
        {
            int lDataSize = 0;

            if (this.richTextBox_cmdinput.Text.Length > 0)
            {
                if (this.checkBox_HexMode.Checked == false)
                {
                    
                    if (ePortOpen())  //Usb Port open
                    {
                        
                        // Runs of LF collapse to one CR LF, so blank lines are dropped: "A\n\nB"
                        // becomes "A\r\nB". Two extra slots hold the final CR LF.
                        string lTxString = System.Text.RegularExpressions.Regex.Replace(this.richTextBox_cmdinput.Text, @"\n+", "\r\n");
                        byte[] data = new byte[lTxString.Length + (2)];

                        foreach (char characterData in lTxString)
                        {
                            // explicit cast
                            try
                            {
                                // Convert.ToByte throws for characters above 255; the catch
                                // reports it, closes the port and returns without sending
                                // anything.
                                data[lDataSize++] = Convert.ToByte(characterData);

                            }
                            catch (Exception txt) { MessageBox.Show(txt.Message); ePortClose(); return; }
                        }
                        data[lTxString.Length + 0] = 0x0D; // CR insert..
                        data[lTxString.Length + 1] = 0x0A; // LF insert..

                        // The whole array, including the CR LF, is sent.
                        if (ePortWrite_size(data, Convert.ToUInt32(data.Length)) == false)
                        { //print data
                            ShowLocalizedMessage("DataWriteFiled");
                        }
                        @System.Threading.Thread.Sleep(1000);
                        ePortClose();
                    }
                    else
                    {
                        ShowLocalizedMessage("PortOpenFailed");
                    }
                }
                else//Hex
                {
                    if (ePortOpen())  //Usb Port open
                    {
                        // Spaces are removed and the text is split on LF; each line is parsed two
                        // hex digits at a time, and a trailing odd digit is ignored by the integer
                        // division.
                        string text = System.Text.RegularExpressions.Regex.Replace(this.richTextBox_cmdinput.Text, @" ", "");
                        var lines = text.Split('\n');//chunk into lines

                        // Each line yields at most half its length in bytes plus its CR LF, so
                        // this size always suffices.
                        var data = new byte[text.Length + lines.Length * 2];

                        foreach (string line in lines)
                        {
                            var bytes = Enumerable.Range(0, line.Length / 2)
                                .Select(x => Convert.ToByte(line.Substring(x * 2, 2), 16))
                                .ToArray(); // bytes per line

                            // Example: "1B 40\n0A" becomes lines "1B40" and "0A", producing 1B 40
                            // 0D 0A 0A 0D 0A, so lDataSize ends at 7.
                            Buffer.BlockCopy(bytes, 0, data, lDataSize, bytes.Length);
                            lDataSize += bytes.Length;

                            //Insert Feeds
                            data[lDataSize++] = 0x0D;
                            data[lDataSize++] = 0x0A;
                        }

                        // Only lDataSize bytes are sent, not the oversized buffer.
                        if (ePortWrite_size(data, Convert.ToUInt32(lDataSize)) == false)
                        { //print data
                            ShowLocalizedMessage("DataWriteFiled");
                        }
                        Thread.Sleep(1000);
                        ePortClose();

                    }
                    else
                    {
                        ShowLocalizedMessage("PortOpenFailed");
                    }
                }
                // Called after either mode; it returns at once unless port monitoring is on.
                this.RTB_ReadIn();
            }
        }

        /// <summary>
        /// In hex mode any text with characters other than hex digits, spaces, CR or LF is rejected
        /// and the editor cleared; clearing fires this handler again with empty text, which
        /// disables send and save.
        /// </summary>
        private void richTextBox_cmdinput_TextChanged(object sender, EventArgs e)
        {
            if (richTextBox_cmdinput.TextLength > 0)
            {
                if (this.checkBox_HexMode.Checked == true)
                {
                    if (HexCodeRuleCheck(this.richTextBox_cmdinput.Text) == false)
                    {
                        ShowLocalizedMessage("InputValueRange");
                        this.richTextBox_cmdinput.Text = "";
                    }
                }
                button_TextSend.Enabled = true;
                button_SaveAs.Enabled = true;
            }
            else 
            {
                button_TextSend.Enabled = false;
                button_SaveAs.Enabled = false;
            }

        }

        /// <summary>
        /// The pattern allows only spaces, CR, LF and hex digits; empty text also matches, so an
        /// empty editor counts as valid.
        /// </summary>
        private bool HexCodeRuleCheck(string UserInputString)
        {
            bool blRet = false;

            try
            {
                blRet = System.Text.RegularExpressions.Regex.IsMatch(UserInputString, "^[ \n\r0-9A-Fa-f]*$");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return blRet;
        }

        /// <summary>
        /// Switching modes clears the editor, so text typed for one mode is never sent in the
        /// other; the clear also disables send and save through TextChanged.
        /// </summary>
        private void checkBox_HexMode_CheckedChanged(object sender, EventArgs e)
        {
            this.richTextBox_cmdinput.Text = "";
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads from the port seven times with 100 ms pauses (the do-while check passes for count
        /// 0 to 5) and appends each non-empty read to the incoming-data box.
        /// </summary>
        private void RTB_ReadIn()
        {
            string str = "";
            // quoteCount is kept across all seven reads, so a pair of quotes split between reads
            // still gets its CR.
            int quoteCount = 0;
            int count = 0;

            // Port Monitoring 실행중 인지 체크
            if (WingUtility.PortMonitoring_Started == false) // 실행중이 아닌 경우 종료
                return;

            byte[] rxBuffer = new byte[1024];

            do
            {
                Array.Clear(rxBuffer, 0, rxBuffer.Length);
                // Length 0 is passed, so the buffer size used depends on the read delegate.
                ePortRead(ref rxBuffer, 0);

                var shortRetryCount = 0;
                str = "";

                // Retries up to 20 times, 10 ms apart, only while the delegate has handed back an
                // empty array.
                while (rxBuffer.Length == 0 && shortRetryCount < 20)
                {
                    Thread.Sleep(10);
                    //read data
                    ePortRead(ref rxBuffer, 0);
                    shortRetryCount++;
                }

                // Hex view: each byte as two digits and a space, with a line break after every 16
                // bytes; a read of all zero bytes is discarded so idle reads add nothing.
                if (this.checkBox_HexMode.Checked == true)
                {
                    int index = 0;
                    int Zeros = 0;

                    try
                    {
                        foreach (byte wordData in rxBuffer)
                        {
                            int temp = Convert.ToInt32((char)wordData);
                            if (temp == 0)
                            {
                                Zeros++;
                            }

                            // explicit cast
                            str += string.Format("{0:X2}", temp);
                            str += " ";

                            if ((++index % 16) == 0)
                            {
                                str += "\n";
                            }

                        }
                        str += "\n";
                        if (Zeros == index)
                            str = "";
                    }
                    catch
                    {

                    }


                }
                else
                {
                    // Text view stops at the first zero byte, which ends the received data in the
                    // zero-filled buffer.
                    foreach (byte wordData in rxBuffer)
                    {
                        var c = (char)wordData;

                        if (c == 0x00)
                            break;  // real null → bitir
                        str += c.ToString();  // newline, space hepsi dahil

                        // Every second double quote gets a CR appended after it, splitting quoted
                        // fields onto separate lines in the view.
                        if (c == '"')
                        {
                            quoteCount++;
                            if (quoteCount == 2)   // ikinci " geldiyse
                            {
                                str += "\r";         // CR ekle
                                quoteCount = 0;       // tekrar say
                            }
                        }


                    }
                }


                if (str.Length > 0)
                {
                    this.richTextBox_DataIn.Text += string.Copy(str); //For text view

                    // Each appended block is made to end with CR so the next read starts on its
                    // own line.
                    if (str[str.Length - 1] != '\r')
                    {
                        this.richTextBox_DataIn.Text += "\r";
                    }
                }

                Thread.Sleep(100); // 0.1 Sec Delay..



            } while (count++ <= 5);//end while

        }

        /// <summary>
        /// The buttons swap even if the port fails to open, but the monitoring flag is set only
        /// after a successful open.
        /// </summary>
        private void button_PortMonitor_Start_Click(object sender, EventArgs e)
        {
            this.button_PortMonitor_Start.Enabled = false;
            this.button_PortMonitor_Stop.Enabled = true;

            if (ePortOpen()) //Usb Port open
            {
                WingUtility.PortMonitoring_Started = true;
            }
        }

        private void button_PortMonitor_Stop_Click(object sender, EventArgs e)
        {
            this.button_PortMonitor_Start.Enabled = true;
            this.button_PortMonitor_Stop.Enabled = false;

            // Clearing the flag makes later text sends skip RTB_ReadIn.
            WingUtility.PortMonitoring_Started = false;
            ePortClose();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            this.richTextBox_DataIn.Text = "";
        }

        private void label_Emulation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the editor text as plain text; the default name is the configured model, an
        /// underscore, the HHmmss time and .lbl.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            string myTime = DateTime.Now.ToString("HHmmss");//format as "yyyyMMddHHmmss" for include year and month date..

            // Same start folder rule as the capture save: three levels above the current
            // directory.
            string lPath = Path.GetFullPath(@"../../../");//Save to project folder.. 
            
            this.saveFileDialog_datacapture.InitialDirectory = lPath;
            string strModel = WingUtility.prtConfig.strModel;
            this.saveFileDialog_datacapture.Filter = "Label file(*.lbl)|*.lbl" + "|Text file(*.txt)|*.txt" + "|PRN File(*.prn)|*.prn";
            this.saveFileDialog_datacapture.FileName = strModel + "_" + myTime + ".lbl";
            this.saveFileDialog_datacapture.Title = "Save file as";
            if(this.saveFileDialog_datacapture.ShowDialog() == DialogResult.OK)
            {// Write data in file
                try
                {
                    // Write errors are caught and ignored, so a failed save gives no message.
                    this.richTextBox_cmdinput.SaveFile(saveFileDialog_datacapture.FileName, RichTextBoxStreamType.PlainText);
                    
                }
                catch (Exception)
                {

                }
            }
        }

        #region Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_FileSend_DC = new System.Windows.Forms.GroupBox();
            this.button_edit = new System.Windows.Forms.Button();
            this.button_fileSend_DC = new System.Windows.Forms.Button();
            this.label_filename_DC = new System.Windows.Forms.Label();
            this.label_filepath_DC = new System.Windows.Forms.Label();
            this.textBox_SendFileName_DC = new System.Windows.Forms.TextBox();
            this.textBox_SendFilePath_DC = new System.Windows.Forms.TextBox();
            this.button_Sendfileopen_DC = new System.Windows.Forms.Button();
            this.groupBox_DataCapture = new System.Windows.Forms.GroupBox();
            this.checkBox_openFolder = new System.Windows.Forms.CheckBox();
            this.label_DataCapture_DC = new System.Windows.Forms.Label();
            this.progressBar_DataCapture_DC = new System.Windows.Forms.ProgressBar();
            this.button_DataCapture_Stop_DC = new System.Windows.Forms.Button();
            this.button_DataCapture_Start_DC = new System.Windows.Forms.Button();
            this.saveFileDialog_datacapture = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_Sendfile = new System.Windows.Forms.OpenFileDialog();
            this.richTextBox_cmdinput = new System.Windows.Forms.RichTextBox();
            this.checkBox_HexMode = new System.Windows.Forms.CheckBox();
            this.button_TextSend = new System.Windows.Forms.Button();
            this.label_Emulation = new System.Windows.Forms.Label();
            this.richTextBox_DataIn = new System.Windows.Forms.RichTextBox();
            this.label_PortMonitoring = new System.Windows.Forms.Label();
            this.button_PortMonitor_Start = new System.Windows.Forms.Button();
            this.button_PortMonitor_Stop = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.groupBox_FileSend_DC.SuspendLayout();
            this.groupBox_DataCapture.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FileSend_DC
            // 
            this.groupBox_FileSend_DC.Controls.Add(this.button_edit);
            this.groupBox_FileSend_DC.Controls.Add(this.button_fileSend_DC);
            this.groupBox_FileSend_DC.Controls.Add(this.label_filename_DC);
            this.groupBox_FileSend_DC.Controls.Add(this.label_filepath_DC);
            this.groupBox_FileSend_DC.Controls.Add(this.textBox_SendFileName_DC);
            this.groupBox_FileSend_DC.Controls.Add(this.textBox_SendFilePath_DC);
            this.groupBox_FileSend_DC.Controls.Add(this.button_Sendfileopen_DC);
            this.groupBox_FileSend_DC.Location = new System.Drawing.Point(32, 25);
            this.groupBox_FileSend_DC.Name = "groupBox_FileSend_DC";
            this.groupBox_FileSend_DC.Size = new System.Drawing.Size(431, 112);
            this.groupBox_FileSend_DC.TabIndex = 0;
            this.groupBox_FileSend_DC.TabStop = false;
            this.groupBox_FileSend_DC.Text = "File Print";
            // 
            // button_edit
            // 
            this.button_edit.Location = new System.Drawing.Point(319, 78);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(96, 22);
            this.button_edit.TabIndex = 6;
            this.button_edit.Text = "Edit";
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // button_fileSend_DC
            // 
            this.button_fileSend_DC.Location = new System.Drawing.Point(319, 50);
            this.button_fileSend_DC.Name = "button_fileSend_DC";
            this.button_fileSend_DC.Size = new System.Drawing.Size(96, 22);
            this.button_fileSend_DC.TabIndex = 5;
            this.button_fileSend_DC.Text = "Send to Printer";
            this.button_fileSend_DC.UseVisualStyleBackColor = true;
            this.button_fileSend_DC.Click += new System.EventHandler(this.button_fileSend_DC_Click);
            // 
            // label_filename_DC
            // 
            this.label_filename_DC.AutoSize = true;
            this.label_filename_DC.Location = new System.Drawing.Point(10, 52);
            this.label_filename_DC.Name = "label_filename_DC";
            this.label_filename_DC.Size = new System.Drawing.Size(71, 15);
            this.label_filename_DC.TabIndex = 4;
            this.label_filename_DC.Text = "File name : ";
            // 
            // label_filepath_DC
            // 
            this.label_filepath_DC.AutoSize = true;
            this.label_filepath_DC.Location = new System.Drawing.Point(10, 23);
            this.label_filepath_DC.Name = "label_filepath_DC";
            this.label_filepath_DC.Size = new System.Drawing.Size(63, 15);
            this.label_filepath_DC.TabIndex = 3;
            this.label_filepath_DC.Text = "File path : ";
            // 
            // textBox_SendFileName_DC
            // 
            this.textBox_SendFileName_DC.Location = new System.Drawing.Point(83, 50);
            this.textBox_SendFileName_DC.Name = "textBox_SendFileName_DC";
            this.textBox_SendFileName_DC.ReadOnly = true;
            this.textBox_SendFileName_DC.Size = new System.Drawing.Size(230, 21);
            this.textBox_SendFileName_DC.TabIndex = 2;
            this.textBox_SendFileName_DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_SendFilePath_DC
            // 
            this.textBox_SendFilePath_DC.Location = new System.Drawing.Point(83, 21);
            this.textBox_SendFilePath_DC.Name = "textBox_SendFilePath_DC";
            this.textBox_SendFilePath_DC.ReadOnly = true;
            this.textBox_SendFilePath_DC.Size = new System.Drawing.Size(230, 21);
            this.textBox_SendFilePath_DC.TabIndex = 1;
            this.textBox_SendFilePath_DC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_Sendfileopen_DC
            // 
            this.button_Sendfileopen_DC.Location = new System.Drawing.Point(319, 21);
            this.button_Sendfileopen_DC.Name = "button_Sendfileopen_DC";
            this.button_Sendfileopen_DC.Size = new System.Drawing.Size(96, 22);
            this.button_Sendfileopen_DC.TabIndex = 0;
            this.button_Sendfileopen_DC.Text = "File Open";
            this.button_Sendfileopen_DC.UseVisualStyleBackColor = true;
            this.button_Sendfileopen_DC.Click += new System.EventHandler(this.button_Sendfileopen_Click_DC);
            // 
            // groupBox_DataCapture
            // 
            this.groupBox_DataCapture.Controls.Add(this.checkBox_openFolder);
            this.groupBox_DataCapture.Controls.Add(this.label_DataCapture_DC);
            this.groupBox_DataCapture.Controls.Add(this.progressBar_DataCapture_DC);
            this.groupBox_DataCapture.Controls.Add(this.button_DataCapture_Stop_DC);
            this.groupBox_DataCapture.Controls.Add(this.button_DataCapture_Start_DC);
            this.groupBox_DataCapture.Location = new System.Drawing.Point(485, 25);
            this.groupBox_DataCapture.Name = "groupBox_DataCapture";
            this.groupBox_DataCapture.Size = new System.Drawing.Size(389, 81);
            this.groupBox_DataCapture.TabIndex = 1;
            this.groupBox_DataCapture.TabStop = false;
            this.groupBox_DataCapture.Text = "Data Capture";
            // 
            // checkBox_openFolder
            // 
            this.checkBox_openFolder.AutoSize = true;
            this.checkBox_openFolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_openFolder.Location = new System.Drawing.Point(302, 24);
            this.checkBox_openFolder.Name = "checkBox_openFolder";
            this.checkBox_openFolder.Size = new System.Drawing.Size(83, 18);
            this.checkBox_openFolder.TabIndex = 4;
            this.checkBox_openFolder.Text = "Open folder";
            this.checkBox_openFolder.UseVisualStyleBackColor = true;
            // 
            // label_DataCapture_DC
            // 
            this.label_DataCapture_DC.AutoSize = true;
            this.label_DataCapture_DC.BackColor = System.Drawing.Color.Transparent;
            this.label_DataCapture_DC.Location = new System.Drawing.Point(28, 52);
            this.label_DataCapture_DC.Name = "label_DataCapture_DC";
            this.label_DataCapture_DC.Size = new System.Drawing.Size(42, 15);
            this.label_DataCapture_DC.TabIndex = 3;
            this.label_DataCapture_DC.Text = "Ready";
            // 
            // progressBar_DataCapture_DC
            // 
            this.progressBar_DataCapture_DC.Location = new System.Drawing.Point(15, 48);
            this.progressBar_DataCapture_DC.Name = "progressBar_DataCapture_DC";
            this.progressBar_DataCapture_DC.Size = new System.Drawing.Size(329, 23);
            this.progressBar_DataCapture_DC.TabIndex = 2;
            // 
            // button_DataCapture_Stop_DC
            // 
            this.button_DataCapture_Stop_DC.Location = new System.Drawing.Point(157, 19);
            this.button_DataCapture_Stop_DC.Name = "button_DataCapture_Stop_DC";
            this.button_DataCapture_Stop_DC.Size = new System.Drawing.Size(135, 23);
            this.button_DataCapture_Stop_DC.TabIndex = 1;
            this.button_DataCapture_Stop_DC.Text = "Stop Data Capture";
            this.button_DataCapture_Stop_DC.UseVisualStyleBackColor = true;
            this.button_DataCapture_Stop_DC.Click += new System.EventHandler(this.button_DataCapture_Stop_Click);
            // 
            // button_DataCapture_Start_DC
            // 
            this.button_DataCapture_Start_DC.Location = new System.Drawing.Point(14, 19);
            this.button_DataCapture_Start_DC.Name = "button_DataCapture_Start_DC";
            this.button_DataCapture_Start_DC.Size = new System.Drawing.Size(135, 23);
            this.button_DataCapture_Start_DC.TabIndex = 0;
            this.button_DataCapture_Start_DC.Text = "Start Data Capture ";
            this.button_DataCapture_Start_DC.UseVisualStyleBackColor = true;
            this.button_DataCapture_Start_DC.Click += new System.EventHandler(this.button_DataCapture_Start_Click);
            // 
            // openFileDialog_Sendfile
            // 
            this.openFileDialog_Sendfile.FileName = "openFileDialog1";
            // 
            // richTextBox_cmdinput
            // 
            this.richTextBox_cmdinput.Location = new System.Drawing.Point(32, 190);
            this.richTextBox_cmdinput.Name = "richTextBox_cmdinput";
            this.richTextBox_cmdinput.Size = new System.Drawing.Size(431, 230);
            this.richTextBox_cmdinput.TabIndex = 110;
            this.richTextBox_cmdinput.Text = "";
            this.richTextBox_cmdinput.TextChanged += new System.EventHandler(this.richTextBox_cmdinput_TextChanged);
            // 
            // checkBox_HexMode
            // 
            this.checkBox_HexMode.AutoSize = true;
            this.checkBox_HexMode.Location = new System.Drawing.Point(359, 170);
            this.checkBox_HexMode.Name = "checkBox_HexMode";
            this.checkBox_HexMode.Size = new System.Drawing.Size(82, 19);
            this.checkBox_HexMode.TabIndex = 111;
            this.checkBox_HexMode.Text = "Hex mode";
            this.checkBox_HexMode.UseVisualStyleBackColor = true;
            this.checkBox_HexMode.CheckedChanged += new System.EventHandler(this.checkBox_HexMode_CheckedChanged);
            // 
            // button_TextSend
            // 
            this.button_TextSend.Location = new System.Drawing.Point(32, 425);
            this.button_TextSend.Name = "button_TextSend";
            this.button_TextSend.Size = new System.Drawing.Size(103, 23);
            this.button_TextSend.TabIndex = 112;
            this.button_TextSend.Text = "Send to Printer";
            this.button_TextSend.UseVisualStyleBackColor = true;
            this.button_TextSend.Click += new System.EventHandler(this.button_TextSend_Click);
            // 
            // label_Emulation
            // 
            this.label_Emulation.AutoSize = true;
            this.label_Emulation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Emulation.Location = new System.Drawing.Point(30, 173);
            this.label_Emulation.Name = "label_Emulation";
            this.label_Emulation.Size = new System.Drawing.Size(41, 15);
            this.label_Emulation.TabIndex = 113;
            this.label_Emulation.Text = "label3";
            this.label_Emulation.Click += new System.EventHandler(this.label_Emulation_Click);
            // 
            // richTextBox_DataIn
            // 
            this.richTextBox_DataIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_DataIn.Location = new System.Drawing.Point(485, 192);
            this.richTextBox_DataIn.Name = "richTextBox_DataIn";
            this.richTextBox_DataIn.Size = new System.Drawing.Size(400, 230);
            this.richTextBox_DataIn.TabIndex = 114;
            this.richTextBox_DataIn.Text = "";
            this.richTextBox_DataIn.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // label_PortMonitoring
            // 
            this.label_PortMonitoring.AutoSize = true;
            this.label_PortMonitoring.Location = new System.Drawing.Point(483, 169);
            this.label_PortMonitoring.Name = "label_PortMonitoring";
            this.label_PortMonitoring.Size = new System.Drawing.Size(123, 15);
            this.label_PortMonitoring.TabIndex = 115;
            this.label_PortMonitoring.Text = "Read Incoming Data:";
            // 
            // button_PortMonitor_Start
            // 
            this.button_PortMonitor_Start.Location = new System.Drawing.Point(611, 163);
            this.button_PortMonitor_Start.Name = "button_PortMonitor_Start";
            this.button_PortMonitor_Start.Size = new System.Drawing.Size(53, 23);
            this.button_PortMonitor_Start.TabIndex = 116;
            this.button_PortMonitor_Start.Text = "Start";
            this.button_PortMonitor_Start.UseVisualStyleBackColor = true;
            this.button_PortMonitor_Start.Click += new System.EventHandler(this.button_PortMonitor_Start_Click);
            // 
            // button_PortMonitor_Stop
            // 
            this.button_PortMonitor_Stop.Location = new System.Drawing.Point(670, 163);
            this.button_PortMonitor_Stop.Name = "button_PortMonitor_Stop";
            this.button_PortMonitor_Stop.Size = new System.Drawing.Size(53, 23);
            this.button_PortMonitor_Stop.TabIndex = 116;
            this.button_PortMonitor_Stop.Text = "Stop";
            this.button_PortMonitor_Stop.UseVisualStyleBackColor = true;
            this.button_PortMonitor_Stop.Click += new System.EventHandler(this.button_PortMonitor_Stop_Click);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(729, 163);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(53, 23);
            this.button_clear.TabIndex = 116;
            this.button_clear.Text = "Clear";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Location = new System.Drawing.Point(141, 425);
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.Size = new System.Drawing.Size(103, 23);
            this.button_SaveAs.TabIndex = 117;
            this.button_SaveAs.Text = "Save As";
            this.button_SaveAs.UseVisualStyleBackColor = true;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // UserControl_DataCapture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.button_SaveAs);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.button_PortMonitor_Stop);
            this.Controls.Add(this.button_PortMonitor_Start);
            this.Controls.Add(this.label_PortMonitoring);
            this.Controls.Add(this.richTextBox_DataIn);
            this.Controls.Add(this.label_Emulation);
            this.Controls.Add(this.button_TextSend);
            this.Controls.Add(this.checkBox_HexMode);
            this.Controls.Add(this.richTextBox_cmdinput);
            this.Controls.Add(this.groupBox_FileSend_DC);
            this.Controls.Add(this.groupBox_DataCapture);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_DataCapture";
            this.Size = new System.Drawing.Size(911, 471);
            this.Leave += new System.EventHandler(this.ucDataCapture_ControlChanged);
            this.groupBox_FileSend_DC.ResumeLayout(false);
            this.groupBox_FileSend_DC.PerformLayout();
            this.groupBox_DataCapture.ResumeLayout(false);
            this.groupBox_DataCapture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
