using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FustellatoreBobine;
using PRINEREX_Software;
using WW.Cad.Model.Entities;
using Xunit;

namespace Tests
{
    public class OpenPdfTests
    {
        // Drawn in millimetres (the cm scales points to mm): a black 4 mm mark at 10,10, a magenta
        // label outline 20..70 x 10..50 with its top-right corner rounded (r 5), a magenta circle
        // (centre 45,30, r 8), black text-like fills (an L and a 12 mm bar) and a dashed magenta line.
        const string Label = "2.834645669 0 0 2.834645669 0 0 cm\n"
            + "0 0 0 rg 10 10 4 4 re f\n"
            + "1 0 1 RG 0.3 w 20 10 m 70 10 l 70 45 l 70 47.76 67.76 50 65 50 c 20 50 l h S\n"
            + "53 30 m 53 34.42 49.42 38 45 38 c 40.58 38 37 34.42 37 30 c 37 25.58 40.58 22 45 22 c 49.42 22 53 25.58 53 30 c h S\n"
            + "25 40 m 27 40 l 27 44 l 29 44 l 29 46 l 25 46 l h f 30 40 12 1.5 re f\n"
            + "[2 2] 0 d 20 5 m 70 5 l S\n";

        static List<int[]> Points(string f_hpgl)
        {
            List<int[]> points = new List<int[]>();
            foreach (string command in f_hpgl.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int[] n = command.Substring(2).Split(',').Select(int.Parse).ToArray();
                for (int i = 0; i + 1 < n.Length; i += 2) points.Add(new[] { n[i], n[i + 1] });
            }
            return points;
        }

        [Fact]
        public void LabelOpensIntoFiguresMarkCutFromTheMarkAndPreviewThenReopensAfterANewStart()
        {
            string home = TestHost.NewHome();
            string pdf_path = TestHost.WritePdf(Path.Combine(home, "label.pdf"), Label);
            MainForm form = new MainForm();
            // The user's default set cuts closed figures from 0.5 mm before their start.
            XmlDocument settings = new XmlDocument();
            settings.Load(form.path_HOME_DATA + "SavedSettings.xml");
            settings.LastChild.FirstChild["tbOvercutStart"].InnerText = "0.5";
            settings.Save(form.path_HOME_DATA + "SavedSettings.xml");

            form.AperturaPDF(form.primaryPlotter, false, pdf_path);
            ClassPdfProc file = form.primaryPlotter.PdfFile;
            Assert.Equal("label.pdf", file.nome_senza_percorso);

            // The DXF is in millimetres: the 4 mm square is the mark and no figure.
            DxfPolyline2D mark = file.GetBlackmark(file.path_DXF);
            Assert.Equal(10, mark.Vertices.Min(v => v.X), 3);
            Assert.Equal(14, mark.Vertices.Max(v => v.Y), 3);
            Assert.Equal(3, file.numero_figure);
            Assert.StartsWith("IN;SP1;VS60;FS5;", file.comandoString);
            Assert.Equal(file.comandoString, File.ReadAllText(file.pathHPGL));

            // Plotter units from the mark's corner (10,10 mm): the outline starts half way up its
            // right edge (60, 17.5 mm), cut from 0.5 mm below, and runs up.
            string outline = file.comandoList.Single(c => c.Contains("PD2400,700,2400,1400,"));
            Assert.StartsWith("PU2400,680;PD2400,700,2400,1400,", outline);
            Assert.EndsWith(",2400,700;", outline);
            // The circle: every point 8 mm from its centre (35, 20 mm from the mark).
            string circle = file.comandoList.Single(c => c != outline && c.IndexOf("PU", 2) < 0);
            Assert.All(Points(circle), p => Assert.InRange(Math.Sqrt(Math.Pow(p[0] - 1400, 2) + Math.Pow(p[1] - 800, 2)), 317, 321));
            // The dashed line: 2 mm cut, 2 mm not.
            Assert.Contains(file.comandoList, c => c.StartsWith("PU400,-200;PD480,-200;PU560,-200;PD640,-200;"));

            // Preview: 800 px on the longer side over the cut lines and mark with 5 mm around.
            Bitmap preview = (Bitmap)TestHost.Get<PictureBox>(form, "pbPDFpreview1").Image;
            Assert.Same(file.imgPreview, preview);
            Assert.Equal(800, preview.Width);
            double scale = 800.0 / (60 * 40 + 400);
            Color Pixel(double x_mm, double y_mm) => preview.GetPixel((int)((x_mm - 5) * 40 * scale), (int)((55 - y_mm) * 40 * scale));
            Assert.Equal(Color.Black.ToArgb(), Pixel(12, 12).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Pixel(27, 43).ToArgb());
            Assert.True(new[] { -0.1, 0, 0.1 }.Any(d => Pixel(70 + d, 30).ToArgb() == Color.Magenta.ToArgb()));
            Assert.False(TestHost.Get<Button>(form, "btnOpenLastJob").Enabled);
            Assert.True(TestHost.Get<Button>(form, "btnPrint").Enabled && TestHost.Get<Button>(form, "btnTest").Enabled);
            TestHost.Close(form);

            MainForm again = new MainForm();
            Assert.True(TestHost.Get<Button>(again, "btnOpenLastJob").Enabled);
            TestHost.Call(again, "btnOpenLastJob_Click", TestHost.Get<Button>(again, "btnOpenLastJob"), EventArgs.Empty);
            Assert.Equal(pdf_path, again.primaryPlotter.PdfFile.path_PDF);
            Assert.Equal(3, again.primaryPlotter.PdfFile.numero_figure);
            Assert.NotNull(TestHost.Get<PictureBox>(again, "pbPDFpreview1").Image);
            TestHost.Close(again);
        }

        [Fact]
        public void AFileThatIsNoPdfGivesTheNotPdfMessageAndKeepsTheOpenFile()
        {
            string home = TestHost.NewHome();
            MainForm form = new MainForm();
            form.lista_altri_testi[34] = "Not a PDF";
            ClassPdfProc before = form.primaryPlotter.PdfFile;
            string text = Path.Combine(home, "notes.txt");
            File.WriteAllText(text, "hello");
            string fake = Path.Combine(home, "fake.pdf");
            File.WriteAllText(fake, "hello");

            List<string> shown = TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                form.AperturaPDF(form.primaryPlotter, false, text);
                form.AperturaPDF(form.primaryPlotter, false, fake);
            });
            Assert.Equal(2, shown.Count);
            Assert.Equal("Not a PDF", shown[0]);
            Assert.StartsWith("Not a PDF\r\n", shown[1]);
            Assert.Same(before, form.primaryPlotter.PdfFile);
            Assert.True(TestHost.Get<Button>(form, "btnOpenLastJob").Enabled);
            TestHost.Close(form);
        }
    }
}
