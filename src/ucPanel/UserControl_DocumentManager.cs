using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QualeRia.Utils;

namespace QualeRia.ucPanel
{
    /// <summary>
    /// Document manager of a label-language printer (CPCL, ZPL): lists the files stored in the
    /// printer with the free space, prints a file, shows a file's content and deletes the checked
    /// files or all of them. LK-P400/P300 answer the list with a fixed 2410-byte block (CIP '9') and
    /// delete by CIP 'A'/'B'; the other models answer text commands ("! U1 ...").
    /// </summary>
    public partial class UserControl_DocumentManager : UserControl
    {
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite_size ePortWrite_size;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delPortReadNoWait ePortReadNoWait;
        public event delPortReadSafe ePortReadSafe;
        public event delFreezeApp eFreezeApp;
        public event delReleaseUserInterface eReleaseUserInterface;
        public event delGetCommandString eGetCmdString;
        public event delGetEmuInfo eGetEmuInfo;
        public event delShow_WaitCousor eShowWaitCousor;
        public event del_Is_CursorWaiting eIsCursorWaiting;

        byte[] baQuerry = new byte[64];
        byte[] baReply = new byte[16384];
        bool SelectedAllFiles = false;
        myFileList stFileList = new myFileList();       // Printer filelist

        // Stored-file list block of LK-P400/P300: signature (5), count (1), free KBytes (4), then
        // 96 entries of myFileInfo (name 21, size 4).
        const int FILELIST_BLOCK_SIZE = 2410;
        const int FILELIST_MAX_ENTRIES = 96;

        public UserControl_DocumentManager()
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
            string text = ini.GetString("UserControl_DocumentManager", parent.Name, null);
            if (text != null)
                parent.Text = text;

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        // Shown as the Connect panel shows its messages, with the same {0} arguments.
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, params object[] args)
        {
            UserControl_Connectivity.ShowLocalizedMessage(msgKey, titleKey, buttons, icon, args);
        }

        bool IsP400
        {
            get { return WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300"; }
        }

        /// <summary>
        /// Called by the main form each time the page is shown for a CPCL, MPCL or ZPL printer.
        /// </summary>
        public void DocumentManager_InitiateDisplay()
        {
            richTextBox_FileContent.Clear();
            label_ContentName.Text = "";
            SelectedAllFiles = false;

            switch ((Emulation)eGetEmuInfo())
            {
                case Emulation.CPCL: label_Emulation.Text = "Emulation : CPCL"; break;
                case Emulation.MPCL: label_Emulation.Text = "Emulation : MPCL"; break;
                case Emulation.ZPL: label_Emulation.Text = "Emulation : ZPL"; break;
                default: label_Emulation.Text = "Emulation : ESCPOS"; break;
            }

            // Check for Connection
            if (WingUtility.PrtConnectionStatus == 0) return;

            Display_StoredFiles();
        }

        /// <summary>
        /// Reads the stored-file list (Get_File_List for LK-P400/P300, Get_File_List_LabelMaker for
        /// the others) and shows it with the free space.
        /// </summary>
        public void Display_StoredFiles()
        {
            int iCmdIndex = 0;
            uint uiLen = 0;
            bool bRet = false;

            List_StoredFiles.Items.Clear();
            label_FreeSize.Text = "Available Storage Space : ";

            if (!IsP400 && (Emulation)eGetEmuInfo() == Emulation.MPCL)
            {
                ShowLocalizedMessage("NotSupportedEmulation");
                return;
            }

            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError");
                return;
            }

            Array.Clear(baQuerry, 0, baQuerry.Length);
            eGetCmdString(IsP400 ? CIPCommand.Get_File_List : CIPCommand.Get_File_List_LabelMaker, ref baQuerry, ref iCmdIndex, ref uiLen);

            if (!ePortWrite_size(baQuerry, (uint)iCmdIndex))
            {
                ePortClose();
                ShowLocalizedMessage("ConnectError");
                return;
            }

            if (IsP400)
            {
                byte[] baBlock = new byte[FILELIST_BLOCK_SIZE];
                Thread.Sleep(1000);
                if (ePortRead(ref baBlock, FILELIST_BLOCK_SIZE))
                    bRet = ByteToStructFileList(baBlock);
            }
            else
            {
                // Both the CPCL and the ZPL list begin with "  Directory\r\n".
                byte[] strDirectory = new byte[] { 0x20, 0x20, 0x44, 0x69, 0x72, 0x65, 0x63, 0x74, 0x6F, 0x72, 0x79, 0x0D, 0x0A };
                int nRead = ReadReply(ref baReply);
                if (nRead >= strDirectory.Length && ClassStringProcess.SearchPattern(baReply, strDirectory))
                    bRet = Parsing_FileList(ref baReply);
            }
            ePortClose();

            if (bRet)
                DisplayFileList();
            else
                ShowLocalizedMessage("DataReadFail", "IMGFileError");
        }

