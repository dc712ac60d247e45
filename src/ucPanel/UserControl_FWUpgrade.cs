/*
 * Windows Forms panel that sends printer firmware, SD-card folders and font, Wi-Fi, ICR and NFC
 * images to a connected printer, stores label and image files on it, and lists, test-prints and
 * deletes the files already there. The panel owns no port: every open, write, read and close goes
 * through the events declared at the top, so the host must subscribe them before any button is
 * used. A firmware session runs search printer, choose a download type, open and vet a file, then
 * download, where the whole frame is built in one large buffer and written in blocks. The printer
 * model and connection state come from the shared WingUtility configuration. User-visible text
 * comes from a Languages ini file chosen by the UI culture.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using QualeRia.Utils;
using System.Threading;
using System.Timers;
using System.Drawing;
using System.Text;


namespace QualeRia.ucPanel
{
	/// <summary>
	/// One control holds two views: the Image File Download and FW Upgrade buttons show and hide
	/// the group boxes for each view inside this control.
	/// </summary>
	public class UserControl_FWUpgrade : System.Windows.Forms.UserControl
	{
		/* **************** Event delegate **************** */
		public event delPortOpen ePortOpen;									// Port 열기
		public event delPortClose ePortClose;								// Port 닫기
		/// <summary>
		/// Callers treat a false return as a failed write; the block loops stop at the first false.
		/// </summary>
		public event delPortWrite_size ePortWrite_size;						// Port size taget write
		/// <summary>
		/// Writes a whole command buffer with no length argument; Display_Storedfiles and
		/// Check_Telrador_Printer act on its bool result.
		/// </summary>
		public event delPortWrite ePortWrite;
		/// <summary>
		/// Called with a length of 0 where the reply size is not known in advance, and with a fixed
		/// count (28, 6, 2410) where it is.
		/// </summary>
		public event delPortRead ePortRead;									// Port read
		public event delFreezeApp eFreezeApp;								// Cursor wait
		public event delReleaseUserInterface eReleaseUserInterface;			// User interface restore
		/// <summary>
		/// Fills a command buffer for a CIPCommand; the stored-file handlers append a file name at
		/// the offset returned through iCmdIndex.
		/// </summary>
		public event delGetCommandString eGetCmdString;						// Get command string
		/// <summary>
		/// Compared with Emulation.CPCL and Emulation.ZPL to decide whether the file-store view is
		/// enabled.
		/// </summary>
		public event delGetEmuInfo elGetEmuInfo;							// Get emulation info
		/// <summary>
		/// Used only by CheckPrinterRecoveryMode, which polls it in a retry loop.
		/// </summary>
		public event delPortReadNoWait ePortReadNoWait;
		public event del_Is_CursorWaiting eIsCursorWaiting;
		/// <summary>
		/// Consulted before a firmware download when PrtConnectionStatus is 1; a false result
		/// cancels the download and releases the UI.
		/// </summary>
		public event delCheckPrinter eCheckPrinter;
		/* ************* delegate function end ************* */

		public static UserControl_FWUpgrade UserControl_FWUpgradeform;
		/// <summary>
		/// 8192 bytes per write; SendDataToPrinter uses it for every file chunk, and
		/// button_Download_Click replaces it with 20000 on some serial links.
		/// </summary>
		public const int FW_SEND_BLOCK_SIZE = 1024 * 8;				// port write block 계산
        private Byte[] testbuf = new byte[1024 * 1024 * 5];
        /// <summary>
        /// Toggle state for button_SelectAll: false means the next click checks every item, true
        /// means the next click unchecks them.
        /// </summary>
        private bool SelectedAllFiles = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_Download;
        private System.Windows.Forms.Button button_FileOpen;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Label label_Path;
        private System.Windows.Forms.OpenFileDialog openFileDialog_download;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.ComboBox comboBox_FW_DownloadList;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_1;
        public System.Windows.Forms.Label label_Model_FW;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_download;
        private System.Windows.Forms.ProgressBar progressBar_download;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label_Warning;
        private System.Windows.Forms.Label label_autopoweroffguide;
        private System.Windows.Forms.Label label1;
        private Label label_FilePath;
        private Label label_FWFileName;
        private Label label_FWSize;
        private Label label5;
        private GroupBox groupBox_Storedfileviewer;
        private Button button_SelectAll;
        private Button btn_refreshStoredFiles;
        private Button btn_deleteStoredFile;
        private ListView List_StoredFiles;
        private ColumnHeader ch_FileName;
        private ColumnHeader ch_FileSize;
        private GroupBox groupBox_FileStore;
        private GroupBox groupBox_Store;
        private Button button_StoreFileSend;
        private Label label2;
        private Label label3;
        private TextBox textBox_StoreFileName;
        private TextBox textBox_StoreFilePath;
        private Button button_OpenToStoreFile;
        /// <summary>
        /// Shared query buffer for the file-list command; Display_Storedfiles clears it before each
        /// fill.
        /// </summary>
        byte[] baQuerry = new byte[30];
        /// <summary>
        /// Shared reply buffer for the file list; its 2410 bytes must equal the marshalled size of
        /// myFileList, or ByteToStructFileList rejects the reply.
        /// </summary>
        byte[] baReply = new byte[2410];
        private myFileList stFileList = new myFileList();		// Printer filelist
        private ToolTip toolTip1;
        private Label label_FreeSize;
        private Button button_ImgFileDownload;
        private Button button_FWUpgrade;
        private PictureBox pictureBox1;
        private Label label_width;
        private Label label_height;
        private TextBox textBox_Width;
        private TextBox textBox_Height;
        private GroupBox groupBox_ImgViewer;
        private Button button_RR90;
        private Button button_R90;
        private Panel panel1;
        private Button button_Resize;
        private GroupBox groupBox2;
        private CheckBox checkBox_AutoRatio;
        private GroupBox groupBox1;
        private Button button_SaveAs;
        private Button button_reLoad;
        private SaveFileDialog saveFileDialog_ImgFile;
        private Button button_1BPP;
        private Button button_TestPrint;
        private Button button_SearchPrinter;
        /// <summary>
        /// Starting folder for the firmware open dialog; it is replaced by the folder of each file
        /// the user accepts, so the dialog reopens where the user last was.
        /// </summary>
        private string lastDirectory = "C:\\Users\\user\\Desktop";
        /// <summary>
        /// Translation must run after InitializeComponent because controls are matched by their
        /// Name; the static field then refers to the most recently built instance.
        /// </summary>
        public UserControl_FWUpgrade()
		{
			InitializeComponent();
			transLanguage();	// translates control's text when starting after the UserControl's creation.
			UserControl_FWUpgradeform = this;
		}

		/// <summary>
		/// Applies translated text to every control on the panel, top-level and nested, from the
		/// ini file for the current UI language.
		/// </summary>
		public void transLanguage()
		{
			string iniFileName = "";
			// Turkish UI cultures get tr.ini; every other culture falls back to default.ini.
			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				iniFileName = @"Languages\tr.ini";
			}
			else
			{
				iniFileName = @"Languages\default.ini";
			}
			// The ini path is relative, so it resolves against the process's current directory.
			var ini = new ClassINI(iniFileName);
			foreach (Control ctrl in this.Controls)
				ApplyTextRecursive(ctrl, ini);
		}

		/// <summary>
		/// Walks the control tree depth-first; a control whose Name has no key in the
		/// UserControl_FWUpgrade section keeps its designer text.
		/// </summary>
		private void ApplyTextRecursive(Control parent, ClassINI ini)
		{
			string key = parent.Name;
			// A null default means a missing key yields null, which is the signal to leave the
			// control's Text untouched.
			string translated = ini.GetString("UserControl_FWUpgrade", key, null);
			if (translated != null)
				parent.Text = translated;
			foreach (Control child in parent.Controls)
				ApplyTextRecursive(child, ini);
		}

		/// <summary>
		/// Shows a message box whose text and title come from the Messages section of the language
		/// ini, opening the ini afresh on each call.
		/// </summary>
		public static void ShowLocalizedMessage(
		string msgKey,
		string titleKey = null,
		MessageBoxButtons buttons = MessageBoxButtons.OK,
		MessageBoxIcon icon = MessageBoxIcon.None,
		params object[] args)
		{
			string iniFileName = "";
			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				iniFileName = @"Languages\tr.ini";
			}
			else
			{
				iniFileName = @"Languages\default.ini";
			}
			var ini = new ClassINI(iniFileName);
			string msg = ini.GetString("Messages", msgKey, msgKey);   // fallback to key if missing
			// Arguments are formatted in before escapes are converted, so placeholders like {0} in
			// the ini text receive the model name or a file count.
			if (args != null && args.Length > 0)
				msg = string.Format(msg, args);

			// Convert escape sequences to real characters
			msg = msg.Replace("\\r\\n", Environment.NewLine)
					 .Replace("\\n", "\n")
					 .Replace("\\t", "\t");

			// A missing title key falls back to the key itself, so callers that pass the model
			// name as the second argument get the model name as the title unless the ini has a key
			// by that name.
			string title = string.IsNullOrEmpty(titleKey) ? string.Empty : ini.GetString("Messages", titleKey, titleKey);

			// Runs on the calling thread and blocks until the user closes the box.
			MessageBox.Show(msg, title, buttons, icon);
		}

		private void label2_Click(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Resets the panel to the firmware view with both view-switch buttons hidden, so only
        /// firmware download is offered from this entry point.
        /// </summary>
        public void FWUpgrade_InitiateDisplay()
        {
            groupBox_ImgViewer.Visible = false;
            groupBox_Download.Visible = true;
            groupBox_FileStore.Visible = false;
            button_FWUpgrade.Visible = false;
            button_ImgFileDownload.Visible = false;
           
            // Selection 2 is the firmware view in Display_UserSelection; it also decides what is
            // enabled from the connection state.
            Display_UserSelection(2);               
         }

        /// <summary>
        /// Switches to the file-store view and loads the stored-file list through
        /// Display_UserSelection(1) when the list is empty.
        /// </summary>
        private void button_ImgFileDownload_Click(object sender, EventArgs e)
		{
            ChangeSelectedButtonColor(1);
            groupBox_Download.Visible = false;
            groupBox_FileStore.Visible = true;
            groupBox_ImgViewer.Visible = true;
            // The image viewer stays disabled and the rotate buttons off until
            // button_OpenToStoreFile loads a BMP or PNG.
            groupBox_ImgViewer.Enabled = false;
            Display_UserSelection(1);
            button_RR90.Enabled = false;
            button_R90.Enabled = false;

        }

        /// <summary>
        /// Switches back to the firmware view; the image viewer is hidden rather than cleared, so a
        /// loaded picture survives the switch.
        /// </summary>
        private void button_FWUpgrade_Click(object sender, EventArgs e)
		{
            ChangeSelectedButtonColor(2);
            groupBox_Download.Visible = true;
            groupBox_FileStore.Visible = false;
            groupBox_ImgViewer.Visible = false;
            Display_UserSelection(2);
        }

        /// <summary>
        /// Picks a file (or, for SD card on the folder-upload models, a folder) for the selected
        /// download type and vets its name against the model before enabling the Download button.
        /// </summary>
        private void button_FileOpen_Click(object sender, EventArgs e)
		{
            // Index 0 is Printer F/W; the file filter depends on which extensions the model's
            // firmware uses.
            if (comboBox_FW_DownloadList.SelectedIndex == 0)
            {
                if (!string.IsNullOrWhiteSpace(WingUtility.prtConfig.strModel))
                {
                    if (WingUtility.prtConfig.strModel.Equals("LK-P400") || WingUtility.prtConfig.strModel.Equals("LK-P300"))
                        openFileDialog_download.Filter = "(*.rbn)|*.rbn";
                    else
                    {
						if (WingUtility.prtConfig.strModel.Equals("SLK-SL103") || WingUtility.prtConfig.strModel.Equals("LK-P201"))
						{
							openFileDialog_download.Filter = "(*.dfi)|*.dfi|(*.bin)|*.bin";
						}
						else
						{
							openFileDialog_download.Filter = "(*.bin)|*.bin";
						}
                    }
                }
                else
                {
                    // No model is known until a printer has been searched or configured, so
                    // nothing can be vetted yet.
                    ShowLocalizedMessage("SelectModelFirst");
                   return;
                }
            }
            else if (comboBox_FW_DownloadList.SelectedIndex == 1)
            {
                // The SD-card filter is set here for models that fall through to the file dialog
                // below.
                openFileDialog_download.Filter = "(*.dfi)|*.dfi|(*.bin)|*.bin";

                if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
                {
                    // The folder-upload models send a whole directory, so a folder browser
                    // replaces the file dialog and the method returns before the file checks.
                    if(folderBrowserDialog_download.ShowDialog() == DialogResult.OK)
                    {
                        string path = folderBrowserDialog_download.SelectedPath;

                        // Only the folder's own name, not its full path, is tested; it must
                        // contain or equal one of three accepted patterns, and any other folder is
                        // rejected as the wrong SD-card content.
                        if (Path.GetFileName(path).Contains("SWAN V") || Path.GetFileName(path).Equals("default_fonts") || Path.GetFileName(path).Contains("dn_"))
                        {
                            int count = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Length;
                            int dirCount = Directory.GetDirectories(path).Length;
                            label_FilePath.Text = path;
                            label_FWFileName.Text = Path.GetFileName(path);
                            // A folder has no single size, so the size label and its caption are
                            // hidden.
                            label_FWSize.Visible = false;
                            label5.Visible = false;
                            button_Download.Enabled = true;
                            return;
                        }
                        else
                        {
                            ShowLocalizedMessage("CheckSDCard");
                            button_Download.Enabled = false;
                            return;
                        }
                    }
                    else
                        return;
                }
            }
            else
            {
                // Indexes 2 and up (font, Wi-Fi, ICR, NFC) all use the same filter but still need
                // a known model for the name check.
                if (!string.IsNullOrWhiteSpace(WingUtility.prtConfig.strModel))
                    openFileDialog_download.Filter = "(*.dfi)|*.dfi|(*.bin)|*.bin";
                else
                {
                    ShowLocalizedMessage("SelectModelFirst");
                    return;
                }
            }

            // lastDirectory is updated only on OK, so cancelling keeps the previous starting
            // folder.
            openFileDialog_download.InitialDirectory = lastDirectory;
            if (openFileDialog_download.ShowDialog() == DialogResult.OK)
			{
                lastDirectory = Path.GetDirectoryName(openFileDialog_download.FileName);
                label_FilePath.Text = Path.GetDirectoryName(openFileDialog_download.FileName);
				label_FWFileName.Text = Path.GetFileName(openFileDialog_download.FileName);

				FileInfo file = new FileInfo(openFileDialog_download.FileName);
				long filesize = file.Length;
				label_FWSize.Text = string.Format("{0} bytes", filesize);

				// A file whose name lacks the model is accepted only through
				// FWdownload_Check_ExceptionalCondition.
				if (!label_FWFileName.Text.Contains(WingUtility.prtConfig.strModel))
				{
					// A file name without the model string is accepted only through the
					// exceptional cases; otherwise the labels are cleared so Download has nothing
					// to send.
					if (!FWdownload_Check_ExceptionalCondition())
					{
						ShowLocalizedMessage("FileNotcompatible", WingUtility.prtConfig.strModel);
						label_FilePath.Text = "";
						label_FWFileName.Text = "";
						label_FWSize.Text = "";
						button_Download.Enabled = false;
						return;
					}
					button_Download.Enabled = true;
				}
				else
				{
					// Status 0 is the state in which only Printer F/W is offered, so font and
					// Wi-Fi images are refused even if the combo somehow names them.
					if (WingUtility.PrtConnectionStatus == 0)
					{
						if (label_FWFileName.Text.Contains("Font") || label_FWFileName.Text.Contains("_BF0_SU0_"))
						{
							ShowLocalizedMessage("NotSupportRecovery", WingUtility.prtConfig.strModel);
							label_FilePath.Text = "";
							label_FWFileName.Text = "";
							label_FWSize.Text = "";
							button_Download.Enabled = false;
							return;
						}
					}
					else
					{
						// chooseFile becomes true only when the name carries the marker expected
						// for the selected download type; every other case clears the selection.
						var chooseFile = false;

						switch (comboBox_FW_DownloadList.SelectedIndex)
						{
							case 0:
								// For the four models in this test, a Printer F/W name must
								// contain one of their model digits; for the rest it must contain
								// an emulation marker.
								if (WingUtility.prtConfig.strModel.Equals("LK-P300") || WingUtility.prtConfig.strModel.Equals("LK-P400") || WingUtility.prtConfig.strModel.Equals("SLK-SL103") || WingUtility.prtConfig.strModel.Equals("LK-P201"))
								{
									if (label_FWFileName.Text.Contains("400") || label_FWFileName.Text.Contains("300") || label_FWFileName.Text.Contains("201") || label_FWFileName.Text.Contains("SL103"))
										chooseFile = true;
								}
								else
								{
									if (label_FWFileName.Text.Contains("ZPL") || label_FWFileName.Text.Contains("CPCL"))
										chooseFile = true;
								}
								break;
							// Index 1 is Boot F/W on models that list it; two models need their
							// full model name in the file name, the others an emulation marker.
							case 1:
								if (WingUtility.prtConfig.strModel.Equals("SLK-SL103"))
								{
									if (label_FWFileName.Text.Contains("SLK-SL103"))
										chooseFile = true;
								}
								else if (WingUtility.prtConfig.strModel.Equals("LK-P201")) 
								{
									if (label_FWFileName.Text.Contains("LK-P201"))
										chooseFile = true;
								}
								else
								{
									if (label_FWFileName.Text.Contains("ZPL") || label_FWFileName.Text.Contains("CPCL"))
										chooseFile = true;
								}
								break;
							// Index 2 is the extended font, recognised by "Font" in the name.
							case 2:
								if (label_FWFileName.Text.Contains("Font"))
									chooseFile = true;
								break;
							// Index 3 is Wi-Fi firmware; two models use a model-prefixed name, the
							// rest a fixed marker in the middle of the name.
							case 3:
								if (WingUtility.prtConfig.strModel.Equals("SLK-SL103"))
								{
									if (label_FWFileName.Text.Contains("SLK-SL103_WF_"))
										chooseFile = true;
								}
								else if (WingUtility.prtConfig.strModel.Equals("LK-P201")) 
								{
									if (label_FWFileName.Text.Contains("LK-P201_WF_"))
										chooseFile = true;
								}
								else
								{
									if (label_FWFileName.Text.Contains("_BF0_SU0_"))
										chooseFile = true;
								}
								break;
							case 4:
							case 5:
								// ICR and NFC images carry no marker; the model check above is their check.
								chooseFile = true;
								break;
							default:
								break;
						}
						// A rejected file clears all three labels and disables Download so a stale
						// path is never sent.
						if (!chooseFile)
						{
							ShowLocalizedMessage("CheckFWType", WingUtility.prtConfig.strModel);
							label_FilePath.Text = "";
							label_FWFileName.Text = "";
							label_FWSize.Text = "";
							button_Download.Enabled = false;
							return;
						}
					}
					// Reached only when the name contains the model and, on a connected printer,
					// passes the type check.
					button_Download.Enabled = true;
				}
			}
		}

		/// <summary>
		/// 예외처리를 해줘야 하는 특수한 버전 비고하여 표시
		/// </summary>
		public bool FWdownload_Check_ExceptionalCondition()
		{
			// Accepts file names that lack the model string in three fixed cases: one model may
			// take the other model's file, and outside the folder-upload models an extended-font
			// or Wi-Fi file is recognised by its marker alone; any other case returns false.
			var _result = false;

			if (WingUtility.prtConfig.strModel.Equals("LK-P300") && label_FWFileName.Text.Contains("LK-P400"))  // LK-P300 - CPCLcommon_Font
				_result = true;
			// The font and Wi-Fi exceptions apply only to models whose name lacks both P400 and
			// P300.
			if (!WingUtility.prtConfig.strModel.Contains("P400") && !WingUtility.prtConfig.strModel.Contains("P300"))
			{
				// V3.0 beta font issue ( B120, P200, P200L, P22L, P41L )
				if (comboBox_FW_DownloadList.SelectedIndex == 2) // Ext* font
				{
					if (label_FWFileName.Text.Contains("common_extFonts_"))
						_result = true;
				}
				else if (comboBox_FW_DownloadList.SelectedIndex == 3) // WiFi
				{
					if (label_FWFileName.Text.Contains("_BF0_SU0_"))
						_result = true;
				}
			}
			return _result;
		}

		/// <summary>
		/// Rebuilds the download-type combo for the current model and resets labels, progress and
		/// status; the item order fixes the indexes that the file-open and download handlers switch
		/// on.
		/// </summary>
		public void set_combo_downloadList()
		{
			string iniFileName = "";
			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				iniFileName = @"Languages\tr.ini";
			}
			else
			{
				iniFileName = @"Languages\default.ini";
			}
			var ini = new ClassINI(iniFileName);

			comboBox_FW_DownloadList.Items.Clear();
			// Printer F/W is always item 0, so index 0 means firmware for every model.
			comboBox_FW_DownloadList.Items.Add("Printer F/W");
            // First case group: item 1 is SD Card. Second group: items 1–3 are Boot F/W, Ext` Font
            // and Wi-Fi F/W, with ICR at 4 and NFC at 5 where added. Models in neither group get
            // only item 0.
            switch (WingUtility.prtConfig.strModel)
            {
                case "LK-P200":
                case "LK-P400":
                case "LK-P300":
                case "FTP-638":
                    comboBox_FW_DownloadList.Items.Add("SD Card");
                    break;
                case "SLK-SL103":
                case "LK-P12":
                case "LK-P20":
                case "LK-P22":
                case "LK-P24":
                case "LK-P25":
                case "LK-P30":
                case "LK-P34":
                case "LK-P41":
                case "LK-P43":
                case "LK-P201":
                    comboBox_FW_DownloadList.Items.Add("Boot F/W");
                    comboBox_FW_DownloadList.Items.Add("Ext` Font");
                    comboBox_FW_DownloadList.Items.Add("Wi-Fi F/W");
                    if (WingUtility.prtConfig.strModel == "LK-P22")
                    {
                        comboBox_FW_DownloadList.Items.Add("ICR");
                        comboBox_FW_DownloadList.Items.Add("NFC");
                    }
                    else if (WingUtility.prtConfig.strModel == "LK-P20")
                    {
                        comboBox_FW_DownloadList.Items.Add("ICR");
                    }
                    break;
            }

            // Setting Text on a DropDownList combo selects the item with that text, which also
            // raises SelectedIndexChanged.
            comboBox_FW_DownloadList.Text = "Printer F/W";
			button_FileOpen.Text = ini.GetString("UserControl_FWUpgrade", "button_FileOpen", null);
			label_FileName.Text = ini.GetString("UserControl_FWUpgrade", "label_FileName", null);

			// A file chosen for another model is dropped; a file whose name contains the current
			// model stays selected.
			if (!label_FWFileName.Text.Contains(WingUtility.prtConfig.strModel))
			{
				label_FilePath.Text = "";
				label_FWFileName.Text = "";
				label_FWSize.Text = "";
			}
			progressBar_download.Value = 0;
			label_status.Text = ini.GetString("UserControl_FWUpgrade", "Ready", null);
		}

		/// <summary>
		/// Relabels the file-open controls for folder or file selection and blocks the Wi-Fi type
		/// when the printer reports no Wi-Fi module.
		/// </summary>
		private void comboBox_FW_DownloadList_SelectedIndexChanged(object sender, EventArgs e)
		{
			string iniFileName = "";
			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				iniFileName = @"Languages\tr.ini";
			}
			else
			{
				iniFileName = @"Languages\default.ini";
			}
			var ini = new ClassINI(iniFileName);

			// Runs while the combo is being filled as well, before a model is known; an empty
			// model skips all relabelling.
			if (string.IsNullOrWhiteSpace(WingUtility.prtConfig.strModel))
				return;

			if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
			{
				// For the folder-upload models index 1 picks a folder, so the name caption
				// switches to its folder wording.
				if (comboBox_FW_DownloadList.SelectedIndex == 1)
				{
					button_FileOpen.Text = ini.GetString("UserControl_FWUpgrade", "button_FileOpen", null);
					label_FileName.Text = ini.GetString("UserControl_FWUpgrade", "label_FolderName", null);
				}
				else
				{
					button_FileOpen.Text = ini.GetString("UserControl_FWUpgrade", "button_FileOpen", null);
					label_FileName.Text = ini.GetString("UserControl_FWUpgrade", "label_FileName", null);
				}
			}
			else
			{
				button_FileOpen.Text = ini.GetString("UserControl_FWUpgrade", "button_FileOpen", null);
				label_FileName.Text = ini.GetString("UserControl_FWUpgrade", "label_FileName", null);
			}
			if (!WingUtility.prtConfig.strModel.Contains("P400") && !WingUtility.prtConfig.strModel.Contains("P300"))
			{
				if (WingUtility.ConnectivityModule == 1)  //WIFI 모듈이 없다.
				{
					if (comboBox_FW_DownloadList.SelectedIndex == 3)
					{
						ShowLocalizedMessage("CheclWiFiModule");
						// Resetting to 0 raises this handler again, which relabels for Printer F/W
						// and does not reach this branch a second time.
						comboBox_FW_DownloadList.SelectedIndex = 0;
					}
				}
			}
		}

		private void testThreadfunc(Object sender)
		{

		}

		/// <summary>
		/// Builds the complete frame for the selected download type in sendbuf, then writes it in
		/// blocks while updating the progress bar; the folder upload instead sends file by file
		/// through SendDataToPrinter and returns early.
		/// </summary>
		private void button_Download_Click(object sender, EventArgs e)
		{
			// 20 MiB working buffer; a firmware file plus 7 framing bytes must fit, or the reads
			// into it fail.
			byte[] sendbuf = new byte[1024 * 1024 * 20];
			// Block staging buffer sized for the largest block, the 20000-byte serial case;
			// 8192-byte blocks use only its start.
			Byte[] buffer1 = new byte[20000];
			byte[] font_cmd = { 0x1b, (byte)'s' };
			byte[] read_buf = new byte[28];
			byte[] dataView = new byte[3];
			// Checksum is an XOR of the data bytes only; the 6-byte header is excluded.
			byte checksum = 0;                              // 체크섬은 누적해서 합을 구해야 하기 때문에
			int datalen = 0;
			int send_size = 0;
			int i = 0;
			int send_cnt = 0;
			int send_block_size = FW_SEND_BLOCK_SIZE;        // 초기세팅
			int totalTransferedSize = 0;


			// Freezes the UI for the firmware download; the display can still update during the transfer.
			eFreezeApp(Convert.ToInt16(DeviceFreezeReason.FRZ_FW_DOWNLOAD)); // Display can be updated when the printer firmware is transmitted

			// check printer recoverymode
			if (WingUtility.PrtConnectionStatus == 1)
			{
				// A false from the host check cancels the download before any control is disabled.
				if (!eCheckPrinter())
				{
					eReleaseUserInterface();
					return;
				}
			}
			// One-second pause after the check before the frame is built and the port is reopened.
			System.Threading.Thread.Sleep(1000);
			button_FileOpen.Enabled = false;
			comboBox_FW_DownloadList.Enabled = false;
			button_Download.Enabled = false;
			label_FilePath.Enabled = false;
			label_FWFileName.Enabled = false;

			// FW PACKET 생성
			label_Warning.Visible = true;
            label_autopoweroffguide.Visible = true;

            // Clearing matters because the buffer is reused: a shorter frame would otherwise pick
            // up bytes from a previous one.
            Array.Clear(sendbuf, 0, sendbuf.Length);

			if (comboBox_FW_DownloadList.SelectedIndex == 0)    // select printer F/W
			{
				// Printer F/W shares its frame builder with other code, which returns the total
				// length including header and checksum.
				send_size = MakePrinterFWFrame(openFileDialog_download.FileName, WingUtility.prtConfig.strModel, sendbuf);
			}
			else if (comboBox_FW_DownloadList.SelectedIndex == 1)                   // select SD card
			{
                // LK-P400/P300 경우엔 Directory & File Transfer 모드로 처리
                if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
                {
                    if (ePortOpen())
                    {
                        // Every file under the chosen folder is listed recursively; the count sent
                        // below includes .svn entries even though those are skipped when sending.
                        string[] myFiles = Directory.GetFiles(label_FilePath.Text, "*.*", SearchOption.AllDirectories);

                        label1.Visible = false;
                        label_Warning.Visible = true;
                        byte[] fSize = new byte[4];
                        byte[] temp_cnt = new byte[2];
                        // The count is sent as a 2-byte big-endian number after a fixed two-byte
                        // prefix; for 300 files (0x012C) the bytes are 01 2C.
                        temp_cnt = BitConverter.GetBytes(myFiles.Length);
                        fSize[0] = 0x1d;
                        fSize[1] = 0x7d;
                        fSize[2] = temp_cnt[1];
                        fSize[3] = temp_cnt[0];
                        ePortWrite_size(fSize, 4);

                        for (int fCnt = 0; fCnt < myFiles.Length; fCnt++)
                        {

                            // Any path containing .svn is skipped, which leaves version-control
                            // metadata off the card.
                            if (!myFiles[fCnt].Contains(".svn"))
                            {
                                Stream fs = new FileStream(myFiles[fCnt], System.IO.FileMode.Open);
                                datalen = Convert.ToInt32(fs.Length);
                                string[] array = myFiles[fCnt].Split(Path.DirectorySeparatorChar);
                                // The name on the card is the parent folder plus file name joined
                                // by "/", so a file at ...\fonts\a.ttf becomes "fonts/a.ttf".
                                string sFilename = array[array.Length - 2] + "/" + array[array.Length - 1];

                                // Each file record starts with the name length as 2 big-endian
                                // bytes; "fonts/a.ttf" gives 00 0B.
                                temp_cnt = BitConverter.GetBytes(sFilename.Length);
                                int index = 0;
                                sendbuf[index++] = temp_cnt[1];
                                sendbuf[index++] = temp_cnt[0];
                                // The name length counts characters while UTF-8 may use more
                                // bytes, so only the first sFilename.Length encoded bytes are
                                // copied.
                                Buffer.BlockCopy(Encoding.UTF8.GetBytes(sFilename), 0, sendbuf, index, sFilename.Length);
                                index += sFilename.Length;

                                // The file size follows as 3 big-endian bytes: 70,000 bytes
                                // (0x011170) gives 01 11 70.
                                temp_cnt = BitConverter.GetBytes(datalen);
                                sendbuf[index++] = temp_cnt[2];
                                sendbuf[index++] = temp_cnt[1];
                                sendbuf[index++] = temp_cnt[0];
                                fs.Read(sendbuf, index, datalen);
                                fs.Close();
                                index += datalen;
                                // Each record goes out as soon as it is built, so sendbuf only
                                // ever holds one file at a time.
                                SendDataToPrinter(ref sendbuf, index, myFiles.Length, fCnt);
                                
                            }
                        }
                        ePortClose();

                        // Five-second wait before the UI is released after the last file.
                        Thread.Sleep(5000);
                        eReleaseUserInterface();
                    }
                    else
                        eReleaseUserInterface();
                    return;
                }
                else if (WingUtility.prtConfig.strModel.Contains("P201") || WingUtility.prtConfig.strModel.Contains("SL103"))
                {
                    // For these two models the SD-card image is the whole chosen file, framed with
                    // type byte 0x32.
                    Stream fs = new FileStream(openFileDialog_download.FileName, System.IO.FileMode.Open);
                    datalen = Convert.ToInt32(fs.Length);
                    send_size = Convert.ToInt32(fs.Length) + 6 + 1;           // 1 byte CheckSum

                    sendbuf[0] = 0x1d;
                    sendbuf[1] = 0x7e;
                    send_size = (datalen + 6 + 1);      // 6 byte header & 1 byte CheckSum 
                    sendbuf[2] = 0x32;
                    Array.Clear(dataView, 0, 3);
                    // BitConverter gives little-endian bytes and the reverse makes them
                    // big-endian, so bytes 1–3 are the low 24 bits: datalen 0x012345 becomes 00 01
                    // 23 45 and the header gets 01 23 45.
                    dataView = BitConverter.GetBytes(datalen);
                    Array.Reverse(dataView);
                    sendbuf[3] = dataView[1];
                    sendbuf[4] = dataView[2];
                    sendbuf[5] = dataView[3];
                    fs.Read(sendbuf, 6, datalen);

                    // XOR over the data only; data bytes 01 02 03 give a checksum of 00.
                    for (i = 0; i < datalen; i++)
                    {
                        checksum ^= sendbuf[i + 6];
                    }

                    // The checksum is the last byte of the frame, right after the data.
                    sendbuf[send_size - 1] = checksum;
                    fs.Close();
                }
                else
                {
                    // Other models send a fixed 24576-byte slice; header bytes 00 60 00 are that
                    // length as a 24-bit big-endian number.
                    datalen = 24576;
                    send_size = (datalen + 6 + 1);       // CPCL 6 byte header & 1 byte CheckSum 
                    sendbuf[0] = 0x1d;
                    sendbuf[1] = 0x7e;
                    sendbuf[2] = 0x32;
                    sendbuf[3] = 0x00;
                    sendbuf[4] = 0x60;
                    sendbuf[5] = 0x00;
                    Stream fs = new FileStream(openFileDialog_download.FileName, System.IO.FileMode.Open);
                    // The slice starts at offset 495616, the same byte count that
                    // MakePrinterFWFrame reads as the printer image for these models.
                    fs.Seek(495616, System.IO.SeekOrigin.Begin);
                    fs.Read(sendbuf, 6, datalen);

                    for (i = 0; i < datalen; i++)
                    {
                        checksum ^= sendbuf[i + 6];
                    }

                    sendbuf[send_size - 1] = checksum;
                    fs.Close();
                }
            }
			else if (comboBox_FW_DownloadList.SelectedIndex == 2  || comboBox_FW_DownloadList.SelectedIndex == 3|| comboBox_FW_DownloadList.SelectedIndex == 4 || comboBox_FW_DownloadList.SelectedIndex == 5)           // Select Ext` Font
			{
                if (WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300"))
                {
                    return;
                }
                Stream fs = new FileStream(openFileDialog_download.FileName, System.IO.FileMode.Open);
                datalen = Convert.ToInt32(fs.Length);
                // Font, Wi-Fi, ICR and NFC images all use the whole file with a 6-byte header and
                // a trailing checksum byte.
                send_size = Convert.ToInt32(fs.Length) + 6 + 1;           // QL720 : 163330 : 1byte CheckSum 
                Array.Clear(dataView, 0, 3);
                dataView = BitConverter.GetBytes(datalen);
                i = 0;
                sendbuf[i++] = 0x1d;
                sendbuf[i++] = 0x7e;
                // The third header byte picks the image type: 0x33 for Ext` Font, 0x28 for Wi-Fi,
                // 0x3a for both ICR and NFC.
                switch (comboBox_FW_DownloadList.SelectedIndex)
                {
                    case 2:
                        sendbuf[i++] = 0x33;
                        break;
                    case 3:
                        sendbuf[i++] = 0x28;
                        break;
                    case 4:
                    case 5:
                        sendbuf[i++] = 0x3a;
                        break;
                }
                // Bytes 2, 1, 0 of the little-endian length write it big-endian without reversing,
                // giving the same 3-byte layout as the SD-card path.
                sendbuf[i++] = dataView[2];
                sendbuf[i++] = dataView[1];
                sendbuf[i++] = dataView[0];
                fs.Read(sendbuf, i, datalen);
                i += datalen;
                checksum = 0;
                // i already stands past the data here, so the loop indexes from the fixed header
                // offset 6 instead.
                for (int cnt = 0; cnt < datalen; cnt++)
                {
                    checksum ^= sendbuf[cnt + 6];
                }
                sendbuf[i++] = checksum;
                fs.Close();
            }
			// Reached for every type except the folder upload; if the port does not open, the
			// frame is dropped and the method still waits, closes and releases the UI.
			if (ePortOpen())
			{
				// 232 Serial 인터페이스 및 LbhDSps 타입의 Printer에서 3kB 이하의 데이터를 보낼 시 전송 실패하는 문제
				int prev_progress = -1, progress = 0;
				// The bar counts percent here; a folder upload before may have left files as its maximum.
				progressBar_download.Maximum = 100;

				// On serial links, models outside the four named ones send 20000-byte blocks
				// instead of 8192.
				if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
				{
					if (!(WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300") || WingUtility.prtConfig.strModel.Contains("P201") || WingUtility.prtConfig.strModel.Contains("SLK-SL103")))
					{
						send_block_size = 20000;
					}
				}

				// A two-byte command is written and a 28-byte reply read before the frame; the
				// reply content is not examined.
				ePortWrite_size(font_cmd, 2);
				ePortRead(ref read_buf, 28);

				// Sends full blocks until the remainder fits in one: a 20007-byte frame with
				// 8192-byte blocks goes out as 8192, 8192 and 3623 bytes.
				for (i = 0; i < send_size; i += send_block_size)
				{
					send_cnt = send_block_size;
					// The last block is whatever is left, so the final write is never longer than
					// the frame.
					if (send_size - i <= send_block_size)
						send_cnt = send_size - i;                                                   // 나머지 사이즈를 계산함

					System.Buffer.BlockCopy(sendbuf, i, buffer1, 0, send_cnt);          // 블록 만큼 복사
					// A failed write reports once and stops the loop; the progress shown stays at
					// the last good block.
					if (ePortWrite_size(buffer1, (uint)send_cnt) == false)                          // 쓰기동작 수행
					{
						ShowLocalizedMessage("FWDataSendFail");
						break;
					}
					else
					{
						// 보낸 FW의 크기(byte)
						totalTransferedSize += send_cnt;
						// Integer percent of bytes written: with a 20007-byte frame the bar reads
						// 40%, 81%, then 100% after the three blocks.
						progress = (totalTransferedSize * 100) / send_size;

						// The bar and status only change when the percent rises, so repeated equal
						// values cause no redraw.
						if (progress > prev_progress)
						{

							progressBar_download.Value = progress;
							progressBar_download.Update();
							prev_progress = progress;
							label_status.Text = string.Format("Downloading  {0}%", progress);
						}

						// warning message 깜빡이기
						if ((progressBar_download.Value % 2) == 0)
							label_Warning.Visible = false;
						else
							label_Warning.Visible = true;

						// Serial links pause one second, 1.5 s or two seconds after each block
						// depending on the model string, with no pause for the folder-upload
						// models; WLAN pauses 300 ms.
						if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.SERIAL))
						{
                            if (WingUtility.prtConfig.strModel.Contains("P30") || WingUtility.prtConfig.strModel.Contains("P20"))
                                System.Threading.Thread.Sleep(1000);
                            else if (WingUtility.prtConfig.strModel.Contains("P41"))
                                System.Threading.Thread.Sleep(1500);
                            else if (!(WingUtility.prtConfig.strModel.Contains("P400") || WingUtility.prtConfig.strModel.Contains("P300")))     // P400, P300 경우 대기 시간 없이 통신
                                System.Threading.Thread.Sleep(2000);
                        }
						else if (UserControl_Connectivity.prtConn.ConnectivityMethod == Convert.ToInt16(prtConnectivity.WLAN))
							System.Threading.Thread.Sleep(300);
					} // else
				} // for

				progressBar_download.Value = 100;
				progressBar_download.Value = 99;          // anim progress bar 애니메이션 99% -> 100% 전체 통신에 문제가 없을 시 100% 전송
				progressBar_download.Value = 100;
				progressBar_download.Update();

				// The status reads "Sent 100%" even when the loop stopped on a failed write.
				label_status.Text = "Sent 100%";
			}
			// Five-second wait before the port closes.
			System.Threading.Thread.Sleep(5000); 
			ePortClose();               

			eReleaseUserInterface();
        }

		/// <summary>
		/// Builds the printer F/W frame of fileName into sendbuf for the model strModel and
		/// returns its length: header, data and checksum. UserControl_HeaderFW saves this frame
		/// to a file.
		/// </summary>
		public static int MakePrinterFWFrame(string fileName, string strModel, byte[] sendbuf)
		{
			// Builds the frame in sendbuf: fixed two-byte prefix, a type byte, a 3-byte big-endian
			// length, the data from the start of the file, and one XOR checksum byte, so the
			// result is data length plus 7.
			byte[] dataView = new byte[3];
			byte checksum = 0;
			int datalen = 0;
			int send_size = 0;
			int i = 0;

				Stream fs = new FileStream(fileName, System.IO.FileMode.Open);
				datalen = Convert.ToInt32(fs.Length);
				send_size = Convert.ToInt32(fs.Length) + 6 + 1;           // 1 byte CheckSum

				sendbuf[0] = 0x1d;
				sendbuf[1] = 0x7e;
                // The four named models send the whole file with type byte 0x21 and its real
                // length in the header.
                if (strModel.Contains("P400") || strModel.Contains("P300") || strModel.Contains("P201") || strModel.Contains("SLK-SL103"))
                {
                    send_size = (datalen + 6 + 1);      // 6 byte header & 1 byte CheckSum 
                    sendbuf[2] = 0x21;
                    Array.Clear(dataView, 0, 3);
                    dataView = BitConverter.GetBytes(datalen);
                    Array.Reverse(dataView);
                    sendbuf[3] = dataView[1];
                    sendbuf[4] = dataView[2];
                    sendbuf[5] = dataView[3];
                }
                else
                {
                    // Other models send only the first 495616 bytes; header bytes 07 90 00 are
                    // that count as a 24-bit big-endian number.
                    datalen = 495616;           // Firmware Image file의 순수 데이터 양은 QL720 : 495616
                    send_size = (datalen + 6 + 1);       // CPCL 6 byte header & 1 byte CheckSum 
                    sendbuf[2] = 0x40;
                    sendbuf[3] = 0x07;
                    sendbuf[4] = 0x90;
                    sendbuf[5] = 0x00;
                }
                fs.Read(sendbuf, 6, datalen);

				// Same XOR over data only as the other download paths, stored in the last byte at
				// send_size - 1.
				for (i = 0; i < datalen; i++)
				{
					checksum ^= sendbuf[i + 6];
				}

				sendbuf[send_size - 1] = checksum;
				fs.Close();
			return send_size;
		}

		/// <summary>
		/// Writes one folder-upload record in FW_SEND_BLOCK_SIZE chunks and shows "n/total"
		/// progress; currentCnt comes in zero-based and is shown one-based, so the first file shows
		/// 1/total.
		/// </summary>
		private bool SendDataToPrinter(ref byte[] sendbuf, int sendbuf_datasize, int totalCnt, int currentCnt)
		{
            bool sendFlag = false;
            byte[] readBuffer = new byte[FW_SEND_BLOCK_SIZE];
            currentCnt++;
            label_status.Text = String.Format("Downloading files : " + currentCnt + "/" + totalCnt);

            // The bar counts files here, so its maximum becomes the file total instead of 100.
            progressBar_download.Value = currentCnt;
            progressBar_download.Maximum = totalCnt;
            progressBar_download.Invalidate();
            int send_cnt;
            int send_block_size = FW_SEND_BLOCK_SIZE;
            // Same block split as the firmware loop: a 20000-byte record goes out as 8192, 8192
            // and 3616 bytes.
            for (int i = 0; i < sendbuf_datasize; i += send_block_size)
            {
                send_cnt = send_block_size;
                if (sendbuf_datasize - i <= send_block_size)
                    send_cnt = sendbuf_datasize - i;
                Buffer.BlockCopy(sendbuf, i, readBuffer, 0, send_cnt);          // 블록 만큼 복사
                sendFlag = ePortWrite_size(readBuffer, (uint)send_cnt);                          // 쓰기동작 수행

                if (!sendFlag)
                {
                    ShowLocalizedMessage("FWDataSendFail");
                    break;
                }
                // 10 ms between chunks.
                Thread.Sleep(10);
            }
            // DoEvents lets the label and bar repaint between files, since the whole upload runs
            // on the UI thread.
            Application.DoEvents();
			System.Threading.Thread.Sleep(10);
			// Returns the result of the last write, which is false when the loop broke on a failed
			// write.
			return sendFlag;
        }

        /// <summary>
        /// Chooses a file to store on the printer and, for BMP or PNG, loads it into the image
        /// viewer with its size in the dimension boxes.
        /// </summary>
        private void button_OpenToStoreFile_Click(object sender, EventArgs e)
        {
			// The filter offers PNG and BAT, though button_StoreFileSend accepts only BMP, PCX and
			// LBL.
			openFileDialog_download.Filter = "(*.lbl)|*.lbl|(*.bmp)|*.bmp|(*.pcx)|*.pcx|(*.bat)|*.bat|(*.png)|*.png";
            if (openFileDialog_download.ShowDialog() == DialogResult.OK)
            {
                textBox_StoreFilePath.Text = Path.GetDirectoryName(openFileDialog_download.FileName);
                textBox_StoreFileName.Text = Path.GetFileName(openFileDialog_download.FileName);
				string fileExtEng = Path.GetExtension(openFileDialog_download.FileName);

				// The extension test is case-insensitive through ToUpper.
				if (fileExtEng.ToUpper() == ".BMP" || fileExtEng.ToUpper() == ".PNG")
                {
                    groupBox_ImgViewer.Enabled = true;
                    try
                    {
                        // A file that cannot be decoded shows the exception message and leaves the
                        // previous picture in place.
                        Bitmap bmp1 = new Bitmap(openFileDialog_download.FileName);
                        pictureBox1.Image = bmp1;
 
                        textBox_Width.Text = Convert.ToString(bmp1.Width);
                        textBox_Height.Text = Convert.ToString(bmp1.Height);
                        button_RR90.Enabled = true ;
                        button_R90.Enabled = true ;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // Non-image files disable the viewer without clearing the picture.
                    groupBox_ImgViewer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rotates the shown image in place by 270° clockwise, that is 90° counter-clockwise.
        /// </summary>
        private void button_RR90_Click(object sender, EventArgs e)
        {
            Image img = pictureBox1.Image;
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pictureBox1.Image = img;
        }

        private void button_R90_Click(object sender, EventArgs e)
        {
            // Rotates the shown image in place by 90° clockwise.
            Image img = pictureBox1.Image;
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pictureBox1.Image = img;
        }

        /// <summary>
        /// Scales the shown image to the typed size and replaces it, so repeated resizes compound
        /// from the last result, not the file.
        /// </summary>
        private void button_Resize_Click(object sender, EventArgs e)
        {
            // ToUInt16 limits each dimension to 0–65535 and throws on text that is not a number.
            int width = Convert.ToUInt16(textBox_Width.Text);
            int height = Convert.ToUInt16(textBox_Height.Text);
         
            Bitmap bmp1 = new Bitmap(pictureBox1.Image);
			if (checkBox_AutoRatio.Checked == true)
			{
				// With Auto Ratio the height follows the width: a 400×300 image resized to width
				// 200 gives ratio 0.5 and height 150.
				double ratio = Convert.ToDouble(width) / Convert.ToDouble(bmp1.Width);
				height = Convert.ToInt16(Convert.ToDouble(bmp1.Height) * ratio);
				textBox_Height.Text = height.ToString();
			}
			Size sz = new Size(width, height);
            // The Bitmap(image, size) constructor does the scaling into a new bitmap.
            Bitmap bmp2 = new Bitmap(bmp1, sz);

            pictureBox1.Image = bmp2;
        }

        /// <summary>
        /// Reloads the last file from the open dialog, dropping any rotation or resizing.
        /// </summary>
        private void button_reLoad_Click(object sender, EventArgs e)
        {          
            try
            {
                Bitmap bmp1 = new Bitmap(openFileDialog_download.FileName);
                pictureBox1.Image = bmp1;

                textBox_Width.Text = Convert.ToString(bmp1.Width);
                textBox_Height.Text = Convert.ToString(bmp1.Height);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

		/// <summary>
		/// Auto Ratio computes the height, so its box is locked while the option is on.
		/// </summary>
		private void checkBox_AutoRatio_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_AutoRatio.Checked == true)
			{
				textBox_Height.Enabled = false;
			}
			else
			{
				textBox_Height.Enabled = true;
			}
		}

		/// <summary>
		/// Saves the shown image as BMP or PNG, naming it after the source file plus the current
		/// time.
		/// </summary>
		private void button_SaveAs_Click(object sender, EventArgs e)
		{
			// Starts three folders above the process's current directory.
			var initialDir = Path.GetFullPath("../../../");
			string sTime = DateTime.Now.ToString("HHmmss");
			saveFileDialog_ImgFile.InitialDirectory = initialDir;
			var ImgfileName = Path.GetFileNameWithoutExtension(openFileDialog_download.FileName);
			saveFileDialog_ImgFile.Filter = "BMP file(*.bmp)|*.bmp|PNG file(*.png)|*.png";
			saveFileDialog_ImgFile.Title = "Save a file";
			// The default name adds an HHmmss time stamp so repeated saves do not collide; "logo"
			// saved at 14:05:09 gives logo_140509.bmp.
			saveFileDialog_ImgFile.FileName = ImgfileName + "_" + sTime + ".bmp";

			if (saveFileDialog_ImgFile.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The format follows the chosen extension; any other extension writes nothing
					// and gives no message.
					string fileExtEng = Path.GetExtension(saveFileDialog_ImgFile.FileName);

                    if (fileExtEng.ToUpper() == ".PNG")
                        pictureBox1.Image.Save(saveFileDialog_ImgFile.FileName, System.Drawing.Imaging.ImageFormat.Png);
					else if(fileExtEng.ToUpper() == ".BMP")
					    pictureBox1.Image.Save(saveFileDialog_ImgFile.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
				}
				catch { }
			}
		}

        /// <summary>
        /// Sends the chosen file for storage on the printer as a text header followed by the raw
        /// file bytes, then refreshes the stored-file list.
        /// </summary>
        private void button_StoreFileSend_Click(object sender, EventArgs e)
        {
			int datalen = 0;

            try
            {
                Stream fs = new FileStream(textBox_StoreFilePath.Text +"\\" + textBox_StoreFileName.Text, System.IO.FileMode.Open, FileAccess.Read);
                datalen = Convert.ToInt32(fs.Length);
                int temp = textBox_StoreFileName.Text.Length;
                // 27 is the fixed framing: 7 header bytes, four CR LF pairs (8), 8 hex length
                // digits and 4 literal digits.
                int send_size = datalen + temp + 27;
                byte[] sendbuf = new byte[send_size];
                int i = 0;
				// The extension is taken from the open dialog's current file, which is the store
				// file only when it was last picked through button_OpenToStoreFile.
				string fileExtEng = Path.GetExtension(openFileDialog_download.FileName);
				if (fileExtEng.ToUpper() != ".BMP" && fileExtEng.ToUpper() != ".PCX" && fileExtEng.ToUpper() != ".LBL")
				{
					ShowLocalizedMessage("NotSupported", null, MessageBoxButtons.OK, MessageBoxIcon.None, fileExtEng.ToUpper());
					fs.Close();
					return;
				}
				// A name containing a space is refused, since the header carries the name as a
				// single line.
				if (textBox_StoreFileName.Text.Split(' ').Length > 1)
				{
					ShowLocalizedMessage("NotSupportedSpaceChracter");
					return;
				}

				// Fixed 7-byte header line, ended by CR LF.
				sendbuf[i++] = 0x21;
                sendbuf[i++] = 0x20;
                sendbuf[i++] = 0x43;
                sendbuf[i++] = 0x49;
                sendbuf[i++] = 0x53;
                sendbuf[i++] = 0x44;
                sendbuf[i++] = 0x46;

                sendbuf[i++] = 0x0d;
                sendbuf[i++] = 0x0a;

                string name = textBox_StoreFileName.Text;
                for (int index = 0; index < name.Length; index++)
                {
                    char acNo = name[index];
                    try
                    {
                        // Convert.ToByte throws for characters above 255, which ends the send with
                        // the CheckFileName message.
                        sendbuf[i++] = Convert.ToByte(acNo);
					}
                    catch
                    {
						ShowLocalizedMessage("CheckFileName");
                        return;
                    }
                }

                sendbuf[i++] = 0x0d;
                sendbuf[i++] = 0x0a;

                // The length goes out as 8 lowercase hex digits, big-endian: a 1000-byte file
                // (0x000003E8) gives "000003e8".
                byte[] temp_buf = BitConverter.GetBytes(datalen);
                Array.Reverse(temp_buf);
                StringBuilder sb = new StringBuilder(temp_buf.Length * 2);
                foreach (byte b in temp_buf)
                {
                    sb.Append(b.ToString("x2"));
                }
                
                name = sb.ToString();
                for (int index = 0; index < name.Length; index++)
                {
                    char acNo = name[index];
                    sendbuf[i++] = Convert.ToByte(acNo);
                }

                sendbuf[i++] = 0x0d;
                sendbuf[i++] = 0x0a;
                // A fixed line of four '0' digits (0x30) then CR LF closes the header before the
                // data.
                sendbuf[i++] = 0x30;
                sendbuf[i++] = 0x30;
                sendbuf[i++] = 0x30;
                sendbuf[i++] = 0x30;
                sendbuf[i++] = 0x0d;
                sendbuf[i++] = 0x0a;

				// The file bytes fill the rest of the buffer, starting right after the header.
				fs.Read(sendbuf, i, datalen);
                if (ePortOpen())
				{
					{
						if (ePortWrite_size(sendbuf, Convert.ToUInt32(send_size)) == false)
						{
							ShowLocalizedMessage("FileSendFail");
						}
						else
						{
							ShowLocalizedMessage("FileSent", null, MessageBoxButtons.OK, MessageBoxIcon.None, textBox_StoreFileName.Text);
						}
					}
				}
				// One second for the printer to store the file before the port is closed.
				Thread.Sleep(1000);
                ePortClose();
                fs.Close();
                // The list is cleared first because Display_Storedfiles adds to it.
                List_StoredFiles.Items.Clear();
                Display_Storedfiles();
            }
            catch 
            {
				ShowLocalizedMessage("FileOpenError");
				return;
            }            
        }

		/// <summary>
		/// Clears and reloads the stored-file list from the printer.
		/// </summary>
		private void btn_refreshStoredFiles_Click(object sender, EventArgs e)
		{
			List_StoredFiles.Items.Clear();
			Display_Storedfiles();
		}

        /// <summary>
        /// Checks every listed file or unchecks them all on alternate clicks.
        /// </summary>
        private void button_SelectAll_Click(object sender, EventArgs e)
        {
			int selectedCount = 0;
			foreach (ListViewItem item in List_StoredFiles.Items)
			{
				if (!SelectedAllFiles)
				{
					item.Checked = true;
					selectedCount++;
				}
				else item.Checked = false;
			}

			if (SelectedAllFiles)
				SelectedAllFiles = false;
			else SelectedAllFiles = true;
			
			// Only the checking pass counts items, so an unchecking click or an empty list reports
			// NoFileSelected.
			if (selectedCount > 0)
				ShowLocalizedMessage("FileSelectSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, selectedCount);
			else
				ShowLocalizedMessage("NoFileSelected");
        }

		/// <summary>
		/// Sends one print-file command per checked stored file, built from the host's command
		/// template plus the file name.
		/// </summary>
		private void button_TestPrint_Click(object sender, EventArgs e)
		{
			int selectedCount = 0;

			if (!ePortOpen())
			{
				ShowLocalizedMessage("ConnectError");
				return;
			}
				
			foreach (ListViewItem item in List_StoredFiles.CheckedItems)
			{
				if (item.Checked)
				{
					CIPCommand cipCmd = CIPCommand.Do_File_Print;

					int iCmdIndex = 0;
					uint uiLen = 0;
					byte[] baCommand = new byte[30];
					int nameLength = 0;
					Array.Clear(baCommand, 0, baCommand.Length);
					// The template fills baCommand and reports in iCmdIndex where the file name
					// starts; the name and its terminator must fit in the 30-byte buffer after
					// that offset.
					eGetCmdString(cipCmd, ref baCommand, ref iCmdIndex, ref uiLen);

					string temp = item.Text;
					for (int i = 0; i < temp.Length; i++)
					{
						char acNo = temp[i];
                        baCommand[iCmdIndex + nameLength] = Convert.ToByte(acNo);
						nameLength++;
					}

					// The folder-upload models take the name length plus one in byte 5 of the
					// command; the others end the name with CR LF instead.
					if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
						baCommand[5] = Convert.ToByte(nameLength + 1);
					else
					{
						baCommand[iCmdIndex + nameLength++] = 0x0D;
						baCommand[iCmdIndex + nameLength] = 0x0A;
					}
					ePortWrite(baCommand);
					// 120 ms in total between commands; no printer status is read back.
					Thread.Sleep(100);
					selectedCount++;

					Thread.Sleep(20);

					// 출력도중 상태를 체크할 수 있는 어떤 방법이 없다. LK-P300은 체크가 가능할것 같지만
				}
			}
			ePortClose();

			if (selectedCount > 0)
				ShowLocalizedMessage("FilePrintSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, selectedCount);
			else
				ShowLocalizedMessage("NoFileSelected");
		}

		/// <summary>
		/// Sends one delete command per checked stored file and removes each from the list as it is
		/// sent.
		/// </summary>
		private void btn_deleteStoredFile_Click(object sender, EventArgs e)
		{
			int selectedCount = 0;

			if (!ePortOpen())
			{
				ShowLocalizedMessage("ConnectError");
				return;
			}

			foreach (ListViewItem item in List_StoredFiles.CheckedItems)
			{
				if (item.Checked)
				{
					// The folder-upload models and the others use different delete commands; the
					// name is appended the same way as in test print.
					CIPCommand cipCmd;

					if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
						cipCmd = CIPCommand.Set_File_Delete;
					else
						cipCmd = CIPCommand.Set_File_Delete_LabelMaker;

					int iCmdIndex = 0;
					uint uiLen = 0;
					byte[] baCommand = new byte[30];
					int nameLength = 0;
					Array.Clear(baCommand, 0, baCommand.Length);
					eGetCmdString(cipCmd, ref baCommand, ref iCmdIndex, ref uiLen);

					string temp = item.Text;

					for (int i = 0; i < temp.Length; i++)
					{
						char acNo = temp[i];
						baCommand[iCmdIndex + nameLength] = Convert.ToByte(acNo);
						nameLength++;
					}
					if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
						baCommand[5] = Convert.ToByte(nameLength + 1);
					else
					{
						baCommand[iCmdIndex + nameLength++] = 0x0D;
						baCommand[iCmdIndex + nameLength] = 0x0A;
					}
					ePortWrite(baCommand);
					Thread.Sleep(100);
					// The list item goes as soon as the command is written; the printer's reply is
					// not read.
					item.Remove();
					
					selectedCount++;
					Thread.Sleep(20);
				}
			}
			ePortClose();
			if (selectedCount > 0)
				ShowLocalizedMessage("FileDeleteSuccess", null, MessageBoxButtons.OK, MessageBoxIcon.None, selectedCount);
			else
				ShowLocalizedMessage("NoFileSelected");
		}

		/// <summary>
		/// Fills the stored-file list and free-space label from stFileList, adding only names with
		/// a supported image or label extension.
		/// </summary>
		private void DisplayFileList()
		{
			string sName = "";

			/*
			  1 KB                        1024 bytes
			1000 KB (about 1 MB)          1,024,000 bytes
			1000000 KB (about 1 GB)  1,024,000,000 bytes
			 */

			label_FreeSize.Text = "Available Storage Space : " + string.Format("{0:#,##0;(#,##0)}", stFileList.DiskFreeSize) + " KBytes";

			List_StoredFiles.BeginUpdate();

			for (int i = 0; i < stFileList.EntryCount; i++)
			{
				// A name is at most 20 bytes and ends early at a NUL or CR byte.
				for (int j = 0; j < 20; j++)
				{
					if ((stFileList.stFileInfo[i].FileName[j] == '\0') || (stFileList.stFileInfo[i].FileName[j] == 0x0d))
						break;
					sName += Convert.ToString((char)stFileList.stFileInfo[i].FileName[j]);
				}

				// The extension test matches all-lower or all-upper case only, so a name like
				// "a.Bmp" is not listed.
				if (sName.Contains(".bmp") || sName.Contains(".BMP") || sName.Contains(".lbl") || sName.Contains(".LBL") || sName.Contains(".bat") || sName.Contains(".BAT")
				 || sName.Contains(".pcx") || sName.Contains(".PCX") || sName.Contains(".grf") || sName.Contains(".GRF") || sName.Contains(".png") || sName.Contains(".PNG"))
				{
					ListViewItem Item = new ListViewItem(sName);
					Item.SubItems.Add(Convert.ToString(stFileList.stFileInfo[i].FileSize));

					Item.ImageIndex = 0;
					List_StoredFiles.Items.Add(Item);
				}
				// sName is reset after each entry, whether or not it was listed.
				sName = "";
			}

			//Change View
			List_StoredFiles.EndUpdate();
		}

		/// <summary>
		/// Requests the printer's file list and shows it; the folder-upload models answer with a
		/// fixed binary record, the others with text lines.
		/// </summary>
		public void Display_Storedfiles()
		{
			CIPCommand cipCmd;
			int iCmdIndex = 0;
			uint uiLen = 0;

			if (ePortOpen())
			{
				if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
					cipCmd = CIPCommand.Get_File_List;
				else
					cipCmd = CIPCommand.Get_File_List_LabelMaker;

				Array.Clear(baQuerry, 0, baQuerry.Length);
				// The command template is written into the shared query buffer after clearing it.
				eGetCmdString(cipCmd, ref baQuerry, ref iCmdIndex, ref uiLen);

				System.Threading.Thread.Sleep(100);
				// A failed write reports the error but the read below is still attempted.
				if (!ePortWrite(baQuerry))
					ShowLocalizedMessage("ConnectError");
				if (WingUtility.prtConfig.strModel == "LK-P400" || WingUtility.prtConfig.strModel == "LK-P300")
				{
					// One second for the binary reply before reading exactly 2410 bytes.
					System.Threading.Thread.Sleep(1000);

					// Read file list
					if (!ePortRead(ref baReply, 2410))
						ShowLocalizedMessage("ConnectError");
					else
					{
						// The binary reply is marshalled straight into stFileList before display.
						ByteToStructFileList(baReply);
						DisplayFileList();
					}
				}
                else
                {
                    //수정요청 - 파일 리스트 읽기가 10초 정도 걸렸음 - 20.06.02
                    Array.Clear(baReply, 0, baReply.Length); 
                    System.Threading.Thread.Sleep(100);

                    // The text reply is read with length 0 into a cleared buffer, so leftover
                    // bytes from a previous list cannot appear.
                    if (!ePortRead(ref baReply, 0)) 
                        ShowLocalizedMessage("ConnectError", "IMGFileError");
                    else 
                    {
                        if(Parsing_FileList(ref baReply))
                            DisplayFileList();
                    }
                }
                // The port is opened and closed within this call, so callers need not hold it
                // open.
                ePortClose();
            }
		}

		/// <summary>
		/// Turns the text reply into stFileList: each middle line gives a name from its first token
		/// and a size from its last token.
		/// </summary>
		private bool Parsing_FileList(ref byte[] baReply)
		{
			List<myFileInfo> tempList = new List<myFileInfo>();
			// stFileList is reset before parsing, so entries from an earlier list are dropped.
			stFileList.Init();

			GC.Collect();

			// Splits on CRLF, CR or LF, so a reply with any of these line endings parses the same
			// way.
			string[] dataStringArray = ClassString.GetString(baReply).Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

			if (dataStringArray.Length == 0)
				return false;

			// The first and last lines are skipped, so a reply of fewer than three lines yields an
			// empty list.
			for (int index = 1; index < dataStringArray.Length - 1; index++)
			{
				// Tokens are split on single spaces, so runs of spaces give empty tokens in the
				// middle; the size is taken from the last token for that reason.
				string[] temp = dataStringArray[index].Trim().Split(new string[] { " " }, StringSplitOptions.None);

				if (temp.Length >= 2)
				{
					myFileInfo item = new myFileInfo();
					item.FileName = ClassString.ToBytes(temp[0]);
					item.FileSize = ClassString.ToInt32(temp[temp.Length - 1]);

					tempList.Add(item);
					stFileList.EntryCount++;
					// For this reply DiskFreeSize is the running total of listed file sizes.
					stFileList.DiskFreeSize += item.FileSize;
				}
			}
			stFileList.stFileInfo = tempList;
			return true;
		}

		//Byte array into structure
		public bool ByteToStructFileList(byte[] byteData)
		{
			// The reply must be exactly the marshalled size of myFileList; any other length
			// returns false and leaves stFileList unchanged.
			int nSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(myFileList));
			if (nSize != byteData.Length) return false;

			IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
			System.Runtime.InteropServices.Marshal.Copy(byteData, 0, buffer, byteData.Length);

			// The bytes are copied to unmanaged memory, marshalled into a new myFileList, then the
			// memory is freed.
			stFileList = (myFileList)System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, typeof(myFileList));
			System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
			return true;
		}

		/// <summary>
		/// Sets the balloon tooltips on the store controls and the image viewer when the pointer
		/// rests over any of the wired controls.
		/// </summary>
		private void Help_MouseHover(Object sender, EventArgs e)
		{
		
				toolTip1.IsBalloon = true;
			toolTip1.SetToolTip(groupBox_FileStore, "Supported file : *.lbl | *.bmp | *.pcx | *.bat");
			toolTip1.SetToolTip(groupBox_Store, "Supported file : *.lbl | *.bmp | *.pcx | *.bat");
			toolTip1.SetToolTip(label3, "Supported file : *.lbl | *.bmp | *.pcx | *.bat");
			toolTip1.SetToolTip(label2, "Supported file : *.lbl | *.bmp | *.pcx | *.bat");
			toolTip1.SetToolTip(button_ImgFileDownload, "Supported file : *.lbl | *.bmp | *.pcx | *.bat");
			toolTip1.SetToolTip(groupBox_ImgViewer, "Supported file : *.bmp | *.png");
		}

		private void label_FreeSize_Click(object sender, EventArgs e)
		{
		}

		private void List_StoredFiles_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Greys both view buttons, then highlights the one for the chosen view: 1 for image file
        /// download, 2 for firmware; any other value leaves both grey.
        /// </summary>
        private void ChangeSelectedButtonColor(int buttonID)
        {
            button_ImgFileDownload.ForeColor = System.Drawing.Color.DimGray;
            button_FWUpgrade.ForeColor = System.Drawing.Color.DimGray;

                switch (buttonID)
                {
                    case 1:
                        button_ImgFileDownload.ForeColor = System.Drawing.Color.RoyalBlue;
                        break;
                    case 2:
                        button_FWUpgrade.ForeColor = System.Drawing.Color.RoyalBlue;
                        break;
                }
        }

        //*INFO - Recovery mode means download mode.
        public bool CheckPrinterRecoveryMode()
        {
            // Returns true when the printer does not answer the query within the retries, which is
            // how recovery (download) mode shows itself, and false after showing a message when it
            // does answer.
            bool iReturn = true;

            byte[] baCommand = new byte[10];
            byte[] baReply = new byte[10];
            int read_return = 0;
            Array.Clear(baReply, 0, baReply.Length);
            Array.Clear(baCommand, 0, baCommand.Length);

            // Fixed three-byte query.
            baCommand[0] = 0x1c;            // LBHDSps recoverymode check command 
            baCommand[1] = 0x45;            // LBHDSps recoverymode check command
            baCommand[2] = 0x43;            // LBHDSps recoverymode check command
            ePortWrite(baCommand);          // recoverymode start command 1byte
            int retry = 0;
            // retry++ <= 10 lets the body run 12 times in all, 100 ms apart, before giving up.
            do
            {
                iReturn = ePortReadNoWait(ref baReply, 0, ref read_return);         // recoverymode check command - noWait 동기화가 아닌 비동기 Thread로 처리해야함
                Thread.Sleep(100);
            } while (iReturn != true && retry++ <= 10);
            
            // No reply means recovery mode; the port is closed on both outcomes.
            if (iReturn == false)
            {
                ePortClose();
                return true;
            }
            else
            {
                ShowLocalizedMessage("PrinterNotRecovery");
                ePortClose();
                return false;
            }
            
        }

		/// <summary>
		/// Identifies the connected printer by a challenge: the printer must echo five bytes
		/// derived from random ones sent in the command. On success the port is left open for the
		/// caller.
		/// </summary>
		private bool Check_Telrador_Printer()
		{
			var function_return = false;
			// 태블릿의 경우 처음 연결시 포트를 열고 닫고를 무한반복하면서 진동을 울린다
			int retry = 0;
			if (ePortOpen())
			{
				Byte[] baCommand = new Byte[9];
				Byte[] baReply = new Byte[300];
				bool read_return = false;

				// The middle bytes are random so a fixed canned reply cannot match.
				Random rand = new Random();
				rand.NextBytes(baCommand);

				baCommand[0] = 0x1b;
				baCommand[1] = 0x5e;
				baCommand[2] = 0x3f;
				// Only bytes 3–7 stay random; the first three are fixed and the last is zero.
				baCommand[8] = 0x00;

				read_return = ePortWrite(baCommand);
				if (read_return == false)
				{
					ShowLocalizedMessage("SendError");
					ePortClose();
					return false;
				}
				else
				{
					// Up to 12 reads of 6 bytes, 100 ms apart, before the read counts as failed.
					while (true)
					{
						read_return = ePortRead(ref baReply, 6);
						if (read_return == false)
						{
							if (retry++ > 10)
								break;
							System.Threading.Thread.Sleep(100);
						}
						else
							break;
					}

					if (read_return == false)
					{
						ShowLocalizedMessage("DataReadFail");
						ePortClose();
						function_return = false;
					}
					else
					{
						/* TELRADOR Command - [1b ^ ? TELRADOR] -> reply is the random bytes XORed with "TELRADOR"
						 */
						baCommand[3] ^= 0x53;   // S
						baCommand[4] ^= 0x45;   // E
						baCommand[5] ^= 0x57;   // W
						baCommand[6] ^= 0x4F;   // O
						baCommand[7] ^= 0x4F;   // O

						// Each of the first five reply bytes must equal the matching command byte
						// after it was XORed with a fixed constant above.
						if (Object.Equals(baReply[0], baCommand[3]) &&
								Object.Equals(baReply[1], baCommand[4]) &&
								Object.Equals(baReply[2], baCommand[5]) &&
								Object.Equals(baReply[3], baCommand[6]) &&
								Object.Equals(baReply[4], baCommand[7]))
						{
							Array.Clear(baCommand, 0, baCommand.Length);
							Array.Clear(baReply, 0, baReply.Length);

							function_return = true;
						}
						else
						{
							ShowLocalizedMessage("IdentificationFail");
							ePortClose();
							function_return = false;
						}
					}
				}
			}
			else
				function_return = false;
			return function_return;
		}
		#region File_Download_UI_Setting
		/// <summary>
		/// Enables controls for the chosen view from the connection state: in status 0 only a
		/// Printer F/W download after a printer search is possible.
		/// </summary>
		private void Display_UserSelection(int FuncSelection)
		{
			// Status 0 narrows the combo to Printer F/W alone and disables the download controls
			// until button_SearchPrinter finds a printer.
			if (WingUtility.PrtConnectionStatus == 0)
			{
                //neworking의 통신방식은 Matching 상태에서며 Storefile, Imgfile download등을 할 수 없고 프린터 FW업그레이드만 가능함.
                //그래서 기존선택한 항목에서만 Download하는것이 아니라 프린터 펌웨어 다운로드를 하여야함.
                groupBox_FileStore.Visible = false;
				button_ImgFileDownload.Enabled = false;
				label_Warning.Visible = false;
				button_FileOpen.Enabled = false;
				comboBox_FW_DownloadList.Enabled = false;
				button_Download.Enabled = false;
				label_Model_FW.Visible = false;
				button_SearchPrinter.Visible = true;
				comboBox_FW_DownloadList.Items.Clear();
                comboBox_FW_DownloadList.Items.Add("Printer F/W");
                comboBox_FW_DownloadList.SelectedIndex = 0;
                comboBox_FW_DownloadList.Enabled = false;
            }
			else					// USB, 1-Serial, WLAN, BTSPP
			{
				// 이미지 업로드 화면
				if (FuncSelection == 1)
				{
					// Store file은 CPCL, ZPL만 지원하는 PRINTER에 대해서만 Enable
					if (elGetEmuInfo() == Convert.ToInt16(Emulation.CPCL) || elGetEmuInfo() == Convert.ToInt16(Emulation.ZPL))
					{
						// The list is loaded from the printer only the first time, when it is
						// still empty; later visits keep the old list until Refresh.
						groupBox_FileStore.Enabled = true;
						if (List_StoredFiles.Items.Count == 0)
						{
							Display_Storedfiles();
						}
					}
					else
						groupBox_FileStore.Enabled = false;
				}
				// FW upgarde 화면
				else if (FuncSelection == 2)
				{
					// Opening the firmware view re-enables file choice but keeps Download off
					// until a file passes the checks in button_FileOpen_Click.
					label_Warning.Visible = false;
					button_FileOpen.Enabled = true;
					comboBox_FW_DownloadList.Enabled = true; 
					button_Download.Enabled = false;        // until a file is accepted
					button_SearchPrinter.Visible = false;
					label_Model_FW.Visible = true;
				}
			}

		} // End Display_UserSelection
		#endregion

		#region Search Printer
		/// <summary>
		/// Queries the printer for vendor, model and version, stores them in prtConfig and enables
		/// file choice; a model change drops the chosen file.
		/// </summary>
		private void button_SearchPrinter_Click(object sender, EventArgs e)
		{
			byte[] baCommand = new byte[9];
			byte[] baReply = new byte[300];
			bool read_return = false;
			DateTime startTime = DateTime.Now;

			try
			{
				// Fixed three-byte query; the reply is read with length 0 after a 100 ms pause.
				baCommand[0] = 0x1b;
				baCommand[1] = 0x73;
				baCommand[2] = 0x00;

				if (ePortOpen())
				{
					ePortWrite_size(baCommand, 3);
					System.Threading.Thread.Sleep(100);
					read_return = ePortRead(ref baReply, 0);

					if (read_return == true)
					{

						// The reply is split on spaces into vendor, model and version; a reply
						// with fewer than three fields throws and ends in the CheckPrinterTry
						// message.
						String[] TELRADORModel = System.Text.Encoding.ASCII.GetString(baReply).Split(' ');

						// when selecting another printer mode. delete the memory file path
						if (WingUtility.prtConfig.strModel != TELRADORModel[1])
						{
							// The stored file was vetted against the old model, so it is cleared;
							// with the same model it stays and Download is enabled at once.
							label_FilePath.Text = "";
							label_FWFileName.Text = "";
							label_FWSize.Text = "";
						}
						else
							button_Download.Enabled = true;

						WingUtility.prtConfig.strVendor = TELRADORModel[0];
						WingUtility.prtConfig.strModel = TELRADORModel[1];
						WingUtility.prtConfig.strVersion = TELRADORModel[2];
						// A version with "_" marks a mobile printer; a second part of exactly
						// "GENERIC" shows a generic label instead of the model.
						if (TELRADORModel[2].Contains("_"))       // Mobile Printer
						{
							string[] tempWord = TELRADORModel[2].Split('_');
							if (tempWord.Length > 1 && tempWord[1] == "GENERIC")
							{
								ShowLocalizedMessage("FoundMobliePrinter");
								label_Model_FW.Visible = true;
								label_Model_FW.Text = "Moblie Printer";
							}
							else
							{
								ShowLocalizedMessage("Found", null, MessageBoxButtons.OK, MessageBoxIcon.None, TELRADORModel[1]);
								label_Model_FW.Visible = true;
								label_Model_FW.Text = TELRADORModel[1];
							}
						}
                        else if (TELRADORModel[1].Contains("SL103"))
                        {
                            label_Model_FW.Visible = true;
                            label_Model_FW.Text = "Linerless Label Printer " + WingUtility.prtConfig.strVersion;
                        }
						else
						{
							ShowLocalizedMessage("Found", null, MessageBoxButtons.OK, MessageBoxIcon.None, TELRADORModel[1]);
							label_Model_FW.Visible = true;
							label_Model_FW.Text = TELRADORModel[1];
						}

						button_FileOpen.Enabled = true;
					}
					else
					{
						// A failed read reports how long the attempt took, in milliseconds.
						TimeSpan intervalTime = DateTime.Now - startTime;
						MessageBox.Show("TimeOut : " + intervalTime.TotalMilliseconds.ToString() + " ms");
					}
					ePortClose();
				}
				else
				{
					ShowLocalizedMessage("NoPrinterFound");
				}
			}
			catch
			{
				ShowLocalizedMessage("CheckPrinterTry");
			}
		}

		private void label_Warning_Click(object sender, EventArgs e)
        {

        }
        #endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the picture box images and port are
			// not touched.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer layout: creates the controls, nests the store and viewer groups, and wires each
		/// button, combo and hover handler to this class's methods.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox_Download = new System.Windows.Forms.GroupBox();
			this.label_FWSize = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label_FWFileName = new System.Windows.Forms.Label();
			this.label_FilePath = new System.Windows.Forms.Label();
			this.button_SearchPrinter = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label_autopoweroffguide = new System.Windows.Forms.Label();
			this.groupBox_FileStore = new System.Windows.Forms.GroupBox();
			this.groupBox_Store = new System.Windows.Forms.GroupBox();
			this.button_StoreFileSend = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_StoreFileName = new System.Windows.Forms.TextBox();
			this.textBox_StoreFilePath = new System.Windows.Forms.TextBox();
			this.button_OpenToStoreFile = new System.Windows.Forms.Button();
			this.groupBox_Storedfileviewer = new System.Windows.Forms.GroupBox();
			this.button_TestPrint = new System.Windows.Forms.Button();
			this.label_FreeSize = new System.Windows.Forms.Label();
			this.button_SelectAll = new System.Windows.Forms.Button();
			this.btn_refreshStoredFiles = new System.Windows.Forms.Button();
			this.btn_deleteStoredFile = new System.Windows.Forms.Button();
			this.List_StoredFiles = new System.Windows.Forms.ListView();
			this.ch_FileName = new System.Windows.Forms.ColumnHeader();
			this.ch_FileSize = new System.Windows.Forms.ColumnHeader();
			this.label_Warning = new System.Windows.Forms.Label();
			this.label_status = new System.Windows.Forms.Label();
			this.progressBar_download = new System.Windows.Forms.ProgressBar();
			this.comboBox_FW_DownloadList = new System.Windows.Forms.ComboBox();
			this.label_2 = new System.Windows.Forms.Label();
			this.label_Model_FW = new System.Windows.Forms.Label();
			this.label_1 = new System.Windows.Forms.Label();
			this.button_Download = new System.Windows.Forms.Button();
			this.label_FileName = new System.Windows.Forms.Label();
			this.label_Path = new System.Windows.Forms.Label();
			this.button_FileOpen = new System.Windows.Forms.Button();
			this.openFileDialog_download = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog_download = new System.Windows.Forms.FolderBrowserDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.button_ImgFileDownload = new System.Windows.Forms.Button();
			this.button_FWUpgrade = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_width = new System.Windows.Forms.Label();
			this.label_height = new System.Windows.Forms.Label();
			this.textBox_Width = new System.Windows.Forms.TextBox();
			this.textBox_Height = new System.Windows.Forms.TextBox();
			this.groupBox_ImgViewer = new System.Windows.Forms.GroupBox();
			this.button_1BPP = new System.Windows.Forms.Button();
			this.button_SaveAs = new System.Windows.Forms.Button();
			this.button_reLoad = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_AutoRatio = new System.Windows.Forms.CheckBox();
			this.button_Resize = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_RR90 = new System.Windows.Forms.Button();
			this.button_R90 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.saveFileDialog_ImgFile = new System.Windows.Forms.SaveFileDialog();
			this.groupBox_Download.SuspendLayout();
			this.groupBox_FileStore.SuspendLayout();
			this.groupBox_Store.SuspendLayout();
			this.groupBox_Storedfileviewer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox_ImgViewer.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Download
			// 
			this.groupBox_Download.Controls.Add(this.label_FWSize);
			this.groupBox_Download.Controls.Add(this.label5);
			this.groupBox_Download.Controls.Add(this.label_FWFileName);
			this.groupBox_Download.Controls.Add(this.label_FilePath);
			this.groupBox_Download.Controls.Add(this.button_SearchPrinter);
			this.groupBox_Download.Controls.Add(this.label1);
			this.groupBox_Download.Controls.Add(this.label_autopoweroffguide);
			this.groupBox_Download.Controls.Add(this.groupBox_FileStore);
			this.groupBox_Download.Controls.Add(this.label_Warning);
			this.groupBox_Download.Controls.Add(this.label_status);
			this.groupBox_Download.Controls.Add(this.progressBar_download);
			this.groupBox_Download.Controls.Add(this.comboBox_FW_DownloadList);
			this.groupBox_Download.Controls.Add(this.label_2);
			this.groupBox_Download.Controls.Add(this.label_Model_FW);
			this.groupBox_Download.Controls.Add(this.label_1);
			this.groupBox_Download.Controls.Add(this.button_Download);
			this.groupBox_Download.Controls.Add(this.label_FileName);
			this.groupBox_Download.Controls.Add(this.label_Path);
			this.groupBox_Download.Controls.Add(this.button_FileOpen);
			this.groupBox_Download.Location = new System.Drawing.Point(24, 47);
			this.groupBox_Download.Name = "groupBox_Download";
			this.groupBox_Download.Size = new System.Drawing.Size(419, 402);
			this.groupBox_Download.TabIndex = 0;
			this.groupBox_Download.TabStop = false;
			this.groupBox_Download.Text = "FW Upgrade";
			// 
			// label_FWSize
			// 
			this.label_FWSize.AutoSize = true;
			this.label_FWSize.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label_FWSize.Location = new System.Drawing.Point(114, 184);
			this.label_FWSize.Name = "label_FWSize";
			this.label_FWSize.Size = new System.Drawing.Size(29, 15);
			this.label_FWSize.TabIndex = 117;
			this.label_FWSize.Text = "size";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(43, 184);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 15);
			this.label5.TabIndex = 116;
			this.label5.Text = "File size : ";
			// 
			// label_FWFileName
			// 
			this.label_FWFileName.AutoSize = true;
			this.label_FWFileName.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label_FWFileName.Location = new System.Drawing.Point(111, 157);
			this.label_FWFileName.Name = "label_FWFileName";
			this.label_FWFileName.Size = new System.Drawing.Size(39, 15);
			this.label_FWFileName.TabIndex = 115;
			this.label_FWFileName.Text = "name";
			// 
			// label_FilePath
			// 
			this.label_FilePath.AutoSize = true;
			this.label_FilePath.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label_FilePath.Location = new System.Drawing.Point(80, 129);
			this.label_FilePath.Name = "label_FilePath";
			this.label_FilePath.Size = new System.Drawing.Size(31, 15);
			this.label_FilePath.TabIndex = 114;
			this.label_FilePath.Text = "path";
			// 
			// button_SearchPrinter
			// 
			this.button_SearchPrinter.Location = new System.Drawing.Point(29, 23);
			this.button_SearchPrinter.Name = "button_SearchPrinter";
			this.button_SearchPrinter.Size = new System.Drawing.Size(111, 26);
			this.button_SearchPrinter.TabIndex = 10;
			this.button_SearchPrinter.Text = "Search Printer";
			this.button_SearchPrinter.UseVisualStyleBackColor = true;
			this.button_SearchPrinter.Click += new System.EventHandler(this.button_SearchPrinter_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(32, 220);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 15);
			this.label1.TabIndex = 20;
			this.label1.Text = "Send File Name : ";
			// 
			// label_autopoweroffguide
			// 
			this.label_autopoweroffguide.AutoSize = true;
			this.label_autopoweroffguide.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_autopoweroffguide.ForeColor = System.Drawing.Color.Blue;
			this.label_autopoweroffguide.Location = new System.Drawing.Point(11, 339);
			this.label_autopoweroffguide.Name = "label_autopoweroffguide";
			this.label_autopoweroffguide.Size = new System.Drawing.Size(374, 15);
			this.label_autopoweroffguide.TabIndex = 19;
			this.label_autopoweroffguide.Text = "The printer will be turned off by itself when FW update is completed.";
			this.label_autopoweroffguide.Visible = false;
			// 
			// groupBox_FileStore
			// 
			this.groupBox_FileStore.Controls.Add(this.groupBox_Store);
			this.groupBox_FileStore.Controls.Add(this.groupBox_Storedfileviewer);
			this.groupBox_FileStore.Location = new System.Drawing.Point(390, 160);
			this.groupBox_FileStore.Name = "groupBox_FileStore";
			this.groupBox_FileStore.Size = new System.Drawing.Size(419, 413);
			this.groupBox_FileStore.TabIndex = 112;
			this.groupBox_FileStore.TabStop = false;
			this.groupBox_FileStore.Text = "Download File";
			this.groupBox_FileStore.MouseHover += new System.EventHandler(this.Help_MouseHover);
			// 
			// groupBox_Store
			// 
			this.groupBox_Store.Controls.Add(this.button_StoreFileSend);
			this.groupBox_Store.Controls.Add(this.label2);
			this.groupBox_Store.Controls.Add(this.label3);
			this.groupBox_Store.Controls.Add(this.textBox_StoreFileName);
			this.groupBox_Store.Controls.Add(this.textBox_StoreFilePath);
			this.groupBox_Store.Controls.Add(this.button_OpenToStoreFile);
			this.groupBox_Store.Location = new System.Drawing.Point(17, 11);
			this.groupBox_Store.Name = "groupBox_Store";
			this.groupBox_Store.Size = new System.Drawing.Size(389, 97);
			this.groupBox_Store.TabIndex = 110;
			this.groupBox_Store.TabStop = false;
			this.groupBox_Store.MouseHover += new System.EventHandler(this.Help_MouseHover);
			// 
			// button_StoreFileSend
			// 
			this.button_StoreFileSend.Location = new System.Drawing.Point(287, 57);
			this.button_StoreFileSend.Name = "button_StoreFileSend";
			this.button_StoreFileSend.Size = new System.Drawing.Size(96, 24);
			this.button_StoreFileSend.TabIndex = 5;
			this.button_StoreFileSend.Text = "Download";
			this.button_StoreFileSend.UseVisualStyleBackColor = true;
			this.button_StoreFileSend.Click += new System.EventHandler(this.button_StoreFileSend_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 15);
			this.label2.TabIndex = 4;
			this.label2.Text = "File name : ";
			this.label2.MouseHover += new System.EventHandler(this.Help_MouseHover);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 15);
			this.label3.TabIndex = 3;
			this.label3.Text = "File path : ";
			this.label3.MouseHover += new System.EventHandler(this.Help_MouseHover);
			// 
			// textBox_StoreFileName
			// 
			this.textBox_StoreFileName.Location = new System.Drawing.Point(91, 60);
			this.textBox_StoreFileName.Name = "textBox_StoreFileName";
			this.textBox_StoreFileName.ReadOnly = true;
			this.textBox_StoreFileName.Size = new System.Drawing.Size(183, 21);
			this.textBox_StoreFileName.TabIndex = 2;
			// 
			// textBox_StoreFilePath
			// 
			this.textBox_StoreFilePath.Location = new System.Drawing.Point(91, 21);
			this.textBox_StoreFilePath.Name = "textBox_StoreFilePath";
			this.textBox_StoreFilePath.ReadOnly = true;
			this.textBox_StoreFilePath.Size = new System.Drawing.Size(183, 21);
			this.textBox_StoreFilePath.TabIndex = 1;
			this.textBox_StoreFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button_OpenToStoreFile
			// 
			this.button_OpenToStoreFile.Location = new System.Drawing.Point(287, 20);
			this.button_OpenToStoreFile.Name = "button_OpenToStoreFile";
			this.button_OpenToStoreFile.Size = new System.Drawing.Size(96, 22);
			this.button_OpenToStoreFile.TabIndex = 0;
			this.button_OpenToStoreFile.Text = "File Open";
			this.button_OpenToStoreFile.UseVisualStyleBackColor = true;
			this.button_OpenToStoreFile.Click += new System.EventHandler(this.button_OpenToStoreFile_Click);
			// 
			// groupBox_Storedfileviewer
			// 
			this.groupBox_Storedfileviewer.Controls.Add(this.button_TestPrint);
			this.groupBox_Storedfileviewer.Controls.Add(this.label_FreeSize);
			this.groupBox_Storedfileviewer.Controls.Add(this.button_SelectAll);
			this.groupBox_Storedfileviewer.Controls.Add(this.btn_refreshStoredFiles);
			this.groupBox_Storedfileviewer.Controls.Add(this.btn_deleteStoredFile);
			this.groupBox_Storedfileviewer.Controls.Add(this.List_StoredFiles);
			this.groupBox_Storedfileviewer.Location = new System.Drawing.Point(17, 114);
			this.groupBox_Storedfileviewer.Name = "groupBox_Storedfileviewer";
			this.groupBox_Storedfileviewer.Size = new System.Drawing.Size(389, 293);
			this.groupBox_Storedfileviewer.TabIndex = 111;
			this.groupBox_Storedfileviewer.TabStop = false;
			this.groupBox_Storedfileviewer.Text = "Files in the printer";
			// 
			// button_TestPrint
			// 
			this.button_TestPrint.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.button_TestPrint.Location = new System.Drawing.Point(118, 255);
			this.button_TestPrint.Name = "button_TestPrint";
			this.button_TestPrint.Size = new System.Drawing.Size(75, 27);
			this.button_TestPrint.TabIndex = 110;
			this.button_TestPrint.Text = "Test Print";
			this.button_TestPrint.UseVisualStyleBackColor = false;
			this.button_TestPrint.Click += new System.EventHandler(this.button_TestPrint_Click);
			// 
			// label_FreeSize
			// 
			this.label_FreeSize.AutoSize = true;
			this.label_FreeSize.Location = new System.Drawing.Point(16, 17);
			this.label_FreeSize.Name = "label_FreeSize";
			this.label_FreeSize.Size = new System.Drawing.Size(149, 15);
			this.label_FreeSize.TabIndex = 109;
			this.label_FreeSize.Text = "Available Storage Space : ";
			this.label_FreeSize.Click += new System.EventHandler(this.label_FreeSize_Click);
			// 
			// button_SelectAll
			// 
			this.button_SelectAll.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.button_SelectAll.Location = new System.Drawing.Point(199, 255);
			this.button_SelectAll.Name = "button_SelectAll";
			this.button_SelectAll.Size = new System.Drawing.Size(75, 27);
			this.button_SelectAll.TabIndex = 108;
			this.button_SelectAll.Text = "Select all";
			this.button_SelectAll.UseVisualStyleBackColor = false;
			this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
			// 
			// btn_refreshStoredFiles
			// 
			this.btn_refreshStoredFiles.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.btn_refreshStoredFiles.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btn_refreshStoredFiles.Location = new System.Drawing.Point(18, 255);
			this.btn_refreshStoredFiles.Name = "btn_refreshStoredFiles";
			this.btn_refreshStoredFiles.Size = new System.Drawing.Size(75, 27);
			this.btn_refreshStoredFiles.TabIndex = 107;
			this.btn_refreshStoredFiles.Text = "Refresh";
			this.btn_refreshStoredFiles.UseVisualStyleBackColor = false;
			this.btn_refreshStoredFiles.Click += new System.EventHandler(this.btn_refreshStoredFiles_Click);
			// 
			// btn_deleteStoredFile
			// 
			this.btn_deleteStoredFile.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.btn_deleteStoredFile.Location = new System.Drawing.Point(297, 255);
			this.btn_deleteStoredFile.Name = "btn_deleteStoredFile";
			this.btn_deleteStoredFile.Size = new System.Drawing.Size(75, 27);
			this.btn_deleteStoredFile.TabIndex = 106;
			this.btn_deleteStoredFile.Text = "Delete";
			this.btn_deleteStoredFile.UseVisualStyleBackColor = false;
			this.btn_deleteStoredFile.Click += new System.EventHandler(this.btn_deleteStoredFile_Click);
			// 
			// List_StoredFiles
			// 
			this.List_StoredFiles.CheckBoxes = true;
			this.List_StoredFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ch_FileName,
			this.ch_FileSize});
			this.List_StoredFiles.HideSelection = false;
			this.List_StoredFiles.Location = new System.Drawing.Point(14, 35);
			this.List_StoredFiles.Name = "List_StoredFiles";
			this.List_StoredFiles.Size = new System.Drawing.Size(369, 209);
			this.List_StoredFiles.TabIndex = 105;
			this.List_StoredFiles.UseCompatibleStateImageBehavior = false;
			this.List_StoredFiles.View = System.Windows.Forms.View.Details;
			this.List_StoredFiles.SelectedIndexChanged += new System.EventHandler(this.List_StoredFiles_SelectedIndexChanged);
			// 
			// ch_FileName
			// 
			this.ch_FileName.Text = "File Name";
			this.ch_FileName.Width = 275;
			// 
			// ch_FileSize
			// 
			this.ch_FileSize.Text = "Size";
			this.ch_FileSize.Width = 296;
			// 
			// label_Warning
			// 
			this.label_Warning.AutoSize = true;
			this.label_Warning.Font = new System.Drawing.Font("Arial", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Warning.ForeColor = System.Drawing.Color.Blue;
			this.label_Warning.Location = new System.Drawing.Point(10, 295);
			this.label_Warning.Name = "label_Warning";
			this.label_Warning.Size = new System.Drawing.Size(378, 32);
			this.label_Warning.TabIndex = 1;
			this.label_Warning.Text = "Do not turn off the Printer !!";
			this.label_Warning.Visible = false;
			this.label_Warning.Click += new System.EventHandler(this.label_Warning_Click);
			// 
			// label_status
			// 
			this.label_status.AutoSize = true;
			this.label_status.Location = new System.Drawing.Point(32, 272);
			this.label_status.Name = "label_status";
			this.label_status.Size = new System.Drawing.Size(41, 15);
			this.label_status.TabIndex = 17;
			this.label_status.Text = "status";
			// 
			// progressBar_download
			// 
			this.progressBar_download.Location = new System.Drawing.Point(29, 243);
			this.progressBar_download.Name = "progressBar_download";
			this.progressBar_download.Size = new System.Drawing.Size(254, 26);
			this.progressBar_download.TabIndex = 16;
			// 
			// comboBox_FW_DownloadList
			// 
			this.comboBox_FW_DownloadList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_FW_DownloadList.FormattingEnabled = true;
			this.comboBox_FW_DownloadList.Location = new System.Drawing.Point(141, 69);
			this.comboBox_FW_DownloadList.Name = "comboBox_FW_DownloadList";
			this.comboBox_FW_DownloadList.Size = new System.Drawing.Size(142, 23);
			this.comboBox_FW_DownloadList.TabIndex = 15;
			this.comboBox_FW_DownloadList.SelectedIndexChanged += new System.EventHandler(this.comboBox_FW_DownloadList_SelectedIndexChanged);
			// 
			// label_2
			// 
			this.label_2.AutoSize = true;
			this.label_2.Location = new System.Drawing.Point(43, 74);
			this.label_2.Name = "label_2";
			this.label_2.Size = new System.Drawing.Size(91, 15);
			this.label_2.TabIndex = 14;
			this.label_2.Text = "Download list : ";
			// 
			// label_Model_FW
			// 
			this.label_Model_FW.AutoSize = true;
			this.label_Model_FW.Location = new System.Drawing.Point(98, 52);
			this.label_Model_FW.Name = "label_Model_FW";
			this.label_Model_FW.Size = new System.Drawing.Size(42, 15);
			this.label_Model_FW.TabIndex = 13;
			this.label_Model_FW.Text = "model";
			// 
			// label_1
			// 
			this.label_1.AutoSize = true;
			this.label_1.Location = new System.Drawing.Point(43, 53);
			this.label_1.Name = "label_1";
			this.label_1.Size = new System.Drawing.Size(49, 15);
			this.label_1.TabIndex = 12;
			this.label_1.Text = "Model : ";
			// 
			// button_Download
			// 
			this.button_Download.Location = new System.Drawing.Point(290, 243);
			this.button_Download.Name = "button_Download";
			this.button_Download.Size = new System.Drawing.Size(92, 26);
			this.button_Download.TabIndex = 11;
			this.button_Download.Text = "Download";
			this.button_Download.UseVisualStyleBackColor = true;
			this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
			// 
			// label_FileName
			// 
			this.label_FileName.AutoSize = true;
			this.label_FileName.Location = new System.Drawing.Point(43, 157);
			this.label_FileName.Name = "label_FileName";
			this.label_FileName.Size = new System.Drawing.Size(71, 15);
			this.label_FileName.TabIndex = 2;
			this.label_FileName.Text = "File name : ";
			// 
			// label_Path
			// 
			this.label_Path.AutoSize = true;
			this.label_Path.Location = new System.Drawing.Point(43, 129);
			this.label_Path.Name = "label_Path";
			this.label_Path.Size = new System.Drawing.Size(41, 15);
			this.label_Path.TabIndex = 1;
			this.label_Path.Text = "Path : ";
			// 
			// button_FileOpen
			// 
			this.button_FileOpen.Location = new System.Drawing.Point(29, 95);
			this.button_FileOpen.Name = "button_FileOpen";
			this.button_FileOpen.Size = new System.Drawing.Size(92, 28);
			this.button_FileOpen.TabIndex = 0;
			this.button_FileOpen.Text = "File open";
			this.button_FileOpen.UseVisualStyleBackColor = true;
			this.button_FileOpen.Click += new System.EventHandler(this.button_FileOpen_Click);
			// 
			// button_ImgFileDownload
			// 
			this.button_ImgFileDownload.Location = new System.Drawing.Point(49, 11);
			this.button_ImgFileDownload.Name = "button_ImgFileDownload";
			this.button_ImgFileDownload.Size = new System.Drawing.Size(132, 25);
			this.button_ImgFileDownload.TabIndex = 113;
			this.button_ImgFileDownload.Text = "Image File Download";
			this.button_ImgFileDownload.UseVisualStyleBackColor = true;
			this.button_ImgFileDownload.Click += new System.EventHandler(this.button_ImgFileDownload_Click);
			// 
			// button_FWUpgrade
			// 
			this.button_FWUpgrade.Location = new System.Drawing.Point(187, 11);
			this.button_FWUpgrade.Name = "button_FWUpgrade";
			this.button_FWUpgrade.Size = new System.Drawing.Size(132, 25);
			this.button_FWUpgrade.TabIndex = 114;
			this.button_FWUpgrade.Text = "FW Upgrade";
			this.button_FWUpgrade.UseVisualStyleBackColor = true;
			this.button_FWUpgrade.Click += new System.EventHandler(this.button_FWUpgrade_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(0, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(400, 290);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 115;
			this.pictureBox1.TabStop = false;
			// 
			// label_width
			// 
			this.label_width.AutoSize = true;
			this.label_width.Location = new System.Drawing.Point(7, 18);
			this.label_width.Name = "label_width";
			this.label_width.Size = new System.Drawing.Size(18, 15);
			this.label_width.TabIndex = 116;
			this.label_width.Text = "x :";
			// 
			// label_height
			// 
			this.label_height.AutoSize = true;
			this.label_height.Location = new System.Drawing.Point(74, 18);
			this.label_height.Name = "label_height";
			this.label_height.Size = new System.Drawing.Size(21, 15);
			this.label_height.TabIndex = 116;
			this.label_height.Text = "y : ";
			// 
			// textBox_Width
			// 
			this.textBox_Width.Location = new System.Drawing.Point(28, 13);
			this.textBox_Width.Name = "textBox_Width";
			this.textBox_Width.Size = new System.Drawing.Size(37, 21);
			this.textBox_Width.TabIndex = 117;
			// 
			// textBox_Height
			// 
			this.textBox_Height.Location = new System.Drawing.Point(95, 13);
			this.textBox_Height.Name = "textBox_Height";
			this.textBox_Height.Size = new System.Drawing.Size(37, 21);
			this.textBox_Height.TabIndex = 118;
			// 
			// groupBox_ImgViewer
			// 
			this.groupBox_ImgViewer.Controls.Add(this.button_1BPP);
			this.groupBox_ImgViewer.Controls.Add(this.button_SaveAs);
			this.groupBox_ImgViewer.Controls.Add(this.button_reLoad);
			this.groupBox_ImgViewer.Controls.Add(this.groupBox2);
			this.groupBox_ImgViewer.Controls.Add(this.groupBox1);
			this.groupBox_ImgViewer.Controls.Add(this.panel1);
			this.groupBox_ImgViewer.Location = new System.Drawing.Point(462, 47);
			this.groupBox_ImgViewer.Name = "groupBox_ImgViewer";
			this.groupBox_ImgViewer.Size = new System.Drawing.Size(428, 413);
			this.groupBox_ImgViewer.TabIndex = 119;
			this.groupBox_ImgViewer.TabStop = false;
			this.groupBox_ImgViewer.Text = "Image Viewer";
			// 
			// button_1BPP
			// 
			this.button_1BPP.Location = new System.Drawing.Point(190, 71);
			this.button_1BPP.Name = "button_1BPP";
			this.button_1BPP.Size = new System.Drawing.Size(91, 22);
			this.button_1BPP.TabIndex = 129;
			this.button_1BPP.Text = "One Bit BMP";
			this.button_1BPP.UseVisualStyleBackColor = true;
			// 
			// button_SaveAs
			// 
			this.button_SaveAs.Location = new System.Drawing.Point(343, 66);
			this.button_SaveAs.Name = "button_SaveAs";
			this.button_SaveAs.Size = new System.Drawing.Size(70, 25);
			this.button_SaveAs.TabIndex = 128;
			this.button_SaveAs.Text = "Save as";
			this.button_SaveAs.UseVisualStyleBackColor = true;
			this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
			// 
			// button_reLoad
			// 
			this.button_reLoad.Location = new System.Drawing.Point(343, 29);
			this.button_reLoad.Name = "button_reLoad";
			this.button_reLoad.Size = new System.Drawing.Size(70, 25);
			this.button_reLoad.TabIndex = 127;
			this.button_reLoad.Text = "reLoad";
			this.button_reLoad.UseVisualStyleBackColor = true;
			this.button_reLoad.Click += new System.EventHandler(this.button_reLoad_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_AutoRatio);
			this.groupBox2.Controls.Add(this.button_Resize);
			this.groupBox2.Controls.Add(this.textBox_Height);
			this.groupBox2.Controls.Add(this.textBox_Width);
			this.groupBox2.Controls.Add(this.label_height);
			this.groupBox2.Controls.Add(this.label_width);
			this.groupBox2.Location = new System.Drawing.Point(6, 17);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(138, 80);
			this.groupBox2.TabIndex = 126;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Dimension";
			// 
			// checkBox_AutoRatio
			// 
			this.checkBox_AutoRatio.AutoSize = true;
			this.checkBox_AutoRatio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.checkBox_AutoRatio.Location = new System.Drawing.Point(52, 38);
			this.checkBox_AutoRatio.Name = "checkBox_AutoRatio";
			this.checkBox_AutoRatio.Size = new System.Drawing.Size(83, 15);
			this.checkBox_AutoRatio.TabIndex = 124;
			this.checkBox_AutoRatio.Text = "Auto Ratio";
			this.checkBox_AutoRatio.UseVisualStyleBackColor = true;
			this.checkBox_AutoRatio.CheckedChanged += new System.EventHandler(this.checkBox_AutoRatio_CheckedChanged);
			// 
			// button_Resize
			// 
			this.button_Resize.Location = new System.Drawing.Point(9, 52);
			this.button_Resize.Name = "button_Resize";
			this.button_Resize.Size = new System.Drawing.Size(123, 23);
			this.button_Resize.TabIndex = 123;
			this.button_Resize.Text = "Apply";
			this.button_Resize.UseVisualStyleBackColor = true;
			this.button_Resize.Click += new System.EventHandler(this.button_Resize_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_RR90);
			this.groupBox1.Controls.Add(this.button_R90);
			this.groupBox1.Location = new System.Drawing.Point(150, 17);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(102, 43);
			this.groupBox1.TabIndex = 125;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Rotate";
			// 
			// button_RR90
			// 
			this.button_RR90.Location = new System.Drawing.Point(13, 13);
			this.button_RR90.Name = "button_RR90";
			this.button_RR90.Size = new System.Drawing.Size(38, 23);
			this.button_RR90.TabIndex = 120;
			this.button_RR90.Text = "- 90";
			this.button_RR90.UseVisualStyleBackColor = true;
			this.button_RR90.Click += new System.EventHandler(this.button_RR90_Click);
			// 
			// button_R90
			// 
			this.button_R90.Location = new System.Drawing.Point(53, 13);
			this.button_R90.Name = "button_R90";
			this.button_R90.Size = new System.Drawing.Size(38, 23);
			this.button_R90.TabIndex = 119;
			this.button_R90.Text = "+ 90";
			this.button_R90.UseVisualStyleBackColor = true;
			this.button_R90.Click += new System.EventHandler(this.button_R90_Click);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(6, 110);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(416, 297);
			this.panel1.TabIndex = 122;
			// 
			// UserControl_FWUpgrade
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.groupBox_ImgViewer);
			this.Controls.Add(this.button_FWUpgrade);
			this.Controls.Add(this.button_ImgFileDownload);
			this.Controls.Add(this.groupBox_Download);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "UserControl_FWUpgrade";
			this.Size = new System.Drawing.Size(911, 471);
			this.groupBox_Download.ResumeLayout(false);
			this.groupBox_Download.PerformLayout();
			this.groupBox_FileStore.ResumeLayout(false);
			this.groupBox_Store.ResumeLayout(false);
			this.groupBox_Store.PerformLayout();
			this.groupBox_Storedfileviewer.ResumeLayout(false);
			this.groupBox_Storedfileviewer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox_ImgViewer.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
