using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraCapture;
using DmtxReaderLib;
using PRINEREX_Software;

namespace FustellatoreBobine
{
    public partial class MainForm
    {
        /// <summary>
        /// QR mode: reads the Data Matrix code beside the label under the plotter's camera and
        /// opens, for that plotter, the PDF of the barcode folder that the code names (with or
        /// without ".pdf"), so the next cycle cuts it. The file already open is not opened again.
        /// A code that cannot be read or names no file leaves its error in BarcodeReader.error_msg.
        /// </summary>
        public void CheckDmtx(ClassPlotter f_plotter)
        {
            ClassDmtx lettore = f_plotter.BarcodeReader;
            string codice = lettore.ReadCode(() => FrameDmtx(f_plotter), barcode_read_retries, save_barcode_error_preview);
            if (codice == null) return;
            string path_pdf = Directory.GetFiles(lettore.dmtx_folder_path).FirstOrDefault(f => Path.GetExtension(f).ToUpperInvariant() == ".PDF"
                && (string.Equals(Path.GetFileName(f), codice, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(f), codice, StringComparison.OrdinalIgnoreCase)));
            if (path_pdf == null)
            {
                lettore.error_msg = "NO FILE FOR CODE \"" + codice + "\" IN " + lettore.dmtx_folder_path;
                return;
            }
            if (f_plotter.barcode_file_name == Path.GetFileName(path_pdf) && f_plotter.PdfFile.path_PDF == path_pdf) return;
            AperturaPDF(f_plotter, false, path_pdf, true);
            if (f_plotter.PdfFile.path_PDF != path_pdf)
                lettore.error_msg = "COULD NOT OPEN " + path_pdf;
            else
                f_plotter.barcode_file_name = Path.GetFileName(path_pdf);
        }

        // A frame of the plotter's camera, held by the camera loop (CamProcessing), for the code reader.
        private Bitmap FrameDmtx(ClassPlotter f_plotter)
        {
            StatoCam stato = GetStatoCam(f_plotter.cam);
            if (stato.camera == null) stato.camera = UsbCamera.Open(f_plotter.cam.dev_path);
            return stato.camera == null ? null : stato.camera.Grab();
        }

        /// <summary>
        /// A QR-mode series starts with a cycle that only reads the codes (start_barcode_series).
        /// With BARCODE REFRESH DEFAULT ADV PARAMS the force and speed on screen first go to the
        /// default set, which the files the codes open take.
        /// </summary>
        private void AvviaSerieBarcode(bool f_series)
        {
            start_barcode_series = f_series && objSettingsForm.cbQrMode.Checked;
            if (start_barcode_series && barcode_refresh_default_adv_params) SaveBarcodeAdvParams();
        }

        /// <summary>
        /// The QR-mode end of a series' cycle: the Dmtx workers read the code of the label under
        /// each selected plotter's camera and open its file. A plotter given a new file takes its
        /// force, speed and offsets, and the job is prepared again (cutter start, figures). A code
        /// not read or naming no file stops the job, whose end shows the reader's error.
        /// </summary>
        private void CicloBarcode()
        {
            if (CancelCutJob || selected_plotters.Any(p => !p.cam.blackmark_found || p.move_to_next_blackmark)) return;
            Dictionary<ClassPlotter, ClassPdfProc> file_prima = selected_plotters.ToDictionary(p => p, p => p.PdfFile);
            if (selected_plotters.Contains(primaryPlotter)) bwCheckDmtx1.RunWorkerAsync();
            if (selected_plotters.Contains(secondaryPlotter)) bwCheckDmtx2.RunWorkerAsync();
            while (bwCheckDmtx1.IsBusy || bwCheckDmtx2.IsBusy) NativeHelpers.Sleep(10);
            start_barcode_series = false;
            // A plotter that left a file it cut in this series reports that file.
            foreach (ClassPlotter pl in selected_plotters.FindAll(p => p.PdfFile != file_prima[p] && file_prima[p].TagliEffettuati > 0))
                ReportTaglio(pl, file_prima[pl]);
            if (selected_plotters.Any(p => p.BarcodeReader.error_msg.Length > 0))
            {
                CancelCutJob = true;
                return;
            }
            List<ClassPlotter> nuovi = selected_plotters.FindAll(p => p.PdfFile != file_prima[p]);
            if (nuovi.Count == 0) return;
            foreach (ClassPlotter pl in nuovi)
            {
                // With two plotters force and speed live in the plotter's strings (CaricaSettaggiTaglio).
                if (!double_plotters)
                {
                    pl.Force_String = pl.tb_force.Text;
                    pl.Speed_String = pl.tb_speed.Text;
                }
                pl.Force = int.TryParse(pl.Force_String, out int forza) ? forza : pl.Force;
                pl.Speed = int.TryParse(pl.Speed_String, out int velocita) ? velocita : pl.Speed;
                pl.OffX = MmInUnita(pl.tb_off_x.Text);
                pl.OffY = MmInUnita(pl.tb_off_y.Text);
                ProcBeforeRunJob(pl);
            }
            bwProcessingCutJob_DoWork(null, null);
            if (y_non_maggiori_di_0)
                plotter_processing_cut_job.BarcodeReader.error_msg = plotter_processing_cut_job.PdfFile.nome_senza_percorso + ": " + lista_altri_testi[33];
            if (y_non_maggiori_di_0 || errore_startup) CancelCutJob = true;
        }
    }
}