        /// <summary>
        /// Collects a reply of unknown length: reads until no more bytes come (two quiet reads
        /// after data, or ten before any data).
        /// </summary>
        private int ReadReply(ref byte[] baBuffer)
        {
            byte[] OneBuffBlock = new byte[1024];
            int totbyte = 0;
            int quiet = 0;

            Array.Clear(baBuffer, 0, baBuffer.Length);
            do
            {
                int itemp = 0;
                Array.Clear(OneBuffBlock, 0, OneBuffBlock.Length);
                Thread.Sleep(100);

                if (ePortReadSafe(ref OneBuffBlock, 0, ref itemp) && itemp > 0)
                {
                    if (totbyte + itemp > baBuffer.Length)
                        Array.Resize(ref baBuffer, Math.Max(baBuffer.Length * 2, totbyte + itemp));
                    Buffer.BlockCopy(OneBuffBlock, 0, baBuffer, totbyte, itemp);
                    totbyte += itemp;
                    quiet = 0;
                }
                else
                    quiet++;
            } while (quiet < (totbyte > 0 ? 2 : 10));

            return totbyte;
        }

        /// <summary>
        /// Text list: line 0 is the header, the middle lines "NAME  SIZE", the last non-empty line
        /// "n Bytes Free".
        /// </summary>
        private bool Parsing_FileList(ref byte[] baReply)
        {
            stFileList.Init();

            string[] split_Line = ClassString.GetString(baReply).TrimEnd('\0').Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            int nCount = split_Line.Length - 1;
            while (nCount > 0 && split_Line[nCount].Trim().Length == 0)
                nCount--;

            for (int i = 1; i < nCount; i++)
            {
                string[] detailedLine = split_Line[i].Trim().Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (detailedLine.Length >= 2)
                {
                    myFileInfo itemFile = default(myFileInfo);
                    itemFile.FileName = ClassString.ToBytes(detailedLine[0]);
                    itemFile.FileSize = ClassString.ToInt32(detailedLine[detailedLine.Length - 1]);
                    stFileList.stFileInfo.Add(itemFile);
                    stFileList.EntryCount++;
                }
            }

            string line = split_Line[nCount].Trim();
            if (line.Contains("Bytes Free"))
                stFileList.DiskFreeSize = ClassString.ToInt32(line.Split(' ')[0]);

            return true;
        }

        /// <summary>
        /// Block list of LK-P400/P300, read field by field into stFileList (myFileList holds a
        /// List, so the block cannot be marshalled in one piece).
        /// </summary>
        public bool ByteToStructFileList(byte[] byteData)
        {
            int entrySize = Marshal.SizeOf(typeof(myFileInfo));
            if (byteData.Length != 10 + FILELIST_MAX_ENTRIES * entrySize)
                return false;

            stFileList.Init();
            Buffer.BlockCopy(byteData, 0, stFileList.Signature, 0, 5);
            int count = Math.Min((int)byteData[5], FILELIST_MAX_ENTRIES);
            stFileList.DiskFreeSize = BitConverter.ToInt32(byteData, 6);

            IntPtr ptr = Marshal.AllocHGlobal(entrySize);
            try
            {
                for (int i = 0; i < count; i++)
                {
                    Marshal.Copy(byteData, 10 + i * entrySize, ptr, entrySize);
                    stFileList.stFileInfo.Add((myFileInfo)Marshal.PtrToStructure(ptr, typeof(myFileInfo)));
                    stFileList.EntryCount++;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return true;
        }

        private void DisplayFileList()
        {
            // LK-P400/P300 report KBytes, the text lists bytes.
            label_FreeSize.Text = "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", stFileList.DiskFreeSize) + (IsP400 ? " KBytes" : " Bytes");

            List_StoredFiles.BeginUpdate();
            List_StoredFiles.Items.Clear();
            for (int i = 0; i < stFileList.EntryCount; i++)
            {
                // Names stop at NUL or CR.
                string sName = ClassString.GetString(stFileList.stFileInfo[i].FileName).Split('\0', '\r')[0].Trim();
                if (sName.Length == 0)
                    continue;

                ListViewItem Item = new ListViewItem(sName);
                Item.SubItems.Add(Convert.ToString(stFileList.stFileInfo[i].FileSize));
                List_StoredFiles.Items.Add(Item);
            }
            List_StoredFiles.EndUpdate();
            label_FileCount.Text = "Files : " + List_StoredFiles.Items.Count;
        }

        /// <summary>
        /// Command from eGetCmdString with the file name appended: CIP commands of LK-P400/P300
        /// carry the name length in byte 5; the text commands end the name (quoted where the
        /// command opens a quote) with CR LF.
        /// </summary>
        private byte[] ComposeFileCommand(CIPCommand cmd, string fileName, string tail)
        {
            int iCmdIndex = 0;
            uint uiLen = 0;
            byte[] baCommand = new byte[64 + fileName.Length];
            eGetCmdString(cmd, ref baCommand, ref iCmdIndex, ref uiLen);

            StringBuilder sb = new StringBuilder(fileName);
            if (cmd == CIPCommand.Set_File_Delete)
                baCommand[5] = Convert.ToByte(fileName.Length + 1);
            else
                sb.Append(tail);

            byte[] baName = Encoding.ASCII.GetBytes(sb.ToString());
            Buffer.BlockCopy(baName, 0, baCommand, iCmdIndex, baName.Length);
            Array.Resize(ref baCommand, iCmdIndex + baName.Length);
            return baCommand;
        }

        private bool CheckedFilesExist()
        {
            if (List_StoredFiles.CheckedItems.Count > 0)
                return true;
            ShowLocalizedMessage("NoFileSelected");
            return false;
        }

        private void button_Refresh_Click(object sender, EventArgs e)
        {
            Display_StoredFiles();
        }

        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            // Toggles: checks every item on one click and unchecks every item on the next.
            SelectedAllFiles = !SelectedAllFiles;
            foreach (ListViewItem item in List_StoredFiles.Items)
                item.Checked = SelectedAllFiles;
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            int selectedCount = 0;

            if (!CheckedFilesExist())
                return;
            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError");
                return;
            }

