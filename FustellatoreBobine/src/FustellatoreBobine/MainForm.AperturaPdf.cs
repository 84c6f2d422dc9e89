using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PRINEREX_Software;
using WW.Cad.Model.Entities;

namespace FustellatoreBobine
{
    public partial class MainForm
    {
        /// <summary>
        /// Opens a PDF for a plotter (with f_open_last_job, the one named in path_nome_lastjob):
        /// its DXF, cut commands and preview are written beside the data files and its cut settings
        /// loaded. A file that is no PDF gives the same message as btnOpen_Click and changes nothing.
        /// f_barcode_file (QR mode) leaves the last job and the buttons as they are and, with BARCODE
        /// REFRESH DEFAULT ADV PARAMS, takes the default set's cut settings instead of the file's.
        /// </summary>
        public void AperturaPDF(ClassPlotter f_plotter, bool f_open_last_job, string f_path_pdf, bool f_barcode_file)
        {
            // The barcode workers open files from their own thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => AperturaPDF(f_plotter, f_open_last_job, f_path_pdf, f_barcode_file)));
                return;
            }
            if (f_open_last_job)
                f_path_pdf = File.Exists(path_nome_lastjob) ? File.ReadAllText(path_nome_lastjob).Trim() : "";
            if (Path.GetExtension(f_path_pdf).ToUpperInvariant() != ".PDF" || !File.Exists(f_path_pdf))
            {
                MessageBox.Show(lista_altri_testi[34], lista_altri_testi[20]);
                return;
            }
            ClassPdfProc precedente = f_plotter.PdfFile;
            try
            {
                // Only the primary takes over a file the secondary has finished. Outside QR mode the
                // secondary shares the primary's file when both open the same one.
                bool nuovo = false;
                if (!TryImportSecondaryFinishedJob(f_plotter, f_path_pdf))
                {
                    if (f_plotter == secondaryPlotter && !objSettingsForm.cbQrMode.Checked && primaryPlotter.PdfFile.path_PDF == f_path_pdf)
                        f_plotter.PdfFile = primaryPlotter.PdfFile;
                    else
                    {
                        ClassPdfProc pdf = new ClassPdfProc();
                        pdf.path_PDF = f_path_pdf;
                        pdf.nome_senza_percorso = Path.GetFileName(f_path_pdf);
                        pdf.safe_name_no_extention = Path.GetFileNameWithoutExtension(f_path_pdf);
                        pdf.path_DXF = path_HOME_DATA + pdf.safe_name_no_extention + ".dxf";
                        pdf.pathHPGL = path_HOME_DATA + pdf.safe_name_no_extention + ".hpgl";
                        pdf.pathPreview = path_HOME_DATA + pdf.safe_name_no_extention + ".png";
                        f_plotter.PdfFile = pdf;
                        nuovo = true;
                    }
                }
                ClassPdfProc file = f_plotter.PdfFile;
                file.apertura_pdf_in_corso = true;
                CaricaSettaggiTaglio(f_plotter, f_barcode_file && barcode_refresh_default_adv_params);
                if (nuovo)
                {
                    file.ScriviDxf(objSettingsForm.cmbCurveApprox.SelectedIndex);
                    PreparaTaglio(f_plotter);
                }
                file.apertura_pdf_in_corso = false;

                // In QR mode the secondary's preview has its own row (cbQrMode_CheckedChanged).
                file.pbPreview = f_plotter == secondaryPlotter && objSettingsForm.cbQrMode.Checked ? pbPDFpreview2 : pbPDFpreview1;
                file.pbPreview.Image = file.imgPreview;
                gbPDFpreview.Text = gbPDFpreview.Text.Split(':')[0] + ": " + file.nome_senza_percorso;
                if (!f_barcode_file)
                {
                    File.WriteAllText(path_nome_lastjob, f_path_pdf);
                    // A job is open: the lever handlers and SetSelectedPlotter now unlock the cut buttons.
                    btnOpenLastJob.Enabled = false;
                    btnPrint.Enabled = true;
                    btnTest.Enabled = true;
                    btnCheckForce.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                f_plotter.PdfFile = precedente;
                WriteLog("PDF OPEN ERROR " + f_path_pdf + ": " + ex.GetType() + "\r\n" + ex.Message);
                MessageBox.Show(lista_altri_testi[34] + "\r\n" + ex.Message, lista_altri_testi[20]);
            }
        }

