using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FustellatoreBobine;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Tests
{
    public class QrModeTests
    {
        const string Label = "2.834645669 0 0 2.834645669 0 0 cm\n0 0 0 rg 10 10 4 4 re f\n1 0 1 RG 0.3 w 20 12 m 40 12 l 40 22 l 20 22 l h S\n";
        string home;
        MainForm form;

        // The window with its camera's frame: white, a black mark and, with f_code, a Data Matrix
        // code beside it; the barcode folder holds label.pdf.
        void Open(string f_code)
        {
            home = TestHost.NewHome();
            File.WriteAllText(Path.Combine(home, "devices.txt"), "CAM1|Camera|frame.png\n");
            using (Bitmap frame = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 50, 60, 50, 50);
                if (f_code != null)
                {
                    BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.DATA_MATRIX, Options = new EncodingOptions { Width = 160, Height = 160, Margin = 0 } };
                    using (Bitmap code = writer.Write(f_code)) g.DrawImage(code, 300, 150);
                }
                frame.Save(Path.Combine(home, "frame.png"), ImageFormat.Png);
            }
            form = new MainForm();
            form.primaryPlotter.cam.dev_path = "CAM1";
            TestHost.WritePdf(form.primaryPlotter.BarcodeReader.dmtx_folder_path + "label.pdf", Label);
        }

        [Fact]
        public void TheCodeBesideTheLabelOpensItsFileWithTheDefaultForce()
        {
            Open("label");
            // The file has its own saved set (force 20); the default set's force is used in QR mode.
            string path = form.path_HOME_DATA + "SavedSettings.xml";
            XmlDocument settings = new XmlDocument();
            settings.Load(path);
            XmlNode own = settings.LastChild.AppendChild(settings.LastChild.FirstChild.CloneNode(true));
            own["tbForce1"].InnerText = "20";
            own["Name"].InnerText = "label";
            settings.Save(path);
            string default_force = settings.LastChild.FirstChild["tbForce1"].InnerText;

            IntPtr handle = form.Handle;
            BackgroundWorker worker = TestHost.Get<BackgroundWorker>(form, "bwCheckDmtx1");
            worker.RunWorkerAsync();
            Assert.True(TestHost.PumpUntil(() => !worker.IsBusy, 20000));
            Assert.Equal("", form.primaryPlotter.BarcodeReader.error_msg);
            Assert.Equal(form.primaryPlotter.BarcodeReader.dmtx_folder_path + "label.pdf", form.primaryPlotter.PdfFile.path_PDF);
            Assert.Equal(form.path_HOME + "Barcode/", form.primaryPlotter.BarcodeReader.dmtx_folder_path);
            Assert.Equal("label.pdf", form.primaryPlotter.barcode_file_name);
            Assert.Equal(1, form.primaryPlotter.PdfFile.numero_figure);
            Assert.Equal(default_force, form.primaryPlotter.tb_force.Text);
            Assert.NotEqual("20", default_force);
            form.Dispose();
        }

        [Fact]
        public void AnUnreadableCodeSetsItsErrorAfterTheRetriesAndSavesThePreview()
        {
            Open(null);
            form.save_barcode_error_preview = true;
            form.CheckDmtx(form.primaryPlotter);
            Assert.StartsWith("NO DATA MATRIX CODE READ\r\n" + form.primaryPlotter.BarcodeReader.dmtx_folder_path + "BarcodeError ", form.primaryPlotter.BarcodeReader.error_msg);
            Assert.False(form.primaryPlotter.BarcodeReader.check_dmtx_busy);
            string preview = Assert.Single(Directory.GetFiles(form.primaryPlotter.BarcodeReader.dmtx_folder_path, "*.png"));
            using (Bitmap saved = new Bitmap(preview)) Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(60, 70).ToArgb());
            Assert.Equal("", form.primaryPlotter.barcode_file_name);
            Assert.Equal("", form.primaryPlotter.PdfFile.path_PDF ?? "");
            form.Dispose();
        }

        [Fact]
        public void ACodeNamingNoFileGivesItsErrorAndOpensNothing()
        {
            Open("other");
            form.CheckDmtx(form.primaryPlotter);
            Assert.Equal("NO FILE FOR CODE \"other\" IN " + form.primaryPlotter.BarcodeReader.dmtx_folder_path, form.primaryPlotter.BarcodeReader.error_msg);
            Assert.Equal("", form.primaryPlotter.PdfFile.path_PDF ?? "");
            form.Dispose();
        }
    }
}