            foreach (ListViewItem item in List_StoredFiles.CheckedItems)
            {
                // ! U1 do "file.run" "NAME" CR LF
                byte[] baCommand = ComposeFileCommand(CIPCommand.Do_File_Print, item.Text, "\"\r\n");
                if (ePortWrite(baCommand))
                    selectedCount++;
                // There is no reply to a print command, so a pause separates them.
                Thread.Sleep(100);
            }
            ePortClose();

            ShowLocalizedMessage("FilePrintSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, selectedCount);
        }

        private void button_View_Click(object sender, EventArgs e)
        {
            ListViewItem item = List_StoredFiles.SelectedItems.Count > 0 ? List_StoredFiles.SelectedItems[0]
                              : List_StoredFiles.CheckedItems.Count > 0 ? List_StoredFiles.CheckedItems[0] : null;
            if (item == null)
            {
                ShowLocalizedMessage("NoFileSelected");
                return;
            }
            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError");
                return;
            }

            // CPCL: "! UTILITIES" CR LF "TYPE NAME" CR LF "PRINT" CR LF;
            // ZPL:  ! U1 do "file.type" "NAME" CR LF
            string tail = (Emulation)eGetEmuInfo() == Emulation.ZPL ? "\"\r\n" : "\r\nPRINT\r\n";
            byte[] baCommand = ComposeFileCommand(CIPCommand.Get_File_Content, item.Text, tail);

            int nRead = 0;
            if (ePortWrite(baCommand))
                nRead = ReadReply(ref baReply);
            ePortClose();

            label_ContentName.Text = item.Text;
            if (nRead > 0)
                richTextBox_FileContent.Text = Encoding.ASCII.GetString(baReply, 0, nRead);
            else
            {
                richTextBox_FileContent.Clear();
                ShowLocalizedMessage("DataReadFail");
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            int selectedCount = 0;

            if (!CheckedFilesExist())
                return;
            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError");
                return;
            }

            foreach (ListViewItem item in List_StoredFiles.CheckedItems)
            {
                byte[] baCommand;
                if (IsP400)
                    baCommand = ComposeFileCommand(CIPCommand.Set_File_Delete, item.Text, "");
                else if ((Emulation)eGetEmuInfo() == Emulation.ZPL)
                    baCommand = ComposeFileCommand(CIPCommand.Set_File_Delete_LabelMaker, "\"" + item.Text, "\"\r\n");
                else
                    baCommand = ComposeFileCommand(CIPCommand.Set_File_Delete_LabelMaker, item.Text, "\r\n");

                if (ePortWrite(baCommand))
                    selectedCount++;
                Thread.Sleep(100);
            }
            ePortClose();

            ShowLocalizedMessage("FileDeleteSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, selectedCount);
            Display_StoredFiles();
        }

        private void button_DeleteAll_Click(object sender, EventArgs e)
        {
            int iCmdIndex = 0;
            uint uiLen = 0;

            if (List_StoredFiles.Items.Count == 0)
            {
                ShowLocalizedMessage("NoFileSelected");
                return;
            }
            if (!ePortOpen())
            {
                ShowLocalizedMessage("ConnectError");
                return;
            }

            // CIP 'B' for LK-P400/P300, "! U1 DEL *.*" for the others.
            Array.Clear(baQuerry, 0, baQuerry.Length);
            eGetCmdString(IsP400 ? CIPCommand.Set_File_Delete_All : CIPCommand.Set_File_Delete_All_LabelMaker, ref baQuerry, ref iCmdIndex, ref uiLen);
            bool bRet = ePortWrite_size(baQuerry, (uint)iCmdIndex);
            Thread.Sleep(100);
            ePortClose();

            if (bRet)
                ShowLocalizedMessage("FileDeleteSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, List_StoredFiles.Items.Count);
            else
                ShowLocalizedMessage("ConnectError");
            Display_StoredFiles();
        }
    }
}
