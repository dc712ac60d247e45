/*
 * Lets a user build a list of up to 255 BMP logo files, preview each one as loaded and after
 * one-bit conversion, send them all to a printer, print stored logos and clear them. The list
 * lives in the EscpIMGFileList structure. Add fills it, the list view shows it, and it is saved to
 * and reloaded from a .dat file under WingUtility.Root with BinaryFormatter. All device traffic
 * goes through events the host wires up: eGetCmdString writes each command header, and ePortOpen,
 * ePortWrite_size and ePortClose carry it. ESCPDocuCon_InitiateDisplay must run each time the
 * control is shown, because hiding it frees the unmanaged buffer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Management;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.IO;
using QualeRia.Utils;

using QualeRia.ucPanel;
  
namespace QualeRia.ucPanel
{
    public class UserControl_ESCP_DocuCon : UserControl
    {
        public static QualeRia.ucPanel.UserControl_DocumentManager UserControl_StorageManagerform;
        /// <summary>
        /// Only the first FileCount entries of stEscpImgFileInfo are valid. TotalSize is the sum of
        /// their file sizes in bytes. button_Add_Click caps these at 255 files and 262144 bytes.
        /// </summary>
        public ESCPIMGFileList EscpIMGFileList;
        /// <summary>
        /// Unmanaged block the size of ESCPIMGFileList. It is zero-filled and read back so that the
        /// structure starts empty.
        /// </summary>
        public IntPtr GlobalBuffer;

        /// <summary>
        /// The port events and eGetCmdString are raised without a null check, so the host must
        /// subscribe to them before any button is used. ePortOpen and ePortWrite_size report
        /// success as a bool.
        /// </summary>
        public event delPortOpen ePortOpen;
        public event delPortClose ePortClose;
        public event delPortWrite_size ePortWrite_size;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;


        public event delFreezeApp eFreezeApp;
        public event delReleaseUserInterface eReleaseUserInterface;
        public event delGetCommandString eGetCmdString;
        public event delGetEmuInfo eGetEmuInfo;

        public event delPortReadNoWait ePortReadNoWait;

        public event del_Is_CursorWaiting eIsCursorWaiting;

        /// <summary>
        /// ComposeEscpLogoFileName joins this folder and _strFileName plus ".dat" to get the path
        /// of the saved list.
        /// </summary>
        private string _path = WingUtility.Root;
        private string _strFileName = "ESCPLogoFiles"; 


        public UserControl_ESCP_DocuCon()
        {
            
            // InitializeComponent must come first, because transLanguage walks the Controls
            // collection that it fills.
            InitializeComponent();
            this.transLanguage();
        }

        /// <summary>
        /// Chooses tr.ini when the UI culture is Turkish and default.ini otherwise, then applies
        /// that file's texts to every control, however deeply it is nested.
        /// </summary>
        public void transLanguage()
        {
            string lang;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                lang = "Languages\\tr.ini";
            else
                lang = "Languages\\default.ini";

            ClassINI ini = new ClassINI(lang);

            foreach (Control mainControl in Controls)
            {
                ApplyTextRecursive(mainControl, ini);
            }
        }

        /// <summary>
        /// Looks up the control's Name in the section UserControl_ESCP_DocuCon. The default of null
        /// means a missing key leaves the designer text in place. ColumnHeaders are not Controls,
        /// so the list view column titles are never reached.
        /// </summary>
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            string key = parent.Name; 
            string text = ini.GetString("UserControl_ESCP_DocuCon", key, null);
            if (text != null)
                parent.Text = text;

            foreach (Control child in parent.Controls)
            {
                ApplyTextRecursive(child, ini);
            }
        }

        /// <summary>
        /// The key doubles as the fallback text, so a missing INI entry shows the key itself.
        /// "\r\n" is replaced before "\n", so the pair becomes one Environment.NewLine and not a
        /// stray backslash-r followed by a newline. An empty titleKey gives an empty caption.
        /// </summary>
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string lang;
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                lang = "Languages\\tr.ini";
            else
                lang = "Languages\\default.ini";

            ClassINI ini = new ClassINI(lang);

            // INI'deki \r\n veya \n gibi toplu işaretleri gerçek newline ile değiştir
            string msg = ini.GetString("Messages", msgKey, msgKey)
                            .Replace("\\r\\n", Environment.NewLine)
                            .Replace("\\n", "\n")
                            .Replace("\\t", "\t");

            // Başlık key varsa oku
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty
                           : ini.GetString("Messages", titleKey, titleKey);

            MessageBox.Show(msg, title, buttons, icon);
        }

        /// <summary>
        /// When WingUtility.PrtConnectionStatus is 0, nothing is reset and no buffer is allocated.
        /// Otherwise the display is cleared, a fresh empty list is made and the saved list is
        /// loaded over it.
        /// </summary>
        public void ESCPDocuCon_InitiateDisplay()
        {
            // Check for Connection 
            if (WingUtility.PrtConnectionStatus == 0) return;

            /* 2014.05.06 */
            this.ClearEscpLogoFileList();

            listView_EscpImgFile.Enabled = true;
            button_Download.Enabled = true;
            button_Remove.Enabled = true;
            // Download is left disabled and is only enabled by Add. Print is enabled again by
            // ESCP_DocuCon_DisplayImageFileList if the loaded list has entries.
            button_Download.Enabled = false;
            button_Print.Enabled = false;

            radioButton_all.Checked = true;
            radioButton_Selection.Checked = false;
            radioButton_Normal.Checked = true;
            radioButton_DoubleHeight.Checked = false;
            radioButton_DoubleWidth.Checked = false;
            radioButton_DoubleWidthHeight.Checked = false;


            // Each call allocates a new block, writes zeros into it and marshals it into the
            // structure. The result has a FileCount and TotalSize of zero before
            // ReadEscpLogoFileList replaces it with the saved copy, if one exists.
            int StructSize = Marshal.SizeOf(typeof(ESCPIMGFileList));
            GlobalBuffer = Marshal.AllocHGlobal(StructSize);
            for (int i = 0; i < StructSize; i++)
            {
                Marshal.WriteByte(GlobalBuffer, i, 0x00);
            }
            EscpIMGFileList = (ESCPIMGFileList)Marshal.PtrToStructure(GlobalBuffer, typeof(ESCPIMGFileList));
            
            ReadEscpLogoFileList(ref EscpIMGFileList);
        }

        /// <summary>
        /// Both limits are checked only after a file has been picked. For example, with a TotalSize
        /// of 200000, a 70000-byte file gives 270000, which is more than 262144 (256 KB), so it is
        /// refused.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            openFileDialog_ESCPDoc.Filter = "(*.bmp)|*.bmp";
            if (openFileDialog_ESCPDoc.ShowDialog() == DialogResult.OK)
            {
                if (EscpIMGFileList.FileCount >= 255)    // MAX_ESCP_LOGOFILES
                {
                    ShowLocalizedMessage("FileCountLimit");
                    return;
                }
                else
                {
                    FileInfo fInfo = new FileInfo(openFileDialog_ESCPDoc.FileName);
                    if ((EscpIMGFileList.TotalSize + fInfo.Length) > 262144)  // MAX_ESCP_DOWNLOADMEMORY
                    {
                        ShowLocalizedMessage("TotalImageSize");
                        return;
                    }
                    else
                    {
                        // The full path is stored in Encoding.Default so the file can be reopened
                        // later. EntryCount is the position plus one, so IDs start at 1.
                        EscpIMGFileList.stEscpImgFileInfo[EscpIMGFileList.FileCount].FileName = Encoding.Default.GetBytes(openFileDialog_ESCPDoc.FileName);
                        EscpIMGFileList.stEscpImgFileInfo[EscpIMGFileList.FileCount].FileSize =  fInfo.Length;
                        EscpIMGFileList.stEscpImgFileInfo[EscpIMGFileList.FileCount].EntryCount = EscpIMGFileList.FileCount + 1;
                        EscpIMGFileList.FileCount++;
                        EscpIMGFileList.TotalSize += fInfo.Length;
                    }               
                }               
            }
             // This also runs when the dialog is cancelled, so the list is refreshed whenever it
             // is not empty.
             if (EscpIMGFileList.FileCount >= 1)
             {			 
				button_Download.Enabled = true; 
                ESCP_DocuCon_DisplayImageFileList();
             }
        }

        /// <summary>
        /// Rebuilds every row from the structure: ID, file name without its folder, and size in
        /// bytes. The size label divides by 1024 with integer division, so 1500 bytes shows as 1.
        /// </summary>
        private void ESCP_DocuCon_DisplayImageFileList()
        {
            listView_EscpImgFile.Items.Clear();
            listView_EscpImgFile.BeginUpdate();

            for (int ImageFileIndex = 0; ImageFileIndex < EscpIMGFileList.FileCount; ImageFileIndex++)
            {
                string buf = "";
                buf = System.IO.Path.GetFileName(Encoding.Default.GetString(EscpIMGFileList.stEscpImgFileInfo[ImageFileIndex].FileName));
                ListViewItem viewInf = new ListViewItem(Convert.ToString(EscpIMGFileList.stEscpImgFileInfo[ImageFileIndex].EntryCount));
                viewInf.SubItems.Add(buf);
                viewInf.SubItems.Add(Convert.ToString(EscpIMGFileList.stEscpImgFileInfo[ImageFileIndex].FileSize));
                viewInf.ImageIndex = 0;

                listView_EscpImgFile.Items.Add(viewInf);
            }

            listView_EscpImgFile.EndUpdate();
            label_LogoFileCount.Text   = "Logo files : " + Convert.ToString(EscpIMGFileList.FileCount) + " / 255" ;
            label_LogoFileTotal.Text  = "Logo size total : " + Convert.ToString(EscpIMGFileList.TotalSize / 1024) + " / 256 KBytes";
            if (EscpIMGFileList.FileCount >= 1)
                button_Print.Enabled = true; 
		}

        /// <summary>
        /// Matches the selected row to the list by file name only. Entries with the same name in
        /// different folders all match, and the last one stays on screen. The stored path must
        /// still exist, because the Bitmap constructor throws otherwise and nothing here catches
        /// it.
        /// </summary>
        private void listView_EscpImgFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_EscpImgFile.SelectedItems.Count != 0)
            {
                int index = listView_EscpImgFile.SelectedItems[0].Index;

                string strFileName = listView_EscpImgFile.Items[index].SubItems[1].Text;

                for (int FileIndex = 0; FileIndex < EscpIMGFileList.FileCount; FileIndex++)
                {
                    string strCheckFile = Encoding.Default.GetString(EscpIMGFileList.stEscpImgFileInfo[FileIndex].FileName);

                    if (strFileName.Equals(System.IO.Path.GetFileName(strCheckFile)))
                    {
                        Bitmap srcImage;
                        // 원본 비트맵 출력 부분
                        srcImage = new Bitmap(strCheckFile);
                        pictureBox_OriginalImage.Image = srcImage;
                        label_Width.Text = "Width : " +  Convert.ToString(srcImage.Width);
                        label_Height.Text = "Height : " + Convert.ToString(srcImage.Height);

                        // The previous converted preview is disposed before it is replaced.
                        if (pictureBox_PrintedImage.Image != null)
                        {
                            pictureBox_PrintedImage.Image.Dispose();
                        }
                        pictureBox_PrintedImage.Image = Class1BitDither.ConvertTo1Bit(srcImage);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one buffer: the command header from eGetCmdString, one byte with the file count,
        /// then for each file two width bytes, two height bytes and its pixel data. The buffer is
        /// written in a single call only after every file has been processed.
        /// </summary>
        private void button_Download_Click(object sender, EventArgs e)
        {
            CIPCommand cmd = CIPCommand.Get_CIP_Version;
            int cnt = 0;
            UInt32 address = 0x00000000;
            byte[] CIP = new byte[262144];
            if (EscpIMGFileList.FileCount == 0)
            {
                ShowLocalizedMessage("NoFileDownload");
                return;
            }
            Array.Clear(CIP, 0, CIP.Length);
            cmd = CIPCommand.ESCP_Logo_Download;
            eGetCmdString(cmd, ref CIP, ref cnt, ref address);           // ESCP_Logo_Download

            CIP[cnt++] = Convert.ToByte(EscpIMGFileList.FileCount);
          
            for (int Fileindex = 0; Fileindex < EscpIMGFileList.FileCount; Fileindex++)
            {
                int col_byte = 0;
                int row_byte = 0;
                int CRIP_stride = 0;

                byte[] ImgArray = new byte[EscpIMGFileList.stEscpImgFileInfo[Fileindex].FileSize];
                Bitmap sourceImage = new Bitmap(Encoding.Default.GetString(EscpIMGFileList.stEscpImgFileInfo[Fileindex].FileName));

                // The dither the preview shows produces the one-bit data that CreatePixelArray
                // locks in the same format.
                Bitmap NewBitmap = Class1BitDither.ConvertTo1Bit(sourceImage);
                // The rotation makes the rows of the pixel array the source image's columns. This
                // assumes the converted bitmap keeps the source size.
                NewBitmap.RotateFlip(RotateFlipType.Rotate90FlipX);

                ImgArray = CreatePixelArray(NewBitmap, ref CRIP_stride);


                // Each count is stored as two bytes, low = value % 255 and high = value / 255. For
                // example, a width of 100 gives col_byte 13, stored as 13 and 0.
                col_byte = (sourceImage.Width+7) / 8;
                CIP[cnt++] = (byte)(col_byte % 255);
                CIP[cnt++] = (byte)(col_byte / 255);

                row_byte = (sourceImage.Height+7) / 8;
                CIP[cnt++] = (byte)(row_byte % 255);
                CIP[cnt++] = (byte)(row_byte / 255);

                Buffer.BlockCopy(ImgArray, 0, CIP, cnt, ImgArray.Length);
                // The offset moves by col_byte × row_byte × 8, not by the array length. For a
                // 100×50 source the array is 7 bytes × 100 rows = 700 bytes, while the offset
                // moves 13 × 7 × 8 = 728, so 28 bytes stay zero from Array.Clear.
                cnt += (col_byte * row_byte) * 8;
            }

            // The saved list and the completion message depend only on the port opening.
            // ePortClose runs in both branches.
            if (ePortOpen())
            {
                ePortWrite_size(CIP, (uint)cnt);
                button_Print.Enabled = true;

                SaveLogoFileList();
                
                ShowLocalizedMessage("DownloadCompleted");
            }
            else {
                ShowLocalizedMessage("CheckStatus");
            }
            ePortClose(); 

        }

        /// <summary>
        /// Returns the image as one-bit rows packed to (width + 7) / 8 bytes each, without the
        /// stride padding that LockBits adds, and with every bit inverted. The locked stride is
        /// passed back through stride. The caller's image is never locked or disposed, only the
        /// copy.
        /// </summary>
        public static byte[] CreatePixelArray(Image orgImg, ref int stride)
        {
            Bitmap bmp = null;
            System.Drawing.Imaging.BitmapData bmpData = null;

            try
            {
                // A one-bit source is locked as it is (libgdiplus cannot convert to an indexed
                // format in LockBits).
                bmp = orgImg.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed ? (Bitmap)orgImg.Clone() : new Bitmap(orgImg);
                bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                int col_byte = (bmp.Width + 7) / 8;
                // When the width is not a multiple of eight, the unused low bits of each row's
                // last byte are cleared. For a width of 13, col_byte is 2 and restByteLen is 5, so
                // the last byte is shifted right 3 and back left 3, keeping pixels 8 to 12.
                byte restByteLen = (byte)(bmp.Width % 8);

                stride = bmpData.Stride;
                byte[] pixelValues = new byte[col_byte];
                byte[] original = new byte[col_byte * bmp.Height];
                Array.Clear(original, 0, original.Length);

                IntPtr scan0 = bmpData.Scan0;

                int y;
                int j;
                for (y = 0; y < bmp.Height; y++)
                {
                    // Only col_byte bytes are copied per row. Then scan0 moves a whole stride,
                    // which can be longer because locked rows are padded to a multiple of four
                    // bytes.
                    System.Runtime.InteropServices.Marshal.Copy(scan0, pixelValues, 0, col_byte);
                    for (j = 0; j < col_byte; j++)
                    {
                        original[y * col_byte + j] = (byte)(~(pixelValues[j]));
                    }
                    if (restByteLen > 0)
                    {
                        byte tmp = original[y * col_byte + j - 1];
                        tmp = (byte)((tmp >> (8 - restByteLen)) << (8 - restByteLen));
                        original[y * col_byte + j - 1] = tmp;
                    }
                    //the last byte is not used
                    else if ((restByteLen == 0) && original[y * col_byte + j - 1] == 0xFF)
                    {
                        original[y * col_byte + j - 1] = 0x00;
                    }
                    scan0 = (IntPtr)((long)scan0 + stride);
                }
                return original;
            }
            finally
            {
                // The finally block also runs when LockBits or the copy throws. Unlocking must
                // come before disposing.
                if (bmp != null)
                {
                    if (bmpData != null) bmp.UnlockBits(bmpData);
                    bmp.Dispose();
                }
            }
        }

         /// <summary>
         /// Returns the bitmap as Save writes it in its RawFormat, so the result is an encoded
         /// image file with headers and not the locked pixel rows. A null bitmap shows the
         /// BitmapNull message and gives null.
         /// </summary>
         byte[] ConvertBitmapToByteArray(Bitmap bitmap)
        {
            // declare and initialize the result
            byte[] result = null;
            System.Drawing.Imaging.BitmapData bmpData = null;
            if (bitmap != null)
            {
                // get the bitmap data
                bmpData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

                // initialize a memory stream
                MemoryStream memoryStream = new MemoryStream();

                // save the bitmap to the memory stream
                bitmap.Save(memoryStream, bitmap.RawFormat);

                // get the bitmap pointer
                IntPtr fBitmap = bmpData.Scan0;
                byte[] pixelValues = new byte[bmpData.Stride * bitmap.Height];
                System.Runtime.InteropServices.Marshal.Copy(fBitmap, pixelValues, 0, bmpData.Stride * bitmap.Height);

                // set the result to the memory stream buffer
                result = memoryStream.ToArray();
            }
            else
            {
                ShowLocalizedMessage("BitmapNull");
            }
            // return the result
            return result;
        }

         /// <summary>
         /// Sends the remove command with no arguments. Only a successful write clears the local
         /// list, makes a new zeroed buffer, deletes the saved .dat file and empties both previews.
         /// If the port fails to open or the write fails, the list and file are kept.
         /// </summary>
         private void button_Remove_Click(object sender, EventArgs e)
         {
             CIPCommand cmd = CIPCommand.Get_CIP_Version;
             int cnt = 0;
             UInt32 address = 0x00000000;
             byte[] CIP = new byte[5];
             String FileName = String.Empty;

             Array.Clear(CIP, 0, CIP.Length);
             cmd = CIPCommand.ESCP_Logo_Remove;
             eGetCmdString(cmd, ref CIP, ref cnt, ref address);           //ESCP_Logo_Remove
  
             if (ePortOpen())
             {
                 if (ePortWrite_size(CIP, (uint)cnt))
                 {
                     Marshal.FreeHGlobal(GlobalBuffer);

                     int StructSize = Marshal.SizeOf(typeof(ESCPIMGFileList));
                     GlobalBuffer = Marshal.AllocHGlobal(StructSize);
                     for (int i = 0; i < StructSize; i++)
                     {
                         Marshal.WriteByte(GlobalBuffer, i, 0x00);
                     }
                     EscpIMGFileList = (ESCPIMGFileList)Marshal.PtrToStructure(GlobalBuffer, typeof(ESCPIMGFileList));
             
                     EscpIMGFileList.FileCount = 0;
                     EscpIMGFileList.TotalSize = 0;
                     listView_EscpImgFile.Items.Clear();
                     button_Print.Enabled = false;
                     label_LogoFileCount.Text = "Logo files : " + Convert.ToString(EscpIMGFileList.FileCount) + " / 255";
                     label_LogoFileTotal.Text = "Logo size total : " + Convert.ToString(EscpIMGFileList.TotalSize) + " / 256 KBytes";

                     ComposeEscpLogoFileName(ref FileName);
                     // File.Delete does not throw when the file does not exist, so removing with
                     // no saved list is fine.
                     System.IO.File.Delete(FileName);                                   // file delete 

                     pictureBox_OriginalImage.Image = null;
                     pictureBox_PrintedImage.Image = null;

                     label_Height.Text ="";
                     label_Width.Text = "";

                 }
             }
             ePortClose(); 

         }

         /// <summary>
         /// The packet is the header, then a logo number, then a size code. The size codes are 0
         /// for normal, 1 for double width, 2 for double height and 3 for both. CMD_ESCP_Cnt
         /// remembers where the logo number sits so it can be rewritten.
         /// </summary>
         private void button_Print_Click(object sender, EventArgs e)
         {
             CIPCommand cmd = CIPCommand.Get_CIP_Version;
             int cnt = 0;
             int CMD_ESCP_Cnt = 0;

             UInt32 address = 0x00000000;
             byte[] CIP = new byte[5];

             Array.Clear(CIP, 0, CIP.Length);
             cmd = CIPCommand.ESCP_Logo_Print;
             eGetCmdString(cmd, ref CIP, ref cnt, ref address);           //ESCP_Logo_Print
             CMD_ESCP_Cnt = cnt;

             // A logo number of 0 means "all". An ID field that is empty or above 255 is refused.
             if (radioButton_all.Checked)
                CIP[cnt++] = 0x00;
             else if (radioButton_Selection.Checked)
             {
                // Typing "0" with Selection checked parses to 0, so it goes down the same
                // all-logos path as the All button.
                if (!byte.TryParse(textBox_SelectedImageNum.Text, out CIP[cnt++]))
                {
                    ShowLocalizedMessage("IDNumberisNot");
                    return;
                }
             }

             if (radioButton_DoubleHeight.Checked)
                 CIP[cnt++] = 0x02;
             else if(radioButton_DoubleWidth.Checked)
                 CIP[cnt++] = 0x01;
             else if(radioButton_DoubleWidthHeight.Checked)
                 CIP[cnt++] = 0x03;
             else 
                 CIP[cnt++] = 0x00;

             if (ePortOpen())
             {
                 // All mode sends one packet for each ID from 1 to 255, whatever FileCount is. It
                 // rewrites only the logo byte each time and stops with DeviceWriteFail at the
                 // first failed write, closing the port before returning.
                 if (CIP[CMD_ESCP_Cnt] == 0x00)
                 {
                     for (int i = 1; i <= 255; i++)
                     {
                         CIP[CMD_ESCP_Cnt] = (byte)i;
                         if (ePortWrite_size(CIP, (uint)cnt) == false)
                         {
                             ShowLocalizedMessage("DeviceWriteFail");
                             ePortClose();
                             return;
                         }
                     }
                 }
                 else
                     ePortWrite_size(CIP, (uint)cnt);
             }
             ePortClose(); 

         }

         /// <summary>
         /// Commas are removed and the number is written back in plain form, so "1,2" becomes "12".
         /// Text that does not parse is cleared, which leaves tmpNumber at 0 and shows the
         /// IDNumberisNot message. Only an ID from 1 to FileCount checks the Selection button.
         /// </summary>
         private void textBox_SelectedImageNum_TextChanged(object sender, EventArgs e)
         {
             int tmpNumber;

             if (int.TryParse(textBox_SelectedImageNum.Text.Replace(",", ""), out tmpNumber))
             {
                 textBox_SelectedImageNum.Text = tmpNumber.ToString();
             }
             else
             {
                 textBox_SelectedImageNum.Text = "";  // if alphabet
             }

             if ((0 < tmpNumber) && (tmpNumber <= EscpIMGFileList.FileCount))
             {
                 radioButton_Selection.Checked = true;
             }
             else 
             {
                 ShowLocalizedMessage("IDNumberisNot");
             }
         }

         /// <summary>
         /// Serializes the whole structure, including unused slots, to the .dat file. Any error is
         /// shown in a message box and not rethrown, so the download still reports completion.
         /// </summary>
         private void SaveLogoFileList()
         {
             String FileName = String.Empty;
             ComposeEscpLogoFileName(ref FileName);
             int StructSize = Marshal.SizeOf(typeof(ESCPIMGFileList));
             try
             {
                 FileStream fs = File.OpenWrite(FileName);
                 BinaryFormatter binFm = new BinaryFormatter();
                 binFm.Serialize(fs, EscpIMGFileList);
                 fs.Close();
             }
             catch (Exception exp)
             {
                 MessageBox.Show(exp.Message);
             }
         }

         /// <summary>
         /// Callers pass the EscpIMGFileList field itself. ESCP_DocuCon_DisplayImageFileList reads
         /// that field, so the list shown is the one just loaded. A missing file leaves the list
         /// unchanged. A read or binder error is shown in a message box.
         /// </summary>
         private void ReadEscpLogoFileList(ref ESCPIMGFileList escpFileList)
         {
             String FileName = String.Empty;
             ComposeEscpLogoFileName(ref FileName);

             try
             {
                 if (File.Exists(FileName)) //조건에서 파일이 있는지 검사
                 {                  
                     FileStream fs = File.OpenRead(FileName);
                     BinaryFormatter binFm = new BinaryFormatter();
                     binFm.Binder = new LogoFileListBinder();
                     escpFileList = (ESCPIMGFileList)binFm.Deserialize(fs);

                     ESCP_DocuCon_DisplayImageFileList();

                     fs.Close();
                 }
             }
             catch (Exception exp)
             {
                 MessageBox.Show(exp.Message);
             }
        }

        /// <summary>
        /// Allows any type from the assembly that defines ESCPIMGFileList, matched by simple name
        /// so the version is ignored. From other assemblies it allows only primitives, strings and
        /// arrays of those. Anything else, including an unknown type name from the own assembly,
        /// throws SerializationException, which ends Deserialize.
        /// </summary>
        private sealed class LogoFileListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly ownAssembly = typeof(ESCPIMGFileList).Assembly;
                if (new AssemblyName(assemblyName).Name == ownAssembly.GetName().Name)
                {
                    Type ownType = ownAssembly.GetType(typeName, false);
                    if (ownType != null)
                        return ownType;
                }
                else
                {
                    Type type = Type.GetType(typeName + ", " + assemblyName, false);
                    if (type != null)
                    {
                        Type elementType = type.IsArray ? type.GetElementType() : type;
                        if (elementType.IsPrimitive || elementType == typeof(string) || elementType.Assembly == ownAssembly)
                            return type;
                    }
                }
                throw new SerializationException("Unexpected type in logo file list: " + typeName);
            }
        }
		
		/// <summary>
		/// The result depends only on the two fields, so saving, loading and deleting always use
		/// the same path.
		/// </summary>
		private void ComposeEscpLogoFileName(ref String path)
         {
             path = System.IO.Path.Combine(_path, _strFileName + ".dat");
         }

         private void UserControl_ESCP_DocuCon_VisibleChanged(object sender, EventArgs e)
         {
             // The unmanaged buffer is freed whenever the control is hidden, and the pointer is
             // cleared so that a later free does nothing. ESCPDocuCon_InitiateDisplay allocates a
             // new one.
             if (this.Visible == false)
             {
                 Marshal.FreeHGlobal(GlobalBuffer);
                 GlobalBuffer = IntPtr.Zero;
             }
         }

         /// <summary>
         /// Resets the counts and the display but leaves the old stEscpImgFileInfo entries in
         /// place. Because FileCount restarts at 0, later adds overwrite them from the first slot.
         /// </summary>
         private void ClearEscpLogoFileList()
         {
             EscpIMGFileList.FileCount = 0;
             EscpIMGFileList.TotalSize = 0;
             listView_EscpImgFile.Items.Clear();
             button_Print.Enabled = false;
             label_LogoFileCount.Text = "Logo files : " + Convert.ToString(EscpIMGFileList.FileCount) + " / 255";
             label_LogoFileTotal.Text = "Logo size total : " + Convert.ToString(EscpIMGFileList.TotalSize) + " / 256 KBytes";

             
             
             pictureBox_OriginalImage.Image = null;
             pictureBox_PrintedImage.Image = null;

             label_Height.Text = "";
             label_Width.Text = "";
         }



        #region  "Designer"
        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control Name values set here are also the INI keys used by ApplyTextRecursive, so
        /// renaming a control loses its translated text.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_EscpImgFile = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox_OriginalImage = new System.Windows.Forms.PictureBox();
            this.pictureBox_PrintedImage = new System.Windows.Forms.PictureBox();
            this.groupBox_LogoPrint = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_DoubleWidthHeight = new System.Windows.Forms.RadioButton();
            this.radioButton_DoubleHeight = new System.Windows.Forms.RadioButton();
            this.radioButton_DoubleWidth = new System.Windows.Forms.RadioButton();
            this.radioButton_Normal = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_SelectedImageNum = new System.Windows.Forms.TextBox();
            this.radioButton_all = new System.Windows.Forms.RadioButton();
            this.radioButton_Selection = new System.Windows.Forms.RadioButton();
            this.button_Print = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_LogoFileTotal = new System.Windows.Forms.Label();
            this.label_LogoFileCount = new System.Windows.Forms.Label();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.openFileDialog_ESCPDoc = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_Width = new System.Windows.Forms.Label();
            this.label_Height = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OriginalImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PrintedImage)).BeginInit();
            this.groupBox_LogoPrint.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_EscpImgFile
            // 
            this.listView_EscpImgFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_EscpImgFile.FullRowSelect = true;
            this.listView_EscpImgFile.HideSelection = false;
            this.listView_EscpImgFile.Location = new System.Drawing.Point(16, 40);
            this.listView_EscpImgFile.Name = "listView_EscpImgFile";
            this.listView_EscpImgFile.Size = new System.Drawing.Size(348, 250);
            this.listView_EscpImgFile.TabIndex = 0;
            this.listView_EscpImgFile.UseCompatibleStateImageBehavior = false;
            this.listView_EscpImgFile.View = System.Windows.Forms.View.Details;
            this.listView_EscpImgFile.SelectedIndexChanged += new System.EventHandler(this.listView_EscpImgFile_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Name";
            this.columnHeader2.Width = 240;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Size";
            // 
            // pictureBox_OriginalImage
            // 
            this.pictureBox_OriginalImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_OriginalImage.Location = new System.Drawing.Point(-2, -2);
            this.pictureBox_OriginalImage.Name = "pictureBox_OriginalImage";
            this.pictureBox_OriginalImage.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_OriginalImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_OriginalImage.TabIndex = 1;
            this.pictureBox_OriginalImage.TabStop = false;
            // 
            // pictureBox_PrintedImage
            // 
            this.pictureBox_PrintedImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_PrintedImage.Location = new System.Drawing.Point(-2, -2);
            this.pictureBox_PrintedImage.Name = "pictureBox_PrintedImage";
            this.pictureBox_PrintedImage.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_PrintedImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_PrintedImage.TabIndex = 2;
            this.pictureBox_PrintedImage.TabStop = false;
            // 
            // groupBox_LogoPrint
            // 
            this.groupBox_LogoPrint.Controls.Add(this.groupBox3);
            this.groupBox_LogoPrint.Controls.Add(this.groupBox2);
            this.groupBox_LogoPrint.Controls.Add(this.button_Print);
            this.groupBox_LogoPrint.Location = new System.Drawing.Point(390, 315);
            this.groupBox_LogoPrint.Name = "groupBox_LogoPrint";
            this.groupBox_LogoPrint.Size = new System.Drawing.Size(388, 136);
            this.groupBox_LogoPrint.TabIndex = 3;
            this.groupBox_LogoPrint.TabStop = false;
            this.groupBox_LogoPrint.Text = "Logo Print";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_DoubleWidthHeight);
            this.groupBox3.Controls.Add(this.radioButton_DoubleHeight);
            this.groupBox3.Controls.Add(this.radioButton_DoubleWidth);
            this.groupBox3.Controls.Add(this.radioButton_Normal);
            this.groupBox3.Location = new System.Drawing.Point(210, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(164, 110);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Printing Size";
            // 
            // radioButton_DoubleWidthHeight
            // 
            this.radioButton_DoubleWidthHeight.AutoSize = true;
            this.radioButton_DoubleWidthHeight.Location = new System.Drawing.Point(17, 81);
            this.radioButton_DoubleWidthHeight.Name = "radioButton_DoubleWidthHeight";
            this.radioButton_DoubleWidthHeight.Size = new System.Drawing.Size(138, 19);
            this.radioButton_DoubleWidthHeight.TabIndex = 4;
            this.radioButton_DoubleWidthHeight.TabStop = true;
            this.radioButton_DoubleWidthHeight.Text = "Double Height/Width";
            this.radioButton_DoubleWidthHeight.UseVisualStyleBackColor = true;
            // 
            // radioButton_DoubleHeight
            // 
            this.radioButton_DoubleHeight.AutoSize = true;
            this.radioButton_DoubleHeight.Location = new System.Drawing.Point(17, 59);
            this.radioButton_DoubleHeight.Name = "radioButton_DoubleHeight";
            this.radioButton_DoubleHeight.Size = new System.Drawing.Size(104, 19);
            this.radioButton_DoubleHeight.TabIndex = 4;
            this.radioButton_DoubleHeight.TabStop = true;
            this.radioButton_DoubleHeight.Text = "Double Height";
            this.radioButton_DoubleHeight.UseVisualStyleBackColor = true;
            // 
            // radioButton_DoubleWidth
            // 
            this.radioButton_DoubleWidth.AutoSize = true;
            this.radioButton_DoubleWidth.Location = new System.Drawing.Point(17, 37);
            this.radioButton_DoubleWidth.Name = "radioButton_DoubleWidth";
            this.radioButton_DoubleWidth.Size = new System.Drawing.Size(99, 19);
            this.radioButton_DoubleWidth.TabIndex = 4;
            this.radioButton_DoubleWidth.TabStop = true;
            this.radioButton_DoubleWidth.Text = "Double Width";
            this.radioButton_DoubleWidth.UseVisualStyleBackColor = true;
            // 
            // radioButton_Normal
            // 
            this.radioButton_Normal.AutoSize = true;
            this.radioButton_Normal.Location = new System.Drawing.Point(17, 15);
            this.radioButton_Normal.Name = "radioButton_Normal";
            this.radioButton_Normal.Size = new System.Drawing.Size(66, 19);
            this.radioButton_Normal.TabIndex = 4;
            this.radioButton_Normal.TabStop = true;
            this.radioButton_Normal.Text = "Normal";
            this.radioButton_Normal.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_SelectedImageNum);
            this.groupBox2.Controls.Add(this.radioButton_all);
            this.groupBox2.Controls.Add(this.radioButton_Selection);
            this.groupBox2.Location = new System.Drawing.Point(69, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(135, 110);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Printing Range";
            // 
            // textBox_SelectedImageNum
            // 
            this.textBox_SelectedImageNum.Location = new System.Drawing.Point(41, 66);
            this.textBox_SelectedImageNum.Name = "textBox_SelectedImageNum";
            this.textBox_SelectedImageNum.Size = new System.Drawing.Size(51, 21);
            this.textBox_SelectedImageNum.TabIndex = 3;
            this.textBox_SelectedImageNum.TextChanged += new System.EventHandler(this.textBox_SelectedImageNum_TextChanged);
            // 
            // radioButton_all
            // 
            this.radioButton_all.AutoSize = true;
            this.radioButton_all.Location = new System.Drawing.Point(17, 22);
            this.radioButton_all.Name = "radioButton_all";
            this.radioButton_all.Size = new System.Drawing.Size(38, 19);
            this.radioButton_all.TabIndex = 1;
            this.radioButton_all.TabStop = true;
            this.radioButton_all.Text = "All";
            this.radioButton_all.UseVisualStyleBackColor = true;
            // 
            // radioButton_Selection
            // 
            this.radioButton_Selection.AutoSize = true;
            this.radioButton_Selection.Location = new System.Drawing.Point(17, 44);
            this.radioButton_Selection.Name = "radioButton_Selection";
            this.radioButton_Selection.Size = new System.Drawing.Size(76, 19);
            this.radioButton_Selection.TabIndex = 2;
            this.radioButton_Selection.TabStop = true;
            this.radioButton_Selection.Text = "Selection";
            this.radioButton_Selection.UseVisualStyleBackColor = true;
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(22, 31);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(41, 82);
            this.button_Print.TabIndex = 5;
            this.button_Print.Text = "Print";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_LogoFileTotal);
            this.groupBox1.Controls.Add(this.label_LogoFileCount);
            this.groupBox1.Location = new System.Drawing.Point(16, 299);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 82);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logo Images Info.";
            // 
            // label_LogoFileTotal
            // 
            this.label_LogoFileTotal.AutoSize = true;
            this.label_LogoFileTotal.Location = new System.Drawing.Point(13, 49);
            this.label_LogoFileTotal.Name = "label_LogoFileTotal";
            this.label_LogoFileTotal.Size = new System.Drawing.Size(92, 15);
            this.label_LogoFileTotal.TabIndex = 1;
            this.label_LogoFileTotal.Text = "Logo size total :";
            // 
            // label_LogoFileCount
            // 
            this.label_LogoFileCount.AutoSize = true;
            this.label_LogoFileCount.Location = new System.Drawing.Point(13, 21);
            this.label_LogoFileCount.Name = "label_LogoFileCount";
            this.label_LogoFileCount.Size = new System.Drawing.Size(70, 15);
            this.label_LogoFileCount.TabIndex = 0;
            this.label_LogoFileCount.Text = "Logo files : ";
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(16, 12);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 22);
            this.button_Add.TabIndex = 5;
            this.button_Add.Text = "Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Location = new System.Drawing.Point(97, 12);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(75, 22);
            this.button_Remove.TabIndex = 5;
            this.button_Remove.Text = "Remove";
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Download
            // 
            this.button_Download.Location = new System.Drawing.Point(259, 12);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(75, 22);
            this.button_Download.TabIndex = 5;
            this.button_Download.Text = "Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(474, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Original Image";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(714, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Printed Image";
            // 
            // openFileDialog_ESCPDoc
            // 
            this.openFileDialog_ESCPDoc.FileName = "openFileDialog1";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pictureBox_PrintedImage);
            this.panel2.Location = new System.Drawing.Point(646, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(250, 250);
            this.panel2.TabIndex = 9;
            // 
            // label_Width
            // 
            this.label_Width.AutoSize = true;
            this.label_Width.Location = new System.Drawing.Point(390, 297);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(10, 15);
            this.label_Width.TabIndex = 10;
            this.label_Width.Text = " ";
            // 
            // label_Height
            // 
            this.label_Height.AutoSize = true;
            this.label_Height.Location = new System.Drawing.Point(500, 297);
            this.label_Height.Name = "label_Height";
            this.label_Height.Size = new System.Drawing.Size(10, 15);
            this.label_Height.TabIndex = 11;
            this.label_Height.Text = " ";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox_OriginalImage);
            this.panel1.Location = new System.Drawing.Point(390, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 250);
            this.panel1.TabIndex = 8;
            // 
            // UserControl_ESCP_DocuCon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.label_Height);
            this.Controls.Add(this.label_Width);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_Remove);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_LogoPrint);
            this.Controls.Add(this.listView_EscpImgFile);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_ESCP_DocuCon";
            this.Size = new System.Drawing.Size(911, 471);
            this.VisibleChanged += new System.EventHandler(this.UserControl_ESCP_DocuCon_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OriginalImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PrintedImage)).EndInit();
            this.groupBox_LogoPrint.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
         
        private ListView listView_EscpImgFile;
        private PictureBox pictureBox_PrintedImage;
        private GroupBox groupBox_LogoPrint;
        private GroupBox groupBox1;
         
        private System.ComponentModel.IContainer components;    // 2014.04.29
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private OpenFileDialog openFileDialog_ESCPDoc;
        private Label label_LogoFileTotal;
        private Label label_LogoFileCount;
        private Label label3;
        private Label label4;
        private Button button_Add;
        private Button button_Remove;
        private Button button_Download;
        private RadioButton radioButton_DoubleWidthHeight;
        private RadioButton radioButton_DoubleHeight;
        private RadioButton radioButton_DoubleWidth;
        private RadioButton radioButton_Normal;
        /// <summary>
        /// Parsed twice: as an int by the TextChanged handler, and as a byte by button_Print_Click
        /// when the packet is built.
        /// </summary>
        private TextBox textBox_SelectedImageNum;
        private RadioButton radioButton_Selection;
        private RadioButton radioButton_all;
        private Button button_Print;
        private GroupBox groupBox3;
        private GroupBox groupBox2;

         private Panel panel2;
         private Label label_Width;
         private Label label_Height;
         private PictureBox pictureBox_OriginalImage;
         private Panel panel1;

        #endregion

    }
}
