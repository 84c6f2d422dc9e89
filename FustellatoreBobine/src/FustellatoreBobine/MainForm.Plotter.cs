/*
 * Part of the main form that handles the plotters. It covers disposal, the colour-calibration
 * button images, the plotter tab toggles, switching QR mode on and off, the camera loop and
 * shutdown. It also defines the data classes JobFileData, ClassJob and ClassPlotter, with ClassCam
 * nested inside ClassPlotter. In the camera loop, bwCam_DoWork processes each plotter's frame on a
 * worker thread and reports progress 1 or 2, so CamInterface runs on the UI thread.
 * bwCam_RunWorkerCompleted logs any error and restarts the worker until bwCam_stop is set, and
 * timerCam_Tick runs the same steps synchronously. The handlers share primaryPlotter,
 * secondaryPlotter, double_plotters, bwCam_stop and the QR-mode checkbox on objSettingsForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Imaging;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;
using PRINEREX_Software;
using DmtxReaderLib;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ReleaseResources runs inside try, so base.Dispose(true) still runs if it throws. When
        /// disposing is false, only the base class is disposed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Replaces the button's background with a solid swatch of preview_color. The swatch is 12
        /// pixels smaller in each direction than cam.btnColorCal, so a 100×40 button gives an 88×28
        /// bitmap. A button 12 pixels or less in either direction would make the Bitmap constructor
        /// throw.
        /// </summary>
        private void btnColorCal1_MouseLeave(object sender, EventArgs e)
        {
            if (primaryPlotter.cam.preview_color != Color.Empty)
            {
                Bitmap color_cal_bitmap = new Bitmap(primaryPlotter.cam.btnColorCal.Width - 12, primaryPlotter.cam.btnColorCal.Height - 12);
                // Only the bitmap is kept; the Graphics object is released at the end of the block.
                using Graphics grafica = Graphics.FromImage(color_cal_bitmap);
                grafica.Clear(primaryPlotter.cam.preview_color);

                // The previous image is disposed before being replaced, since the camera object
                // holds the only reference to it.
                if (primaryPlotter.cam.img_color_cal != null) primaryPlotter.cam.img_color_cal.Dispose();
                primaryPlotter.cam.img_color_cal = color_cal_bitmap;
                btnColorCal1.BackgroundImage = primaryPlotter.cam.img_color_cal;
                btnColorCal1.BackgroundImageLayout = ImageLayout.Center;
                // Clearing the flag lets the next hover load the calibration picture again.
                btnColorCal1_mouse_hover = false;
            }
        }

        /// <summary>
        /// The flag stops the picture being reloaded from disk on each hover event while the
        /// pointer stays over the button. MouseLeave clears it. Image.FromFile keeps the file open
        /// until the image is disposed.
        /// </summary>
        private void btnColorCal2_MouseHover(object sender, EventArgs e)
        {
            if (secondaryPlotter.cam.preview_color != Color.Empty && !btnColorCal2_mouse_hover)
            {
                btnColorCal2_mouse_hover = true;

                if (secondaryPlotter.cam.img_color_cal != null) secondaryPlotter.cam.img_color_cal.Dispose();
                secondaryPlotter.cam.img_color_cal = Image.FromFile(path_img_color_calibration);
                btnColorCal2.BackgroundImage = secondaryPlotter.cam.img_color_cal;
                btnColorCal2.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// Same swatch logic as the first button, using the secondary plotter's camera.
        /// </summary>
        private void btnColorCal2_MouseLeave(object sender, EventArgs e)
        {
            if (secondaryPlotter.cam.preview_color != Color.Empty)
            {
                Bitmap color_cal_bitmap = new Bitmap(secondaryPlotter.cam.btnColorCal.Width - 12, secondaryPlotter.cam.btnColorCal.Height - 12);
                using Graphics grafica = Graphics.FromImage(color_cal_bitmap);
                grafica.Clear(secondaryPlotter.cam.preview_color);

                if (secondaryPlotter.cam.img_color_cal != null) secondaryPlotter.cam.img_color_cal.Dispose();
                secondaryPlotter.cam.img_color_cal = color_cal_bitmap;
                btnColorCal2.BackgroundImage = secondaryPlotter.cam.img_color_cal;
                btnColorCal2.BackgroundImageLayout = ImageLayout.Center;
                btnColorCal2_mouse_hover = false;
            }
        }

        /// <summary>
        /// Keeps the tab colour in step with the checkbox. Enabled and checked gives Silver, and
        /// enabled but unchecked gives ControlLight. Disabled gives Control whether checked or not,
        /// because CheckedBackColor is set to Control as well.
        /// </summary>
        private void cbPrimaryPlotter_EnabledChanged(object sender, EventArgs e)
        {
            if (cbPrimaryPlotter.Enabled)
            {
                cbPrimaryPlotter.BackColor = SystemColors.ControlLight;
                cbPrimaryPlotter.FlatAppearance.CheckedBackColor = Color.Silver;
                
                if (cbPrimaryPlotter.Checked) tabPrimaryPlotter.BackColor = cbPrimaryPlotter.FlatAppearance.CheckedBackColor;
                else tabPrimaryPlotter.BackColor = cbPrimaryPlotter.BackColor;
            }
            else
            {
                cbPrimaryPlotter.BackColor = SystemColors.Control;
                cbPrimaryPlotter.FlatAppearance.CheckedBackColor = SystemColors.Control;
                tabPrimaryPlotter.BackColor = cbPrimaryPlotter.BackColor;
            }
        }

        /// <summary>
        /// Clicking the tab or its settings tab flips Checked, which raises the checkbox's
        /// CheckedChanged event just as a click on the box would.
        /// </summary>
        private void tabPrimaryPlotter_Click(object sender, EventArgs e)
        {
            cbPrimaryPlotter.Checked = !cbPrimaryPlotter.Checked;
        }

        private void tabPrimaryPlotterSettings_Click(object sender, EventArgs e)
        {
            cbPrimaryPlotter.Checked = !cbPrimaryPlotter.Checked;
        }

        /// <summary>
        /// Mirrors the primary handler for the secondary plotter's checkbox and tab.
        /// </summary>
        private void cbSecondaryPlotter_EnabledChanged(object sender, EventArgs e)
        {
            if (cbSecondaryPlotter.Enabled)
            {
                cbSecondaryPlotter.BackColor = SystemColors.ControlLight;
                cbSecondaryPlotter.FlatAppearance.CheckedBackColor = Color.Silver;

                if (cbSecondaryPlotter.Checked) tabSecondaryPlotter.BackColor = cbSecondaryPlotter.FlatAppearance.CheckedBackColor;
                else tabSecondaryPlotter.BackColor = cbSecondaryPlotter.BackColor;
            }
            else
            {
                cbSecondaryPlotter.BackColor = SystemColors.Control;
                cbSecondaryPlotter.FlatAppearance.CheckedBackColor = SystemColors.Control;
                tabSecondaryPlotter.BackColor = cbSecondaryPlotter.BackColor;
            }
        }

        private void tabSecondaryPlotter_Click(object sender, EventArgs e)
        {
            cbSecondaryPlotter.Checked = !cbSecondaryPlotter.Checked;
        }

        private void tabSecondaryPlotterSettings_Click(object sender, EventArgs e)
        {
            cbSecondaryPlotter.Checked = !cbSecondaryPlotter.Checked;
        }

        /// <summary>
        /// Reads the settings form's checkbox rather than sender. In QR mode the barcode serial
        /// port is closed, and a failure to close it is only logged, after which the handler
        /// carries on.
        /// </summary>
        private void cbQrMode_CheckedChanged(object sender, EventArgs e)
        {
            if (objSettingsForm.cbQrMode.Checked)
            {
                try
                {
                    serialPortBarcode.Close();
                }
                catch (Exception ex)
                {
                    string messaggio = "Couldn't close barcode reader port: " + ex.GetType() + "\r\n" + ex.Message;
                    WriteLog(messaggio);
                }

                if (double_plotters)
                {
                    // The preview rows are split 50 and 50 only when two plotters are in use.
                    // Otherwise the existing heights are kept.
                    tabPDFpreview.RowStyles[0].Height = 50;
                    tabPDFpreview.RowStyles[1].Height = 50;
                }

                btnPrint.Enabled = true;
                btnTest.Enabled = true;
                btnCheckForce.Enabled = true;
                
                btnOpen.Enabled = false;
                btnOpenLastJob.Enabled = false;
                tbBlackmarks.Enabled = false;
                // The option is unchecked before it is disabled, so it cannot stay on while
                // locked.
                cbDeterminedCutsONOFF.Checked = false;
                cbDeterminedCutsONOFF.Enabled = false;
                tbCopies.Enabled = false;
                objSettingsForm.tabAreaY.Enabled = false;
                objSettingsForm.tabAreaWidth.Enabled = false;
                objSettingsForm.btnAreaYPlus.Enabled = false;
                objSettingsForm.btnAreaYMinus.Enabled = false;
                objSettingsForm.btnAreaHeightPlus.Enabled = false;
                objSettingsForm.btnAreaHeightMinus.Enabled = false;
            }
            else
            {
                // Leaving QR mode sets the rows to 100 and 0 whatever double_plotters is. The
                // controls this branch does not list keep their current state.
                tabPDFpreview.RowStyles[0].Height = 100;
                tabPDFpreview.RowStyles[1].Height = 0;

                btnOpen.Enabled = true;
                tbBlackmarks.Enabled = true;
                cbBlank.Enabled = true;
                cbDeterminedCutsONOFF.Enabled = true;
                tbCopies.Enabled = true;
                objSettingsForm.tabAreaY.Enabled = true;
                objSettingsForm.tabAreaWidth.Enabled = true;
                objSettingsForm.btnAreaYPlus.Enabled = true;
                objSettingsForm.btnAreaYMinus.Enabled = true;
                objSettingsForm.btnAreaHeightPlus.Enabled = true;
                objSettingsForm.btnAreaHeightMinus.Enabled = true;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void serialPortBarcode_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Each worker checks one plotter's codes, and the two can run at the same time on separate
        /// plotter objects.
        /// </summary>
        private void bwCheckDmtx1_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckDmtx(primaryPlotter);
        }

        private void bwCheckDmtx2_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckDmtx(secondaryPlotter);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lever polling ends first, as at a job's start, and a pass in progress finishes, so
            // the exit cuts none off.
            primaryPlotter.interrompi_controllo_leva = true;
            secondaryPlotter.interrompi_controllo_leva = true;
            // BackgroundWorker clears IsBusy only when its completion, posted to this UI thread,
            // is processed. Without DoEvents this loop would never end.
            while (bwCheckLever1.IsBusy || bwCheckLever2.IsBusy)
            {
                Application.DoEvents();
                NativeHelpers.Sleep(20);
            }
            // Stops bwCam_RunWorkerCompleted from restarting the camera worker. A pass already
            // running still finishes.
            bwCam_stop = true;
            SwitchLedOnOff(false);
        }

        private void timerCam_Tick(object sender, EventArgs e)
        {
            // The start time is taken before any processing, so the pacing below counts the whole
            // tick.
            int mseconds = NativeHelpers.clock();
            CamProcessing(primaryPlotter);
            // is_open and got_frame are cleared after each CamProcessing call, so every pass
            // starts with both false.
            primaryPlotter.cam.is_open = false;
            primaryPlotter.cam.got_frame = false;

            if (double_plotters)
            {
                CamProcessing(secondaryPlotter);
                secondaryPlotter.cam.is_open = false;
                secondaryPlotter.cam.got_frame = false;
            }

            // CamInterface is called for the secondary plotter even when double_plotters is false.
            CamInterface(primaryPlotter);
            CamInterface(secondaryPlotter);

            // Frame pacing: each tick aims at 33 ms, about 30 frames per second. If processing
            // took 20 ms, attesa_ms is 13 and the thread sleeps 13 ms; if it took 33 ms or more,
            // attesa_ms is zero or negative and there is no sleep.
            int attesa_ms = mseconds - NativeHelpers.clock() + 33; //x 1000/33 = frames/second
            if (attesa_ms > 0) NativeHelpers.Sleep((uint)attesa_ms);
        }

        /// <summary>
        /// Runs one camera pass on the worker thread. Progress 1 and 2 hand CamInterface for each
        /// plotter to the UI thread through bwCam_ProgressChanged, which needs
        /// WorkerReportsProgress to be enabled. ReportProgress does not wait, so the interface
        /// update can overlap the next steps here.
        /// </summary>
        private void bwCam_DoWork(object sender, DoWorkEventArgs e)
        {
            int mseconds = NativeHelpers.clock();
            CamProcessing(primaryPlotter);
            primaryPlotter.cam.is_open = false;
            primaryPlotter.cam.got_frame = false;

            // In QR mode no progress is reported. bwCam_RunWorkerCompleted calls CamInterface for
            // both plotters instead.
            if(!objSettingsForm.cbQrMode.Checked) bwCam.ReportProgress(1);

            if (double_plotters)
            {
                CamProcessing(secondaryPlotter);
                secondaryPlotter.cam.is_open = false;
                secondaryPlotter.cam.got_frame = false;

                if (!objSettingsForm.cbQrMode.Checked) bwCam.ReportProgress(2);
            }
            
            int attesa_ms = mseconds - NativeHelpers.clock() + 33; //x 1000/33 = frames/second
            if (attesa_ms > 0) NativeHelpers.Sleep((uint)attesa_ms);

            // cut_delay is read once into a local and added after the frame pacing. With cut_delay
            // at 200 and fast processing, a pass lasts about 233 ms; zero or a negative value adds
            // nothing.
            int delay = cut_delay;
            if (delay > 0) NativeHelpers.Sleep((uint)delay);
        }

        private void bwCam_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress value is used as a plotter selector, not a percentage: 1 is primary, 2
            // is secondary, and any other value is ignored.
            if (e.ProgressPercentage == 1)
            {
                CamInterface(primaryPlotter);
            }
            else if (e.ProgressPercentage == 2)
            {
                CamInterface(secondaryPlotter);
            }
        }

        // The last camera pass failure logged, so a failure repeated on every pass is logged once.
        private string errore_bwCam;

        private void bwCam_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A pass that succeeds yields null and resets errore_bwCam. So the sequence error A,
            // error A, success, error A logs A twice.
            string errore = e.Error == null ? null : "CAMERA PROCESSING ERROR: " + e.Error.GetType() + "\r\n" + e.Error.Message;
            if (errore != null && errore != errore_bwCam) this.WriteLog(errore);
            errore_bwCam = errore;
            if (bwCam_stop == false)
            {
                if (objSettingsForm.cbQrMode.Checked)
                {
                    CamInterface(primaryPlotter);
                    CamInterface(secondaryPlotter);
                }

                // RunWorkerAsync is allowed here because IsBusy is already false inside the
                // completed handler. A failed pass does not stop the loop; only bwCam_stop does.
                bwCam.RunWorkerAsync();
            }
        }

        private void btnBarcodeFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings form is closed before the folder is opened. Any failure, including
                // a missing path, is shown in a message box.
                objSettingsForm.Close();
                Process.Start(primaryPlotter.BarcodeReader.dmtx_folder_path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR OPENING BARCODE FOLDER: " + ex.GetType() + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Acts on every change of the checkbox, whatever its new state. With more than one plotter
        /// selected, it unchecks the plotter at index 1: the primary one if it sits there,
        /// otherwise the secondary. With one plotter or none it does nothing.
        /// </summary>
        private void cbUseJustOnePlotter_CheckedChanged(object sender, EventArgs e)
        {
            if(selected_plotters.Count > 1)
            {
                if(primaryPlotter == selected_plotters[1]) cbPrimaryPlotter.Checked = false;
                else cbSecondaryPlotter.Checked = false;
            }
        }

        /// <summary>
        /// Counters are held as strings and start as "0", while Status starts as "not cutting".
        /// </summary>
        public class JobFileData
        {
            public string Status;
            public int Order;
            public string File;
            public string Material;
            public string CutTestsDone;
            public string LayoutsDone;
            public string LayoutsToDo;
            public string TotLabels;
            public string TimeElapsed;
            public string MaterialSpeed;
            public string FileStartAt;
            public int Row;

            /// <summary>
            /// Does not touch the instance it is called on; it returns a new object. Row is not a
            /// parameter, so it keeps the constructor's 0.
            /// </summary>
            public JobFileData GetJobFileData(int file_order, string file_name, string file_status, string material, string cut_tests_done, string layouts_done, string layouts_to_do, string tot_labels, string time_elapsed, string material_speed, string file_start_at)
            {
                JobFileData new_job_file_data = new JobFileData();
                new_job_file_data.Order = file_order;
                new_job_file_data.File = file_name;
                new_job_file_data.Status = file_status;
                new_job_file_data.Material = material;
                new_job_file_data.CutTestsDone = cut_tests_done;
                new_job_file_data.LayoutsDone = layouts_done;
                new_job_file_data.LayoutsToDo = layouts_to_do;
                new_job_file_data.TotLabels = tot_labels;
                new_job_file_data.TimeElapsed = time_elapsed;
                new_job_file_data.MaterialSpeed = material_speed;
                new_job_file_data.FileStartAt = file_start_at;
                return new_job_file_data;
            }

            public JobFileData()
            {
                this.Status = "not cutting";
                this.Order = 0;
                this.File = "";
                this.Material = "";
                this.CutTestsDone = "0";
                this.LayoutsDone = "0";
                this.LayoutsToDo = "0";
                this.TotLabels = "0";
                this.TimeElapsed = "0";
                this.MaterialSpeed = "";
                this.FileStartAt = "";
                this.Row = 0;
            }
        }

        /// <summary>
        /// Files starts empty, and NumberOfFilesCompleted is a separate counter that is not derived
        /// from Files.
        /// </summary>
        public class ClassJob
        {
            public string Code;
            public string Customer;
            public int NumberOfFilesCompleted;
            public string Status;
            public string JobStartAt;
            public List<JobFileData> Files;

            public ClassJob()
            {
                this.Code = "";
                this.Customer = "";
                this.NumberOfFilesCompleted = 0;
                this.Status = "not cutting";
                this.JobStartAt = "";
                this.Files = new List<JobFileData>();
            }
        }

        /// <summary>
        /// Marked unsafe because it holds raw native pointers: the USB handle and the command
        /// buffers allocated in the constructor.
        /// </summary>
        public unsafe class ClassPlotter
        {
            public void* UsbHandle;

            /// <summary>
            /// Per-camera capture and mark-detection state. The constructor sets a 640×480
            /// resolution and colour limits of 0 to 100 on each channel.
            /// </summary>
            public class ClassCam
            {
                public int res_width, res_height;

                public bool is_open;
                public bool got_frame;
                public bool scan_mark;
                public bool restore_auto_exposure;

                public PictureBox pbCam;
                public String dev_path;

                public Button btnColorCal;
                public Image img_color_cal;
                public bool calibrate_color;
                public bool set_img_color_cal;
                public bool refresh_color;
                public bool refresh_completed;

                public short R_MAX, G_MAX, B_MAX,
                     R_MIN, G_MIN, B_MIN;

                public Color preview_color;

                public double blank_contrast;
                public int blank_lum;
                public int area_bm;

                public int angolo_più_esternoX;
                public int angolo_più_esternoY;
                public int nome_angolo_più_esterno;
                public int sposta_angolo_di_X;
                public int sposta_angolo_di_Y;
                public int lati_somma;
                public int mag_lati_somma;

                public int upperLeftX;
                public int lock_upperLeft_X;
                public int upperLeftY;
                public int lock_upperLeft_Y;

                public int lockY;
                public int marchio_predefinito;

                public int lock_upperLeft_Y_trovato;
                public int squaresDetected;
                public bool blackmark_found;

                public int meta_area_riconoscimento;

                /// <summary>
                /// mm = px / 3.2 with the default value, so 32 pixels correspond to 10 mm.
                /// </summary>
                public double pixel_to_mm;

                public double buffer_len;

                public ClassCam()
                {
                    this.res_width = 640;
                    this.res_height = 480;

                    this.is_open = false;
                    this.got_frame = false;
                    this.scan_mark = true;
                    this.restore_auto_exposure = true;

                    this.dev_path = string.Empty;

                    this.calibrate_color = false;
                    this.set_img_color_cal = false;
                    this.refresh_color = false;
                    this.refresh_completed = false;

                    this.R_MAX = 100;
                    this.G_MAX = 100;
                    this.B_MAX = 100;
                    this.R_MIN = 0;
                    this.G_MIN = 0;
                    this.B_MIN = 0;

                    this.preview_color = Color.Empty;
                    this.blank_contrast = 1.3;
                    this.blank_lum = 0;
                    this.area_bm = 0;

                    this.angolo_più_esternoX = 0;
                    this.angolo_più_esternoY = 0;
                    this.nome_angolo_più_esterno = 0;
                    this.sposta_angolo_di_X = 0;
                    this.sposta_angolo_di_Y = 0;
                    this.lati_somma = 0;
                    this.mag_lati_somma = 0;

                    this.upperLeftX = 0;
                    this.lock_upperLeft_X = 0;
                    this.upperLeftY = 0;
                    this.lock_upperLeft_Y = 0;

                    this.lockY = 0;
                    this.marchio_predefinito = 0;
                    this.lock_upperLeft_Y_trovato = 0;
                    this.squaresDetected = 0;
                    this.blackmark_found = true;

                    this.meta_area_riconoscimento = 0;


                    this.pixel_to_mm = 3.2; // px / mm
                    this.buffer_len = -1;
                }
            }

            /// <summary>
            /// The constructor gives these two separate instances, so changing one never affects
            /// the other.
            /// </summary>
            public JobFileData objJobFileData;
            public JobFileData old_JobFileData;

            public string SerialNumber;
            public string CurrHubPort;
            public string ParentHubPort;
            public string correct_key;
            public string correct_key_2;

            public bool PlotterCE6000;
            public bool StartupCompleted;

            public int TagliPlotter;
            public bool decremento_y_dopo_pausa;
            public int dec_y_counter;
            public bool attesa_ballerina;
            public int dancer_counter;
            public int second_copy_step;
            public bool leva_abbassata;
            public bool interrompi_controllo_leva;
            public bool sto_controllando_leva;

            /// <summary>
            /// The constructor creates 21 slots, all null until controls are stored in them.
            /// </summary>
            public Control[] ControlliSettaggiTaglio;

            public int Force;
            public string Force_String;
            public TextBox tb_force;

            public int Speed;
            public string Speed_String;
            public TextBox tb_speed;

            public int OffX;
            public TextBox tb_off_x;

            public int OffY;
            public TextBox tb_off_y;

            public int DeltaX;
            public string DeltaX_String;
            public TextBox tb_delta_x;

            public int DeltaY;
            public string DeltaY_String;
            public TextBox tb_delta_y;

            public int Blank_DeltaX;
            public string Blank_DeltaX_String;
            public TextBox tb_blank_delta_x;

            public int Blank_DeltaY;
            public string Blank_DeltaY_String;
            public TextBox tb_blank_delta_y;

            public double DistX;
            public string DistX_String;
            public TextBox tb_dist_x;

            public double DistY;
            public string DistY_String;
            public TextBox tb_dist_y;

            public int Rot;
            public string Rot_String;
            public TextBox tb_rot;

            public double Skew;
            public string Skew_String;
            public NumericUpDown nud_skew;

            public SettingsForm.PlotterSettings Settings;

            public sbyte* strComando;
            public sbyte* IstruzionePlotter;
            public sbyte* send_istruzione;
            public sbyte* DatoPlotter;
            public sbyte* AvanzaTaglio;
            public string barcode_file_name;

            /// <summary>
            /// These three arrays are left null by the constructor and must be assigned before they
            /// are indexed.
            /// </summary>
            public int[] CoordinatePenna; //current pen coordinates
            public int[] CoordinateMark;
            public int[] old_CoordinatePenna;
            public int old_coor_y;

            public int[] EstremiAreaAltoDestra;
            public int destra;
            public int spostamento_blackmark_al_centro;
            public int spostamento_blackmark_al_centro_giro_2;
            public bool move_to_next_blackmark;
            public int CoordinatePenna_Y_spostamento; //offset after searching blackmark
            public int spostamento_reset_lunghezza;
            public bool lock_upperLeft_Y_trovato;

            public string server_string_to_send;
            public string server_string_to_send_cutting_value;
            public string server_job_ended_value;

            public List<Label> number_labels;
            public int old_job_file_cuts_done;
            public int old_job_file_cut_tests;
            public int old_job_file_time_elapsed_seconds;
            public ClassPdfProc PdfFile;

            public ClassCam cam;

            public ClassDmtx BarcodeReader;

            public ClassPlotter()
            {
                this.SerialNumber = string.Empty;
                this.CurrHubPort = string.Empty;
                this.ParentHubPort = string.Empty;

                this.correct_key = string.Empty;
                this.correct_key_2 = string.Empty;

                this.PlotterCE6000 = false;
                this.StartupCompleted = false;

                this.TagliPlotter = 0;
                this.decremento_y_dopo_pausa = false;
                this.dec_y_counter = 1;
                this.attesa_ballerina = false;
                this.dancer_counter = 0;
                this.second_copy_step = 32;
                this.leva_abbassata = false;
                this.interrompi_controllo_leva = false;
                this.sto_controllando_leva = false;

                this.ControlliSettaggiTaglio = new Control[21];

                this.Force = 5;
                // Each string is computed once from its number here. Changing Force later does not
                // update Force_String, since the two are separate fields.
                this.Force_String = this.Force.ToString();

                this.Speed = 600;
                this.Speed_String = this.Speed.ToString();

                this.OffX = 0;
                this.OffY = 0;

                // DeltaX is kept in plotter units at 40 per mm: -12 corresponds to -0.3 mm, and
                // the string holds the mm value shown to the user.
                this.DeltaX = -12; // -0.3mm
                this.DeltaX_String = Convert.ToString(-3);

                // At 40 units per mm, -408 / 40 = -10.2, matching DeltaY_String. Convert.ToString
                // uses the current culture, so the text may read "-10,2".
                this.DeltaY = -408; // +-10.2mm
                this.DeltaY_String = Convert.ToString(-10.2);

                this.Blank_DeltaX = -12;
                this.Blank_DeltaX_String = Convert.ToString(-3);

                this.Blank_DeltaY = 0;
                this.Blank_DeltaY_String = Convert.ToString(0);

                this.DistX = 0;
                this.DistX_String = Convert.ToString(0);

                this.DistY = 0;
                this.DistY_String = Convert.ToString(0);

                this.Rot = 0;
                this.Rot_String = this.Rot.ToString();

                this.Skew = 0;
                this.Skew_String = this.Skew.ToString();

                this.Settings = new SettingsForm.PlotterSettings();

                // Each pointer owns its own native block of the byte size given. Code writing into
                // a block must stay within that size.
                this.strComando = (sbyte*)NativeHelpers.AllocateMemory(5000000);
                this.IstruzionePlotter = (sbyte*)NativeHelpers.AllocateMemory(512);
                this.send_istruzione = (sbyte*)NativeHelpers.AllocateMemory(512);
                this.DatoPlotter = (sbyte*)NativeHelpers.AllocateMemory(314);
                this.AvanzaTaglio = (sbyte*)NativeHelpers.AllocateMemory(600);
                this.barcode_file_name = string.Empty;

                this.old_coor_y = -1;

                // Holds two values; the other coordinate arrays are not sized here.
                this.EstremiAreaAltoDestra = new int[2];
                this.destra = 0;
                this.spostamento_blackmark_al_centro = 0;
                this.spostamento_blackmark_al_centro_giro_2 = 0;
                this.move_to_next_blackmark = false;
                this.CoordinatePenna_Y_spostamento = 0;
                this.spostamento_reset_lunghezza = 0;
                this.lock_upperLeft_Y_trovato = false;

                this.server_string_to_send = "";
                this.server_string_to_send_cutting_value = "";
                this.server_job_ended_value = "";

                this.number_labels = new List<Label>();
                this.old_job_file_cuts_done = 0;
                this.old_job_file_cut_tests = 0;
                this.old_job_file_time_elapsed_seconds = 0;
                this.objJobFileData = new JobFileData();
                this.old_JobFileData = new JobFileData();
                this.PdfFile = new ClassPdfProc();

                this.cam = new ClassCam();

                this.BarcodeReader = new ClassDmtx();
            }
        }

        public delegate void ShowMaterialEndedAlarm_Delegate();
    }
}
