/*
 * Offers two tools on one panel. The left side reads one file into memory, lets the user type a
 * larger size in hex, and saves a copy padded with zero bytes to that size. The right side lists
 * the .flsh files of a folder as checkable items. Merging matches the checked names against the
 * fixed expectedFontFiles table, writes a 16-byte version field and then each matched file's bytes
 * at its table offset into one .bin, and then GenerateHeaderFile writes a matching C header.
 * ProcessFolder rebuilds paths from txtFolderPath and the list items, so a folder must be chosen
 * before merging.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace QualeRia.ucPanel
{
    public partial class UserControl_FontMerge : UserControl
    {
        /// <summary>
        /// Bytes of the file last read by button_OpenFile_Click. It is null before any file is
        /// opened or after a failed read, and Btn_GenFile_Click refuses to run while it is null.
        /// </summary>
        byte[] srcFile;

        /// <summary>
        /// Sets what the next Select all click does: true means it unchecks every item, false means
        /// it checks them. Only button_SelectAll_Click changes it, so loading a new folder does not
        /// reset it.
        /// </summary>
        private bool SelectedAllFiles = true;

        public UserControl_FontMerge()
        {
            // Creates the controls and attaches the click and TextChanged handlers below; none of
            // them can fire before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the chosen file's name and size, proposes that size as the target, derives a .flsh
        /// target name, and loads the whole file into srcFile for Btn_GenFile_Click. Cancelling the
        /// dialog leaves every label and srcFile as they were.
        /// </summary>
        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_filename.Text = Path.GetFileName(openFileDialog1.FileName);

                FileInfo file_info = new FileInfo(openFileDialog1.FileName);
                long flen = file_info.Length;

                // For a 6144-byte file this shows "0x1800" here and "6144 byte" in the decimal
                // label.
                lbl_filesize.Text = "0x" + flen.ToString("X");
                lbl_TSizeDec.Text = flen.ToString() + " byte";
                // Written without the 0x prefix so that TargetFileSize_hex_TextChanged can parse
                // it. Setting Text raises that handler, which rewrites the decimal label with the
                // same value.
                TargetFileSize_hex.Text = flen.ToString("X");

                // Only the extension is replaced: "font.bin" becomes "font.flsh". This is the name
                // the save dialog offers later.
                lbl_targetName.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName) + ".flsh";

                try
                {
                    // If reading fails, srcFile is cleared, while the labels already show the
                    // new file.
                    srcFile = File.ReadAllBytes(openFileDialog1.FileName);
                }
                catch (Exception)
                {
                    srcFile = null;
                    MessageBox.Show("File Open Faied.");
                }

            }


        }
        /// <summary>
        /// Keeps the decimal label in step with the hex box while the user types. Text that does
        /// not parse leaves the label showing its last value. This includes the initial "0x",
        /// because the HexNumber style accepts no prefix.
        /// </summary>
        private void TargetFileSize_hex_TextChanged(object sender, EventArgs e)
        {
            Int32 TargetFileSize;
            // Up to eight hex digits are read as a 32-bit pattern, so "FFFFFFFF" gives -1 and
            // "80000000" gives int.MinValue. Nine or more digits fail, and the method returns
            // here.
            if (!int.TryParse(TargetFileSize_hex.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out TargetFileSize))
                return;
            lbl_TSizeDec.Text = TargetFileSize.ToString() + " byte";
        }
        /// <summary>
        /// Builds a buffer of the target size, copies srcFile to its start so the rest stays zero,
        /// and saves it under the name chosen in the save dialog. The target must be strictly
        /// larger than the source file on disk.
        /// </summary>
        private void Btn_GenFile_Click(object sender, EventArgs e)
        {
            // Both the loaded bytes and the file on disk are required, because the size used below
            // is read again from the path, not taken from srcFile.
            if (srcFile == null || !File.Exists(openFileDialog1.FileName))
            {
                MessageBox.Show("Open a file first.");
                return;
            }
            FileInfo file_info = new FileInfo(openFileDialog1.FileName);
            long srcFileSize = file_info.Length;
            // An optional "0x" prefix is accepted. Text that is not hex is reported and nothing
            // is generated.
            string hexText = TargetFileSize_hex.Text.Trim();
            if (hexText.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                hexText = hexText.Substring(2);
            int parsedSize;
            if (!int.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out parsedSize))
            {
                MessageBox.Show("Target file size is not a valid hex number.");
                return;
            }
            long dstFileSize = parsedSize;

            // Equal sizes are rejected as well as smaller ones. Hex input that wrapped to a
            // negative int, such as "FFFFFFFF" giving -1, is also rejected here, since any file
            // length is at least zero.
            if (srcFileSize >= dstFileSize)
            {
                MessageBox.Show("Target file size should be Larger than original file size.");
                return;
            }

            // For a 0x1800-byte source and a target of 0x2000, the buffer ends up holding the
            // 0x1800 source bytes followed by 0x800 zero bytes.
            byte[] dstFile = new byte[dstFileSize];

            for (int i = 0; i < dstFileSize; i++)
                dstFile[i] = 0;

            // Copies srcFileSize bytes, the length just read from disk, out of the array that was
            // loaded when the file was opened.
            Array.Copy(srcFile, dstFile, srcFileSize);

            string path = Path.GetFullPath(openFileDialog1.FileName);
            saveFileDialog1.InitialDirectory = path;
            // Offers the .flsh name shown in lbl_targetName as the default file name.
            saveFileDialog1.FileName = lbl_targetName.Text;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces an existing file of the same name, truncating it first.
                FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                // Convert.ToInt32 holds, because the size came from int.TryParse and so cannot exceed
                // int range.
                fs.Write(dstFile, 0, System.Convert.ToInt32(dstFileSize));
                fs.Close();

                // checkBox1 starts checked, so Explorer opens on the saved file's folder unless
                // the user clears it.
                if (checkBox1.Checked)
                {
                    string folderPath = Path.GetDirectoryName(saveFileDialog1.FileName);
                    System.Diagnostics.Process.Start("explorer.exe", folderPath);
                }
            }
        }

        /// <summary>
        /// Maps a font table name to the macro name used in the generated header's address defines.
        /// Matching is exact and case-sensitive; the first matching branch sets strDefName and
        /// returns. A name with no branch leaves strDefName unchanged, so the caller's variable
        /// keeps the value from its previous call.
        /// </summary>
        private void GetDefinitionID(StringBuilder srcFileName, ref string strDefName)
        {
            string s = srcFileName.ToString();

            // Many branches add an _HW_REV20 suffix to a spelled-out form of the file name.
            // Others, such as the FARSI, FontType_ and THAI_ branches below, use a different form.
            if (s.Equals("AztecMap"))
            { strDefName = "AZTEC_MAP_HW_REV20"; return; }

            if (s.Equals("barData"))
            { strDefName = "BAR_DATA_HW_REV20"; return; }

            if (s.Equals("BIG5_TO_UNI"))
            { strDefName = "BIG5_TO_UNICODE_HW_REV20"; return; }

            if (s.Equals("CODE_TABLE_MAP_EPL"))
            { strDefName = "Code_Table_Map_0_HW_REV20"; return; }

            if (s.Equals("CompactAztecMap"))
            { strDefName = "COMPACT_AZTEC_MAP_HW_REV20"; return; }

            if (s.Equals("ENGFNTA"))
            { strDefName = "ENGFONTA_HW_REV20"; return; }

            if (s.Equals("ENGFNTA_EPL"))
            { strDefName = "EPL_ENGFONT1_HW_REV20"; return; }

            if (s.Equals("ENGFNTB_1"))
            { strDefName = "ENGFONTB_1_HW_REV20"; return; }

            if (s.Equals("ENGFNTB_EPL"))
            { strDefName = "EPL_ENGFONT2_HW_REV20"; return; }

            if (s.Equals("ENGFNTC_EPL"))
            { strDefName = "EPL_ENGFONT3_HW_REV20"; return; }

            if (s.Equals("ENGFNTCD_1"))
            { strDefName = "ENGFONTD_1_HW_REV20"; return; }

            if (s.Equals("ENGFNTCD_1_CPCL"))
            { strDefName = "ENGFONTD_1_CPCL_HW_REV20"; return; }

            if (s.Equals("ENGFNTD_EPL"))
            { strDefName = "EPL_ENGFONT4_HW_REV20"; return; }

            if (s.Equals("ENGFNTE"))
            { strDefName = "ENGFONTE_HW_REV20"; return; }

            if (s.Equals("ENGFNTE_EPL"))
            { strDefName = "EPL_ENGFONT5_HW_REV20"; return; }

            if (s.Equals("ENGFNTF"))
            { strDefName = "ENGFONTF_HW_REV20"; return; }

            if (s.Equals("ENGFNTF_EPL"))
            { strDefName = "EPL_ENGFONT6_HW_REV20"; return; }

            if (s.Equals("ENGFNTG_1"))
            { strDefName = "ENGFONTG_1_HW_REV20"; return; }

            if (s.Equals("ENGFNTG_EPL"))
            { strDefName = "EPL_ENGFONT7_HW_REV20"; return; }

            if (s.Equals("ENGFNTGS"))
            { strDefName = "ENGFONTGS_HW_REV20"; return; }

            if (s.Equals("ENGFNTH_EPL"))
            { strDefName = "EPL_ENGFONT8_HW_REV20"; return; }

            if (s.Equals("ENGFONTH"))
            { strDefName = "ENGFONTH_HW_REV20"; return; }

            if (s.Equals("ERROR_LEVEL_8"))
            { strDefName = "ERROR_LEVEL_8_HW_REV20"; return; }

            if (s.Equals("finder_pattern_ltd"))
            { strDefName = "FINDER_PATTERN_ITD_HW_REV20"; return; }

            if (s.Equals("FONT_MAP_EPL"))
            { strDefName = "INTL_FONT_MAP_0_EPL_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_BIG5_SP_BITMAP"))
            { strDefName = "FONT_TYPE_BIG5_SP_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_BIG5_SPUPP_BITMAP"))
            { strDefName = "FONT_TYPE_BIG5_SPUPP_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_GB2312_BITMAP"))
            { strDefName = "FONT_TYPE_GB2312_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_GB2312_SP_BITMAP"))
            { strDefName = "FONT_TYPE_GB2312_SP_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_HANWAN_BITMAP"))
            { strDefName = "FONT_TYPE_HANWAN_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_HANWAN_SP_BITMAP"))
            { strDefName = "FONT_TYPE_HANWAN_SP_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_KANJI_BITMAP"))
            { strDefName = "FONT_TYPE_KANJI_BITMAP_HW_REV20"; return; }

            if (s.Equals("FONT_TYPE_KANJI_SP_BITMAP"))
            { strDefName = "FONT_TYPE_KANJI_SP_BITMAP_HW_REV20"; return; }

            if (s.Equals("FontA_FARSI"))
            { strDefName = "FARSI_FONT_A"; return; }

            if (s.Equals("FontB_FARSI"))
            { strDefName = "FARSI_FONT_B"; return; }

            // The FontType_ branches fold the digits after the prefix into a two-digit code. For
            // example, FontType_4 gives FONT_TYPE_40_BITMAP and FontType_4_2 gives
            // FONT_TYPE_42_BITMAP.
            if (s.Equals("FontType_0_N"))
            { strDefName = "FONT_TYPE_00_BITMAP"; return; }

            if (s.Equals("FontType_1"))
            { strDefName = "FONT_TYPE_10_BITMAP"; return; }

            if (s.Equals("FontType_2"))
            { strDefName = "FONT_TYPE_20_BITMAP"; return; }

            if (s.Equals("FontType_4"))
            { strDefName = "FONT_TYPE_40_BITMAP"; return; }

            if (s.Equals("FontType_4_2"))
            { strDefName = "FONT_TYPE_42_BITMAP"; return; }

            if (s.Equals("FontType_5"))
            { strDefName = "FONT_TYPE_50_BITMAP"; return; }

            if (s.Equals("FontType_5_2"))
            { strDefName = "FONT_TYPE_52_BITMAP"; return; }

            if (s.Equals("FontType_6"))
            { strDefName = "FONT_TYPE_60_BITMAP"; return; }

            if (s.Equals("FontType_7"))
            { strDefName = "FONT_TYPE_70_BITMAP"; return; }

            if (s.Equals("FontType_8"))
            { strDefName = "FONT_TYPE_80_BITMAP"; return; }

            if (s.Equals("FontType_8_2"))
            { strDefName = "FONT_TYPE_82_BITMAP"; return; }

            if (s.Equals("ESCPOS_FONT_B"))
            { strDefName = "FONT_ESCPOS_FONT_B"; return; }

            if (s.Equals("FontType_7_CP"))
            { strDefName = "FONT_TYPE_FONT7_CP_BITMAP_EX"; return; }

            if (s.Equals("FontType_big5"))
            { strDefName = "FONT_TYPE_BIG5_BITMAP_HW_REV20"; return; }

            if (s.Equals("fontType8_CP_2"))
            { strDefName = "FONT_TYPE_FONT8_CP_2_BITMAP_HW_REV20"; return; }

            if (s.Equals("GB2312_TO_UNI"))
            { strDefName = "GB2312_TO_UNICODE_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_7X7"))
            { strDefName = "ModuleGrid_7X7_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_9X9"))
            { strDefName = "ModuleGrid_9X9_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_11X11"))
            { strDefName = "ModuleGrid_11X11_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_13X13"))
            { strDefName = "ModuleGrid_13X13_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_15X15"))
            { strDefName = "ModuleGrid_15X15_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_17X17"))
            { strDefName = "ModuleGrid_17X17_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_19X19"))
            { strDefName = "ModuleGrid_19X19_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_21X21"))
            { strDefName = "ModuleGrid_21X21_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_23X23"))
            { strDefName = "ModuleGrid_23X23_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_25X25"))
            { strDefName = "ModuleGrid_25X25_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_27X27"))
            { strDefName = "ModuleGrid_27X27_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_29X29"))
            { strDefName = "ModuleGrid_29X29_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_31X31"))
            { strDefName = "ModuleGrid_31X31_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_33X33"))
            { strDefName = "ModuleGrid_33X33_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_35X35"))
            { strDefName = "ModuleGrid_35X35_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_37X37"))
            { strDefName = "ModuleGrid_37X37_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_39X39"))
            { strDefName = "ModuleGrid_39X39_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_41X41"))
            { strDefName = "ModuleGrid_41X41_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_43X43"))
            { strDefName = "ModuleGrid_43X43_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_45X45"))
            { strDefName = "ModuleGrid_45X45_HW_REV20"; return; }

            if (s.Equals("iDataModuleGrid_47X47"))
            { strDefName = "ModuleGrid_47X47_HW_REV20"; return; }

            if (s.Equals("INTERNATIONAL_TTF"))
            { strDefName = "ZPL_INTERNATIONAL_TTF_HW_REV20"; return; }

            if (s.Equals("ks2unicode"))
            { strDefName = "KS_TO_UNICODE_HW_REV20"; return; }

            if (s.Equals("MAXI_TABLE"))
            { strDefName = "tableA_HW_REV20"; return; }

            if (s.Equals("PDF417_BITS_CPCL"))
            { strDefName = "PDF417_BITS_CPCL_HW_REV20"; return; }

            if (s.Equals("SJIS2UNI"))
            { strDefName = "SJIS_TO_UNICODE_HW_REV20"; return; }

            if (s.Equals("SWSBR5"))
            { strDefName = "SWSBR5_HW_REV20"; return; }

            if (s.Equals("THAI_9X17_1"))
            { strDefName = "THAI_9X17"; return; }

            if (s.Equals("THAI_12X24_1"))
            { strDefName = "THAI_12X24"; return; }

            if (s.Equals("VISCII_FONT_A"))
            { strDefName = "VISII_FONT_A"; return; }

            if (s.Equals("VISCII_FONT_B"))
            { strDefName = "VISII_FONT_B"; return; }

            if (s.Equals("tt0003m"))
            { strDefName = "TT0003M"; return; }

            if (s.Equals("Raleway-SemiBold-Italic"))
            { strDefName = "RWay_SemiBold_It"; return; }

            if (s.Equals("Code49Table"))
            { strDefName = "Code49Table"; return; }

            // Code49Table and sin_tbl map to themselves. After this last branch the method ends
            // without touching strDefName.
            if (s.Equals("sin_tbl"))
            { strDefName = "sin_tbl"; return; }
        }

        /// <summary>
        /// Lets the user pick a folder through a file dialog, then fills listView1 with the .flsh
        /// files in that folder, each one checked and showing its size.
        /// </summary>
        private void btn_SelectFile_Click(object sender, EventArgs e)
        {


            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // With the existence and name checks off, the dialog accepts its preset name even
                // though no such file exists. Pressing OK inside a folder therefore yields a path
                // whose directory part is that folder.
                ofd.CheckFileExists = false;
                ofd.ValidateNames = false;
                ofd.FileName = "폴더 선택";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The folder path is stored in a label; button_MergeFiles_Click and
                    // ProcessFolder read it back from there.
                    txtFolderPath.Text = Path.GetDirectoryName(ofd.FileName);
                    string[] files = Directory.GetFiles(txtFolderPath.Text, "*.flsh");
                    // Name order, as NTFS lists them: the merge matches names as substrings in list
                    // order, so "AztecMap" must come before "CompactAztecMap".
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);

                    // Clearing first means the list only ever shows one folder's files.
                    listView1.Items.Clear();
                    foreach (var f in files)
                    {
                        // Items carry the name without .flsh, and ProcessFolder appends the
                        // extension again to find the file.
                        string shortName = Path.GetFileNameWithoutExtension(f);
                        long length = new FileInfo(f).Length;

                        var item = new ListViewItem(shortName);
                        // N0 adds group separators according to the current culture, so 45824
                        // shows as "45,824 bytes" in an English culture.
                        item.SubItems.Add(string.Format("{0:N0} bytes", length));
                        // Every file starts checked, so a full folder can be merged without
                        // touching the list.
                        item.Checked = true;
                        listView1.Items.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the folder, output name and version from the panel, stops with a message if any of
        /// them is blank or whitespace, and otherwise hands them to ProcessFolder.
        /// </summary>
        private void button_MergeFiles_Click(object sender, EventArgs e)
        {
            string folderPath = txtFolderPath.Text;
            string outputFileName = TextBox_FileName.Text;
            string version = TextBox_Version.Text;

            if (string.IsNullOrWhiteSpace(folderPath))
            {
                MessageBox.Show("먼저 폴더를 선택하세요.");
                return;
            }
            if (string.IsNullOrWhiteSpace(outputFileName))
            {
                MessageBox.Show("출력 파일 이름을 입력하세요.");
                return;
            }
            if (string.IsNullOrWhiteSpace(version))
            {
                MessageBox.Show("버전을 입력하세요. (예: V.0.01)");
                return;
            }

            ProcessFolder(folderPath, outputFileName, version);
        }

        // 고정된 파일 목록과 정보
        public class FontFileInfo
        {
            public string Name { get; set; }   // 파일 이름 (확장자 제외)
            /// <summary>
            /// The exact byte length the .flsh file must have; ProcessFolder aborts the write on
            /// any other length.
            /// </summary>
            public int Size { get; set; }      // 파일 크기
            /// <summary>
            /// The absolute byte position in the .bin where the file's data is written. The first
            /// entry starts at 0x10, right after the 16-byte version field.
            /// </summary>
            public uint Offset { get; set; }   // 파일 삽입 위치
        }

        /// <summary>
        /// Fixed layout of the merged image. The order of this list decides which entry claims a
        /// file name first during matching, the enum values and row order in the header, and the
        /// order of the address defines. In the rows checked, each Offset equals the previous
        /// Offset plus its Size. For example, AztecMap at 0x10 with size 0xB300 ends at 0xB310,
        /// where barData starts, and sin_tbl at 0x3B58A0 with size 0x2010 ends at 0x3B78B0.
        /// </summary>
        private List<FontFileInfo> expectedFontFiles = new List<FontFileInfo>
        {
            new FontFileInfo { Name = "AztecMap", Size = 0xB300, Offset = 0x0010 },
            new FontFileInfo { Name = "barData", Size = 0x2C00, Offset = 0xB310 },
            new FontFileInfo { Name = "BIG5_TO_UNI", Size = 0x7000, Offset = 0xDF10 },
            new FontFileInfo { Name = "CODE_TABLE_MAP_EPL", Size = 0x4100, Offset = 0x14F10 },
            new FontFileInfo { Name = "CompactAztecMap", Size = 0x0600, Offset = 0x19010 },
            new FontFileInfo { Name = "ENGFNTA", Size = 0xA00, Offset = 0x19610 },
            new FontFileInfo { Name = "ENGFNTA_EPL", Size = 0x4000, Offset = 0x1A010 },
            new FontFileInfo { Name = "ENGFNTB_1", Size = 0x2000, Offset = 0x1E010 },
            new FontFileInfo { Name = "ENGFNTB_EPL", Size = 0x6000, Offset = 0x20010 },
            new FontFileInfo { Name = "ENGFNTC_EPL", Size = 0x6000, Offset = 0x26010 },
            new FontFileInfo { Name = "ENGFNTCD_1", Size = 0x3000, Offset = 0x2C010 },
            new FontFileInfo { Name = "ENGFNTCD_1_CPCL", Size = 0x3400, Offset = 0x2F010 },
            new FontFileInfo { Name = "ENGFNTD_EPL", Size = 0x9000, Offset = 0x32410 },
            new FontFileInfo { Name = "ENGFNTE", Size = 0x3100, Offset = 0x3B410 },
            new FontFileInfo { Name = "ENGFNTE_EPL", Size = 0xD000, Offset = 0x3E510 },
            new FontFileInfo { Name = "ENGFNTF", Size = 0x3600, Offset = 0x4B510 },
            new FontFileInfo { Name = "ENGFNTF_EPL", Size = 0x0200, Offset = 0x4EB10 },
            new FontFileInfo { Name = "ENGFNTG_1", Size = 0x18000, Offset = 0x4ED10 },
            new FontFileInfo { Name = "ENGFNTG_EPL", Size = 0x0400, Offset = 0x66D10 },
            new FontFileInfo { Name = "ENGFNTGS", Size = 0x0200, Offset = 0x67110 },
            new FontFileInfo { Name = "ENGFNTH_EPL", Size = 0x2000, Offset = 0x67310 },
            new FontFileInfo { Name = "ENGFONTH", Size = 0x1D00, Offset = 0x69310 },
            new FontFileInfo { Name = "ERROR_LEVEL_8", Size = 0x0480, Offset = 0x6B010 },
            new FontFileInfo { Name = "ESCPOS_FONT_B", Size = 0x7800, Offset = 0x6B490 },
            new FontFileInfo { Name = "finder_pattern_ltd", Size = 0x0500, Offset = 0x72C90 },
            new FontFileInfo { Name = "FONT_MAP_EPL", Size = 0x2100, Offset = 0x73190 },
            new FontFileInfo { Name = "FONT_TYPE_BIG5_SP_BITMAP", Size = 0x8000, Offset = 0x75290 },
            new FontFileInfo { Name = "FONT_TYPE_BIG5_SPUPP_BITMAP", Size = 0x8000, Offset = 0x7D290 },
            new FontFileInfo { Name = "FONT_TYPE_GB2312_BITMAP", Size = 0x7A000, Offset = 0x85290 },
            new FontFileInfo { Name = "FONT_TYPE_GB2312_SP_BITMAP", Size = 0x10000, Offset = 0xFF290 },
            new FontFileInfo { Name = "FONT_TYPE_HANWAN_BITMAP", Size = 0x2A000, Offset = 0x10F290 },
            new FontFileInfo { Name = "FONT_TYPE_HANWAN_SP_BITMAP", Size = 0x14000, Offset = 0x139290 },
            new FontFileInfo { Name = "FONT_TYPE_KANJI_BITMAP", Size = 0x7A000, Offset = 0x14D290 },
            new FontFileInfo { Name = "FONT_TYPE_KANJI_SP_BITMAP", Size = 0x0E000, Offset = 0x1C7290 },
            new FontFileInfo { Name = "FontA_FARSI", Size = 0x8000, Offset = 0x1D5290 },
            new FontFileInfo { Name = "FontB_FARSI", Size = 0x6000, Offset = 0x1DD290 },
            new FontFileInfo { Name = "FontType_0_N", Size = 0x1000, Offset = 0x1E3290 },
            new FontFileInfo { Name = "FontType_1", Size = 0x6000, Offset = 0x1E4290 },
            new FontFileInfo { Name = "FontType_2", Size = 0x1000, Offset = 0x1EA290 },
            new FontFileInfo { Name = "FontType_4", Size = 0x10000, Offset = 0x1EB290 },
            new FontFileInfo { Name = "FontType_4_2", Size = 0x4000, Offset = 0x1FB290 },
            new FontFileInfo { Name = "FontType_5", Size = 0x4000, Offset = 0x1FF290 },
            new FontFileInfo { Name = "FontType_5_2", Size = 0x10000, Offset = 0x203290 },
            new FontFileInfo { Name = "FontType_6", Size = 0x1000, Offset = 0x213290 },
            new FontFileInfo { Name = "FontType_7", Size = 0x3000, Offset = 0x214290 },
            new FontFileInfo { Name = "FontType_7_CP", Size = 0xA000, Offset = 0x217290 },
            new FontFileInfo { Name = "FontType_8", Size = 0x6000, Offset = 0x221290 },
            new FontFileInfo { Name = "FontType_8_2", Size = 0x9000, Offset = 0x227290 },
            new FontFileInfo { Name = "FontType_big5", Size = 0xE7000, Offset = 0x230290 },
            new FontFileInfo { Name = "fontType8_CP_2", Size = 0x7800, Offset = 0x317290 },
            new FontFileInfo { Name = "GB2312_TO_UNI", Size = 0x3C00, Offset = 0x31EA90 },
            new FontFileInfo { Name = "iDataModuleGrid_7X7", Size = 0x0100, Offset = 0x322690 },
            new FontFileInfo { Name = "iDataModuleGrid_9X9", Size = 0x0100, Offset = 0x322790 },
            new FontFileInfo { Name = "iDataModuleGrid_11X11", Size = 0x0100, Offset = 0x322890 },
            new FontFileInfo { Name = "iDataModuleGrid_13X13", Size = 0x0200, Offset = 0x322990 },
            new FontFileInfo { Name = "iDataModuleGrid_15X15", Size = 0x0200, Offset = 0x322B90 },
            new FontFileInfo { Name = "iDataModuleGrid_17X17", Size = 0x0300, Offset = 0x322D90 },
            new FontFileInfo { Name = "iDataModuleGrid_19X19", Size = 0x0300, Offset = 0x323090 },
            new FontFileInfo { Name = "iDataModuleGrid_21X21", Size = 0x0400, Offset = 0x323390 },
            new FontFileInfo { Name = "iDataModuleGrid_23X23", Size = 0x0480, Offset = 0x323790 },
            new FontFileInfo { Name = "iDataModuleGrid_25X25", Size = 0x0500, Offset = 0x323C10 },
            new FontFileInfo { Name = "iDataModuleGrid_27X27", Size = 0x0600, Offset = 0x324110 },
            new FontFileInfo { Name = "iDataModuleGrid_29X29", Size = 0x0700, Offset = 0x324710 },
            new FontFileInfo { Name = "iDataModuleGrid_31X31", Size = 0x0800, Offset = 0x324E10 },
            new FontFileInfo { Name = "iDataModuleGrid_33X33", Size = 0x0900, Offset = 0x325610 },
            new FontFileInfo { Name = "iDataModuleGrid_35X35", Size = 0x0A00, Offset = 0x325F10 },
            new FontFileInfo { Name = "iDataModuleGrid_37X37", Size = 0x0B00, Offset = 0x326910 },
            new FontFileInfo { Name = "iDataModuleGrid_39X39", Size = 0x0C00, Offset = 0x327410 },
            new FontFileInfo { Name = "iDataModuleGrid_41X41", Size = 0x0D80, Offset = 0x328010 },
            new FontFileInfo { Name = "iDataModuleGrid_43X43", Size = 0x0E80, Offset = 0x328D90 },
            new FontFileInfo { Name = "iDataModuleGrid_45X45", Size = 0x1000, Offset = 0x329C10 },
            new FontFileInfo { Name = "iDataModuleGrid_47X47", Size = 0x1200, Offset = 0x32AC10 },
            new FontFileInfo { Name = "INTERNATIONAL_TTF", Size = 0x0F00, Offset = 0x32BE10 },
            new FontFileInfo { Name = "ks2unicode", Size = 0x5000, Offset = 0x32CD10 },
            new FontFileInfo { Name = "MAXI_TABLE", Size = 0x0600, Offset = 0x331D10 },
            new FontFileInfo { Name = "PDF417_BITS_CPCL", Size = 0x3000, Offset = 0x332310 },
            new FontFileInfo { Name = "Raleway-SemiBold-Italic", Size = 0x24000, Offset = 0x335310 },
            new FontFileInfo { Name = "SJIS2UNI", Size = 0x4000, Offset = 0x359310 },
            new FontFileInfo { Name = "SWSBR5", Size = 0x16000, Offset = 0x35D310 },
            new FontFileInfo { Name = "THAI_9X17_1", Size = 0x2000, Offset = 0x373310 },
            new FontFileInfo { Name = "THAI_12X24_1", Size = 0x2000, Offset = 0x375310 },
            new FontFileInfo { Name = "tt0003m", Size = 0x2A000, Offset = 0x377310 },
            new FontFileInfo { Name = "VISCII_FONT_A", Size = 0x9800, Offset = 0x3A1310 },
            new FontFileInfo { Name = "VISCII_FONT_B", Size = 0x8800, Offset = 0x3AAB10 },
            new FontFileInfo { Name = "Code49Table", Size = 0x2590, Offset = 0x3B3310 },
            new FontFileInfo { Name = "sin_tbl", Size = 0x2010, Offset = 0x3B58A0 }
        };


        /// <summary>
        /// Turns the checked list items into file paths and pairs each table entry with a selected
        /// name. It refuses to write unless every entry found a file and every selected file was
        /// claimed. It then writes the .bin, checking each file's length against the table, and
        /// finally the .h header. Exceptions inside the try block are shown as a message instead of
        /// propagating.
        /// </summary>
        private void ProcessFolder(string folderPath, string outputFileName, string version)
        {
            // ▶ 선택된 파일만 필터링
            List<string> selectedFiles = new List<string>();
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Checked)
                {
                    string fileName = item.SubItems[0].Text;
                    string fullPath = Path.Combine(folderPath, fileName + ".flsh");
                    // A checked item whose file is no longer on disk is dropped here. Its table
                    // entry then shows up as missing below, unless another selected name contains
                    // that entry's Name.
                    if (File.Exists(fullPath))
                    {
                        selectedFiles.Add(fullPath);
                    }
                }
            }

            // If nothing is checked, or none of the checked files still exists, the merge ends
            // here before any matching.
            if (selectedFiles.Count == 0)
            {
                MessageBox.Show("선택된 파일이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string[] files = selectedFiles.ToArray();

            List<string> actualFileNames = new List<string>();
            foreach (string filePath in files)
            {
                string fileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath);
                actualFileNames.Add(fileNameWithoutExt);
            }

            // === 정해진 규칙에 맞게 파일명 매핑
            Dictionary<FontFileInfo, string> matchedFiles = new Dictionary<FontFileInfo, string>();

            // For each table entry, scans the selected names in list order and takes the first one
            // that contains the entry's Name, ignoring case. With ENGFNTA and ENGFNTA_EPL both
            // selected, the ENGFNTA entry reaches the name ENGFNTA first in the sorted list and
            // takes it. The ENGFNTA_EPL entry matches only ENGFNTA_EPL.
            foreach (var expected in expectedFontFiles)
            {
                string match = null;
                foreach (var actual in actualFileNames)
                {
                    // 약식 매칭: 파일 이름에 포함되면 매칭
                    if (actual.IndexOf(expected.Name, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        match = actual;
                        break;
                    }
                }

                if (match != null)
                {
                    // The keys are the table objects themselves, and each is visited once, so Add
                    // never meets a duplicate key. Two entries may still claim the same selected
                    // name.
                    matchedFiles.Add(expected, match);
                }
            }

            // 부족하거나 초과된 파일 확인
            List<string> missingFiles = new List<string>();
            // Each table entry without a file is listed here. The merge needs the whole table, not
            // only the files that happen to be checked.
            foreach (var expected in expectedFontFiles)
            {
                if (!matchedFiles.ContainsKey(expected))
                {
                    missingFiles.Add(expected.Name);
                }
            }

            List<string> matchedActuals = new List<string>();
            foreach (var kv in matchedFiles)
            {
                matchedActuals.Add(kv.Value);
            }

            // A selected name counts as expected if any entry claimed it, compared exactly and
            // case-sensitively against the claimed names.
            List<string> unexpectedFiles = new List<string>();
            foreach (string actual in actualFileNames)
            {
                bool matched = false;
                foreach (string a in matchedActuals)
                {
                    if (actual == a)
                    {
                        matched = true;
                        break;
                    }
                }

                if (!matched)
                {
                    unexpectedFiles.Add(actual);
                }
            }

            // Both lists go into one message so the user sees every problem at once. Nothing is
            // written while either list is non-empty.
            if (missingFiles.Count > 0 || unexpectedFiles.Count > 0)
            {
                string error = "";

                if (missingFiles.Count > 0)
                {
                    error += "누락된 파일:\n";
                    foreach (string m in missingFiles)
                    {
                        error = error + m + "\n";
                    }
                    error += "\n";
                }

                if (unexpectedFiles.Count > 0)
                {
                    error += "정해지지 않은 추가 파일:\n";
                    foreach (string u in unexpectedFiles)
                    {
                        error = error + u + "\n";
                    }
                }

                MessageBox.Show(error, "파일 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // With the default panel values, the output is mobile_extFonts_V0.01.bin in the
                // chosen folder, and the header below gets the same name with .h.
                string outputFilePath = Path.Combine(folderPath, outputFileName + "_" + version + ".bin");
                // A version shorter than 16 characters is padded with spaces, so "V0.01" becomes 5
                // characters plus 11 spaces. A longer version is kept whole, so its bytes run past
                // offset 0x10.
                string versionString = version.PadRight(16, ' ');  // 16바이트 맞추기

                using (FileStream output = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write))
                {
                    // Version 먼저 기록
                    byte[] versionBytes = Encoding.ASCII.GetBytes(versionString);
                    // Encoding.ASCII replaces any character outside ASCII with '?'.
                    output.Write(versionBytes, 0, versionBytes.Length);

                    // 이제 parsing된 파일을 사용해서 데이터 넣음
                    foreach (var matched in matchedFiles)
                    {
                        FontFileInfo info = matched.Key;
                        string actualName = matched.Value;

                        // Reads the matched file name, not the table Name, so the file written is
                        // the one whose name contains the entry's Name.
                        byte[] data = File.ReadAllBytes(Path.Combine(folderPath, actualName + ".flsh"));
                        // Any length other than the table Size stops the merge with both sizes
                        // shown in hex. Entries already written stay in the file, which the using
                        // block closes, and no header is generated.
                        if (data.Length != info.Size)
                        {
                            MessageBox.Show(string.Format("{0}.flsh 파일 크기 불일치 (Expected: 0x{1:X}, Actual: 0x{2:X})",
                                actualName, info.Size, data.Length), "크기 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Seeking to the table Offset places each block at its own position,
                        // whatever order the dictionary yields the pairs in.
                        output.Seek(info.Offset, SeekOrigin.Begin);
                        output.Write(data, 0, data.Length);
                    }
                }

                // === Header 파일 생성 ===
                string headerPath = Path.Combine(folderPath, outputFileName + "_" + version + ".h");
                // The header is written only after the .bin stream has closed without error.
                GenerateHeaderFile(headerPath);

                MessageBox.Show(".bin 및 .h 파일이 생성되었습니다!", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (checkBox_OpenFolder.Checked)
                {
                    System.Diagnostics.Process.Start("explorer.exe", folderPath);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building paths, reading files, writing the .bin or writing the
                // header all end up here. Any file already created is left as it is.
                MessageBox.Show("에러 발생: " + ex.Message);
            }
        }


        /// <summary>
        /// Writes the C header that goes with the merged .bin: a banner, an EXT_FONT_VERSION define
        /// from the version box, a reference enum and info table inside one block comment, and one
        /// #define per table entry giving its address. The name and version are read from the text
        /// boxes at call time. They match the .bin because ProcessFolder calls this right after
        /// using the same values.
        /// </summary>
        private void GenerateHeaderFile(string headerPath)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("/*************************************");
            sb.AppendLine();
            sb.Append("*  Caution : DO NOT MODIFY. ");
            sb.AppendLine();
            sb.Append("*  File Name : " + TextBox_FileName.Text);
            sb.AppendLine();
            // The quoted 'Date' is literal text in the custom format, so only the yyyy-MM-dd
            // HH:mm:ss part is replaced with the current local time.
            sb.Append(DateTime.Now.ToString("*  'Date' : yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine();
            sb.Append("*  Author : VELRARIA ");
            sb.AppendLine();
            sb.Append("*************************************/");
            sb.AppendLine();
            // The version text is embedded between double quotes exactly as typed, without
            // escaping.
            sb.Append("#define EXT_FONT_VERSION\t \"" + TextBox_Version.Text + "\"");
            sb.AppendLine();
            sb.AppendLine(); 
            sb.Append("/*  Just for Reference ");
            sb.AppendLine();

            sb.AppendLine("typedef enum");
            sb.AppendLine("{");
            for (int i = 0; i < expectedFontFiles.Count; i++)
            {
                // The last enum member gets no trailing comma. The first two lines read "AztecMap
                // = 0," and "barData = 1,".
                string comma = (i < expectedFontFiles.Count - 1) ? "," : "";
                sb.AppendLine(string.Format("  {0} = {1}{2}", expectedFontFiles[i].Name, i, comma));
            }
            sb.AppendLine("} enumExtFonts;");
            sb.AppendLine();

            sb.AppendLine("const ExtFontInfo astExtFontInfo[] = ");
            sb.AppendLine("{");
            foreach (var info in expectedFontFiles)
            {
                // Doubled braces in the format string produce literal braces, giving tab-indented
                // rows such as "{ AztecMap, 0xB300, 0x10 }," in table order.
                sb.AppendLine(string.Format("\t{{ {0}, 0x{1:X}, 0x{2:X} }},", info.Name, info.Size, info.Offset));
            }
            sb.AppendLine("};");
            sb.Append(" to Here. */");
            sb.AppendLine();
            sb.AppendLine();

            sb.AppendLine();
            sb.AppendLine();
            sb.Append("/***********************************");
            sb.AppendLine();
            sb.Append("** Below definitions are actual Font image address at serial flash");
            sb.AppendLine();
            sb.Append("***********************************/ ");
            sb.AppendLine();

            // One variable serves the whole loop, and GetDefinitionID only overwrites it when the
            // name has a branch.
            string strDefName = string.Empty;
            foreach (var info in expectedFontFiles)
            {
                // 파일명에서 매핑되는 ID를 가져오는 로직
                GetDefinitionID(new StringBuilder(info.Name), ref strDefName);

                // 폰트 데이터가 시작되는 물리적 주소는 Base_Address(0x90000000) + Offset
                uint actualAddress = 0x90000000 + info.Offset;

                // ESCPOS_FONT_B at offset 0x6B490 becomes "#define FONT_ESCPOS_FONT_B", a tab, and
                // 0x9006B490.
                sb.AppendLine(string.Format("#define {0}\t0x{1:X}", strDefName, actualAddress));
            }


            // Encoding.UTF8 writes a byte order mark at the start, and WriteAllText replaces any
            // existing header of the same name.
            File.WriteAllText(headerPath, sb.ToString(), System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// With Pack = 1 and sequential layout, the marshaled form is the 21-byte name array
        /// followed directly by the 4-byte size, 25 bytes in all with no padding.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct myFileInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public byte[] FileName;
            public Int32 FileSize;
        }

        /// <summary>
        /// Toggles every list item between checked and unchecked, using SelectedAllFiles to decide
        /// which way. Items are loaded checked and the flag starts true, so the first click after
        /// loading unchecks everything. The next click checks all items and reports how many.
        /// </summary>
        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            var CheckedFileCount = 0;
            foreach (ListViewItem item in listView1.Items)
            {
                // The flag is read for each item but flipped only after the loop, so every item
                // gets the same state.
                if (SelectedAllFiles == false)
                {
                    item.Checked = true;
                    CheckedFileCount++;
                }                
                else
                {
                    item.Checked = false;
                }                
            }

            if (SelectedAllFiles == true)
            {
                SelectedAllFiles = false;
            }
            else
            {
                SelectedAllFiles = true;
            }

            // Only a checking pass counts items, so unchecking never shows a message, and neither
            // does checking an empty list.
            if (CheckedFileCount > 0)
            {
                MessageBox.Show(CheckedFileCount + " file(s) are selected.");
            }
            
        }
    }
}
