/*
 * Builds FNT, CPF and SBF font files from installed fonts through ARFONT, sends TTF and other font
 * files to a connected printer, and lists or deletes the font files stored on it. Every port
 * operation, command string, emulation query and wait-cursor change goes through events that the
 * hosting code must wire before the panel is used. The current FONT_TYPE in m_fontType decides
 * which controls button_Select shows, which extension filters the listing, which local folder
 * holds made files, and whether GetListTTF or GetListNotTTF queries the printer. Listing runs on a
 * worker thread started by RunWorkerAsync: replies are read into baReply, parsed into stFileList
 * or stZPLTTFList, then added to List_FontFile. Making and downloading both start with the
 * challenge check in Check_Telrador_Printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using QualeRia.Utils;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using ARFONT_UTIL;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Security.Cryptography;


namespace QualeRia.ucPanel
{
    public partial class UserControl_FontManager : UserControl
    {
        //-----------------------------------------------------------------------
        //-----------------------------------------------------------------------
        // external method
        //-----------------------------------------------------------------------
        public event delPortOpen ePortOpen;
        /// <summary>
        /// These events are the panel's only path to the printer and host. Most call sites invoke
        /// them directly with no null check; only elGetEmuInfo is tested for null, and only in
        /// ActivateFontTypeWithEmulation and button1_Click. The host must therefore subscribe all
        /// of them before any listing, making, download or delete runs.
        /// </summary>
        public event delPortClose ePortClose;
        public event delPortWrite_size ePortWriteSize;
        public event delPortWrite ePortWrite;
        public event delPortRead ePortRead;
        public event delPortReadNoWait ePortReadNoWait;
        public event delConnectCheckUSB eConnectCheckUSB;
        public event delGetEmuInfo elGetEmuInfo;
        public event delGetCommandString eGetCmdString;
        public event delShow_WaitCousor eShowWaitCousor;
        public event delPortReadSafe ePortReadSafe;
        public event del_Is_CursorWaiting eIsCursorWaiting;

        //-----------------------------------------------------------------------
        //-----------------------------------------------------------------------
        // private member variables
        //-----------------------------------------------------------------------
        string m_sFontName;
        /// <summary>
        /// Holds the TTF file that MakeTTFFile opens. It is set by the TTF file dialog or by
        /// GetFontPath from the font list, and stays null until one of them runs, which MakeTTFFile
        /// checks for.
        /// </summary>
        string m_sRealTTFName;      // aaa.ttf
        System.Drawing.FontStyle m_FontStyle;
        float m_fFontSize;
        /// <summary>
        /// Shared 30-byte command buffer. eGetCmdString fills it by reference; every caller clears
        /// it first so bytes left from a longer earlier command are not sent.
        /// </summary>
        byte[] baQuerry = new byte[30];
        /// <summary>
        /// Shared 16384-byte reply buffer. GetListTTF and GetListNotTTF clear it, fill it from
        /// successive port reads, then hand it to the parsers.
        /// </summary>
        byte[] baReply = new byte[16384];
        /// <summary>
        /// Toggle state for the Select all button: false means the next press checks every item,
        /// true means it unchecks them.
        /// </summary>
        bool SelectedAllFiles = false;
        /// <summary>
        /// Holds the ZPL TrueType listing, with ID, name and size per entry, plus the free space
        /// that Parsing_StorageInfo reads before the list itself.
        /// </summary>
        ZPLTTFFileList stZPLTTFList = new ZPLTTFFileList();
        /// <summary>
        /// Holds the text-format file listing from Parsing_FileList. It is kept after display, so
        /// switching between non-TTF types only filters it again instead of querying the printer.
        /// </summary>
        myFileList stFileList = new myFileList();
        /// <summary>
        /// Records where the Download button takes its files: 1 after a successful Make, which uses
        /// the made file in the type's local folder; 2 after Select from folder, which uses the
        /// dialog's selection; 0 until either has happened.
        /// </summary>
        int FontFile_Origin = 0;
        private enum FONT_TYPE { FONT_FNT, FONT_CPF, FONT_SBF, FONT_TTF }; // 0:*.FNT, 1:*.CPF, 2:*.SBF, 3:*.TTF
        private FONT_TYPE m_fontType = FONT_TYPE.FONT_FNT;
        /// <summary>
        /// Type in effect before the latest type-button press. Comparing it with m_fontType decides
        /// whether the list must be re-queried, which happens when leaving TTF, or only filtered
        /// again.
        /// </summary>
        private FONT_TYPE m_fontType_Prev = FONT_TYPE.FONT_FNT;

        /// <summary>
        /// Maps each installed family name to a list of strings. GetFontFilesList fills it and
        /// GetFontPath searches it.
        /// </summary>
        Dictionary<string, List<string>> fontNameToFiles = new Dictionary<string, List<string>>();

        /// <summary>
        /// Worker thread of the current listing, or null when none is running. RunWorkerAsync tests
        /// it so that only one listing runs at a time.
        /// </summary>
        Thread myThread;
        /// <summary>
        /// Guards myThread: RunWorkerAsync takes its write side around the check and start, and the
        /// worker holds its read side for as long as the listing runs.
        /// </summary>
        QualeRia.Utils.ClassSemaphore sema = new QualeRia.Utils.ClassSemaphore();
        //-----------------------------------------------------------------------
        //-----------------------------------------------------------------------
        public UserControl_FontManager()
        {
            // The order matters here. Controls must exist before transLanguage can set their text,
            // and the font and script lists must be filled before the defaults below select from
            // them. FontInitial then fixes control states for the starting FNT type and draws the
            // first preview.
            InitializeComponent();
            transLanguage();
            //-------------------------------------------------------------------
            InitialFontList();
            InitialScript();
            //-------------------------------------------------------------------
            cBox_Resolution.SelectedIndex = 0;
            cBox_Range.SelectedIndex = 0;
            m_sFontName = "Arial";
            m_FontStyle = System.Drawing.FontStyle.Regular;
            m_fFontSize = (float)8;
            cBox_FontList.Text = m_sFontName;
            this.cBox_Style.Text = "Normal";
            // FontInitial runs before the style TextChanged handler is attached, so setting the
            // style text to Normal above does not trigger an extra preview redraw. GetFileList is
            // wired last, and no listing can start before the constructor has returned.
            FontInitial();
            //-------------------------------------------------------------------
            cBox_Style.TextChanged += cBox_Style_TextChanged;
            //-------------------------------------------------------------------
            GetFileList += UpdateFileList;
        }
        //-----------------------------------------------------------------------
        // function name : transLanguage
        // description   : [en] Applies the current language to the UI. [ko] 현재 언어를 UI에 적용합니다.
        //-----------------------------------------------------------------------
        public void transLanguage()
        {
            // Turkish UI cultures load tr.ini and every other culture loads default.ini, both
            // resolved against the current working directory. Only controls whose Name has a key
            // in the UserControl_FontManager section change their text. button_Select later sets
            // btn_FontMake.Text directly, which replaces any localized text for that button.
            string path = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? "Languages\\tr.ini" : "Languages\\default.ini";
            ClassINI ini = new ClassINI(path);
            foreach (Control ctrl in Controls)
            {
                ApplyTextRecursive(ctrl, ini);
            }
        }
        //-----------------------------------------------------------------------
        // function name : ApplyTextRecursive
        // description   : [en] Recursively applies localized text to controls. [ko] 컨트롤에 현지화된 텍스트를 재귀적으로 적용합니다.
        //-----------------------------------------------------------------------
        private void ApplyTextRecursive(Control parent, ClassINI ini)
        {
            // Depth-first walk: the control's own text is replaced first, then each child is
            // visited, so controls inside group boxes, such as the file list buttons, are covered
            // too. A missing key (null) leaves the designer text in place.
            string ctrlName = parent.Name;
            string localized = ini.GetString("UserControl_FontManager", ctrlName, null);
            if (localized != null)
                parent.Text = localized;

            foreach (Control child in parent.Controls)
                ApplyTextRecursive(child, ini);
        }

        /// <summary>
        /// [en] Shows a localized MessageBox using INI-based language strings. [ko] INI 기반 언어 문자열을 사용하여 현지화된 메시지 박스를 표시합니다.
        /// </summary>
        public static void ShowLocalizedMessage(string msgKey, string titleKey = null,
            MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None,
            params object[] args)
        {
            string path = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? "Languages\\tr.ini" : "Languages\\default.ini";
            ClassINI ini = new ClassINI(path);

            // A key missing from the Messages section falls back to the key itself, so the user
            // still sees something readable. When args are given, the text is used as a format
            // string; for example FileDeleteSuccess with cnt 3 fills {0} with 3.
            string message = ini.GetString("Messages", msgKey, msgKey);
            if (args != null && args.Length > 0)
                message = string.Format(message, args);
            // INI values store line breaks as literal backslash sequences. The two-character \r\n
            // pair is replaced first, so it becomes one newline rather than a stray \r followed by
            // a newline.
            message = message.Replace("\\r\\n", Environment.NewLine)
                             .Replace("\\n", "\n")
                             .Replace("\\t", "\t");

            // Without a title key the box has an empty caption. A title key missing from the INI
            // shows the key text itself.
            string title = string.IsNullOrEmpty(titleKey) ? string.Empty : ini.GetString("Messages", titleKey, titleKey);
            MessageBox.Show(message, title, buttons, icon);
        }
        //-----------------------------------------------------------------------
        // function name : InitialFontList()
        // description   : 
        //-----------------------------------------------------------------------
        public void InitialFontList()
        {
            // Overrides the designer's item height of 21. Each installed family becomes one list
            // entry, in the order InstalledFontCollection gives them.
            cBox_FontList.ItemHeight = 20;
            InstalledFontCollection myFont = new InstalledFontCollection();
            int i = 0;
            foreach (FontFamily MyFontFamily in myFont.Families)
            {
                cBox_FontList.Items.Add(MyFontFamily.Name);
                i++;
            }
        }
        //-----------------------------------------------------------------------
        // function name : InitialScript()
        // description   : 
        //-----------------------------------------------------------------------
        public void InitialScript()
        {
            // Ansi is the only script at start. Selecting a font outside TTF mode replaces this
            // list with the scripts ClassFont reports for that font.
            cBox_Script.Items.Add("Ansi");
            cBox_Script.SelectedIndex = 0;
        }
        //-----------------------------------------------------------------------
        // function name : cBox_FontList_DrawItem()
        // description   : draw font item
        //-----------------------------------------------------------------------
        private void cBox_FontList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list is owner-drawn, so each entry is shown in its own typeface at 12 points.
            // Background and focus rectangle are still drawn for index -1, the case where no item
            // is being drawn.
            int ItemHeight = cBox_FontList.ItemHeight;
            e.DrawBackground();
            if (e.Index >= 0 && cBox_FontList.Items.Count > 0)
            {
                Font myFont = new Font(cBox_FontList.Items[e.Index].ToString(), 12);
                e.Graphics.DrawString(myFont.Name, myFont, System.Drawing.Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            }
            e.DrawFocusRectangle();
        }
        //-----------------------------------------------------------------------
        // function name : cBox_FontList_SelectedIndexChanged()
        // description   : font select event handling
        //-----------------------------------------------------------------------
        private void cBox_FontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClassFont cls = new ClassFont();
            // In TTF mode only the name and its file lookup are stored and no preview is drawn. In
            // every other mode ClassFont supplies the font's scripts and styles, the two combo
            // boxes are rebuilt without duplicates, and the preview is redrawn.
            switch(m_fontType)
            {
                case FONT_TYPE.FONT_TTF:
                    m_sFontName = cBox_FontList.SelectedItem.ToString();
                    m_sRealTTFName = GetFontPath(m_sFontName);
                    break;
                default :
                    m_sFontName = cBox_FontList.SelectedItem.ToString();
                    cls.GetScript(m_sFontName);
                    List<string> lstScript = cls.FontScript;
                    List<string> lstStyle = cls.FontStyle;
                    cBox_Script.Items.Clear();
                    foreach (string item in lstScript)
                    {
                        if (!this.cBox_Script.Items.Contains(item))
                        {
                            cBox_Script.Items.Add(item);
                        }
                    }
                    cBox_Style.Items.Clear();
                    foreach ( string item in lstStyle )
                    {
                        if ( !this.cBox_Style.Items.Contains(item) )
                        {
                            cBox_Style.Items.Add(item);
                        }
                    }
                    DrawSampleText();
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetCharSet()
        // description   : return Script character set
        //-----------------------------------------------------------------------
        private byte GetCharSet()
        {
            // An empty or blank script selection gives charset 0. Any other text is converted by
            // ClassFont.GetScriptToByte, so the values come from that class and not from
            // GetScriptString in this file.
            string sSelectFont = cBox_Script.Text;

            if ( string.IsNullOrWhiteSpace(sSelectFont) )
                return 0;
            ClassFont cls = new ClassFont();

            return cls.GetScriptToByte(sSelectFont);
        }
        //-----------------------------------------------------------------------
        // function name : GetFontSize()
        // description   : return font size
        //-----------------------------------------------------------------------
        private float GetFontSize()
        {
            // Any size the conversion yields as zero or below, for example "0" or "-2", falls back
            // to 8 points. Unlike DrawSampleText, this does not change the size box itself.
            float fontsize = ClassString.ToFloat(cBox_FontSize.Text);
            if ( fontsize <= 0 )
                return (float)8;
            else
                return fontsize;
        }
        //-----------------------------------------------------------------------
        // function name : DrawSampleText()
        // description   : sample text 출력
        //-----------------------------------------------------------------------
        private void DrawSampleText()
        {
            // Recomputes the preview font and the suggested file name from the size text, style
            // box, effect check boxes, selected font and script. It is called from nearly every
            // font-related change handler.
            string sFontSize = "8";
            try
            {
                sFontSize = cBox_FontSize.Text;
                m_fFontSize = ClassString.ToFloat(sFontSize);
            }
            catch( Exception )
            {
                cBox_FontSize.Text = "8";
                m_fFontSize = (float)8;
            }
            // A size of zero or below returns early. The preview, the suggested save name and the
            // download button state then keep their previous values.
            if ( m_fFontSize <= 0 )
                return;

            // get font style
            GetFontStyle(ref m_FontStyle);
            // GetFontStyle resets the style to Regular before reading the style box, so effect
            // flags from an earlier call never build up. Strikeout and underline are then added on
            // top of it. They change only the preview, because the Make methods read the style
            // again from the style text alone.
            if ( cBox_Font_Strikeout.Checked )
                m_FontStyle = m_FontStyle | System.Drawing.FontStyle.Strikeout;
            if ( cBox_Font_Underline.Checked )
                m_FontStyle = m_FontStyle | System.Drawing.FontStyle.Underline;
            
            // The Font constructor substitutes a default family when the name is not installed.
            // NewFont.Name is therefore written back into both the list text and m_sFontName, so
            // the suggested file name uses the family actually shown.
            if ( cBox_FontList.SelectedItem != null )
            {
                //get charset
                byte nCharSet = GetCharSet();

                // new font
                Font NewFont = new Font(m_sFontName, m_fFontSize, m_FontStyle, GraphicsUnit.Point, nCharSet);
                cBox_FontList.Text = "";
                m_sFontName = "";
                if ( NewFont == null )
                    return;

                // sample text
                lblSampleText.Font = NewFont;
                cBox_FontList.Text = NewFont.Name;
                m_sFontName = NewFont.Name;
            }
            // suggest save file name
            textBox_SaveFileName.Text = MakeFontFileName();
            // Check if the printer has a font file with the suggested file name.
            CheckFontFileInFolder();
        }
        //-----------------------------------------------------------------------
        // function name : InitiateDisplay()
        // description   : font 초기화
        //-----------------------------------------------------------------------
        public void InitiateDisplay(int PrtConnectionStatus)
        {
            // The emulation decides the type buttons first. A connected printer then shows the
            // download controls and starts a background listing. A disconnected one re-enables all
            // four type buttons, resets the type to FNT and hides everything that needs the
            // printer.
            ActivateFontTypeWithEmulation();

            if (PrtConnectionStatus == (int)enumPrtConnectionStatus.__CONNECT)
            {
                label6_DownloadfromFile.Visible = true;
                textBox_DownloadFileName.Visible = true;
                button_SelectfromFolder.Visible = true;
                button1_Download.Visible = true;

                groupBox_fileviewer.Visible = true;
                List_FontFile.Items.Clear();
                RunWorkerAsync();
            }
            else
            {
                button_BMF.Enabled = button_CPF.Enabled = button_SBF.Enabled = button_TTF.Enabled = true;
                m_fontType = FONT_TYPE.FONT_FNT;
                button1_Download.Enabled = false;
                groupBox_fileviewer.Visible = false;
                label6_DownloadfromFile.Visible = false;
                textBox_DownloadFileName.Visible = false;
                button_SelectfromFolder.Visible = false;
                button1_Download.Visible = false;
            }
            // The download name box is always read-only for the user. It is filled only by
            // CheckFontFileInFolder or by the folder dialog handler.
            textBox_DownloadFileName.Enabled = false;
        }
        //-----------------------------------------------------------------------
        // function name :ActivateFontTypeWithEmulation 
        // description   : 
		//-----------------------------------------------------------------------
        private void ActivateFontTypeWithEmulation()
        {
            // Each emulation allows a fixed set of types and picks a starting type. ESCPOS allows
            // none and forces TTF; CPCL allows CPF, SBF and TTF; MPCL allows CPF and SBF; ZPL
            // allows FNT and TTF. Without an emulation handler, nothing here changes.
            if (elGetEmuInfo != null)
            {
                switch ((Emulation)elGetEmuInfo())
                {
                    case Emulation.ESCPOS:
                        button_BMF.Enabled = button_CPF.Enabled = button_SBF.Enabled = button_TTF.Enabled = false;
                        m_fontType = FONT_TYPE.FONT_TTF;
                        break;

                    case Emulation.CPCL:
                        button_BMF.Enabled = false;
                        button_CPF.Enabled = button_SBF.Enabled = button_TTF.Enabled = true;
                        m_fontType = FONT_TYPE.FONT_CPF;
                        break;

                    // MPCL returns at once instead of breaking. The save name, the local-file
                    // check and button_Select below are therefore skipped for MPCL, and the
                    // controls keep their previous layout.
                    case Emulation.MPCL:
                        button_BMF.Enabled = button_TTF.Enabled = false;
                        button_CPF.Enabled = button_SBF.Enabled = true;
                        m_fontType = FONT_TYPE.FONT_CPF;
                        return;

                    case Emulation.ZPL:
                        button_BMF.Enabled = button_TTF.Enabled = true;
                        button_CPF.Enabled = button_SBF.Enabled = false;
                        m_fontType = FONT_TYPE.FONT_FNT;
                        break;
                }

                // Any other emulation value leaves the buttons and type unchanged but still
                // refreshes the suggested name, the download button state and the control layout.
                textBox_SaveFileName.Text = MakeFontFileName();
                CheckFontFileInFolder();
                button_Select(m_fontType);
            }
        }
        //-----------------------------------------------------------------------
        //-----------------------------------------------------------------------
        // function name : ByteToStructFileList
        // description   : byte[] to struct
        //-----------------------------------------------------------------------
        public bool ByteToStructFileList(byte[] byteData)
        {
            // The byte array must be exactly the marshaled size of myFileList; any other length
            // returns false before any unmanaged memory is allocated.
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(myFileList));
            if (size != byteData.Length)
                return false;

            myFileInfo[] structObj;
            IntPtr pb = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            System.Runtime.InteropServices.Marshal.Copy(byteData, 0, pb, byteData.Length);

            if (stFileList.EntryCount > 0)
            {
                structObj = (myFileInfo[])System.Runtime.InteropServices.Marshal.PtrToStructure(pb, typeof(myFileInfo));
                for (int i = 0; ; i++)
                {
                    if (structObj[i].FileName[0] == 0)
                        break;

                    stFileList.stFileInfo[stFileList.EntryCount] = structObj[i];
                    stFileList.EntryCount++;
                }
            }
            else
                stFileList = (myFileList)System.Runtime.InteropServices.Marshal.PtrToStructure(pb, typeof(myFileList));

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pb);

            return true;
        }
        //-----------------------------------------------------------------------
        // function name : Parsing_FileList
        // description   : parses the printer's file list reply into stFileList
        //-----------------------------------------------------------------------
        private bool Parsing_FileList(ref byte[] baReply)
        {
            // Parses the text listing: the first line is a header, each middle line is "name …
            // size", and the last meaningful line carries the free-space count. Every call resets
            // stFileList through Init, so a new listing replaces the old one.
            stFileList.Init();
            int num = 0;
            string sTotalBuffer = ClassString.GetString(baReply);
            string[] split_Line;
            string line = string.Empty;
            int nCount = 0;

            split_Line = sTotalBuffer.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None); 
            if(split_Line.Length == 0)
            {
                return false;
            }
            // nCount points at the last line. If that line is empty after NUL trimming, which
            // happens when the reply ends with a line break, it moves back one line, so nCount
            // lands on the free-space line.
            nCount = split_Line.Length-1;
            line = split_Line[nCount].TrimEnd('\0');
            if(line.Length == 0)        
            {
                if(nCount > 0)
                {
                    nCount = nCount-1;  
                }
            }

            string[] detailedLine;
            // Starts at 1 to skip the header line and stops before nCount, which holds the
            // free-space line. Splitting on single spaces leaves empty tokens between repeated
            // spaces, so the size is taken from the last token. For example "A.FNT   1024" gives
            // name A.FNT and size 1024.
            for (int i = 1; i < nCount; i++)
            {
                line = split_Line[i].Trim();
                detailedLine = line.Split(new[] { " " }, StringSplitOptions.None);
             
                if (detailedLine.Length >= 2)
                {
                    myFileInfo itemFile = new myFileInfo();
                    itemFile = default(myFileInfo);
                    itemFile.FileName = ClassString.ToBytes(detailedLine[0]);
                    itemFile.FileSize = ClassString.ToInt32(detailedLine[detailedLine.Length - 1]);

                    stFileList.stFileInfo.Add(itemFile);    
                    stFileList.EntryCount++;
                }
            }

            // Only a line containing "Bytes Free" sets the free size, taken from its first token.
            // For example "5000 Bytes Free" gives 5000. Otherwise DiskFreeSize is 0.
            line = split_Line[nCount].Trim();
            if (line.Contains("Bytes Free"))
            {
                detailedLine = line.Split(new[] { " " }, StringSplitOptions.None);
                num = ClassString.ToInt32(detailedLine[0]);
            }

            stFileList.DiskFreeSize = num;

            return true;
        }
        //-----------------------------------------------------------------------
        // function name : GetFilterString
        // description   : 
        //-----------------------------------------------------------------------
        public void GetFilterString(out string filterStr1, out string filterStr2)
        {
            // Gives the lower- and upper-case extension for the current type. TTF maps to .tfd,
            // the extension MakeTTFFile's caller uses for made TrueType downloads, and any value
            // outside the four types falls back to .fnt.
            switch (m_fontType)
            {
                case FONT_TYPE.FONT_TTF:
                    filterStr1 = ".tfd";
                    filterStr2 = ".TFD";
                    break;

                case FONT_TYPE.FONT_CPF:
                    filterStr1 = ".cpf";
                    filterStr2 = ".CPF";
                    break;

                case FONT_TYPE.FONT_SBF:
                    filterStr1 = ".sbf";
                    filterStr2 = ".SBF";
                    break;

                case FONT_TYPE.FONT_FNT:
                default:
                    filterStr1 = ".fnt";
                    filterStr2 = ".FNT";
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetFilterString
        // description   : 
        //-----------------------------------------------------------------------
        public void GetFilterString(out string filterStr)
        {
            // Upper-case form only. UpdateFileList compares it against an upper-cased file
            // extension, so the match ignores case: "arial8n.fnt" shows while the type is FNT.
            switch (m_fontType)
            {
                case FONT_TYPE.FONT_TTF:
                    filterStr = ".TFD";
                    break;

                case FONT_TYPE.FONT_CPF:
                    filterStr = ".CPF";
                    break;

                case FONT_TYPE.FONT_SBF:
                    filterStr = ".SBF";
                    break;

                case FONT_TYPE.FONT_FNT:
                default:
                    filterStr = ".FNT";
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetFileList()
        // description   : 
        //-----------------------------------------------------------------------
        public delegate void updateFileList(string filename, int filesize, bool bApplyFilter);
        /// <summary>
        /// The constructor subscribes UpdateFileList, and Display_UpdateFileList raises this event
        /// once per listed file. Other subscribers would receive the same name, size and filter
        /// flag.
        /// </summary>
        public event updateFileList GetFileList;
        public void UpdateFileList(string filename, int filesize, bool bApplyFilter)
        {
            string filterStr, ext;

            // With filtering on, files whose extension differs from the current type's are
            // skipped. Only name and size columns are filled here; the ID column is filled only by
            // the ZPL TTF listing.
            ext = Path.GetExtension(filename).ToUpper();
            if (bApplyFilter == true)
            {
                GetFilterString(out filterStr);

                if (ext != filterStr)
                    return;
            }

            ListViewItem listItem = new ListViewItem(filename);
            listItem.SubItems.Add(filesize.ToString());

            ClassForm.ItemAdd(List_FontFile, listItem);
        }
        //-----------------------------------------------------------------------
        // function name : Display_UpdateFileList()
        // description   : 
        //-----------------------------------------------------------------------
        public void Display_UpdateFileList(bool bApplyFilter)
        {
            // P400 and P300 models report free space in kilobytes and all others in bytes. The
            // format adds thousands separators and wraps negatives in parentheses, so 1234567
            // shows as 1,234,567.
            if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
            {
                ClassForm.SetText(label_FreeSize, "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", stFileList.DiskFreeSize) + " KBytes");
            }
            else
            {
                ClassForm.SetText(label_FreeSize, "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", stFileList.DiskFreeSize) + " Bytes");
            }

            // Each entry's name bytes become a string, trailing NULs are cut, and only the text
            // before the first line break is kept. An exception on one entry is swallowed, so the
            // remaining files are still listed.
            if (stFileList.stFileInfo == null)
                return;

            ClassForm.Update(List_FontFile, true);

            for (int i = 0; i < stFileList.EntryCount; i++)
            {
                try
                {
                    string filename = ClassString.GetString(stFileList.stFileInfo[i].FileName);
                    filename = filename.TrimEnd('\0');
                    // Blank names are skipped, so a padding or empty entry adds no row.
                    string[] strRetData_file = filename.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    if (strRetData_file.Length > 0 && !string.IsNullOrWhiteSpace(strRetData_file[0]))
                    {
                        GetFileList(strRetData_file[0], stFileList.stFileInfo[i].FileSize, bApplyFilter);
                    }
                }
                catch (Exception)
                {
                }
            }

            ClassForm.Update(List_FontFile, false);
        }
        //-----------------------------------------------------------------------
        // function name : Parsing_StorageInfo
        // description   : 
        //-----------------------------------------------------------------------
        private bool Parsing_StorageInfo(byte[] baReply)
        {
            // Checks the storage reply's fixed prefix one character at a time: '{', then space, W,
            // comma, 0, comma, M, comma, F, space and '|' at index 10. It then reads numbers until
            // '}'. A reply whose first byte is not '{' skips all parsing, returns true and records
            // a free size of 0.
            bool bRet = true;
            int FreeSize = 0;
            int StorageSize = 0;

            if (baReply[0] == '{')
            {
                for (int i = 1; ; i++)
                {
                    if (i == 1)
                    {
                        if (baReply[i] != ' ')
                            bRet = false;
                    }
                    else if (i == 2)
                    {
                        if (baReply[i] != 'W')
                            bRet = false;
                    }
                    else if (i == 3)
                    {
                        if (baReply[i] != ',')
                            bRet = false;
                    }
                    else if (i == 4)
                    {
                        if (baReply[i] != '0')
                            bRet = false;
                    }
                    else if (i == 5)
                    {
                        if (baReply[i] != ',')
                            bRet = false;
                    }
                    else if (i == 6)
                    {
                        if (baReply[i] != 'M')
                            bRet = false;
                    }
                    else if (i == 7)
                    {
                        if (baReply[i] != ',')
                            bRet = false;
                    }
                    else if (i == 8)
                    {
                        if (baReply[i] != 'F')
                            bRet = false;
                    }
                    else if (i == 9)
                    {
                        if (baReply[i] != ' ')
                            bRet = false;
                    }
                    else if (i == 10)
                    {
                        if (baReply[i] != '|')
                            bRet = false;
                    }
                    else if (i >= 11)
                    {
                        // From index 11, spaces are skipped and digits build a number. A comma
                        // moves that number into FreeSize and starts a new one. For example
                        // "1234,5678 }" gives FreeSize 1234, and the number after the comma is
                        // dropped at '}'. Any other character fails the parse.
                        if (baReply[i] != ' ')
                        {
                            if (baReply[i] == ',')
                            {
                                FreeSize = StorageSize;
                                StorageSize = 0;
                            }
                            else if (baReply[i] == '}')
                            {
                                break;
                            }
                            else
                            {
                                if (baReply[i] >= 0x30 && baReply[i] <= 0x39)
                                {
                                    StorageSize = StorageSize * 10 + (baReply[i] - 0x30);
                                }
                                else
                                {
                                    bRet = false;
                                }
                            }
                        }
                    }

                    if (i > baReply.Length)
                        bRet = false;

                    if (!bRet)
                        break;
                }
            }

            // Only a successful parse stores the free size for Parsing_ZPLFileList and shows it,
            // in KBytes for P400 or P300 models and in Bytes otherwise.
            if (bRet)
            {
                stZPLTTFList.DiskFreeSize = FreeSize;

                if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
                {
                    ClassForm.SetText(label_FreeSize, "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", FreeSize) + " KBytes");
                }
                else
                {
                    ClassForm.SetText(label_FreeSize, "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", FreeSize) + " Bytes");

                }
            }

            return bRet;
        }
        //-----------------------------------------------------------------------
        // function name : Parsing_ZPLFileList
        // description   : 
        //-----------------------------------------------------------------------
        private bool Parsing_ZPLFileList(ref byte[] baReply)
        {
            // Checks the ZPL font-list header ('{', space, W, comma, 0, comma, H, comma, Z, space,
            // '|' and a space at index 11). It then parses records of font ID, name and size
            // separated by commas, each record ending with '|', and lists the entries with all
            // three columns.
            bool bRet = true;
            int index = 0;
            int num = 0;
            string filename = "";
            byte Ch;
            byte[] buf = new byte[20];
            int buflen = 0;
            int endline = 0;
            int fs = 0;

            // The wait cursor is shown for the whole parse and display and hidden before every
            // return. This is also what the type buttons check through eIsCursorWaiting.
            eShowWaitCousor(true);
            if (baReply[0] == '{')
            {
                for (index = 1; ; index++)
                {
                    if (index == 1)
                    {
                        if (baReply[index] != ' ')
                            bRet = false;
                    }
                    else if (index == 2)
                    {
                        if (baReply[index] != 'W')
                            bRet = false;
                    }
                    else if (index == 3)
                    {
                        if (baReply[index] != ',')
                            bRet = false;
                    }
                    else if (index == 4)
                    {
                        if (baReply[index] != '0')
                            bRet = false;
                    }
                    else if (index == 5)
                    {
                        if (baReply[index] != ',')
                            bRet = false;
                    }
                    else if (index == 6)
                    {
                        if (baReply[index] != 'H')
                            bRet = false;
                    }
                    else if (index == 7)
                    {
                        if (baReply[index] != ',')
                            bRet = false;
                    }
                    else if (index == 8)
                    {
                        if (baReply[index] != 'Z')
                            bRet = false;
                    }
                    else if (index == 9)
                    {
                        if (baReply[index] != ' ')
                            bRet = false;
                    }
                    else if (index == 10)
                    {
                        if (baReply[index] != '|')
                            bRet = false;
                    }
                    else if (index == 11)
                    {
                        // Scanning of records starts at index 11, the space after the header's
                        // '|'. The loop leaves at this index whether or not the space matched.
                        endline = index;
                        if (baReply[index] != ' ')
                            bRet = false;
                        break;
                    }
                }

                if (bRet)
                {
                    // stZPLTTFList is rebuilt below, so the free size that Parsing_StorageInfo
                    // stored is saved in num and restored afterwards.
                    num = stZPLTTFList.DiskFreeSize;


                    IntPtr pb = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(ZPLTTFFileList)));
                    stZPLTTFList = (ZPLTTFFileList)System.Runtime.InteropServices.Marshal.PtrToStructure(pb, typeof(ZPLTTFFileList));

                    stZPLTTFList.DiskFreeSize = num;
                    num = 0;
                    index = 0;


                    // Over WLAN or serial the whole listing is already in baReply, so one pass
                    // walks it as a state machine. In the ID state digits build FontID until a
                    // comma; in the name state bytes collect until a comma; in the size state
                    // digits build the size until '|'. For example "1,ARIAL.TTF,12345 |" gives ID
                    // 1, name ARIAL.TTF and size 12345. Spaces are dropped everywhere, including
                    // inside names.
                    if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN) || UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
                    {
                        for (int i = endline; ; i++)
                        {
                            Ch = baReply[i];
                            if (Ch == ',')
                            {
                                if (fs == (int)STATUS_Font_ReadFileList.FID)
                                {
                                    stZPLTTFList.stFileInfo[index].FontID = num;
                                    num = 0;
                                    fs = (int)STATUS_Font_ReadFileList.FNAME;
                                }
                                else if (fs == (int)STATUS_Font_ReadFileList.FNAME)
                                {
                                    buf[buflen] = 0;
                                    Array.Clear(stZPLTTFList.stFileInfo[index].FileName, 0, stZPLTTFList.stFileInfo[index].FileName.Length);
                                    Buffer.BlockCopy(buf, 0, stZPLTTFList.stFileInfo[index].FileName, 0, buflen);

                                    num = 0;
                                    fs = (int)STATUS_Font_ReadFileList.FSIZE;
                                }
                                else if (fs == (int)STATUS_Font_ReadFileList.FSIZE)
                                {
                                    continue;
                                }
                                continue;
                            }
                            else if (Ch == '|')
                            {
                                stZPLTTFList.stFileInfo[index].FileSize = num;
                                buflen = 0;
                                index++;
                                num = 0;
                                fs = (int)STATUS_Font_ReadFileList.FID;
                            }
                            else if (Ch == ' ')
                            {

                            }
                            else if (Ch == '}')
                            {
                                // The scan ends at a '}' directly preceded by "| ", or at the
                                // first NUL. A '}' in any other position is skipped.
                                if (baReply[i - 1] == ' ' && baReply[i - 2] == '|')
                                    break;
                            }
                            else if (Ch == 0x00)
                            {
                                break;
                            }
                            else
                            {
                                if (fs == (int)STATUS_Font_ReadFileList.FID)
                                {
                                    if (Ch >= 0x30 && Ch <= 0x39)
                                        num = (num * 10) + (Ch - 0x30);
                                }
                                else if (fs == (int)STATUS_Font_ReadFileList.FNAME)
                                {
                                    buf[buflen++] = Ch;
                                }
                                else if (fs == (int)STATUS_Font_ReadFileList.FSIZE)
                                {
                                    if (Ch >= 0x30 && Ch <= 0x39)
                                    {
                                        num = (num * 10) + (Ch - 0x30);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Over other connections each record arrives as a separate read 50 ms
                        // apart. The state is reset to ID for each reply, and a '|' stores the
                        // size and ends that reply's scan.
                        do
                        {
                            Array.Clear(baReply, 0, baReply.Length);

                            Thread.Sleep(50);
                            bRet = ePortRead(ref baReply, 0);

                            if (bRet)
                            {
                                // A reply whose first byte is 0x7D ('}') marks the end of the
                                // listing and ends the loop with bRet still true.
                                if (baReply[0] == 0x7D)
                                    break;

                                fs = (int)STATUS_Font_ReadFileList.FID;
                                for (int i = 0; ; i++)
                                {
                                    Ch = baReply[i];
                                    if (Ch == ',')
                                    {
                                        if (fs == (int)STATUS_Font_ReadFileList.FID)
                                        {
                                            stZPLTTFList.stFileInfo[index].FontID = num;
                                            num = 0;
                                            fs = (int)STATUS_Font_ReadFileList.FNAME;
                                        }
                                        else if (fs == (int)STATUS_Font_ReadFileList.FNAME)
                                        {
                                            buf[buflen] = 0;
                                            Array.Clear(stZPLTTFList.stFileInfo[index].FileName, 0, stZPLTTFList.stFileInfo[index].FileName.Length);
                                            Buffer.BlockCopy(buf, 0, stZPLTTFList.stFileInfo[index].FileName, 0, buflen);

                                            num = 0;
                                            fs = (int)STATUS_Font_ReadFileList.FSIZE;
                                        }
                                        else if (fs == (int)STATUS_Font_ReadFileList.FSIZE)
                                        {
                                            continue;
                                        }
                                        continue;
                                    }
                                    else if (Ch == '|')
                                    {
                                        stZPLTTFList.stFileInfo[index].FileSize = num;

                                        buflen = 0;
                                        index++;
                                        num = 0;
                                        break;
                                    }
                                    else if (Ch == ' ')
                                    {

                                    }
                                    else if (Ch == '}')
                                    {
                                        if (baReply[i - 1] == ' ' && baReply[i - 2] == '|')
                                        {
                                            bRet = false;
                                            break;
                                        }
                                    }
                                    else if (Ch == 0x00)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        if (fs == (int)STATUS_Font_ReadFileList.FID)
                                        {
                                            if (Ch >= 0x30 && Ch <= 0x39)
                                                num = (num * 10) + (Ch - 0x30);
                                        }
                                        else if (fs == (int)STATUS_Font_ReadFileList.FNAME)
                                        {
                                            buf[buflen++] = Ch;
                                        }
                                        else if (fs == (int)STATUS_Font_ReadFileList.FSIZE)
                                        {
                                            if (Ch >= 0x30 && Ch <= 0x39)
                                            {
                                                num = (num * 10) + (Ch - 0x30);
                                            }
                                        }
                                    }
                                }
                            }
                        } while (bRet);
                    }

                    if (bRet)
                    {
                        // index counts the records ended by '|' and becomes the entry count. Each
                        // entry then becomes a row with name, size and font ID.
                        stZPLTTFList.EntryCount = Convert.ToByte(index);
                        ClassForm.Update(List_FontFile, true);
                        for (int i = 0; i < stZPLTTFList.EntryCount; i++)
                        {
                            for (int j = 0; j < 20; j++)
                            {
                                // Name bytes are read up to 20, stopping at a NUL or carriage
                                // return. filename is reset after each row because it is built by
                                // appending.
                                if (stZPLTTFList.stFileInfo[i].FileName[j] == 0x00 || stZPLTTFList.stFileInfo[i].FileName[j] == 0x0D)
                                    break;
                                filename = filename + Convert.ToString(Convert.ToChar(stZPLTTFList.stFileInfo[i].FileName[j]));
                            }

                            ListViewItem listItem = new ListViewItem(filename);
                            listItem.SubItems.Add(Convert.ToString(stZPLTTFList.stFileInfo[i].FileSize));
                            listItem.SubItems.Add(Convert.ToString(stZPLTTFList.stFileInfo[i].FontID));
                            listItem.ImageIndex = 0;
                            // Display file ListView                            
                            ClassForm.ItemAdd(List_FontFile, listItem);
                            filename = "";
                        }
                        ClassForm.Update(List_FontFile, false);
                    }
                }
            }
            eShowWaitCousor(false);
            return bRet;
        }
        //-----------------------------------------------------------------------
        // function name : ReadFontData_Safe
        // description   : 
        //-----------------------------------------------------------------------
        private bool ReadFontData_Safe(ref byte[] baRcvBuff, int expectedRcvCount)
        {
            // Reads a reply through ePortReadSafe and appends each piece to baRcvBuff. It stops
            // when the received bytes end with the 13-byte free-space trailer, when
            // expectedRcvCount bytes have arrived, or after repeated failed reads. An expected
            // count of 0 means each read requests 0 and the stop depends on the trailer.
            bool bRet = true;
            uint uRetry = 0;
            uint CntToRead = 0;
            uint CntRead = 0;

            int numBytessRead = 0;
            byte[] RcvBuff = new byte[1024];
            uRetry = 0;
            CntRead = 0;

            do
            {
                if (expectedRcvCount != 0)
                {
                    // Nonzero expected counts are read in pieces of at most 64 bytes. For example
                    // 150 expected bytes are read as 64, 64 and then 22.
                    if ((expectedRcvCount - CntRead) >= 0x40)
                        CntToRead = 0x40;       // 64
                    else
                        CntToRead = (uint)expectedRcvCount - CntRead;
                }
                else
                {
                    CntToRead = (uint)expectedRcvCount;
                }

                Array.Clear(RcvBuff, 0, RcvBuff.Length);

                Thread.Sleep(1);
                numBytessRead = 0;

                bRet = ePortReadSafe(ref RcvBuff, CntToRead, ref numBytessRead);

                if (bRet == true)      //read success
                {
                    Buffer.BlockCopy(RcvBuff, 0, baRcvBuff, (int)CntRead, numBytessRead);
                    CntRead += (uint)numBytessRead;

                    uRetry = 0;       // read Fail count

                    // Compares the last 13 received bytes with the pattern, oldest first. With
                    // CntRead 100, baRcvBuff[87] is checked against the pattern's first byte and
                    // baRcvBuff[99] against its last. A full match means the listing's final line
                    // has arrived.
                    byte[] patternQty = new byte[] { 0x20, 0x42, 0x79, 0x74, 0x65, 0x73, 0x20, 0x46, 0x72, 0x65, 0x65, (byte)'\r', (byte)'\n' };  // " Bytes Free\r\n"
                    int recvSz;
                    for (recvSz = 0; recvSz <= 12; recvSz++)		// 13
                    {
                        if (CntRead < patternQty.Length)
                            break;
                        if (baRcvBuff[CntRead - (patternQty.Length - recvSz)] != patternQty[recvSz])
                            break;
                    }
                    if (recvSz == patternQty.Length)
                        break;
                }

                // A successful read resets uRetry to 0, so reading continues while data keeps
                // arriving. Only consecutive failures count toward the limit. With four failures
                // in a row (uRetry 0, 1, 2, then 3 failing the test) the loop ends.
                if ((CntRead != 0) && (CntRead == expectedRcvCount))
                    break;

            } while (uRetry++ <= 2);

            // With no expected count, any received data counts as success, even if the last read
            // attempt failed.
            if (expectedRcvCount == 0 && (CntRead > 0))
                bRet = true;

            return bRet;
        }
        //-----------------------------------------------------------------------
        // function name : GetListTTF
        // description   : 
        //-----------------------------------------------------------------------
        private void GetListTTF()
        {
            // CPCL printers return a text listing, parsed like the non-TTF one. Every other
            // emulation takes the ZPL path: a storage query first, then the TTF list query, and on
            // failure an error box and port close.
            bool bRet;
            // For CPCL TTF File
            if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.CPCL))
            {
                CIPCommand cmdID;
                int querrylen = 0;
                uint resplen = 0;

                // Models whose name contains P43 use the label-maker file list command instead of
                // the CPCL TTF list command.
                if (!WingUtility.prtConfig.strModel.Contains("P43"))
                    cmdID = CIPCommand.Get_CPCL_TTFont_List;
                else
                    cmdID = CIPCommand.Get_File_List_LabelMaker;

                Array.Clear(baQuerry, 0, baQuerry.Length);
                eGetCmdString(cmdID, ref baQuerry, ref querrylen, ref resplen);
                bRet = ePortWrite(baQuerry);

                if (bRet)
                {
                    Array.Clear(baReply, 0, baReply.Length);

                    // Over WLAN the reply is read in 1024-byte blocks and appended at totbyte.
                    // Reading continues while the block was filled to its end, and a failed read
                    // is retried up to five more times.
                    if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
                    {
                        byte[] OneBuffBlock = new byte[1024];
                        bool bRead;
                        int itemp = 0;
                        int totbyte = 0;
                        int iCnt = 0;
                        do
                        {
                            bRead = false;
                            Array.Clear(OneBuffBlock, 0, OneBuffBlock.Length);
                            Thread.Sleep(100);

                            bRet = ePortReadSafe(ref OneBuffBlock, 0, ref itemp);
                            if (bRet == true)
                            {
                                // A block counts as full when any of its last four bytes is
                                // nonzero. A block whose final four bytes are all zero is taken as
                                // the last one.
                                for (int i = 1; i < 5; i++)
                                {
                                    if (OneBuffBlock[OneBuffBlock.Length - i] != 0)
                                    {
                                        bRead = true;
                                        break;
                                    }
                                }
                                Buffer.BlockCopy(OneBuffBlock, 0, baReply, totbyte, itemp);
                                totbyte += itemp;
                            }
                            else
                            {
                                // iCnt takes the values 0 to 4 before the test fails, so five
                                // failed reads in total are tolerated before the loop stops.
                                if (iCnt++ < 5)
                                {
                                    bRead = true;
                                }
                                else
                                    bRead = false;
                            }
                        } while (bRead == true);
                    }
                    else if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.USB))
                    {
                        // USB uses the trailer-driven reader with an unknown length. Connections
                        // other than WLAN and USB read nothing and parse the cleared buffer.
                        bRet = ReadFontData_Safe(ref baReply, 0);
                    }
                    // The listing is shown with the extension filter on, so only the current
                    // type's files appear.
                    if (bRet)
                    {
                        bRet = Parsing_FileList(ref baReply);

                        if (bRet)
                        {
                            Display_UpdateFileList(true);
                        }
                    }
                }
                else
                {
                    int check_cnt = 0;
                    Thread.Sleep(1000);

                    if (check_cnt++ > 3)
                    {
                        ShowLocalizedMessage("ConnectErrorTry", "TTFontError", MessageBoxButtons.OK);
                        ePortClose();
                    }
                }
            }
            else // For Zpl TTF File    
            {
                CIPCommand cmdID;
                int querrylen = 0;
                uint resplen = 0;
                int iCnt = 0;
                bool bRead;
                // The ZPL storage usage reply must be parsed successfully before the font list is
                // requested, because Parsing_ZPLFileList takes the free size from it.
                cmdID = CIPCommand.Get_ZPL_Storage_Usage;
                Array.Clear(baQuerry, 0, baQuerry.Length);
                eGetCmdString(cmdID, ref baQuerry, ref querrylen, ref resplen);
                bRet = ePortWrite(baQuerry);

                if (bRet) 
                {
                    byte[] baReplySPLTTF = new byte[64];

                    bRead = false;
                    do
                    {
                        Array.Clear(baReplySPLTTF, 0, baReplySPLTTF.Length);
                        Thread.Sleep(150);
                        bRet = ePortRead(ref baReplySPLTTF, 0);

                        // A reply whose first byte is 0 leaves bRet true and bRead false, so the
                        // loop ends without parsing. The font list query then proceeds with the
                        // free size from any earlier parse.
                        if (bRet && baReplySPLTTF[0] != 0)
                        {
                            bRet = Parsing_StorageInfo(baReplySPLTTF);
                            if (bRet)
                                break;
                        }

                        // A failed read or failed parse is retried 150 ms later, up to five times.
                        // iCnt is not reset afterwards, so the font-list read below shares the
                        // retries left over from this one.
                        if (!bRet)      // Did not receive a response.
                        {
                            if (iCnt++ < 5)
                            {
                                bRead = true;
                            }
                            else
                            {
                                bRead = false;
                            }
                        }
                    } while (bRead == true);
                }

                if (!bRet)
                {
                    Thread.Sleep(1000);
                    ShowLocalizedMessage("ConnectErrorTry", "StorageInfoError", MessageBoxButtons.OK);
                    ePortClose();
                    return;
                }

                // The font list reply is accumulated in baReply, which is cleared first because
                // Parsing_ZPLFileList stops at the first NUL.
                cmdID = CIPCommand.GeT_ZPL_TTFont_List;
                Array.Clear(baQuerry, 0, baQuerry.Length);
                Array.Clear(baReply, 0, baReply.Length);
                eGetCmdString(cmdID, ref baQuerry, ref querrylen, ref resplen);
                bRet = ePortWrite(baQuerry);

                if (bRet)
                {
                    byte[] OneBuffBlock = new byte[64];
                    int itemp = 0;
                    do
                    {
                        bRead = false;
                        Array.Clear(OneBuffBlock, 0, OneBuffBlock.Length);
                        Thread.Sleep(100);
                        bRet = ePortRead(ref OneBuffBlock, 0);

                        if (bRet == true)
                        {
                            for (int i = 1; i < 5; i++)
                            {
                                if (OneBuffBlock[OneBuffBlock.Length - i] != 0)
                                {
                                    bRead = true;
                                    break;
                                }
                            }
                            // Each 64-byte block is copied whole at offset 64 × itemp, so the
                            // third block lands at byte 128, regardless of how many bytes the read
                            // actually carried.
                            Buffer.BlockCopy(OneBuffBlock, 0, baReply, OneBuffBlock.Length * itemp, OneBuffBlock.Length);
                            itemp++;
                        }
                        else        // Did not receive a response.
                        {
                            if (iCnt++ < 5)
                            {
                                bRead = true;
                            }
                            else
                            {
                                bRead = false;
                            }
                        }
                    } while (bRead == true);

                    if (bRet)
                    {
                        // Parsing also fills List_FontFile. A false result falls through to the
                        // FontListError message and closes the port.
                        bRet = Parsing_ZPLFileList(ref baReply);
                    }
                }
                if (!bRet)
                {
                    Thread.Sleep(1000);
                    ShowLocalizedMessage("ConnectErrorTry", "FontListError", MessageBoxButtons.OK);
                    ePortClose();
                    return;
                }
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetListNotTTF
        // description   : 
        //-----------------------------------------------------------------------
        private void GetListNotTTF()
        {
            bool bRet;
            CIPCommand cmdID;
            int querrylen = 0;
            uint resplen = 0;

            // Non-TTF types use the label-maker file list command. The 100 ms pause comes after
            // building the command and before sending it.
            cmdID = CIPCommand.Get_File_List_LabelMaker;

            Array.Clear(baQuerry, 0, baQuerry.Length);
            eGetCmdString(cmdID, ref baQuerry, ref querrylen, ref resplen);
            Thread.Sleep(100);

            bRet = ePortWrite(baQuerry);
            if (!bRet)
            {
                ShowLocalizedMessage("ConnectError", "DownloadFontError", MessageBoxButtons.OK);
                ePortClose();
                return;
            }

            Array.Clear(baReply, 0, baReply.Length);
            // The entry count is reset before reading, so a failed read leaves an empty list
            // rather than the previous one.
            stFileList.EntryCount = 0;
            byte[] strDirectory = new byte[] { 0x20, 0x20, 0x44, 0x69, 0x72, 0x65, 0x63, 0x74, 0x6F, 0x72, 0x79, 0x0D, 0x0A };
            bool bEnd;

            int i = 0;
            int iCnt = 0;
            Array.Clear(baReply, 0, baReply.Length);
            // Same WLAN block reading as GetListTTF: 1024-byte blocks appended while a block is
            // filled to its end, with up to five failed reads tolerated.
            if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
            {
                byte[] OneBuffBlock = new byte[1024];
                int totbyte = 0;
                int itemp = 0;
                do
                {
                    bEnd = false;
                    Array.Clear(OneBuffBlock, 0, OneBuffBlock.Length);
                    Thread.Sleep(100);

                    bRet = ePortReadSafe(ref OneBuffBlock, 0, ref itemp);
                    if (bRet == true)
                    {
                        for (i = 1; i < 5; i++)
                        {
                            if (OneBuffBlock[OneBuffBlock.Length - i] != 0)
                            {
                                bEnd = true;
                                break;
                            }
                        }
                        Buffer.BlockCopy(OneBuffBlock, 0, baReply, totbyte, itemp);
                        totbyte += itemp;
                    }
                    else
                    {
                        if (iCnt++ < 5)
                        {
                            bEnd = true;
                        }
                        else
                            bEnd = false;
                    }
                } while (bEnd == true);
            }
            else if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.USB))
            {
                // USB reads until the free-space trailer or repeated failures. Other connections
                // keep bRet from the write and search the cleared buffer.
                bRet = ReadFontData_Safe(ref baReply, 0);
            }

            if (bRet)
            {
                // The reply must contain the fixed 13-byte directory header somewhere before it is
                // parsed. A reply without it leaves the list from the reset above empty and
                // undisplayed.
                bRet = ClassStringProcess.SearchPattern(baReply, strDirectory);
                if (bRet)
                {
                    bRet = Parsing_FileList(ref baReply);
                }
            }

            if (bRet)
            {
                Display_UpdateFileList(true);
            }
        }
        //-----------------------------------------------------------------------
        // function name : Display_DownloadedFontfiles()
        // description   : 
        //-----------------------------------------------------------------------
        public void Display_DownloadedFontfiles()
        {
            bool bRet = false;

            // Opens the port, picks the query for the current type and model, then closes the
            // port. TTF, and the listed LK-P models in ZPL emulation, use GetListTTF; everything
            // else uses GetListNotTTF. The helpers' error paths already close the port, and the
            // close at the end runs again after them.
            bRet = ePortOpen();
            if (bRet)
            {
                if (m_fontType == FONT_TYPE.FONT_TTF)
                {
                    GetListTTF();
                }
                else if (WingUtility.prtConfig.strModel.Equals("LK-P30") || WingUtility.prtConfig.strModel.Equals("LK-P43") || WingUtility.prtConfig.strModel.Equals("LK-P41")
                          || WingUtility.prtConfig.strModel.Equals("LK-P22") || WingUtility.prtConfig.strModel.Equals("LK-P20") ||  WingUtility.prtConfig.strModel.Equals("LK-P34")
                          || WingUtility.prtConfig.strModel.Equals("LK-P12"))
                {
                    // For these models a ZPL printer is always listed with the ZPL TrueType query,
                    // even when FNT is selected.
                    if (WingUtility.prtConfig.Emul == Convert.ToInt16(Emulation.ZPL))
                    {
                        GetListTTF();
                    }
                    else
                    {
                        GetListNotTTF();
                    }
                }
                else
                {
                    GetListNotTTF();
                }
                  ePortClose();
            }
        }
        //-----------------------------------------------------------------------
        // function name : MakeFontFileName()
        // description   : 
        //-----------------------------------------------------------------------
        private string MakeFontFileName()
        {
            string filename;
            // Name pattern: font name, size, style letters, extension. For example Arial at 8
            // points in Bold Italic gives Arial8BI.FNT. TTF uses the font name only, so Arial
            // gives Arial.TTF. The size text follows the current culture's number format.
            switch (m_fontType)
            {
                case FONT_TYPE.FONT_FNT:
                    filename = m_sFontName + m_fFontSize.ToString() + GetFontStyleString() + ".FNT";
                    break;
                case FONT_TYPE.FONT_CPF:
                    filename = m_sFontName + m_fFontSize.ToString() + GetFontStyleString() + ".CPF";
                    break;
                case FONT_TYPE.FONT_SBF:
                    filename = m_sFontName + m_fFontSize.ToString() + GetFontStyleString() + ".SBF";
                    break;
                case FONT_TYPE.FONT_TTF:
                    filename = m_sFontName + ".TTF";
                    break;
                default:
                    filename = m_sFontName + m_fFontSize.ToString() + GetFontStyleString() + ".FNT";
                    break;
            }
            return filename;
        }
        //-----------------------------------------------------------------------
        // function name : GetFontStyleString()
        // description   : 
        //-----------------------------------------------------------------------
        private string GetFontStyleString()
        {
            string str = "N";
            if ( (m_FontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold )
                str = "B";
            if ( (m_FontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic )
                str += "I";
            return str;
        }
        //-----------------------------------------------------------------------
        // function name : GetFontStyle()
        // description   : 
        //-----------------------------------------------------------------------
        private void GetFontStyle(ref System.Drawing.FontStyle style)
        {
            int nSel;
            // With no selected index the style is Regular, even if style text was typed. Otherwise
            // the text is matched, with "Italic Bold" and "Bold Italic" both giving bold plus
            // italic. Any other text leaves Regular.
            nSel = this.cBox_Style.SelectedIndex;
            style = System.Drawing.FontStyle.Regular;
            if ( nSel == -1 )
                return;
            
            string sel = cBox_Style.Text;
            switch ( sel )
            {
                case "Normal":
                    style = System.Drawing.FontStyle.Regular;
                    break;
                case "Bold":
                    style = style | System.Drawing.FontStyle.Bold;
                    break;
                case "Italic":
                    style = style | System.Drawing.FontStyle.Italic;
                    break;
                case "Italic Bold":
                case "Bold Italic":
                    style = style | System.Drawing.FontStyle.Bold;
                    style = style | System.Drawing.FontStyle.Italic;
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetFontStyle()
        // description   : 
        //-----------------------------------------------------------------------
        private System.Drawing.FontStyle GetFontStyle( string str )
        {
            // Same text mapping as the ref overload but needs no selection, which is why the Make
            // methods and the style list's drawing use it. Unknown text such as "Normal" gives
            // Regular.
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;

            switch ( str )
            {
                case "Bold":
                    style = style | System.Drawing.FontStyle.Bold;
                    break;
                case "Italic":
                    style = style | System.Drawing.FontStyle.Italic;
                    break;
                case "Italic Bold":
                case "Bold Italic":
                    style = style | System.Drawing.FontStyle.Bold;
                    style = style | System.Drawing.FontStyle.Italic;
                    break;
            }
            return style;
        }
        //-----------------------------------------------------------------------
        // function name : GetResolution()
        // description   : 
        //-----------------------------------------------------------------------
        private int GetResolution()
        {
            // Index 0, whose item text reads 200, yields 203. Index 1 yields 300, and no selection
            // (-1) also falls back to 203.
            switch ( cBox_Resolution.SelectedIndex )
            {
                case 0:
                    return 203;
                case 1:
                    return 300;
            }
            return 203;
        }
        //-----------------------------------------------------------------------
        // function name : GetRange()
        // description   : 
        //-----------------------------------------------------------------------
        private void GetRange(ref int startcode, ref int endcode)
        {
            // The start code is always 32. The default label placed before case 0 makes any index
            // other than 1, including -1, end at 127; index 1 ends at 255.
            startcode = 32;
            switch ( this.cBox_Range.SelectedIndex )
            {
                default:
                case 0:
                    endcode = 127;
                    break;
                case 1:
                    endcode = 255;
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // function name : GetScriptString()
        // description   : 
        //-----------------------------------------------------------------------
        internal static byte GetScriptString( string sSelectFont )
        {
            // Maps a script name to a charset byte. Ansi gives 0x00, and any name not listed gives
            // 0x01 through the default case, which is placed mid-switch but still applies only
            // when no other case matches.
            byte chCharSet = 0x00;
            switch ( sSelectFont )
            {
                case "Ansi":
                    chCharSet = 0x00;
                    break;
                default:
                    chCharSet = 0x01;
                    break;
                case "Symbol":
                    chCharSet = 0x02;
                    break;
                case "Shiftjis":
                    chCharSet = 0x80;
                    break;
                case "Hangul":
                    chCharSet = 0x81;
                    break;
                case "Johab":
                    chCharSet = 0x82;
                    break;
                case "GB2312":
                    chCharSet = 0x86;
                    break;
                case "Big5":
                    chCharSet = 0x88;
                    break;
                case "Greek":
                    chCharSet = 0xA1;
                    break;
                case "Turkish":
                    chCharSet = 0xA2;
                    break;
                case "Vietnamese":
                    chCharSet = 0xA3;
                    break;
                case "Hebrew":
                    chCharSet = 0xB1;
                    break;
                case "Arabic":
                    chCharSet = 0xB2;
                    break;
                case "Russian":
                    chCharSet = 0xCC;
                    break;
                case "Thi":
                    chCharSet = 0xDE;
                    break;
                case "EastEurope":
                    chCharSet = 0xEE;
                    break;
                case "Oem":
                    chCharSet = 0xFF;
                    break;
                case "Mac":
                    chCharSet = 0x4D;
                    break;
                case "Baltic":
                    chCharSet = 0xBA;
                    break;
            }
            return chCharSet;
        }
        //-----------------------------------------------------------------------
        // function name : cBox_FontSize_SelectedIndexChanged()
        // description   : 폰트크기 변경시 동작
        //-----------------------------------------------------------------------
        private void cBox_FontSize_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Each of these handlers only redraws the preview, which also recomputes the suggested
            // save name and the download button state.
            DrawSampleText();
        }
        //-----------------------------------------------------------------------
        private void cBox_Font_Bold_CheckedChanged( object sender, EventArgs e )
        {
            DrawSampleText();
        }

        private void cBox_Font_Italic_CheckedChanged( object sender, EventArgs e )
        {
            DrawSampleText();
        }

        private void cBox_Font_Underline_CheckedChanged( object sender, EventArgs e )
        {
            DrawSampleText();
        }

        private void cBox_Font_Strikeout_CheckedChanged( object sender, EventArgs e )
        {
            DrawSampleText();
        }

        private void cBox_Style_SelectedIndexChanged( object sender, EventArgs e )
        {
            DrawSampleText();
        }

        private void cBox_Style_DrawItem( object sender, DrawItemEventArgs e )
        {
            // Draws each style entry at 12 points in the style its text names, using the current
            // script's charset. Which branch runs depends only on whether a font is selected in
            // the font list.
            e.DrawBackground();
            if ( e.Index >= 0 && cBox_Style.Items.Count > 0 )
            {
                string font_name = cBox_Style.Items[e.Index].ToString();
                System.Drawing.FontStyle font_style = GetFontStyle(font_name);
                byte nCharSet = GetCharSet();
                if ( this.cBox_FontList.SelectedItem != null )
                {
                    Font lbl_myFont = new Font(font_name, 12, font_style, GraphicsUnit.Point, Convert.ToByte(nCharSet));
                    e.Graphics.DrawString(this.cBox_Style.Items[e.Index].ToString(), lbl_myFont, System.Drawing.Brushes.Black, e.Bounds, StringFormat.GenericDefault);
                }
                else
                {
                    Font lbl_myFont = new Font("Arial", 12, font_style, GraphicsUnit.Point, Convert.ToByte(nCharSet));
                    e.Graphics.DrawString(this.cBox_Style.Items[e.Index].ToString(), lbl_myFont, System.Drawing.Brushes.Black, e.Bounds, StringFormat.GenericDefault);
                }
            }
            e.DrawFocusRectangle();
        }

        //-----------------------------------------------------------------------
        // BMF 
        private void btn_BMFMake_Click(object sender, EventArgs e)
        {

            // Order: identity check, name length, no spaces, then the extension. Only after these
            // does the wait cursor appear, so early returns leave the cursor untouched.
            bool bRet = false;
            string sSaveFile = textBox_SaveFileName.Text;
            string strExt = Path.GetExtension(sSaveFile);
            bool havingExt = true;

            // The check opens the port and leaves it open when it succeeds. A failure shows its
            // own message and then this one.
            if (!Check_Telrador_Printer())
            {
                ShowLocalizedMessage("IdentificationFail", null, MessageBoxButtons.OK);
                return;
            }

            // The 16-character limit applies to the text as typed. An extension added below can
            // make the final name longer; for example 16 characters plus ".FNT" gives 20.
            if( sSaveFile.Length > 16)
            {
                ShowLocalizedMessage("FileNameLong16", null, MessageBoxButtons.OK);
                return;
            }

            if (sSaveFile.Split(' ').Length > 1)
            {
                ShowLocalizedMessage("SpaceNotAllowed", null, MessageBoxButtons.OK);
                return;
            }

            // Only a name without an extension gets the type's default one. TTF gets .TFD, which
            // matches the listing filter for TTF.
            if(string.IsNullOrWhiteSpace(strExt))
                havingExt = false;
            

            eShowWaitCousor(true);

            switch (m_fontType)
            {
                case FONT_TYPE.FONT_FNT:
                    if (havingExt == false)
                        sSaveFile = sSaveFile + ".FNT";
                    bRet = MakeBMFFile(sSaveFile);
                    break;

                case FONT_TYPE.FONT_CPF:
                    if (havingExt == false)
                        sSaveFile = sSaveFile + ".CPF";
                    bRet = MakeCPFFile(sSaveFile);
                    break;

                case FONT_TYPE.FONT_SBF:
                    if (havingExt == false)
                        sSaveFile = sSaveFile + ".SBF";
                    bRet = MakeSBFFile(sSaveFile);
                    break;

                case FONT_TYPE.FONT_TTF:
                    if (havingExt == false)
                        sSaveFile = sSaveFile + ".TFD";
                    bRet = MakeTTFFile(sSaveFile);
                    break;
            }


            // Success switches Download to the made file and refreshes the download state for the
            // current save name. The folder opened matches the local folder that
            // CheckFontFileInFolder and button1_Click read from.
            if(bRet)
            {
                FontFile_Origin = 1;
                if (checkBox_OpenFolder.Checked)
                {
                    switch (m_fontType)
                    {
                        case FONT_TYPE.FONT_FNT:
                            Process.Start("explorer.exe", ".\\Font\\BMF\\");
                            break;
                        case FONT_TYPE.FONT_CPF:
                            Process.Start("explorer.exe", ".\\Font\\CPF\\");
                            break;
                        case FONT_TYPE.FONT_SBF:
                            Process.Start("explorer.exe", ".\\Font\\SBF\\");
                            break;
                        case FONT_TYPE.FONT_TTF:
                            Process.Start("explorer.exe", ".\\Font\\TTF\\");
                            break;
                    }
                }
                CheckFontFileInFolder();
            }

            eShowWaitCousor(false);
        }
        //-----------------------------------------------------------------------
        // function name : MakeBMFFile
        // description   : 
        //-----------------------------------------------------------------------
        private bool MakeBMFFile(string sSaveFile)
        {
            // Collects font name, file name, charset, size, style, resolution and character range,
            // then calls ARFONT.GetBMFString. A null or empty returned builder counts as failure.
            // An empty save name focuses the save box and fails without calling ARFONT.
            System.Text.StringBuilder fontname = new System.Text.StringBuilder();
            System.Text.StringBuilder savefile = new System.Text.StringBuilder();
            System.Text.StringBuilder rtnstr = new System.Text.StringBuilder();

            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            int startcode = 32;
            int endcode = 127;
            float fontsize;
            byte chCharSet;

            if (string.IsNullOrWhiteSpace(sSaveFile))
            {
                textBox_SaveFileName.Focus();
                return false;
            }

            fontname.Append(m_sFontName);
            savefile.Append(sSaveFile);
            chCharSet = GetCharSet();
            fontsize = GetFontSize();
            // The style comes from the style box text alone, so underline and strikeout never
            // reach the generated file.
            style = GetFontStyle(cBox_Style.Text);
            int resolution = GetResolution();
            
            GetRange(ref startcode, ref endcode);

            rtnstr = ARFONT.GetBMFString(fontname, savefile, (int)style, fontsize, startcode, endcode, chCharSet, resolution);

            if ( rtnstr == null || rtnstr.Length == 0 )
            {
                return false;
            }

            return true;
        }
        //-----------------------------------------------------------------------
        // function name : MakeCPFFile
        // description   : 
        //-----------------------------------------------------------------------
        private bool MakeCPFFile(string sSaveFile)
        {
            System.Text.StringBuilder fontname = new System.Text.StringBuilder();
            System.Text.StringBuilder savefile = new System.Text.StringBuilder();
            System.Text.StringBuilder rtnstr = new System.Text.StringBuilder();

            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            int startcode = 32;
            int endcode = 255;
            float fontsize;
            byte chCharSet;

            if (string.IsNullOrWhiteSpace(sSaveFile))
            {
                textBox_SaveFileName.Focus();
                return false;
            }

            fontname.Append(m_sFontName);
            savefile.Append(sSaveFile);
            chCharSet = GetCharSet();
            fontsize = GetFontSize();
            style = GetFontStyle(cBox_Style.Text);
            int resolution = GetResolution();
            GetRange(ref startcode, ref endcode);

            // The magnification boxes, shown only for CPF, give the X and Y multipliers through
            // ClassString.ToInt32.
            int nMultiX = ClassString.ToInt32(textBox_MultiX.Text);
            int nMultiY = ClassString.ToInt32(textBox_MultiY.Text);

            // The resolution box has no effect on CPF output: 203 is passed directly instead of
            // the resolution read above.
            rtnstr = ARFONT.GetCPFString(fontname, savefile, (int)style, fontsize, startcode, endcode, nMultiX, nMultiY, chCharSet, 203, 1);

            if ( rtnstr == null || rtnstr.Length == 0 )
            {
                return false;
            }
            return true;
        }
        //-----------------------------------------------------------------------
        // function name : MakeSBFFile
        // description   : 
        //-----------------------------------------------------------------------
        private bool MakeSBFFile(string sSaveFile)
        {
            System.Text.StringBuilder fontname = new System.Text.StringBuilder();
            System.Text.StringBuilder savefile = new System.Text.StringBuilder();
            System.Text.StringBuilder rtnstr = new System.Text.StringBuilder();

            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            int startcode = 32;
            int endcode = 127;
            float fontsize;
            byte chCharSet;

            if (string.IsNullOrWhiteSpace(sSaveFile))
            {
                textBox_SaveFileName.Focus();
                return false;
            }

            fontname.Append(m_sFontName);
            savefile.Append(sSaveFile);
            chCharSet = GetCharSet();
            fontsize = GetFontSize();
            style = GetFontStyle(cBox_Style.Text);
            int resolution = GetResolution();

            GetRange(ref startcode, ref endcode);
            // SBF overrides the start code after GetRange, so SBF files cover 33–127 or 33–255 and
            // code 32 is left out.
            startcode = 33;
            rtnstr = ARFONT.GetSBFString(fontname, savefile, (int)style, fontsize, startcode, endcode, chCharSet, resolution);

            if ( rtnstr == null || rtnstr.Length == 0 )
            {
                return false;
            }
            return true;
        }
        //-----------------------------------------------------------------------
        // function name : MakeTTFFile
        // description   : 
        //-----------------------------------------------------------------------
        private bool MakeTTFFile(string sSaveFile)
        {
            // GetFileNameWithoutExtension returns null for a null path, so this catches the case
            // where no TTF file has been chosen yet.
            string findname = Path.GetFileNameWithoutExtension(m_sRealTTFName);
            if ( findname == null )
            {
                ShowLocalizedMessage("TTFNotSelected", null, MessageBoxButtons.OK);
                return false;
            }
            // Write Command
            int cnt = 0;
            string strSize;

            Stream strFileStream = new FileStream(m_sRealTTFName, FileMode.Open);

            // iLen is the file length plus the 32-byte header written below. For a 10000-byte
            // file, iLen is 10032 and strSize is "10032".
            int iLen = Convert.ToInt32(strFileStream.Length + 32);
            strSize = Convert.ToString(iLen);

            if (textBox_SaveFileName.Text.Length > 16)
			{
                ShowLocalizedMessage("FileNameLong16", null, MessageBoxButtons.OK);
                strFileStream.Close();
                return false;
            }
            if (textBox_SaveFileName.Text.Split(' ').Length > 1)
            {
            ShowLocalizedMessage("SpaceNotAllowed", null, MessageBoxButtons.OK);
            strFileStream.Close();
            return false;
            }

            // len adds the 10 fixed prefix bytes, the size digits, one separator and the 32-byte
            // header to iLen. For the 10000-byte example that is 10032 + 10 + 5 + 1 + 32 = 10080.
            // ext marks the 47 bytes before the file data that are zeroed.
            int len = iLen + 10 + strSize.Length + 1 + 32;
            int ext = 10 + strSize.Length + 32;

            byte[] TTFcmd = new byte[len];
            //TTFont File Header (32 Byte)              
            for (int i = 0; i < ext; i++) TTFcmd[i] = 0;

            TTFcmd[cnt++] = 0x1D;
            TTFcmd[cnt++] = 0x7B;
            TTFcmd[cnt++] = 0x57;
            TTFcmd[cnt++] = 0x2C;
            // The ID box lists 1 to 9, so selected index N is written as the ASCII digit N+1.
            // Index 0 becomes the digit 1.
            TTFcmd[cnt++] = Convert.ToByte(this.comboBox_TTF_ID.SelectedIndex+0x31);
            TTFcmd[cnt++] = 0x2C;
            TTFcmd[cnt++] = 0x41;
            TTFcmd[cnt++] = 0x2C;
            TTFcmd[cnt++] = 0x46;
            TTFcmd[cnt++] = 0x2C;
            foreach (char sChar in strSize)
            {
                TTFcmd[cnt++] = Convert.ToByte(sChar);
            }
            TTFcmd[cnt++] = 0x2C;
            // The 32-byte header starts here: two fixed bytes, the ID as a plain number (index +
            // 1), then a zero byte.
            TTFcmd[cnt++] = 0x04;
            TTFcmd[cnt++] = 0x20;

            TTFcmd[cnt++] = Convert.ToByte(this.comboBox_TTF_ID.SelectedIndex + 1);
            TTFcmd[cnt++] = 0x00;

            //Font File Name
            ext = 0;
            foreach (char sChar in findname)
            {
                TTFcmd[cnt + ext++] = sChar <= 0xFF ? (byte)sChar : (byte)'?';
            }

            // The font name fills a 17-byte field that is zero-padded by the earlier clear.
            // Characters above 0xFF are written as '?'.
            cnt = cnt + 17;

            TTFcmd[cnt++] = 0x1;            // download size
            TTFcmd[cnt++] = 0x0;            // font type
            TTFcmd[cnt++] = 0x0;            // font weight
            // The four length bytes come from BitConverter in machine byte order, which is
            // little-endian on the usual Windows platforms; 10032 becomes 0x30, 0x27, 0x00, 0x00.
            // Four zero bytes then complete the header.
            byte[] buffer = BitConverter.GetBytes(iLen);
            TTFcmd[cnt++] = buffer[0];
            TTFcmd[cnt++] = buffer[1];
            TTFcmd[cnt++] = buffer[2];
            TTFcmd[cnt++] = buffer[3];
            TTFcmd[cnt++] = 0x00;
            TTFcmd[cnt++] = 0x00;
            TTFcmd[cnt++] = 0x00;
            TTFcmd[cnt++] = 0x00;

            // The file data starts right after the header; for the example, at offset 48.
            strFileStream.Read(TTFcmd, cnt, iLen);

            // The whole buffer goes out in one sized write, and the result message names the save
            // box text.
            if (ePortOpen())
            {
                if (!ePortWriteSize(TTFcmd, Convert.ToUInt32(len)))
                {
                    ShowLocalizedMessage("FileSendFail", null, MessageBoxButtons.OK);
                }
                else
                {
                    ShowLocalizedMessage("FileSent", null, MessageBoxButtons.OK, MessageBoxIcon.None, textBox_SaveFileName.Text);
                }
            }

            // The port is closed after the pause, and the file stream is closed only after the
            // port.
            Thread.Sleep(1000);          // wait until Print Head  Close
            ePortClose();

            strFileStream.Close();

            return true;
        }

        public bool SentToPrinter(string sFullPath)
        {
            // Returns false only when the file is missing. Otherwise it reads the whole file into
            // memory and sends it in 512-byte writes, while the sample view is swapped for the
            // progress bar and label.
            bool bRet = false;
            if (!System.IO.File.Exists(sFullPath))
                return false;

            // open file and read to byte
            byte[] TTFData = System.IO.File.ReadAllBytes(sFullPath);
            uint uRemainDataSize = (uint)TTFData.Length;
            uint uButchLength = 0;
            long lTotTransLen = 0;
            label12.Text = "Download Progress : " + Path.GetFileName(sFullPath);
            label12.Visible = true;

            groupBox2_SampleView.Visible = false;
            progressBar1.Maximum = (int)uRemainDataSize;
            progressBar1.Visible = true;
            byte[] TmpTTFData = new byte[512];

            // Each pass sends at most 512 bytes, then pauses 100 ms. A 1300-byte file goes out as
            // 512, 512 and 276 bytes, and the bar shows 512, 1024 and 1300 of 1300.
            while (uRemainDataSize > 0)
            {
                if (uRemainDataSize > 512)
                    uButchLength = 512;
                else
                    uButchLength = uRemainDataSize;

                Array.Copy(TTFData, lTotTransLen, TmpTTFData, 0, uButchLength);
                bRet = ePortWriteSize(TmpTTFData, uButchLength);

                uRemainDataSize -= uButchLength;
                lTotTransLen += uButchLength;
                progressBar1.Value = (int)lTotTransLen;
                Thread.Sleep(100);
            }

            // A CR LF pair ends the download, reusing the first two bytes of the chunk buffer.
            TmpTTFData[0] = 0x0D;   // '\r'
            TmpTTFData[1] = 0x0A;   // '\n'
            bRet = ePortWriteSize(TmpTTFData, 2);

            // Restores the view that button_Select gives the non-TTF types. This method is only
            // reached from the Download button, which is hidden in TTF mode.
            label12.Visible = false;
            progressBar1.Visible = false;
            groupBox2_SampleView.Visible = true;

            return true;
        }
        //-----------------------------------------------------------------------
        // font를 처음으로 초기화 해주거나 BMf CPF SBF TTF 간의 변경
        //-----------------------------------------------------------------------
        private void FontInitial()
        {
            //Get installed font files
            GetFontFilesList();
            // Fills fontNameToFiles, lays out controls for the current type and draws the first
            // preview. The constructor calls it after setting the default font, style and size.
            button_Select(m_fontType);
            DrawSampleText();
        }
        //-----------------------------------------------------------------------
        // type 종류에 따라 콤보박스 크기(style setting) 변경
        //-----------------------------------------------------------------------
        private void button_Select(FONT_TYPE fonttype)
        {
            // Non-TTF types enable all font settings and the local download controls. TTF disables
            // the settings and instead shows the TTF file picker and ID box, with the ID reset to
            // its first entry. The switches below then set the button caption, the magnification
            // boxes and the preview group.
            switch (fonttype)
            {
                default:
                case FONT_TYPE.FONT_FNT:
                case FONT_TYPE.FONT_CPF:
                case FONT_TYPE.FONT_SBF:
                    this.cBox_Style.Enabled = true;
                    this.cBox_FontSize.Enabled = true;
                    this.cBox_FontList.Enabled = true;
                    this.groupBox1.Enabled = true;
                    this.cBox_Resolution.Enabled = true;
                    this.cBox_Range.Enabled = true;
                    cBox_Script.Enabled = true;
                    textBox_SaveFileName.Enabled = true;
                    checkBox_OpenFolder.Visible = true;

                    label6_DownloadfromFile.Visible = true;
                    textBox_DownloadFileName.Visible = true;
                    button_SelectfromFolder.Visible = true;
                    button1_Download.Visible = true;

                    button_TTFSelect.Visible = false;
                    button_TTFSelect.Enabled = false;

                    label_ttfid.Visible = false;
                    this.comboBox_TTF_ID.Visible = false;

                    break;
                case FONT_TYPE.FONT_TTF:
                    this.cBox_Style.Enabled = false;
                    this.cBox_FontSize.Enabled = false;
                    this.cBox_FontList.Enabled = false;
                    this.groupBox1.Enabled = false;
                    this.cBox_Resolution.Enabled = false;
                    this.cBox_Range.Enabled = false;
                    cBox_Script.Enabled = false;
                    textBox_SaveFileName.Enabled = false;
                    button_TTFSelect.Visible = true;
                    button_TTFSelect.Enabled = true;

                    label_ttfid.Visible = true;
                    this.comboBox_TTF_ID.Visible = true;
                    this.comboBox_TTF_ID.SelectedIndex = 0;

                    checkBox_OpenFolder.Visible = false;

                    label6_DownloadfromFile.Visible = false;
                    textBox_DownloadFileName.Visible = false;
                    button_SelectfromFolder.Visible = false;
                    button1_Download.Visible = false;
                    break;
            }

            // Mobile product groups never get the resolution choice, whatever the type.
            if (WingUtility.gubProductGroup == Convert.ToChar(ProductGrp.Mobile))
            {
                this.cBox_Resolution.Enabled = false;
            }
            // The caption is set in code, so it replaces any text transLanguage applied to
            // btn_FontMake.
            switch (fonttype)
            {
                case FONT_TYPE.FONT_FNT:
                    this.btn_FontMake.Text = "FNT Make";
                    break;
                case FONT_TYPE.FONT_CPF:
                    this.btn_FontMake.Text = "CPF Make";
                    break;
                case FONT_TYPE.FONT_SBF:
                    this.btn_FontMake.Text = "SBF Make";
                    break;
                case FONT_TYPE.FONT_TTF:
                    this.btn_FontMake.Text = "Download TTF";
                    break;
            }
            // The magnification inputs only feed MakeCPFFile, so they are shown and enabled only
            // for CPF.
            switch (fonttype)
            {
                case FONT_TYPE.FONT_FNT:
                case FONT_TYPE.FONT_SBF:
                case FONT_TYPE.FONT_TTF:
                    label_Multi.Visible = false;
                    textBox_MultiX.Visible = false;
                    textBox_MultiY.Visible = false;
                    textBox_MultiX.Enabled = false;
                    textBox_MultiY.Enabled = false;
                    break;
                case FONT_TYPE.FONT_CPF:
                    label_Multi.Visible = true;
                    textBox_MultiX.Visible = true;
                    textBox_MultiY.Visible = true;
                    textBox_MultiX.Enabled = true;
                    textBox_MultiY.Enabled = true;
                    break;
            }

            // The TrueType path sends the font file itself, so the preview, resolution, range and
            // script controls are hidden.
            switch (fonttype)
            {
                default:
                case FONT_TYPE.FONT_FNT:
                case FONT_TYPE.FONT_CPF:
                case FONT_TYPE.FONT_SBF:
                    // device font
                    groupBox1.Visible = true;
                    groupBox2_SampleView.Visible = true;
                    label10.Visible = true;
                    cBox_Resolution.Visible = true;
                    label11.Visible = true;
                    cBox_Range.Visible = true;
                    label1.Visible = true;
                    cBox_Script.Visible = true;
                    break;

                case FONT_TYPE.FONT_TTF:
                    // truetype font
                    groupBox1.Visible = false;
                    groupBox2_SampleView.Visible = false;
                    label10.Visible = false;
                    cBox_Resolution.Visible = false;
                    label11.Visible = false;
                    cBox_Range.Visible = false;
                    label1.Visible = false;
                    cBox_Script.Visible = false;
                    break;
            }
        }
        //-----------------------------------------------------------------------
        // BMF, CPF, SBF, TTF button create
        private void button_BMF_Click(object sender, EventArgs e)
        {
            // Ignored while the wait cursor is shown, which covers a background listing in
            // progress. Changing the type mid-listing would change the filter and parser that
            // listing depends on.
            if (eIsCursorWaiting() == true)
                return;

            m_fontType_Prev = m_fontType;
            m_fontType = FONT_TYPE.FONT_FNT;
            button_Select(m_fontType);
            DrawSampleText();

            // Leaving TTF means the current list came from a different query, so the printer is
            // queried again in the background. Moving between FNT, CPF and SBF only filters the
            // cached stFileList again on the UI thread.
            if(m_fontType_Prev!=m_fontType)
            {
                List_FontFile.Items.Clear();
                if (m_fontType_Prev == FONT_TYPE.FONT_TTF)
                {
                    RunWorkerAsync();
                }
                else
                {
                    Display_UpdateFileList(true);
                }
            }
        }

        /// <summary>
        /// Same flow as the FNT button, with CPF as the new type.
        /// </summary>
        private void button_CPF_Click(object sender, EventArgs e)
        {
            if (eIsCursorWaiting() == true)
                return;

            m_fontType_Prev = m_fontType;
            m_fontType = FONT_TYPE.FONT_CPF;
            button_Select(m_fontType);
            DrawSampleText();

            if (m_fontType_Prev != m_fontType)
            {
                List_FontFile.Items.Clear();
                if (m_fontType_Prev == FONT_TYPE.FONT_TTF)
                {
                    RunWorkerAsync();
                }
                else
                {
                    Display_UpdateFileList(true);
                }
            }
        }

        /// <summary>
        /// Same flow as the FNT button, with SBF as the new type.
        /// </summary>
        private void button_SBF_Click(object sender, EventArgs e)
        {
            if (eIsCursorWaiting() == true)
                return;

            m_fontType_Prev = m_fontType;
            m_fontType = FONT_TYPE.FONT_SBF;
            button_Select(m_fontType);
            DrawSampleText();

            if (m_fontType_Prev != m_fontType)
            {
                List_FontFile.Items.Clear();
                if(m_fontType_Prev == FONT_TYPE.FONT_TTF)
                {
                    RunWorkerAsync();
                }
                else
                {
                    Display_UpdateFileList(true);
                }
            }
        }

        /// <summary>
        /// TTF clears the font name and save name, since a TTF download uses a chosen file rather
        /// than a generated name. Any real change of type re-queries in the background, because TTF
        /// lists come from a different command.
        /// </summary>
        private void button_TTF_Click(object sender, EventArgs e)
        {
            if (eIsCursorWaiting() == true)
                return;

            m_fontType_Prev = m_fontType;
            m_fontType = FONT_TYPE.FONT_TTF;
            m_sFontName = "";
            button_Select(m_fontType);
            textBox_SaveFileName.Text = "";

            if (m_fontType_Prev != m_fontType)
            {
                List_FontFile.Items.Clear();
                RunWorkerAsync();
            }
        }

        // TTF Make
        // TTF ( select TTF file ) button
        private void button_TTFSelect_Click(object sender, EventArgs e)
        {
            // Either a .ttf or a .tfd file can be picked. The chosen full path is used both as the
            // display name and as the file MakeTTFFile reads.
            OpenFileDialog sf = new OpenFileDialog();
            sf.Filter = "*.ttf|*.ttf|*.tfd|*.tfd";

            if (sf.ShowDialog() == DialogResult.Cancel)
                return;
            m_sFontName = sf.FileName;
            m_sRealTTFName = m_sFontName;
            // The save box gets the chosen file's base name with .TFD; picking Foo.ttf gives
            // Foo.TFD.
            textBox_SaveFileName.Text = Path.GetFileNameWithoutExtension(m_sFontName) + ".TFD";
        }

        private void GetFontFilesList()
        {
            // Each installed family name becomes a key whose list holds that same name. The map is
            // never cleared, so a repeated call appends the names again.
            var installedFonts = new InstalledFontCollection();
            foreach (FontFamily font in installedFonts.Families)
            {
                List<string> files;
                if (!fontNameToFiles.TryGetValue(font.Name, out files))
                {
                    files = new List<string>();
                    fontNameToFiles[font.Name] = files;
                }
                files.Add(font.Name);
            }
        }

        /// <summary>
        /// Returns the first stored entry whose name, without extension and ignoring case, equals
        /// the font name. An unknown font or no match gives an empty string.
        /// </summary>
        private string GetFontPath(string fontName)
        {
            List<string> files;

            if (!fontNameToFiles.TryGetValue(fontName, out files))
                return string.Empty;

            foreach(var file in files)
            {
                if (Path.GetFileNameWithoutExtension(Path.GetFileName(file)).ToUpper() == fontName.ToUpper())
                    return file;
            }

            return string.Empty;
        }
        //-----------------------------------------------------------------------
        // font 파일 printer 에 전송
        private void button1_Click(object sender, EventArgs e)
        {
            // Order: identity check, emulation and type compatibility, a non-empty download name,
            // then the path, its existence and the send loop. ESCPOS and MPCL refuse every
            // download here.
            string BMF_SaveFileName = textBox_DownloadFileName.Text;

            if (!Check_Telrador_Printer())
            {
                ShowLocalizedMessage("IdentificationFail", null, MessageBoxButtons.OK);
                return;
            }

            // CPCL accepts CPF, SBF and TTF; ZPL accepts FNT and TTF. Other emulations, or a host
            // without the emulation event, skip this check.
            if (elGetEmuInfo != null)
            {
                switch ((Emulation)elGetEmuInfo())
                {
                    case Emulation.ESCPOS:
                        ShowLocalizedMessage("SupportFormatCheck", null, MessageBoxButtons.OK);
                        return;
                    case Emulation.CPCL:
                        if (m_fontType != FONT_TYPE.FONT_CPF && m_fontType != FONT_TYPE.FONT_SBF && m_fontType != FONT_TYPE.FONT_TTF)
                        {
                            ShowLocalizedMessage("IncompatibleFormat", null, MessageBoxButtons.OK);
                            return;
                        }
                        break;
                    case Emulation.MPCL:
                        ShowLocalizedMessage("SupportFormatCheck", null, MessageBoxButtons.OK);
                        return;
                    case Emulation.ZPL:
                        if (m_fontType != FONT_TYPE.FONT_FNT && m_fontType != FONT_TYPE.FONT_TTF)
                        {
                            ShowLocalizedMessage("IncompatibleFormat", null, MessageBoxButtons.OK);
                            return;
                        }
                        break;
                }
            }

            // An empty download name focuses the save box, not the download box, since the
            // download box is disabled.
            if ( string.IsNullOrWhiteSpace(BMF_SaveFileName) )
            {
                textBox_SaveFileName.Focus();
                return;
            }

            string strFilename;
            // A made file is looked up by name in the type's local folder. A dialog selection uses
            // the dialog's FileName, the first selected file, for the existence check.
            if (FontFile_Origin == 1)
            {
                switch (m_fontType)
                {
                    case FONT_TYPE.FONT_FNT:
                        strFilename = ".\\Font\\BMF\\" + BMF_SaveFileName;
                        break;
                    case FONT_TYPE.FONT_CPF:
                        strFilename = ".\\Font\\CPF\\" + BMF_SaveFileName;
                        break;
                    case FONT_TYPE.FONT_SBF:
                        strFilename = ".\\Font\\SBF\\" + BMF_SaveFileName;
                        break;
                    case FONT_TYPE.FONT_TTF:
                        strFilename = ".\\Font\\TTF\\" + BMF_SaveFileName;
                        break;
                    default:
                        strFilename = ".\\Font\\BMF\\" + BMF_SaveFileName;
                        break;
                }
            }
            else
            {
                strFilename = openFileDialog_FontMgr.FileName;
            }

            // With several dialog files selected, only the first is checked here; SentToPrinter
            // returns false for any later file that is missing.
            if (!System.IO.File.Exists(strFilename))
            {
                ShowLocalizedMessage("FileNotExists", null, MessageBoxButtons.OK);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Files sent are the made file when one was made, otherwise the dialog's selections.
            string[] sendFiles = FontFile_Origin == 1 ? new string[] { strFilename } : openFileDialog_FontMgr.FileNames;
            foreach (String path in sendFiles)
            {
                // The port is opened and closed around each file. A failed open shows ConnectError
                // and stops, leaving later files unsent.
                if (ePortOpen() == false)
                {
                    ShowLocalizedMessage("ConnectError", null, MessageBoxButtons.OK);
                    return;
                }

                SentToPrinter(path);
                // Between several files, SLK-SL103 and LK-P201 wait on a status reply and other
                // models pause 1.5 s, giving the printer time before the next file.
                if (sendFiles.Length > 1)
                {
                    if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
                    {
                        Check_PrinterStatus();
                    }
                    else
                    {
                        Thread.Sleep(1500);
                    }
                }

                Thread.Sleep(100);
                ePortClose();
            }
            Cursor.Current = Cursors.Default;

            // FNT downloads do not refresh the list; every other type lists the printer again
            // synchronously on the UI thread.
            if (m_fontType != FONT_TYPE.FONT_FNT)
            {
                List_FontFile.Items.Clear();            
                Display_DownloadedFontfiles();          //Display Print Font
            }
            return;
        }
        //-----------------------------------------------------------------------
        // 폰트 다운로드 관련 체크하는 함수
        private void Check_PrinterStatus()
        {
            // Sends a model-specific query and waits for a reply of cnt bytes: 1 for LK-P400 or
            // LK-P300, 2 for SLK-SL103 or LK-P201, and 5 for others. Only whether the read
            // succeeded matters; the reply bytes are not examined.
            byte[] cmd_charge = new byte[] { 27, 43, 67, 73, 80, 0x01, 101, 0 };
            byte[] cmd_Identify = new byte[] { 27, 35, 115, 101, 119, 111, 111, 0x01, 101, 0 };
            byte[] respBuf = new byte[4];
            bool retVal = true;
            int count = 0;
            uint cnt = 1;

            Thread.Sleep(100);
            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
            {
                retVal = (bool)ePortWrite(cmd_charge);
                cnt = 1;
            }
            else if (WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
            {
                retVal = (bool)ePortWrite(cmd_charge);
                cnt = 2;
            }
            else
            {
                retVal = (bool)ePortWrite(cmd_Identify);
                cnt = 5;
            }

            // Polls every 100 ms. count is checked before it increments, so the loop stops after
            // the 42nd failed read, about 4.2 seconds.
            do
            {
                Thread.Sleep(100);
                retVal = (bool)ePortRead(ref respBuf, cnt);

                if (count++ > 40)
                {
                    break;
                }
            } while (!retVal);

            if (!retVal)
            {
                ShowLocalizedMessage("ConnectionFail", null, MessageBoxButtons.OK);
            }
        }
        //-----------------------------------------------------------------------
        // refresh button click event
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Refresh lists synchronously on the UI thread, unlike the type buttons, which use the
            // worker thread.
            List_FontFile.Items.Clear();
            Display_DownloadedFontfiles();             //Display Print Font
        }
        //-----------------------------------------------------------------------
        // delete button click event
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Sends one delete command per checked row and removes the row. m_fontType may be
            // switched to TTF temporarily so that the command choice below matches a ZPL listing,
            // and it is restored before the message.
            int cnt = 0;
            CIPCommand cmdID;
            int querrylen = 0;
            uint resplen = 0;
            byte[] cmd = new byte[64];
            int len = 0;
            FONT_TYPE fontListOrigin = m_fontType;

            if ( ePortOpen() == false )
            {
                ShowLocalizedMessage("ConnectError", "DeleteError", MessageBoxButtons.OK);
                return;
            }

            Array.Clear( cmd, 0, cmd.Length );
            // For these models in ZPL the listing came from the TrueType query, so rows are
            // deleted by font ID whatever type is selected.
            if ( elGetEmuInfo() == (int)Emulation.ZPL )
            {
              if (WingUtility.prtConfig.strModel.Equals("LK-P12") || WingUtility.prtConfig.strModel.Equals("LK-P43") || WingUtility.prtConfig.strModel.Equals("LK-P41") || WingUtility.prtConfig.strModel.Equals("LK-P22") || WingUtility.prtConfig.strModel.Equals("LK-P20") || WingUtility.prtConfig.strModel.Equals("LK-P34") || WingUtility.prtConfig.strModel.Equals("LK-P30"))
              {
                    m_fontType = FONT_TYPE.FONT_TTF;
                }
            }

            foreach ( ListViewItem item in List_FontFile.Items )
            {
                if ( item.Checked == true )
                {
                    len = 0;
                    querrylen = 0;
                    resplen = 0;
                    len = 0;
                    Array.Clear( cmd, 0, cmd.Length );

                    // The ZPL delete command names the font by the ID column (SubItems[2]) as one
                    // ASCII digit: ID 3 becomes '3' (3 + 0x30).
                    if (m_fontType == FONT_TYPE.FONT_TTF && elGetEmuInfo() == (int)Emulation.ZPL)
                    {
                        cmd[0] = (byte)29;
                        cmd[1] = (byte)123;
                        cmd[2] = (byte)'W';
                        cmd[3] = (byte)',';
                        cmd[4] = (byte)(ClassString.ToInt16(item.SubItems[2].Text) + 0x30);
                        cmd[5] = (byte)',';
                        cmd[6] = (byte)'C';
                        cmd[7] = (byte)',';
                        cmd[8] = (byte)'F';
                        cmd[9] = (byte)'}';
                    }
                    else
                    {
                        if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300" || WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
                        {
                            cmdID = CIPCommand.Set_File_Delete;
                        }
                        else
                        {
                            cmdID = CIPCommand.Set_File_Delete_LabelMaker;
                        }

                        // The file name is appended after the command bytes from eGetCmdString.
                        // Four models carry the name length plus one in byte 5; the others end the
                        // name with CR LF.
                        eGetCmdString(cmdID, ref cmd, ref querrylen, ref resplen);
                        string filename = item.Text;
                        // string
                        foreach (char ch in filename)
                        {
                            cmd[querrylen + len] = Convert.ToByte(ch);
                            len++;
                        }

                        if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300" || WingUtility.prtConfig.strModel == "SLK-SL103" || WingUtility.prtConfig.strModel == "LK-P201")
                        {
                            cmd[5] = Convert.ToByte(len + 1);
                        }
                        else
                        {
                            cmd[querrylen + len++] = (byte)'\r';
                            cmd[querrylen + len] = (byte)'\n';
                        }

                    }
                    ePortWrite(cmd);

                    Thread.Sleep(100);
                    // Rows are removed as their commands are sent, without reading any reply. The
                    // list therefore shows what was requested, not what the printer confirmed.
                    item.Remove();
                    cnt++;
                }
            }


            // LK-P400 & LK-P300
            if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
            {
                // After TTF deletes on LK-P400 or LK-P300, the printer is restarted or powered
                // off, chosen by version below.
                if (m_fontType == FONT_TYPE.FONT_TTF)
                {
                    int len1 = 0;
                    // A string comparison decides: "V3.22" sorts after "V3.21" and gets a restart
                    // command, while "V3.21" or lower gets power off.
                    if (string.Compare(WingUtility.prtConfig.strVersion, "V3.21") > 0)
                        cmdID = CIPCommand.Set_SystemRestart;
                    else
                        cmdID = CIPCommand.Set_Printer_Power_Off;
                    Array.Clear(cmd, 0, cmd.Length);
                    eGetCmdString(cmdID, ref cmd, ref len1, ref resplen);
                    ePortWrite(cmd);
                }
            }

            ePortClose();

            // Restores the type that was active before the ZPL override, so the UI and filters
            // stay on the user's choice.
            m_fontType = fontListOrigin;

            {
                if (cnt > 0)
                {
                    ShowLocalizedMessage("FileDeleteSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, cnt);
                }
                else
                {
                    ShowLocalizedMessage("NoFileSelected", null, MessageBoxButtons.OK);
                }
            }
        }

        private void btn_deleteall_Click(object sender, EventArgs e)
        {
            // The first press checks every row and reports how many; the next press unchecks them
            // all and shows nothing, because cnt stays 0.
            int cnt = 0;
            foreach (ListViewItem item in List_FontFile.Items)
            {
                if (!SelectedAllFiles)
                {
                    item.Checked = true;
                    cnt++;
                }
                else
                {
                    item.Checked = false;
                }
            }

            if (SelectedAllFiles == true)
                SelectedAllFiles = false;
            else
                SelectedAllFiles = true;

            if (cnt > 0)
            {
                ShowLocalizedMessage("FileSelectSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, cnt);
            }
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void UserControl_FontManager_Load(object sender, EventArgs e)
        {

        }

        private void textBox_SaveFileName_TextChanged(object sender, EventArgs e)
        {

        }

        private void CheckFontFileInFolder()
        {
            // Enables Download only when the save name exists in the type's local folder, and
            // copies it into the download box. An empty save name focuses the save box and leaves
            // the download state as it was.
            string fname = textBox_SaveFileName.Text;
            if (string.IsNullOrWhiteSpace(fname))
            {
                textBox_SaveFileName.Focus();
                return;
            }
            string filename;

            switch (m_fontType)
            {
                case FONT_TYPE.FONT_FNT:
                    filename = ".\\Font\\BMF\\" + fname;
                    break;
                case FONT_TYPE.FONT_CPF:
                    filename = ".\\Font\\CPF\\" + fname;
                    break;
                case FONT_TYPE.FONT_SBF:
                    filename = ".\\Font\\SBF\\" + fname;
                    break;
                case FONT_TYPE.FONT_TTF:
                    filename = ".\\Font\\TTF\\" + fname;
                    break;
                default:
                    filename = ".\\Font\\BMF\\" + fname;
                    break;
            }


            // Clearing the download box also triggers its TextChanged handler, which disables the
            // button as well.
            if (!System.IO.File.Exists(filename))
            {
                textBox_DownloadFileName.Text = "";
                button1_Download.Enabled = false;
            }
            else
            {
                button1_Download.Enabled = true;
                textBox_DownloadFileName.Text = textBox_SaveFileName.Text;
            } 

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // The dialog lists only the current type's extension. TTF offers .ttf here, while the
            // TTF picker also accepts .tfd.
            switch (m_fontType)
            {
                case FONT_TYPE.FONT_FNT:
                    openFileDialog_FontMgr.Filter = "(*.fnt)|*.fnt";
                    break;
                case FONT_TYPE.FONT_CPF:
                    openFileDialog_FontMgr.Filter = "(*.cpf)|*.cpf";
                    break;
                case FONT_TYPE.FONT_SBF:
                    openFileDialog_FontMgr.Filter = "(*.sbf)|*.sbf";
                    break;
                case FONT_TYPE.FONT_TTF:
                    openFileDialog_FontMgr.Filter = "(*.ttf)|*.ttf";
                    break;
                default:
                    openFileDialog_FontMgr.Filter = "(*.fnt)|*.fnt";
                    break;
            }

            // Opens in the Font folder under the application's startup path, while made files are
            // checked against the relative .\Font folder of the working directory.
            openFileDialog_FontMgr.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\Font";
            openFileDialog_FontMgr.Multiselect = true;

            if (openFileDialog_FontMgr.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    textBox_DownloadFileName.Text = "";
                    // Names are joined with "; " for display only, so two files show as "A.FNT;
                    // B.FNT". The actual paths are read back from the dialog when Download runs.
                    foreach (String path in openFileDialog_FontMgr.FileNames)
                    {
                        if (!string.IsNullOrWhiteSpace(textBox_DownloadFileName.Text))
                            textBox_DownloadFileName.Text += "; ";

                        string fname = Path.GetFileName(path);
                        textBox_DownloadFileName.Text += fname;
                    }

                    button1_Download.Enabled = true;
                    // Origin 2 makes Download send the dialog's selection instead of the made
                    // file.
                    FontFile_Origin = 2;
                }
                catch { }
            }
        }

        private void textBox_DownloadFileName_TextChanged(object sender, EventArgs e)
        {
            // Only an empty box disables Download. Non-empty text does not enable it; the callers
            // enable the button themselves.
            if (textBox_DownloadFileName.Text == "")
            {
                button1_Download.Enabled = false;
            }
        }
        //-----------------------------------------------------------------------
        // List viewer selection changed event
        private void List_FontFile_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_OpenFolder_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox_MultiX_TextChanged(object sender, EventArgs e)
        {

        }

        private void cBox_Script_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cBox_Range_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //-----------------------------------------------------------------------
        // 폰트 사이즈가 텍스트로 변경될 때마다 호출되는 함수
        private void cBox_FontSize_TextChanged(object sender, EventArgs e)
        {
            // Typing a size redraws at once. A size that converts to zero or below leaves the
            // preview unchanged because of DrawSampleText's early return.
            DrawSampleText();
        }
        //-----------------------------------------------------------------------
        // 폰트 스타일이 텍스트로 변경될 때마다 호출되는 함수
        private void cBox_Style_TextChanged(object sender, EventArgs e)
        {
            DrawSampleText();
        }
        //-----------------------------------------------------------------------
        // 폰트 경로가 바뀔때마다 출력함수 호출
        private void cBox_FontList_TextChanged(object sender, EventArgs e)
        {
            DrawSampleText();
        }
        //-----------------------------------------------------------------------
        // 폰트 핸들링용 쓰레드 
        public void RunWorkerAsync()
        {
            // The check and start are done under the write side of sema, so two quick requests
            // cannot both see myThread null. A request while a listing runs is dropped, not
            // queued.
            sema.WriteWaitOne();
            if (myThread != null)
            {
                sema.WriteRelease();
                return;
            }
            myThread = new Thread(BackgroundWorkerDoWork);
            myThread.Start();
            sema.WriteRelease();
        }
        private void BackgroundWorkerDoWork()
        {
            // The worker holds the read side for the whole listing and clears myThread before
            // releasing it, so the next RunWorkerAsync can start a new thread.
            sema.ReadWaitOne();
            eShowWaitCousor(true);
            Display_DownloadedFontfiles();             //Display Print Font
            eShowWaitCousor(false);
            myThread = null;
            sema.ReadRelease();
            GC.Collect();
        }
        //-----------------------------------------------------------------------
        // 포트가 열려있는지 확인하는 함수 : SEWOO인식 및 연결확인
        private bool Check_Telrador_Printer()
        {
            // Opens the port and sends a 9-byte challenge. The printer must answer with five bytes
            // equal to challenge bytes 3–7, each XORed with a fixed constant. Failures show a
            // message and close the port. Success leaves the port open, and a port that cannot be
            // opened returns false without any message.
            bool retVal = false;
            int retryCount = 0;

            if (ePortOpen() == true)
            {

                // Random bytes make each challenge different, so a fixed reply cannot pass.
                byte[] _echo = new byte[9];
                byte[] byteResp = new byte[300];
                bool bRet = false;

                using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                {
                    rng.GetBytes(_echo);
                }
                // Bytes 0–2 are a fixed command prefix and byte 8 a terminator, which leaves bytes
                // 3–7 as the random part the printer must transform.
                _echo[0] = 0x1B;
                _echo[1] = 0x5E;
                _echo[2] = 0x3F;
                _echo[8] = 0x00;

                bRet = ePortWrite(_echo);

                if (!bRet)
                {
                    ShowLocalizedMessage("SendError", null, MessageBoxButtons.OK);
                    ePortClose();
                    return false;
                }

                // Reads six reply bytes, retrying every 100 ms. retryCount is checked before it
                // increments, so the loop stops after the 12th failed read.
                while (true)
                {
                    bRet = ePortRead(ref byteResp, 6);
                    if (bRet)
                        break;

                    if (retryCount++ > 10)
                        break;

                    Thread.Sleep(100);
                }

                if (!bRet)
                {
                    ShowLocalizedMessage("DataReadFail", null, MessageBoxButtons.OK);
                    ePortClose();
                    return false;
                }
                else
                {
                    //from charge response message                                
                    _echo[3] ^= 0x53;  //0x53 => 'S'
                    _echo[4] ^= 0x45;  // 'E'
                    _echo[5] ^= 0x57;	// 'W'
                    _echo[6] ^= 0x4F;  // 'O'
                    _echo[7] ^= 0x4F;  // 'O'

                    // Only the first five reply bytes are compared. Both buffers are cleared after
                    // a match, so the challenge and reply do not stay in memory.
                    if (Object.Equals(byteResp[0], _echo[3]) && Object.Equals(byteResp[1], _echo[4]) && Object.Equals(byteResp[2], _echo[5]) && Object.Equals(byteResp[3], _echo[6]) && Object.Equals(byteResp[4], _echo[7]))
                    {
                        Array.Clear(_echo, 0, _echo.Length);
                        Array.Clear(byteResp, 0, byteResp.Length);
                        retVal = true;
                    }
                    else
                    {
                        ShowLocalizedMessage("IdentificationFail", null, MessageBoxButtons.OK);
                        ePortClose();
                        retVal = false;
                    }                   
                }
            }
            
            return retVal;
        }
    }
}