        /// <summary>
        /// Turns the plotter's DXF into its cut: the magenta figures in plotter units, sorted, wound
        /// and started as the settings form says, measured for the distortion fix, the HP-GL from
        /// the mark and the preview.
        /// </summary>
        public void PreparaTaglio(ClassPlotter f_plotter)
        {
            ClassPdfProc pdf = f_plotter.PdfFile;
            int unita = ClassPdfProc.UNITA_PER_MM;
            DxfPolyline2D blackmark = pdf.GetBlackmark(pdf.path_DXF);
            List<DxfEntity> figure = pdf.GetFigures(pdf.path_DXF).FindAll(f => f is DxfPolyline2D && pdf.IsMagenta(f.Color.ColorIndex));
            foreach (DxfPolyline2D figura in figure.Append(blackmark))
            {
                foreach (DxfVertex2D v in figura.Vertices)
                {
                    v.X *= unita;
                    v.Y *= unita;
                }
            }
            // The drawing's extents in plotter units: GetSortedFigures splits blank mode figures
            // between the plotters at half of maj_x - min_x.
            pdf.maj_x = (int)pdf.GetWidthXPoint(true, figure);
            pdf.min_x = (int)pdf.GetWidthXPoint(false, figure);
            pdf.maj_y = (int)pdf.GetHeightYPoint(true, figure);
            pdf.min_y = (int)pdf.GetHeightYPoint(false, figure);
            pdf.plotters_blank_fig_indexes = new List<List<int>> { new List<int>(), new List<int>() };
            if (objSettingsForm.cbCutSorting.Checked || cbBlank.Checked)
                figure = pdf.GetSortedFigures(figure, false, cbBlank.Checked);
            if (!(disable_clockwise_with_cut_sorting_and_vert_off && objSettingsForm.cbCutSorting.Checked && !objSettingsForm.cbVerticalStartPoint.Checked))
                figure = pdf.GetClockwiseFigures(figure);
            if (objSettingsForm.cbVerticalStartPoint.Checked)
                figure = pdf.GetVertMidStartFigures(figure);
            pdf.SetDistortionFix(figure, (int)Math.Round(f_plotter.DistX * unita), (int)Math.Round(f_plotter.DistY * unita));

            // With two plotters force and speed live in the plotter's strings (CaricaSettaggiTaglio).
            string forza = double_plotters ? f_plotter.Force_String : f_plotter.tb_force.Text;
            string velocita = double_plotters ? f_plotter.Speed_String : f_plotter.tb_speed.Text;
            bool overcut = objSettingsForm.cbEnableOvercut.Checked;
            pdf.CreaComandoHPGL(figure, blackmark,
                int.TryParse(forza, out int f) ? f : f_plotter.Force, int.TryParse(velocita, out int s) ? s : f_plotter.Speed,
                overcut ? LeggiMm(objSettingsForm.tbOvercutStart.Text) : 0, overcut ? LeggiMm(objSettingsForm.tbOvercutEnd.Text) : 0,
                LeggiMm(objSettingsForm.tbCutLength.Text), LeggiMm(objSettingsForm.tbSpaceLength.Text));
            pdf.CreaAnteprima(figure, blackmark);
        }

        // A millimetre value typed with either decimal separator; 0 when it is no number.
        static double LeggiMm(string f_testo)
        {
            double.TryParse(f_testo.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double valore);
            return valore;
        }

        private void btnOpenLastJob_Click(object sender, EventArgs e)
        {
            AperturaPDF(this.primaryPlotter, true, "");
            if (this.double_plotters && this.primaryPlotter.PdfFile.nome_senza_percorso.Length > 0)
                AperturaPDF(this.secondaryPlotter, true, "");
        }
    }
}
