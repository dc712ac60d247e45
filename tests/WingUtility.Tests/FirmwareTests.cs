using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrinterStandIn;
using QualeRia.ucPanel;
using Xunit;

namespace WingUtility.Tests
{
    public class FirmwareTests
    {
        /// <summary>Opens the firmware page from the main menu and picks the combo item.</summary>
        static UserControl_FWUpgrade FirmwarePage(Session s, int item)
        {
            // The page is fetched by field name before the menu click shows it.
            var fw = s.Get<UserControl_FWUpgrade>("ucFWUpgrade");
            App.Ui(() =>
            {
                App.Click(s.Form, "BtnFWUpgrader_Click");
                // In these tests item 0 sends one firmware file and item 1 sends a folder.
                App.Field<ComboBox>(fw, "comboBox_FW_DownloadList").SelectedIndex = item;
            });
            return fw;
        }

        [Fact]
        public void FirmwareDownload_FrameArrivesWithTypeLengthAndXor()
        {
            // (byte)(i * 7) wraps, for example i = 37 gives 259, which becomes 3, so the content
            // varies and the XOR check means something. The name carries the session's model,
            // which the page requires.
            string file = FontFiles.Temp("LK-P400_V3.40.rbn", Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray());
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var fw = FirmwarePage(s, 0);
                // Queued before the click, because the dialog opens modally inside it and the
                // timer answers it while this Ui call is blocked.
                App.AnswerFileDialogs(file);
                App.Ui(() => App.Click(fw, "button_FileOpen_Click"));
                Assert.Equal("20000 bytes", App.Ui(() => App.Field<Label>(fw, "label_FWSize").Text));

                App.Ui(() => App.Field<Button>(fw, "button_Download").PerformClick());   // enabled once the choice is accepted

                FirmwareFrame f;
                // Single also asserts that exactly one frame arrived.
                lock (s.Printer.Sync) f = s.Printer.FirmwareFrames.Single();
                Assert.Equal(0x21, f.Type);
                Assert.Equal(20000, f.Length);
                Assert.True(f.XorOk);
                Assert.Equal(File.ReadAllBytes(file), f.Data);
                Assert.Equal("Sent 100%", App.Ui(() => App.Field<Label>(fw, "label_status").Text));
                Assert.Equal(100, App.Ui(() => App.Field<ProgressBar>(fw, "progressBar_download").Value));
            }
        }

