using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CutterUsb;
using FustellatoreBobine;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Tests
{
    public class QrModeTests
    {
        // A black 4 mm mark at 10,10 mm and a magenta 20 x 10 mm label outline at 20,12 mm.
        const string Label = "2.834645669 0 0 2.834645669 0 0 cm\n0 0 0 rg 10 10 4 4 re f\n1 0 1 RG 0.3 w 20 12 m 40 12 l 40 22 l 20 22 l h S\n";
        string home;
        MainForm form;
        MainForm.ClassPlotter plotter;

        // The window in QR mode with its cutter and camera. The frame: white, the mark in the
        // centred check area and, with f_code, a Data Matrix code beside it. The barcode folder
        // holds label.pdf.
        unsafe void Open(string f_code)
        {
            home = TestHost.NewHome();
            File.WriteAllText(Path.Combine(home, "devices.txt"), "USB\\VID_0B4D&PID_1121\\FB0001|Cutting plotter\nCAM1|Camera|frame.png\n");
            Frame(f_code);
            form = new MainForm();
            plotter = form.primaryPlotter;
            plotter.UsbHandle = UsbCutter.Open("FB0001");
            plotter.StartupCompleted = true;
            plotter.cam.dev_path = "CAM1";
            form.teensy_mancante = true;
            form.objSettingsForm.cbQrMode.Checked = true;
            TestHost.WritePdf(plotter.BarcodeReader.dmtx_folder_path + "label.pdf", Label);
        }

        void Frame(string f_code)
        {
            using (Bitmap frame = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 270, 200, 60, 60);
                if (f_code != null)
                {
                    BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.DATA_MATRIX, Options = new EncodingOptions { Width = 120, Height = 120, Margin = 0 } };
                    using (Bitmap code = writer.Write(f_code)) g.DrawImage(code, 480, 40);
                }
                frame.Save(Path.Combine(home, "frame.png"), ImageFormat.Png);
            }
        }

        Control Control(string f_name) => TestHost.Get<Control>(form, f_name);

        void Click(string f_button) => TestHost.Call(form, f_button + "_Click", Control(f_button), EventArgs.Empty);

        bool Ended() => !TestHost.Get<BackgroundWorker>(form, "bwCutJob").IsBusy && !TestHost.Get<BackgroundWorker>(form, "bwProcessingCutJob").IsBusy && Control("btnPrint").Text == form.Start_String;

        string[] Cuts() => File.Exists(Path.Combine(home, "cutter-FB0001.cut")) ? File.ReadAllLines(Path.Combine(home, "cutter-FB0001.cut")) : new string[0];

        [Fact]
        public void StartInQrModeCutsTheLabelsOfTheFileTheCodeNamesWithTheForceOnScreen()
        {
            Open("label");
            // The file's own saved set cuts at force 20; in QR mode the force on screen is used.
            string path = form.path_HOME_DATA + "SavedSettings.xml";
            XmlDocument settings = new XmlDocument();
            settings.Load(path);
            XmlNode own = settings.LastChild.AppendChild(settings.LastChild.FirstChild.CloneNode(true));
            own["tbForce1"].InnerText = "20";
            own["Name"].InnerText = "label";
            settings.Save(path);
            plotter.tb_force.Text = "7";

            Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                Click("btnPrint");
                Assert.True(TestHost.PumpUntil(() => plotter.PdfFile.TagliEffettuati >= 2, 30000));
                Click("btnPrint");
                Assert.True(TestHost.PumpUntil(Ended, 30000));
                plotter.interrompi_controllo_leva = true;
            }));
            Assert.Equal(plotter.BarcodeReader.dmtx_folder_path + "label.pdf", plotter.PdfFile.path_PDF);
            Assert.Equal(form.path_HOME + "Barcode/", plotter.BarcodeReader.dmtx_folder_path);
            Assert.Equal("label.pdf", plotter.barcode_file_name);
            Assert.Equal("", plotter.BarcodeReader.error_msg);
            // Each label's outline is four cuts; the cutter was started again at force 7 for the file.
            Assert.Equal(4 * plotter.PdfFile.TagliEffettuati, Cuts().Length);
            List<string> log = File.ReadAllLines(Path.Combine(home, "cutter-FB0001.log")).ToList();
            Assert.Equal("FS7", log.Last(l => l.StartsWith("FS")));
            Assert.DoesNotContain("FS20", log);
            Assert.Equal("7", plotter.tb_force.Text);
            TestHost.Close(form);
        }

        [Fact]
        public void ANewCodeInASeriesReportsTheFileLeftWithItsLabels()
        {
            Open("label");
            TestHost.WritePdf(plotter.BarcodeReader.dmtx_folder_path + "other.pdf", Label);
            // Each cycle shows its count before the next starts: the code changes after the first
            // label, so the second is still label.pdf's; the series stops after other.pdf's first.
            int ones = 0;
            Control("lblCuttingCounter").TextChanged += (s, e) =>
            {
                if (Control("lblCuttingCounter").Text != "1") return;
                if (++ones == 1) Frame("other");
                else Click("btnPrint");
            };
            Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                Click("btnPrint");
                Assert.True(TestHost.PumpUntil(Ended, 30000));
                plotter.interrompi_controllo_leva = true;
            }));
            string[] report = form.objReportForm.tbReport.Lines;
            Assert.StartsWith(" label.pdf\t\t\t0\t2\t2\t", report[1]);
            Assert.StartsWith(" other.pdf\t\t\t0\t1\t1\t", report[2]);
            Assert.Equal(12, Cuts().Length);
            TestHost.Close(form);
        }

        [Fact]
        public void AnUnreadableCodeStopsTheJobWithItsErrorAfterTheRetriesAndSavesThePreview()
        {
            Open(null);
            form.save_barcode_error_preview = true;
            List<string> shown = TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                Click("btnPrint");
                Assert.True(TestHost.PumpUntil(Ended, 30000));
                plotter.interrompi_controllo_leva = true;
            });
            string preview = Assert.Single(Directory.GetFiles(plotter.BarcodeReader.dmtx_folder_path, "*.png"));
            Assert.Equal(new[] { "BARCODE READING ERROR:\r\nNO DATA MATRIX CODE READ\r\n" + preview }, shown);
            Assert.False(plotter.BarcodeReader.check_dmtx_busy);
            using (Bitmap saved = new Bitmap(preview)) Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(300, 230).ToArgb());
            Assert.Empty(Cuts());
            Assert.Equal("", plotter.barcode_file_name);
            TestHost.Close(form);
        }

        [Fact]
        public void ACodeNamingNoFileGivesItsErrorAndOpensNothing()
        {
            Open("other");
            form.CheckDmtx(plotter);
            Assert.Equal("NO FILE FOR CODE \"other\" IN " + plotter.BarcodeReader.dmtx_folder_path, plotter.BarcodeReader.error_msg);
            Assert.Equal("", plotter.PdfFile.path_PDF ?? "");
            TestHost.Close(form);
        }
    }
}
