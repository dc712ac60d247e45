// UserControl_HeaderFW: developer-mode page (next to Font Merge) that writes a printer firmware
// image as the frame the firmware download sends: 1D 7E, type, 24-bit length, data, XOR of the
// data. It rests only on UserControl_FWUpgrade.MakePrinterFWFrame, the header building of the
// printer F/W download (UserControl_FWUpgrade.button_Download_Click), and on the model rule found
// there: LK-P400/P300/P201/SLK-SL103 get type 0x21 with the file's length, other models type 0x40
// with the fixed length 495616. Nothing more about this page could be inferred from the sources:
// it builds the frame of one file and saves it; it sends nothing to the printer.
using System;
using System.IO;
using System.Windows.Forms;

namespace QualeRia.ucPanel
{
    public partial class UserControl_HeaderFW : UserControl
    {
        public UserControl_HeaderFW()
        {
            InitializeComponent();
        }

        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            lbl_filename.Text = Path.GetFileName(openFileDialog1.FileName);
            lbl_filesize.Text = new FileInfo(openFileDialog1.FileName).Length.ToString() + " byte";
            lbl_header.Text = "";
            lbl_checksum.Text = "";
            // The connected printer's model is the default; it can be typed for another model.
            if (string.IsNullOrEmpty(textBox_Model.Text) && WingUtility.prtConfig.strModel != null)
                textBox_Model.Text = WingUtility.prtConfig.strModel;
        }

        private void Btn_GenFile_Click(object sender, EventArgs e)
        {
            if (!File.Exists(openFileDialog1.FileName))
            {
                MessageBox.Show("Open a firmware file first.");
                return;
            }

            // Room for the longer of the file and the fixed legacy length, plus header and checksum.
            long flen = new FileInfo(openFileDialog1.FileName).Length;
            byte[] frame = new byte[Math.Max(flen, 495616) + 7];
            int frameSize = UserControl_FWUpgrade.MakePrinterFWFrame(openFileDialog1.FileName, textBox_Model.Text, frame);

            lbl_header.Text = BitConverter.ToString(frame, 0, 6).Replace('-', ' ');
            lbl_checksum.Text = "0x" + frame[frameSize - 1].ToString("X2");

            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(openFileDialog1.FileName));
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName) + "_header" + Path.GetExtension(openFileDialog1.FileName);

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                {
                    fs.Write(frame, 0, frameSize);
                }
                MessageBox.Show(Path.GetFileName(saveFileDialog1.FileName) + " : " + frameSize.ToString() + " byte");
            }
        }
    }
}
