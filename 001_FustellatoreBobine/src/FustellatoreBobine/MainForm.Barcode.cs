using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraCapture;
using DmtxReaderLib;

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

        // A frame of the plotter's camera for the code reader.
        private Bitmap FrameDmtx(ClassPlotter f_plotter)
        {
            UsbCamera camera = UsbCamera.Open(f_plotter.cam.dev_path);
            return camera == null ? null : camera.Grab();
        }
    }
}