        [Fact]
        public void FolderUpload_SendsEachFileUnderItsFolderName()
        {
            // The folder's name becomes the prefix of each stored file name.
            string dir = Path.Combine(FontFiles.Dir(), "dn_fonts");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "a.fnt"), new byte[] { 1, 2, 3 });
            File.WriteAllBytes(Path.Combine(dir, "b.fnt"), new byte[9000]);
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var fw = FirmwarePage(s, 1);
                App.AnswerFileDialogs(dir);
                App.Ui(() => App.Click(fw, "button_FileOpen_Click"));
                Assert.Equal("dn_fonts", App.Ui(() => App.Field<Label>(fw, "label_FWFileName").Text));

                App.Ui(() => App.Field<Button>(fw, "button_Download").PerformClick());   // enabled once the choice is accepted

                List<StoredFileView> got;
                // Sorted by name, because the order of arrival is not part of what is checked.
                lock (s.Printer.Sync) got = s.Printer.FolderFiles.Select(x => new StoredFileView(x.Name, x.Data.Length)).OrderBy(x => x.Name).ToList();
                Assert.Equal(new[] { new StoredFileView("dn_fonts/a.fnt", 3), new StoredFileView("dn_fonts/b.fnt", 9000) }, got);
                Assert.Equal("Downloading files : 2/2", App.Ui(() => App.Field<Label>(fw, "label_status").Text));
            }
        }

        [Fact]
        public void HeaderFWPage_ShowsAndSavesTheFrameOfAFirmwareFile()
        {
            // Worked frame: 1D 7E 21, then 00 00 05 for the five data bytes, then the data, then
            // 0xCC, the XOR of the data (10^01=11, 11^FF=EE, EE^00=EE, EE^22=CC), which makes 12
            // bytes in all.
            string file = FontFiles.Temp("fw.bin", new byte[] { 0x10, 0x01, 0xFF, 0x00, 0x22 });
            string saved = Path.Combine(Path.GetDirectoryName(file), "fw_header.bin");
            using (var s = new Session("LK-P400"))
            {
                var page = s.Get<UserControl_HeaderFW>("ucHeaderFW");
                App.Ui(() => Application.DoEvents());   // the form's start-up messages first
                App.Ui(() =>
                {
                    // Developer mode is switched on before the header page button is pressed.
                    App.Click(s.Form, "button_DeveloperMode_Click");
                    App.Click(s.Form, "button_HeaderFW_Click");
                });
                Assert.True(App.Ui(() => page.Visible));

                // The first path answers the open dialog and the second answers the save dialog.
                App.AnswerFileDialogs(file, saved);
                App.Ui(() =>
                {
                    App.Click(page, "button_OpenFile_Click");
                    App.Field<TextBox>(page, "textBox_Model").Text = "LK-P400";
                    App.Click(page, "Btn_GenFile_Click");
                });

                Assert.Equal("1D 7E 21 00 00 05", App.Ui(() => App.Field<Label>(page, "lbl_header").Text));
                Assert.Equal("0xCC", App.Ui(() => App.Field<Label>(page, "lbl_checksum").Text));
                Assert.Equal(new byte[] { 0x1D, 0x7E, 0x21, 0, 0, 5, 0x10, 0x01, 0xFF, 0x00, 0x22, 0xCC }, File.ReadAllBytes(saved));
                Assert.Contains("fw_header.bin : 12 byte", Session.Messages());
            }
        }

        /// <summary>Refused after an accepted file: Download sends neither.</summary>
        [Fact]
        public void FirmwareFileWithoutTheModelInItsName_IsRefused()
        {
            string file = FontFiles.Temp("LK-P300_V3.40.rbn", new byte[100]);
            string accepted = FontFiles.Temp("LK-P400_V3.41.rbn", new byte[100]);
            using (var s = new Session("LK-P400"))
            {
                s.Connected();
                var fw = FirmwarePage(s, 0);
                // The order matches the two clicks: the accepted LK-P400 file first, then the
                // LK-P300 name.
                App.AnswerFileDialogs(accepted, file);
                App.Ui(() => App.Click(fw, "button_FileOpen_Click"));
                App.Ui(() => App.Click(fw, "button_FileOpen_Click"));

                Assert.Contains(Session.Text("FileNotcompatible"), Session.Messages());
                // The label is cleared, so the earlier accepted choice is dropped as well.
                Assert.Equal("", App.Ui(() => App.Field<Label>(fw, "label_FWFileName").Text));

                App.Ui(() => App.Field<Button>(fw, "button_Download").PerformClick());
                lock (s.Printer.Sync) Assert.Empty(s.Printer.FirmwareFrames);
            }
        }

        /// <summary>
        /// As a struct, it makes Assert.Equal compare Name and Size field by field; ToString makes
        /// failure messages readable.
        /// </summary>
        struct StoredFileView
        {
            public readonly string Name;
            public readonly int Size;
            public StoredFileView(string name, int size) { Name = name; Size = size; }
            public override string ToString() { return Name + " " + Size; }
        }
    }

    /// <summary>
    /// Answers the file and folder dialogs the program opens (through the dialog's own Open button,
    /// so its checks run) and types into the sign-in stand-in Form_login before pressing OK.
    /// </summary>
    /// <summary>Scratch files of the firmware and font tests.</summary>
    internal static class FontFiles
    {
        public static string Dir()
        {
            // Each call makes a new GUID-named directory, so the dn_fonts folder and the Temp
            // files start fresh on every run.
            string dir = Path.Combine(Path.GetTempPath(), "wingutility-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Temp(string name, byte[] data)
        {
            // The name is kept exactly as given, because the firmware page checks the model inside
            // it.
            string file = Path.Combine(Dir(), name);
            File.WriteAllBytes(file, data);
            return file;
        }
    }
}
