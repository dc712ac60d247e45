/*
 * Drives the printing service, report, logo and stored-file panels of the main form end to end
 * against a Printer object, with one Session per test. Each test connects, opens a panel by
 * clicking a main-form button through Open, then works the panel's controls on the UI thread
 * through App.Click and App.Field. It then checks what reached the printer while holding the
 * printer's Sync lock. File dialogs are answered with App.AnswerFileDialogs before the click that
 * opens them. Every output file comes from Temp, so a file left by an earlier run cannot satisfy
 * an assertion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrinterStandIn;
using QualeRia.ucPanel;
using Xunit;
using MainForm = QualeRia.WingUtility;

namespace WingUtility.Tests
{
    /// <summary>Answers the file dialogs (Mono's own dialog form) that a handler opens.</summary>
    public class DocumentTests
    {
        /// <summary>
        /// All test files share one directory under the system temp path. The file is deleted
        /// before use; File.Delete does nothing for a missing file, so the first run works too. The
        /// size-limit test relies on this when it asserts that no file was written.
        /// </summary>
        private static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "wingutility-docs");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.Delete(file);
            return file;
        }

        /// <summary>
        /// The button is a handler name clicked on the UI thread, and the panel is then looked up
        /// by its field name, so both strings must match the main form's members.
        /// </summary>
        private static T Open<T>(Session s, string button, string page)
        {
            App.Ui(() => App.Click(s.Form, button));
            return s.Get<T>(page);
        }

        /// <summary>
        /// The Sync lock is taken because the printer side appends to PrintData from its own
        /// thread. The bytes are decoded as ASCII so the assertions can compare text.
        /// </summary>
        private static string Printed(Session s)
        {
            lock (s.Printer.Sync) return Encoding.ASCII.GetString(s.Printer.PrintData.ToArray());
        }

        // ---- Printing service ----

        [Fact]
        public void DataCapture_BytesPrintedInBetweenComeBackInThePrnFile()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                var page = Open<UserControl_DataCapture>(s, "buttonPrintingService_Click", "ucDataCaptureMgr");
                string prn = Temp("capture.prn");
                // Capture starts before the send, so the sent text is both printed and captured.
                // The blank line in the input does not appear in the output, and each remaining
                // line ends in CR LF.
                App.Ui(() =>
                {
                    App.Click(page, "button_DataCapture_Start_Click");
                    App.Field<RichTextBox>(page, "richTextBox_cmdinput").Text = "TEXT\n\nLINE";
                    App.Click(page, "button_TextSend_Click");
                });
                // Stop opens a save dialog, so its answer is queued before the click. The .prn
                // file must then hold exactly the bytes that were printed.
                App.AnswerFileDialogs(prn);
                App.Ui(() => App.Click(page, "button_DataCapture_Stop_Click"));

                Assert.Equal("TEXT\r\nLINE\r\n", Printed(s));
                Assert.Equal("TEXT\r\nLINE\r\n", Encoding.ASCII.GetString(File.ReadAllBytes(prn)));

                string big = new string('A', 70000);   // more than 65535 characters
                App.Ui(() =>
                {
                    App.Field<RichTextBox>(page, "richTextBox_cmdinput").Text = big;
                    App.Click(page, "button_TextSend_Click");
                });
                // Printed output accumulates, so the long line is expected after the earlier text.
                // App.Until polls for up to 5000 ms for the whole line to arrive.
                Assert.True(App.Until(() => Printed(s) == "TEXT\r\nLINE\r\n" + big + "\r\n", 5000));
            }
        }

        [Fact]
        public void HexCommand_RefusesNonHexInput_SendsTheBytes()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                var page = Open<UserControl_DataCapture>(s, "buttonPrintingService_Click", "ucDataCaptureMgr");
                var input = App.Field<RichTextBox>(page, "richTextBox_cmdinput");
                // In hex mode the Text assignment is checked at once: the G makes the input
                // invalid, a range message is shown and the box is emptied.
                App.Ui(() =>
                {
                    App.Field<CheckBox>(page, "checkBox_HexMode").Checked = true;
                    input.Text = "4G";
                });
                Assert.Contains(Session.Text("InputValueRange"), Session.Messages());
                Assert.Equal("", App.Ui(() => input.Text));

                // Each line is read as space-separated hex pairs, so 48 49 gives HI and 4A gives
                // J, and each line is followed by CR LF.
                App.Ui(() =>
                {
                    input.Text = "48 49\n4A";
                    App.Click(page, "button_TextSend_Click");
                });
                Assert.Equal("HI\r\nJ\r\n", Printed(s));
            }
        }

        [Fact]
        public void DataCapture_SizeBeyondTheBuffer_StopsWithoutAFile()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                var page = Open<UserControl_DataCapture>(s, "buttonPrintingService_Click", "ucDataCaptureMgr");
                App.Ui(() => App.Click(page, "button_DataCapture_Start_Click"));
                // 3145728 is 3 x 1024 x 1024. Growing the captured stream one byte past it makes
                // Stop refuse with DataCaptureStopFail, and the queued file name is never written.
                lock (s.Printer.Sync) s.Printer.Captured.SetLength(3145728 + 1);
                string prn = Temp("toolarge.prn");
                App.AnswerFileDialogs(prn);
                App.Ui(() => App.Click(page, "button_DataCapture_Stop_Click"));

                Assert.Contains(Session.Text("DataCaptureStopFail"), Session.Messages());
                Assert.False(File.Exists(prn));
            }
        }

        // ---- Main report ----

        [Fact]
        public void ConfigReport_ShownAsPicture_SavedAsPdf()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                var page = Open<UserControl_DocumentSave>(s, "button_MainRefort_Click", "ucDocSave");
                // Read fills both the text box, whose report names the model, and the picture box.
                // Save then writes a PDF, which is checked by its %PDF header.
                App.Ui(() => App.Click(page, "button_Read_Click"));
                Assert.Contains("LK-P400", App.Ui(() => App.Field<RichTextBox>(page, "richTextBox_ReadData").Text));
                Assert.NotNull(App.Ui(() => App.Field<PictureBox>(page, "pictureBox_ReadData").Image));

                string pdf = Temp("report.pdf");
                App.AnswerFileDialogs(pdf);
                App.Ui(() => App.Click(page, "button_Save_Click"));
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            }
        }

        [Fact]
        public void LifeCounters_ReadAndShown()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                lock (s.Printer.Sync)
                {
                    // The 125 set here is expected back as 1000 dots, eight times the stored
                    // value; the cover count of 3 is shown unchanged.
                    s.Printer.Printed = 125;
                    s.Printer.CoverOpenCount = 3;
                }
                var page = Open<UserControl_DocumentSave>(s, "button_MainRefort_Click", "ucDocSave");
                App.Ui(() => App.Click(page, "button_LifeInfo_Click"));
                string text = App.Ui(() => App.Field<RichTextBox>(page, "richTextBox_ReadData").Text);
                Assert.Contains("Total Print Length :  1000 dots", text);
                Assert.Contains("Covor Open Count :  3", text);
            }
        }

        [Fact]
        public void PrintReport_ReachesThePrinter()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                var page = Open<UserControl_DocumentSave>(s, "button_MainRefort_Click", "ucDocSave");
                App.Ui(() => App.Click(page, "button_PrintReport_Click"));
                // The print request is handled on the printer's own thread, so a short sleep lets
                // Reports reach 1 before it is read.
                System.Threading.Thread.Sleep(200);
                lock (s.Printer.Sync) Assert.Equal(1, s.Printer.Reports);
                Assert.Contains(Session.Text("RequestTransmitted"), Session.Messages());
            }
        }

        // ---- ESC/POS logos ----

        private static string Bmp(string name, int width, int height, Color color)
        {
            // Builds a plain one-colour bitmap of the given size and saves it as BMP in the shared
            // temp directory, ready to be added as a logo.
            string file = Temp(name);
            using (var b = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(color);
                b.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return file;
        }

        private static Session EscPosSession()
        {
            File.Delete(Path.Combine(MainForm.Root, "ESCPLogoFiles.dat"));   // the saved list of an earlier run
            var s = new Session("SLK-SL103", 0);
            s.Connected();
            return s;
        }

        [Fact]
        public void EscPosLogos_AddedAndDownloaded()
        {
            using (var s = EscPosSession())
            {
                var page = Open<UserControl_ESCP_DocuCon>(s, "buttonDocumentManager_Click", "ucESCPDocuCon");
                App.AnswerFileDialogs(Bmp("black.bmp", 16, 10, Color.Black));
                App.Ui(() => App.Click(page, "button_Add_Click"));
                App.AnswerFileDialogs(Bmp("white.bmp", 20, 10, Color.White));
                App.Ui(() => App.Click(page, "button_Add_Click"));
                // Width and height are counted in bytes of eight dots, rounded up: 16 by 10 gives
                // 2 and 2, and 20 by 10 gives 3 and 2.
                Assert.Equal(2, App.Ui(() => App.Field<ListView>(page, "listView_EscpImgFile").Items.Count));

                App.Ui(() => App.Click(page, "button_Download_Click"));
                System.Threading.Thread.Sleep(200);
                lock (s.Printer.Sync)
                {
                    var logos = s.Printer.Logos;
                    Assert.Equal(2, logos.Count);
                    Assert.Equal(new[] { 2, 2 }, new[] { logos[0].WidthBytes, logos[0].HeightBytes });
                    Assert.Equal(new[] { 3, 2 }, new[] { logos[1].WidthBytes, logos[1].HeightBytes });
                    // turned a quarter: 16 rows of the 10 source rows as dots, FF C0
                    Assert.Equal(Enumerable.Repeat(new byte[] { 0xFF, 0xC0 }, 16).SelectMany(b => b), logos[0].Data);
                    // A white image downloads as all zero bytes, so set bits stand for black dots.
                    Assert.All(logos[1].Data, b => Assert.Equal(0, b));
                }
                Assert.Contains(Session.Text("DownloadCompleted"), Session.Messages());
            }
        }

        [Fact]
        public void EscPosLogos_ListFull_RefusedBySizeAndByCount()
        {
            using (var s = EscPosSession())
            {
                var page = Open<UserControl_ESCP_DocuCon>(s, "buttonDocumentManager_Click", "ucESCPDocuCon");
                // FileCount is read on the UI thread each time the delegate is called, so it
                // reflects the list after each Add.
                Func<int> count = () => App.Ui(() => { var l = page.EscpIMGFileList; return l.FileCount; });
                App.AnswerFileDialogs(Bmp("large.bmp", 300, 300, Color.Black));
                App.Ui(() => App.Click(page, "button_Add_Click"));   // 270 KB > 256 KB
                Assert.Contains(Session.Text("TotalImageSize"), Session.Messages());
                // A refused image leaves the list empty.
                Assert.Equal(0, count());

                // The list is read, changed and assigned back through the property, so the new
                // count reaches the page even if the property returns a copy.
                App.Ui(() => { var l = page.EscpIMGFileList; l.FileCount = 255; page.EscpIMGFileList = l; });   // 255 logos listed
                App.AnswerFileDialogs(Bmp("small.bmp", 8, 8, Color.Black));
                App.Ui(() => App.Click(page, "button_Add_Click"));
                Assert.Contains(Session.Text("FileCountLimit"), Session.Messages());
                // With 255 entries listed, a further Add is refused with FileCountLimit and the
                // count stays at 255.
                Assert.Equal(255, count());

                App.Ui(() => { App.Field<RadioButton>(page, "radioButton_Selection").Checked = true; App.Click(page, "button_Print_Click"); });   // no ID given
                Assert.Contains(Session.Text("IDNumberisNot"), Session.Messages());
            }
        }

        // ---- Document manager of label printers ----

        [Theory]
        [InlineData("LK-P201", 1)]
        [InlineData("LK-P201", 3)]
        [InlineData("LK-P400", 1)]
        public void StoredFiles_ListedPrintedViewedDeleted(string model, int emulation)
        {
            using (var s = new Session(model, emulation))
            {
                s.Connected();
                lock (s.Printer.Sync)
                {
                    // The three sizes sum to 2073 bytes: the label text is 15 ASCII characters,
                    // plus 2048 and 10.
                    s.Printer.Files.Add(new StoredFile { Name = "ONE.LBL", Data = Encoding.ASCII.GetBytes("^XA^FDone^FS^XZ") });
                    s.Printer.Files.Add(new StoredFile { Name = "TWO.LBL", Data = new byte[2048] });
                    s.Printer.Files.Add(new StoredFile { Name = "THREE.LBL", Data = new byte[10] });
                }
                var page = Open<UserControl_DocumentManager>(s, "buttonDocumentManager_Click", "ucDocManager");
                var list = App.Field<ListView>(page, "List_StoredFiles");
                Func<string[]> shown = () => App.Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray());
                Assert.Equal(new[] { "ONE.LBL 15", "TWO.LBL 2048", "THREE.LBL 10" }, shown());
                // Free space is 4 MiB less the stored bytes: 4194304 - 2073 = 4192231. The third
                // case shows whole kilobytes, 4192231 / 1024 = 4093 by integer division, and the
                // others show bytes. The #,##0 format uses the current culture's group separator.
                int free = 4 * 1024 * 1024 - 2073;
                string expected = model == "LK-P400" ? (free / 1024).ToString("#,##0") + " KBytes" : free.ToString("#,##0") + " Bytes";
                Assert.Equal("Available Storage Space : " + expected, App.Ui(() => App.Field<Label>(page, "label_FreeSize").Text));

                // Print sends the checked file. The printer writes to its Log on its own thread,
                // hence the sleep before Log is read.
                App.Ui(() =>
                {
                    list.Items[0].Checked = true;
                    App.Click(page, "button_Print_Click");
                });
                System.Threading.Thread.Sleep(200);
                lock (s.Printer.Sync) Assert.Contains("print file ONE.LBL", s.Printer.Log);

                // View shows the file that is still checked, so the text box gets the first file's
                // content.
                App.Ui(() => App.Click(page, "button_View_Click"));
                Assert.Equal("^XA^FDone^FS^XZ", App.Ui(() => App.Field<RichTextBox>(page, "richTextBox_FileContent").Text));

                // The first item is still checked from the print step, so checking the second and
                // deleting removes both ONE.LBL and TWO.LBL. Only THREE.LBL remains, on the
                // printer and in the list.
                App.Ui(() =>
                {
                    list.Items[1].Checked = true;
                    App.Click(page, "button_Delete_Click");
                });
                lock (s.Printer.Sync) Assert.Equal(new[] { "THREE.LBL" }, s.Printer.Files.Select(f => f.Name).ToArray());
                Assert.Equal(new[] { "THREE.LBL 10" }, shown());

                // Delete all empties both the printer and the list even though no item is checked.
                App.Ui(() => App.Click(page, "button_DeleteAll_Click"));
                lock (s.Printer.Sync) Assert.Empty(s.Printer.Files);
                Assert.Empty(shown());
            }
        }

        // ---- Fleet management ----

        [Fact]
        public void FleetInfo_ShownFromThePrinter()
        {
            using (var s = new Session("LK-P400", 1))
            {
                s.Connected();
                // The page reads these twelve values when it opens. Each asserted value appears
                // once in the array, so the checks show that the first, second, sixth, tenth and
                // twelfth entries land in their text boxes.
                lock (s.Printer.Sync) s.Printer.Soti = new[] { "10.1.2.3", "TENANT9", "fleet", "secret", "15", "45", "ca.crt", "c.crt", "c.key", "kp", "1", "2" };
                var page = Open<UserControl_Fleet_Management>(s, "button_Fleet_Management_Click", "ucSoti");
                Func<string, string> box = name => App.Ui(() => App.Field<TextBox>(page, name).Text);
                Assert.Equal("10.1.2.3", box("textBox_ServerIP"));
                Assert.Equal("TENANT9", box("textBox_TenantID"));
                Assert.Equal("45", box("textBox_PingInterval"));
                Assert.Equal("kp", box("textBox_ClientKeyPassword"));
                Assert.Equal("2", box("textBox_QoS"));
                Assert.True(App.Ui(() => App.Field<CheckBox>(page, "checkBox_MQTTS").Checked));
            }
        }
    }
}
