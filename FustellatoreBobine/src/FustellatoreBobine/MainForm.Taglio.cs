using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PRINEREX_Software;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        // Each plotter's figures for the job in progress: HP-GL relative to the mark (blank mode:
        // to the blank origin) after distortion, skew and rotation. The cut adds where it lands.
        private readonly Dictionary<ClassPlotter, List<string>> figure_job = new Dictionary<ClassPlotter, List<string>>();
        // Feed from one mark to the next (tbBlackmarks), plotter units.
        private int distanza_blackmark;
        private bool pausa_taglio;

        /// <summary>
        /// Starts a series (f_series) or a single test cut on the selected plotters: checks their
        /// cut settings, locks the controls, stops the lever polling, takes copies, force, speed,
        /// offsets, the distance between marks and the blank step, saves the file's cut settings
        /// and starts preparing the job.
        /// </summary>
        public void CallCutJob(bool f_series)
        {
            foreach (ClassPlotter pl in selected_plotters)
            {
                if (ControlloSettaggiTaglio(pl, f_series))
                {
                    btnPrint.Text = Start_String;
                    return;
                }
            }
            SerieDiTagli = f_series;
            AvviaSerieBarcode(f_series);
            CancelCutJob = false;
            pausa_taglio = false;
            sync_dancer = selected_plotters.Count == 2;
            // A series keeps STOP and the counter usable; a test locks the whole copy tab.
            DisabilitaControlli(f_series ? 1 : 0);
            if (f_series) AbilitaControlli(1);
            lblStatus.Text = lista_altri_testi[12];
            distanza_blackmark = MmInUnita(tbBlackmarks.Text);
            foreach (ClassPlotter pl in selected_plotters)
            {
                pl.interrompi_controllo_leva = true;
                pl.Force_String = pl.tb_force.Text;
                pl.Speed_String = pl.tb_speed.Text;
                pl.Force = Convert.ToInt32(pl.Force_String);
                pl.Speed = Convert.ToInt32(pl.Speed_String);
                pl.OffX = MmInUnita(pl.tb_off_x.Text);
                pl.OffY = MmInUnita(pl.tb_off_y.Text);
                pl.PdfFile.txt_step_val = MmInUnita(tbStep.Text);
                if (f_series)
                {
                    pl.TagliPlotter = 0;
                    pl.PdfFile.TagliDaEffettuare = cbDeterminedCutsONOFF.Checked ? Convert.ToInt32(tbCopies.Text) : 0;
                }
                pl.cam.blackmark_found = true;
                pl.move_to_next_blackmark = false;
                pl.decremento_y_dopo_pausa = false;
                // The exposure stays as it is while marks are read; the job's end gives it back.
                if (!cbBlank.Checked && !cut_test_forza) SetCamManualExposure(pl, true);
                if (pl.PdfFile.nome_senza_percorso.Length > 0) SalvaSettaggiTaglio(pl);
            }
            bwProcessingCutJob.RunWorkerAsync();
        }

        /// <summary>
        /// Prepares each selected plotter: waits for its lever check to end, starts the cutter
        /// (IN, speed, force) and turns the file's figures by the distortion fix, skew and
        /// rotation. errore_startup: a cutter that cannot start; y_non_maggiori_di_0: a layout
        /// that cannot be placed (blank mode: cut lines at or below Y 0; marks: a distance between
        /// marks that is not more than 0 or shorter than the layout).
        /// </summary>
        private unsafe void bwProcessingCutJob_DoWork(object sender, DoWorkEventArgs e)
        {
            y_non_maggiori_di_0 = false;
            errore_startup = false;
            foreach (ClassPlotter pl in selected_plotters)
            {
                plotter_processing_cut_job = pl;
                while (pl.sto_controllando_leva) NativeHelpers.Sleep(20);
                if (pl.UsbHandle == null || !pl.StartupCompleted)
                {
                    errore_startup = true;
                    string messaggio = GetStringWithPlotterNum(pl, "COULD NOT START THE PLOTTER " + pl.SerialNumber);
                    WriteLog(messaggio);
                    MessageBox.Show(messaggio, lista_altri_testi[20]);
                    return;
                }
                if (!InviaComandoPlotter(pl, "IN;SP1;VS" + pl.Speed / 10 + ";FS" + pl.Force + ";"))
                {
                    errore_startup = true;
                    return;
                }
                pl.CoordinatePenna = new int[2];
                pl.CoordinateMark = new int[2];
                if (cut_test_forza) continue;

                pl.DeltaX = MmInUnita(pl.DeltaX_String);
                pl.DeltaY = MmInUnita(pl.DeltaY_String);
                pl.Blank_DeltaX = MmInUnita(pl.Blank_DeltaX_String);
                pl.Blank_DeltaY = MmInUnita(pl.Blank_DeltaY_String);
                pl.DistX = objSettingsForm.cbEnableDistortionFixer.Checked ? LeggiMm(pl.DistX_String) : 0;
                pl.DistY = objSettingsForm.cbEnableDistortionFixer.Checked ? LeggiMm(pl.DistY_String) : 0;
                double rotazione = LeggiMm(pl.Rot_String) * Math.PI / 180;
                pl.Rot = (int)Math.Round(LeggiMm(pl.Rot_String));
                pl.Skew = LeggiMm(pl.Skew_String);
                ClassPdfProc pdf = pl.PdfFile;
                // The fix scales the layout to the size measured on the print (SetDistortionFix).
                double sx = 1 + pl.DistX * unita_per_mm / Math.Max(1, pdf.grafica_lunghezza), sy = 1 + pl.DistY * unita_per_mm / Math.Max(1, pdf.grafica_larghezza);
                double tan_skew = Math.Tan(pl.Skew * Math.PI / 180), cos = Math.Cos(rotazione), sin = Math.Sin(rotazione);
                int min_y = int.MaxValue, max_y = int.MinValue;
                // With two plotters in blank mode each cuts its half (GetSortedFigures' indexes).
                List<int> indici = cbBlank.Checked && selected_plotters.Count == 2 && pdf.plotters_blank_fig_indexes != null ? pdf.plotters_blank_fig_indexes[pl == primaryPlotter ? 0 : 1] : null;
                List<string> figure = new List<string>();
                for (int i = 0; i < pdf.comandoList.Count; i++)
                {
                    string figura = SpostaHpgl(pdf.comandoList[i], (x, y) =>
                    {
                        double x1 = x * sx + y * sy * tan_skew, y1 = y * sy;
                        int[] p = { (int)Math.Round(x1 * cos - y1 * sin), (int)Math.Round(x1 * sin + y1 * cos) };
                        min_y = Math.Min(min_y, p[1]);
                        max_y = Math.Max(max_y, p[1]);
                        return p;
                    });
                    if (indici == null || indici.Contains(i)) figure.Add(figura);
                }
                figure_job[pl] = figure;
                // Blank mode feeds the layout's length and the step between layouts.
                pdf.step = max_y - min_y + pdf.txt_step_val;
                if (cbBlank.Checked ? min_y + pl.Blank_DeltaY + pl.OffY <= 0 : distanza_blackmark <= 0 || max_y - min_y > distanza_blackmark)
                {
                    y_non_maggiori_di_0 = true;
                    return;
                }
            }
        }

        /// <summary>
        /// One cycle of the job: holds while paused (the time goes to time_pause), checks the
        /// sensors and the inline printer, then runs the cut of each selected plotter and waits
        /// for them. bwCutJob_RunWorkerCompleted chains the cycles of a series.
        /// </summary>
        private void bwCutJob_DoWork(object sender, DoWorkEventArgs e)
        {
            if (pausa_taglio)
            {
                List<ClassPdfProc> files = selected_plotters.Select(p => p.PdfFile).Distinct().ToList();
                files.ForEach(f => f.time_start_pause = NativeHelpers.clock());
                while (pausa_taglio && !CancelCutJob) NativeHelpers.Sleep(20);
                files.ForEach(f => f.time_pause += NativeHelpers.clock() - f.time_start_pause);
                selected_plotters.ForEach(p => p.decremento_y_dopo_pausa = true);
            }
            try
            {
                if (!CancelCutJob) ControlloSensoriEStampanteInLinea();
            }
            catch (Exception ex)
            {
                ErroreTaglio(primaryPlotter, ex);
            }
            if (CancelCutJob) return;
            // QR mode: a series' first cycle only reads the codes (CicloBarcode).
            if (!start_barcode_series && selected_plotters.Contains(primaryPlotter)) bwCut1.RunWorkerAsync();
            if (!start_barcode_series && selected_plotters.Contains(secondaryPlotter)) bwCut2.RunWorkerAsync();
            while (bwCut1.IsBusy || bwCut2.IsBusy) NativeHelpers.Sleep(10);
            if (SerieDiTagli && objSettingsForm.cbQrMode.Checked) CicloBarcode();
            bwCutJob.ReportProgress(0);
        }

        /// <summary>
        /// One label on one plotter. A force test cuts CreateCutTestString's pattern. Otherwise the
        /// mark is searched (not in blank mode), the label cut from it (or from the blank origin)
        /// with the offsets, the head taken back, the cut counted and the media fed to the next
        /// label. With two plotters in sync the downstream one (the primary) first waits while the
        /// dancer between them holds too little media.
        /// </summary>
        public void CutJobProcessing(ClassPlotter f_plotter)
        {
            ClassPdfProc pdf = f_plotter.PdfFile;
            try
            {
                if (cut_test_forza)
                {
                    string prova = "";
                    pdf.CreateCutTestString(ref prova, pdf.CutTestEffettuati);
                    InviaComandoPlotter(f_plotter, prova);
                    return;
                }
                if (sync_dancer && f_plotter == primaryPlotter && dancer_serial_port != null && dancer_height_val < dancer_low_thresh)
                {
                    f_plotter.attesa_ballerina = true;
                    f_plotter.dancer_counter++;
                    while (dancer_height_val < dancer_low_thresh && !CancelCutJob) NativeHelpers.Sleep(20);
                    f_plotter.attesa_ballerina = false;
                }
                int[] penna = f_plotter.CoordinatePenna;
                if (cbBlank.Checked)
                {
                    f_plotter.CoordinateMark[0] = penna[0] + f_plotter.Blank_DeltaX;
                    f_plotter.CoordinateMark[1] = penna[1] + f_plotter.Blank_DeltaY;
                }
                else if (!CercaMarchio(f_plotter)) return;

                int x0 = f_plotter.CoordinateMark[0] + f_plotter.OffX, y0 = f_plotter.CoordinateMark[1] + f_plotter.OffY, minimo = 0;
                StringBuilder taglio = new StringBuilder();
                foreach (string figura in figure_job[f_plotter])
                {
                    taglio.Append(SpostaHpgl(figura, (x, y) =>
                    {
                        int[] p = { (int)x + x0, (int)y + y0 };
                        minimo = Math.Min(minimo, Math.Min(p[0], p[1]));
                        return p;
                    }));
                }
                // Without negative coordinates a label placed below 0 cannot be reached.
                if (!cbBlank.Checked && !enable_negative_coor && minimo < 0)
                {
                    f_plotter.move_to_next_blackmark = true;
                    return;
                }
                taglio.Append("PU" + penna[0] + "," + penna[1] + ";");
                InviaComandoPlotter(f_plotter, taglio.ToString());
                // A file both plotters share is counted once, by the primary when it cuts.
                if (f_plotter == primaryPlotter || pdf != primaryPlotter.PdfFile || !selected_plotters.Contains(primaryPlotter))
                {
                    if (SerieDiTagli) pdf.TagliEffettuati++;
                    else pdf.CutTestEffettuati++;
                }
                if (SerieDiTagli) f_plotter.TagliPlotter++;
                InviaComandoPlotter(f_plotter, "@fed{" + (cbBlank.Checked ? pdf.step : distanza_blackmark) + "}");
            }
            catch (Exception ex)
            {
                ErroreTaglio(f_plotter, ex);
            }
        }

        // An error in a cycle is logged and shown, and stops the job.
        private void ErroreTaglio(ClassPlotter f_plotter, Exception f_ex)
        {
            string messaggio = GetStringWithPlotterNum(f_plotter, "CUT JOB ERROR: " + f_ex.GetType() + "\r\n" + f_ex.Message);
            WriteLog(messaggio);
            CancelCutJob = true;
            MessageBox.Show(messaggio, lista_altri_testi[20]);
        }

        /// <summary>
        /// Feeds the media in steps of half the check area until the camera finds the mark in it,
        /// for at most the distance between marks and two steps (after a pause it starts a step
        /// back). Found: the mark's place for the pen goes to CoordinateMark (the camera is
        /// DeltaX/DeltaY from the blade) and the camera holds it while the label is cut.
        /// </summary>
        private bool CercaMarchio(ClassPlotter f_plotter)
        {
            ClassPlotter.ClassCam cam = f_plotter.cam;
            int passo = Math.Max(unita_per_mm, (int)(f_plotter.Settings.AreaHeight * cam.pixel_to_mm / 2));
            if (f_plotter.decremento_y_dopo_pausa)
            {
                f_plotter.decremento_y_dopo_pausa = false;
                InviaComandoPlotter(f_plotter, "@fed{" + -passo + "}");
            }
            for (int n = 0; ; n++)
            {
                cam.scan_mark = true;
                cam.blackmark_found = false;
                CamProcessing(f_plotter);
                if (cam.blackmark_found) break;
                if (CancelCutJob || n >= distanza_blackmark / passo + 2) return false;
                InviaComandoPlotter(f_plotter, "@fed{" + passo + "}");
            }
            cam.scan_mark = false;
            f_plotter.CoordinateMark[0] = f_plotter.CoordinatePenna[0] + f_plotter.DeltaX + cam.sposta_angolo_di_X;
            f_plotter.CoordinateMark[1] = f_plotter.CoordinatePenna[1] + f_plotter.DeltaY + cam.sposta_angolo_di_Y;
            return true;
        }

        /// <summary>
        /// Pauses the running job at the end of its cycle, or resumes it.
        /// </summary>
        private void btnPauseResume_Click(object sender, EventArgs e)
        {
            pausa_taglio = !pausa_taglio;
            btnPauseResume.Text = pausa_taglio ? lista_altri_testi[5] : lista_altri_testi[4];
        }

        /// <summary>
        /// Moves the head a camera's width across the media (to the left with MOVE HEAD TO LEFT),
        /// so the mark is out of its view and reach.
        /// </summary>
        public unsafe void MoveAwayFromMark(ClassPlotter f_plotter)
        {
            if (f_plotter.UsbHandle == null) return;
            int[] penna = f_plotter.CoordinatePenna ?? new int[2];
            int x = penna[0] + (move_head_to_left ? -1 : 1) * (int)(f_plotter.cam.res_width * f_plotter.cam.pixel_to_mm);
            InviaComandoPlotter(f_plotter, "PU" + x + "," + penna[1] + ";");
        }

        /// <summary>
        /// One line under the report's TabLine heading for the plotter's file: name, cut tests,
        /// copies, total labels (copies times the layout's figures), cut speed, time elapsed less
        /// the pauses and start; also appended to the day's report file in path_HOME_REPORT. A
        /// plotter not in the job, or sharing the primary's file, adds none. f_file: a file the
        /// plotter has left (QR mode), reported instead of the one open.
        /// </summary>
        public void ReportTaglio(ClassPlotter f_plotter, ClassPdfProc f_file = null)
        {
            // The QR-mode cycle reports from its worker; the report form is the window's.
            if (InvokeRequired)
            {
                Invoke(new Action(() => ReportTaglio(f_plotter, f_file)));
                return;
            }
            ClassPdfProc pdf = f_file ?? f_plotter.PdfFile;
            if (!selected_plotters.Contains(f_plotter) || (f_plotter == secondaryPlotter && pdf == primaryPlotter.PdfFile && selected_plotters.Contains(primaryPlotter))) return;
            pdf.time_elapsed = Math.Max(0, NativeHelpers.clock() - pdf.time_start - pdf.time_pause) / 1000;
            pdf.time_hours = pdf.time_elapsed / 3600;
            pdf.time_minutes = pdf.time_elapsed / 60 % 60;
            pdf.time_seconds = pdf.time_elapsed % 60;
            string riga = $" {pdf.nome_senza_percorso}\t\t\t{pdf.CutTestEffettuati}\t{pdf.TagliEffettuati}\t{pdf.TagliEffettuati * pdf.numero_figure}\t{f_plotter.Speed}\t{pdf.time_hours:00}:{pdf.time_minutes:00}:{pdf.time_seconds:00}\t{pdf.date_time_start}\r\n";
            objReportForm.tbReport.AppendText(riga);
            // The report menu, off at start, opens once there is a line to show.
            reportToolStripMenuItem.Enabled = true;
            string percorso = path_HOME_REPORT + DateTime.Now.ToString(CURRENT_DATE_PATTERN) + ".txt";
            try
            {
                if (!File.Exists(percorso)) File.WriteAllText(percorso, objReportForm.TabLine);
                File.AppendAllText(percorso, riga);
            }
            catch (Exception ex)
            {
                string messaggio = "COULD NOT WRITE THE REPORT: " + ex.GetType() + "\r\n" + ex.Message;
                WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
        }

        // Rewrites each "x,y" of the HP-GL with f_punto's point.
        private static string SpostaHpgl(string f_comando, Func<double, double, int[]> f_punto)
        {
            return Regex.Replace(f_comando, @"(-?\d+),(-?\d+)", m =>
            {
                int[] p = f_punto(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
                return p[0] + "," + p[1];
            });
        }

        // Millimetres typed with either decimal separator, in plotter units.
        private static int MmInUnita(string f_testo)
        {
            return (int)Math.Round(LeggiMm(f_testo) * unita_per_mm);
        }
    }
}
