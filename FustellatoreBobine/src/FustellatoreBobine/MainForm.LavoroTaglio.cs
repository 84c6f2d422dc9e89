/*
 * Drives the cutting side of the main form for one or two plotters. It covers blank versus
 * blackmark mode, opening a PDF, the per-plotter cut workers and what happens each time the
 * cut-job worker ends. It also covers decimal-separator cleanup in the offset boxes, language
 * switching, manual media moves and the lever-polling workers. The handlers share the two plotter
 * objects, `selected_plotters`, `double_plotters` and flags such as `CancelCutJob`,
 * `paper_missing` and `interrompi_controllo_leva`. A manual move sets `interrompi_controllo_leva`
 * and waits for `sto_controllando_leva` to clear before moving. The lever worker keeps restarting
 * itself only while that flag is false, and the job-ending paths clear it and restart the worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DmtxReaderLib;
using System.Diagnostics;
using System.Xml;
using ModbusLib;
using System.Net.NetworkInformation;
using WW.Cad.Model;
using WW.Cad.Model.Entities;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Switches the form between blank mode and blackmark mode. Blank mode enables the step
        /// box, locks the blackmark and QR controls, zeroes both Y offsets, hides the
        /// colour-calibration buttons and calls `SwitchLedOnOff(true)`. Leaving blank mode reverses
        /// this and unlocks each Y offset box only for a plotter that is selected.
        /// </summary>
        private void cbBlank_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBlank.Checked)
            {
                tbStep.Enabled = true;
                tbBlackmarks.Enabled = false;
                cbBlackmarkDefault.Enabled = false;
                cbBlackmarkFilter.Enabled = false;
                objSettingsForm.tabCheckAreaDown.Enabled = false;
                objSettingsForm.cbQrMode.Enabled = false;
                SwitchLedOnOff(true);
                // nell'utilizzo blank anzichè definire un offset di partenza del PDF in mm predispongo che parta fin subito
                tbOffsetY1.Text = "0";
                tbOffsetY2.Text = "0";
                // Y1 stays editable in blank mode only when the primary plotter is selected and
                // two plotters are present. With a single plotter, the Y1 box and the plus/minus
                // buttons are locked along with Y2.
                if (!(this.selected_plotters.Contains(this.primaryPlotter)) || !this.double_plotters)
                {
                    tbOffsetY1.Enabled = false;
                    btnOffsetYPlus.Enabled = false;
                    btnOffsetYMinus.Enabled = false;
                }
                tbOffsetY2.Enabled = false;
                this.btnColorCal1.Visible = false;
                if (this.double_plotters)
                    this.btnColorCal2.Visible = false;
            }
            else
            {
                tbBlackmarks.Enabled = true;
                cbBlackmarkDefault.Enabled = true;
                cbBlackmarkFilter.Enabled = true;
                if (this.selected_plotters.Contains(this.primaryPlotter))
                    tbOffsetY1.Enabled = true;
                if (this.selected_plotters.Contains(this.secondaryPlotter))
                    tbOffsetY2.Enabled = true;
                btnOffsetYPlus.Enabled = true;
                btnOffsetYMinus.Enabled = true;
                this.btnColorCal1.Visible = true;
                if (this.double_plotters)
                    this.btnColorCal2.Visible = true;
                // Both check-area tabs are enabled on leaving blank mode, while the blank branch
                // only disables the lower one.
                objSettingsForm.tabCheckAreaUp.Enabled = true;
                objSettingsForm.tabCheckAreaDown.Enabled = true;
                objSettingsForm.cbQrMode.Enabled = true;
                tbStep.Enabled = false;
                SwitchLedOnOff(false);
            }
            // Runs after either branch, so every mode change ends with the same exposure call on
            // each present plotter.
            SetCamManualExposure(this.primaryPlotter, false);
            if (this.double_plotters)
                SetCamManualExposure(this.secondaryPlotter, false);
        }

        /// <summary>
        /// The copies box is editable only while determined cuts are on. In that mode the
        /// job-completed handler compares `TagliEffettuati` with `TagliDaEffettuare` to decide when
        /// to stop.
        /// </summary>
        private void cbDeterminedCutsONOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDeterminedCutsONOFF.Checked)
                tbCopies.Enabled = true;
            else
                tbCopies.Enabled = false;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (ofdOpen.ShowDialog() == DialogResult.OK)
            {
                // The extension check ignores case, so "job.pdf" and "JOB.PDF" both pass. With two
                // plotters, the same file is opened for each of them.
                if (Path.GetExtension(ofdOpen.FileName).ToUpperInvariant() == ".PDF")
                {
                    AperturaPDF(this.primaryPlotter, false, ofdOpen.FileName);
                    if (this.double_plotters)
                        AperturaPDF(this.secondaryPlotter, false, ofdOpen.FileName);
                }
                else
                    MessageBox.Show(lista_altri_testi[34], lista_altri_testi[20]);
            }
        }

        #region BACKGROUND WORKER CUT 1
        /// <summary>
        /// Work routine for the primary plotter's cut. When dancer sync is on, the primary has made
        /// one cut and the secondary none, it waits 3000 ms first. It then raises `scan_mark` and
        /// runs `CutJobProcessing` on this background thread.
        /// </summary>
        private void bwCut1_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((sync_dancer == true) && (primaryPlotter.TagliPlotter == 1) && (secondaryPlotter.TagliPlotter == 0))
                NativeHelpers.Sleep(3000);
            this.primaryPlotter.cam.scan_mark = true;
            CutJobProcessing(this.primaryPlotter);
        }

        /// <summary>
        /// Raises `scan_mark` again once the worker ends, whether it finished or was cancelled.
        /// </summary>
        private void bwCut1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.primaryPlotter.cam.scan_mark = true;
        }
        #endregion

        #region BACKGROUND WORKER CUT 2
        /// <summary>
        /// Mirror of the primary worker. The 3000 ms wait has one more condition: the primary
        /// plotter's lever must not be lowered.
        /// </summary>
        private void bwCut2_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((sync_dancer == true) && (secondaryPlotter.TagliPlotter == 1) && (primaryPlotter.TagliPlotter == 0 && primaryPlotter.leva_abbassata == false))
                NativeHelpers.Sleep(3000);
            this.secondaryPlotter.cam.scan_mark = true;
            CutJobProcessing(this.secondaryPlotter);
        }

        /// <summary>
        /// Raises `scan_mark` again once the secondary worker ends, whether it finished or was
        /// cancelled.
        /// </summary>
        private void bwCut2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.secondaryPlotter.cam.scan_mark = true;
        }
        #endregion

        #region BACKGROUND WORKER CUT JOB
        /// <summary>
        /// Runs on the UI thread for each progress report of the job worker, checking conditions in
        /// a fixed priority. A printer issue only sets the status text. A dancer alarm shows a
        /// message and requests cancellation. Missing paper may raise the material alarm. Otherwise
        /// the status and cut counter are refreshed.
        /// </summary>
        private void bwCutJob_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (printer_issues == true)
                lblStatus.Text = lista_altri_testi[37];
            else
            {
                if (dancer_alarm == true && messaggio_dancer_alarm_aperto == false && !CancelCutJob)
                {
                    // The flag is set before the modal box. While the box is open its message loop
                    // can deliver more progress reports, and the flag stops a second dialog. The
                    // `CancelCutJob` check keeps the alarm from showing again after the job is
                    // already being cancelled.
                    messaggio_dancer_alarm_aperto = true;
                    MessageBox.Show(dancer_alarm_string, lista_altri_testi[18]);
                    this.CancelCutJob = true;
                    messaggio_dancer_alarm_aperto = false;
                }
                else
                {
                    if (paper_missing && !messaggio_errore_carta_aperto)
                    {
                        // il cancellamento del cut job viene gestito dal metodo RunWorkerCompleted)))
                        if (objSettingsForm.cbSensors.Checked) ShowMaterialEndedAlarm();
                    }
                    else
                    {
                        lblStatus.Text = lista_altri_testi[12];
                        // With one selected plotter the counter shows that plotter's cuts; with
                        // two it shows the primary's count.
                        if (this.selected_plotters.Count == 1)
                            lblCuttingCounter.Text = this.selected_plotters[0].PdfFile.TagliEffettuati.ToString();
                        else
                            lblCuttingCounter.Text = this.primaryPlotter.PdfFile.TagliEffettuati.ToString();
                        if (cbDeterminedCutsONOFF.Checked)
                            lblCuttingCounter.Text += lista_altri_testi[10];
                    }
                }
            }
        }

        /// <summary>
        /// Decides what happens each time the job worker ends. A requested cancel stops the cut
        /// workers and reports the end. Otherwise blackmark or move errors stop the job and return
        /// early. A cut series either restarts the job worker or finishes once the target count is
        /// reached, and a single run is treated as a finished cut test. Every path finishes by
        /// restarting the lever polling.
        /// </summary>
        private void bwCutJob_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (CancelCutJob)
            {
                // Cancellation is requested only for the workers of selected plotters. The loop
                // then blocks the UI thread, polling every 20 ms, until neither cut worker is
                // busy.
                if (this.selected_plotters.Contains(this.primaryPlotter))
                    bwCut1.CancelAsync();
                if (this.selected_plotters.Contains(this.secondaryPlotter))
                    bwCut2.CancelAsync();
                while (bwCut1.IsBusy || bwCut2.IsBusy)
                    NativeHelpers.Sleep(20);
                lblStatus.Text = lista_altri_testi[12];
                if (selected_plotters.Count == 1)
                    lblCuttingCounter.Text = selected_plotters[0].PdfFile.TagliEffettuati.ToString();
                else
                    lblCuttingCounter.Text = this.primaryPlotter.PdfFile.TagliEffettuati.ToString();
                if (cbDeterminedCutsONOFF.Checked)
                    lblCuttingCounter.Text += lista_altri_testi[10];
                SetCamManualExposure(this.primaryPlotter, false);
                if (this.double_plotters)
                    SetCamManualExposure(this.secondaryPlotter, false);
                if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip == true)
                {
                    foreach (ClassPlotter pl in this.selected_plotters)
                    {
                        // A printer issue takes priority over the completed/stopped choice below.
                        if (printer_issues == true)
                            ImpostoServerStringToSendJobEnded(pl, "inline printer error");
                        else
                        {
                            // A job is reported "completed" only when paper ran out, the
                            // determined-cuts box is off and every selected plotter made at least
                            // one cut. Every other cancel is reported "stopped".
                            if ((paper_missing == true) && (cbDeterminedCutsONOFF.Checked == false) && this.selected_plotters.TrueForAll(p => p.TagliPlotter > 0))
                                ImpostoServerStringToSendJobEnded(pl, "completed");
                            else
                                ImpostoServerStringToSendJobEnded(pl, "stopped");
                        }
                    }
                }
                // Shown only when a plotter's reader has an error text and is no longer busy. With
                // two plotters only the first non-empty message is added, primary first; if both
                // have errors, only the primary's appears.
                if ((this.primaryPlotter.BarcodeReader.error_msg.Length > 0 && this.primaryPlotter.BarcodeReader.check_dmtx_busy == false) || (this.secondaryPlotter.BarcodeReader.error_msg.Length > 0 && this.secondaryPlotter.BarcodeReader.check_dmtx_busy == false))
                {
                    string barcode_error_msg = "BARCODE READING ERROR:";
                    if (double_plotters == false)
                        barcode_error_msg += "\r\n" + this.primaryPlotter.BarcodeReader.error_msg;
                    else
                    {
                        if (this.primaryPlotter.BarcodeReader.error_msg.Length > 0)
                            barcode_error_msg += "\r\n" + this.GetStringWithPlotterNum(this.primaryPlotter, this.primaryPlotter.BarcodeReader.error_msg);
                        else if (this.secondaryPlotter.BarcodeReader.error_msg.Length > 0)
                            barcode_error_msg += "\r\n" + this.GetStringWithPlotterNum(this.secondaryPlotter, this.secondaryPlotter.BarcodeReader.error_msg);
                    }
                    this.WriteLog(barcode_error_msg);
                    MessageBox.Show(barcode_error_msg);
                }
                if (SerieDiTagli)
                {
                    if (this.primaryPlotter.PdfFile.TagliEffettuati > 0)
                        ReportTaglio(this.primaryPlotter);
                    // The secondary is reported only if it made cuts and uses a different PdfFile
                    // object, so a file shared by both plotters is reported once.
                    if (this.secondaryPlotter.PdfFile.TagliEffettuati > 0 && this.secondaryPlotter.PdfFile != this.primaryPlotter.PdfFile)
                        ReportTaglio(this.secondaryPlotter);
                }
                // Cleared so the next run of the job worker is not cancelled as soon as it
                // completes.
                CancelCutJob = false; 
                lblStatus.Text = lista_altri_testi[13];
                btnPrint.Text = Start_String;
                btnPauseResume.Text = lista_altri_testi[4];
                if (camera_hd_presente == true)
                {
                    // The move away from the mark happens only with the HD camera present and only
                    // for a plotter whose lever is not lowered.
                    if (this.primaryPlotter.leva_abbassata == false) 
                        MoveAwayFromMark(this.primaryPlotter);
                    if (this.double_plotters)
                    {
                        if (this.secondaryPlotter.leva_abbassata == false)
                            MoveAwayFromMark(this.secondaryPlotter);
                    }
                }
                DisabilitaControlli(2);
                AbilitaControlli(2);
                // The flag is cleared before restarting because the lever worker's completion
                // handler reschedules it only while the flag is false. The `IsBusy` check matters
                // because `RunWorkerAsync` throws `InvalidOperationException` on a busy worker.
                this.primaryPlotter.interrompi_controllo_leva = false;
                if (this.bwCheckLever1.IsBusy == false)
                    this.bwCheckLever1.RunWorkerAsync();
                if (this.double_plotters)
                {
                    this.secondaryPlotter.interrompi_controllo_leva = false;
                    if (this.bwCheckLever2.IsBusy == false)
                        this.bwCheckLever2.RunWorkerAsync();
                }
            }
            else
            {
                
                // The error check runs outside blank mode. In blank mode it runs only when the
                // primary found no mark, two plotters are present and single-plotter use is off.
                // When `cut_test_forza` is set the check is skipped.
                if ((cbBlank.Checked == false) || (this.primaryPlotter.cam.blackmark_found == false && this.double_plotters && !(this.cbUseJustOnePlotter.Checked)))
                {
                    if (cut_test_forza == false)
                    {
                        // An error stop happens when a plotter's worker has ended without finding
                        // its blackmark, or when either plotter flags `move_to_next_blackmark`.
                        if ((this.primaryPlotter.cam.blackmark_found == false && bwCut1.IsBusy == false) || (this.secondaryPlotter.cam.blackmark_found == false && bwCut2.IsBusy == false) || (this.primaryPlotter.move_to_next_blackmark || this.secondaryPlotter.move_to_next_blackmark))
                        {
                            // Unlike the cancel path, both workers are cancelled regardless of
                            // which plotters are selected.
                            bwCut1.CancelAsync();
                            bwCut2.CancelAsync();
                            while (bwCut1.IsBusy || bwCut2.IsBusy)
                                NativeHelpers.Sleep(20);
                            lblStatus.Text = lista_altri_testi[12];
                            if (this.selected_plotters.Count == 1)
                                lblCuttingCounter.Text = this.selected_plotters[0].PdfFile.TagliEffettuati.ToString();
                            else
                                lblCuttingCounter.Text = this.primaryPlotter.PdfFile.TagliEffettuati.ToString();
                            if (cbDeterminedCutsONOFF.Checked)
                                lblCuttingCounter.Text += lista_altri_testi[10];
                            SetCamManualExposure(this.primaryPlotter, false);
                            if (this.double_plotters)
                                SetCamManualExposure(this.secondaryPlotter, false);
                            // Because `&&` binds tighter than `||`, this reads as (primary mark
                            // missing and worker idle) or (secondary mark missing and worker
                            // idle). After the wait above both workers are idle, so it is true
                            // whenever either mark is missing; otherwise the cause is a
                            // move-to-next error.
                            if (this.primaryPlotter.cam.blackmark_found == false && bwCut1.IsBusy == false || this.secondaryPlotter.cam.blackmark_found == false && bwCut2.IsBusy == false)
                            {
                                if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip == true)
                                {
                                    ImpostoServerStringToSendJobEnded(this.primaryPlotter, "stopped for blackmark not found error");
                                    if (this.double_plotters)
                                        ImpostoServerStringToSendJobEnded(this.secondaryPlotter, "stopped for blackmark not found error");
                                }
                                string msgbox_string;
                                // Only one plotter is named: the primary if its mark is missing,
                                // otherwise the secondary.
                                if (this.primaryPlotter.cam.blackmark_found == false)
                                    msgbox_string = GetStringWithPlotterNum(this.primaryPlotter, lista_altri_testi[38]);
                                else
                                    msgbox_string = GetStringWithPlotterNum(this.secondaryPlotter, lista_altri_testi[38]);
                                MessageBox.Show(msgbox_string, lista_altri_testi[20]);
                                // Both flags are reset so the next start does not trip over the
                                // error just reported.
                                this.primaryPlotter.cam.blackmark_found = true;
                                this.secondaryPlotter.cam.blackmark_found = true;
                            }
                            else
                            {
                                if (this.primaryPlotter.move_to_next_blackmark || this.secondaryPlotter.move_to_next_blackmark)
                                {
                                    if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip == true)
                                    {
                                        ImpostoServerStringToSendJobEnded(this.primaryPlotter, "stopped for move to next blackmark error");
                                        if (this.double_plotters)
                                            ImpostoServerStringToSendJobEnded(this.secondaryPlotter, "stopped for move to next blackmark error");
                                    }
                                    string msgbox_string;
                                    // Names the primary when it raised the move flag, otherwise
                                    // the secondary.
                                    if (this.primaryPlotter.move_to_next_blackmark)
                                        msgbox_string = GetStringWithPlotterNum(this.primaryPlotter, lista_altri_testi[33]);
                                    else
                                        msgbox_string = GetStringWithPlotterNum(this.secondaryPlotter, lista_altri_testi[33]);
                                    MessageBox.Show(msgbox_string, lista_altri_testi[18]);
                                }
                            }
                            if (SerieDiTagli)
                            {
                                if (this.primaryPlotter.PdfFile.TagliEffettuati > 0)
                                    ReportTaglio(this.primaryPlotter);
                                if (this.secondaryPlotter.PdfFile.TagliEffettuati > 0 && this.secondaryPlotter.PdfFile != this.primaryPlotter.PdfFile)
                                    ReportTaglio(this.secondaryPlotter);
                            }
                            
                            btnPrint.Text = Start_String;
                            btnPauseResume.Text = lista_altri_testi[4]; 
                            if (camera_hd_presente == true)
                            {
                                if (this.primaryPlotter.leva_abbassata == false) 
                                    MoveAwayFromMark(this.primaryPlotter);
                                if (this.double_plotters)
                                {
                                    if (this.secondaryPlotter.leva_abbassata == false)
                                        MoveAwayFromMark(this.secondaryPlotter);
                                }
                            }
                            DisabilitaControlli(2);
                            AbilitaControlli(2);
                            // This path leaves the status empty, where the cancel path sets a
                            // status text.
                            lblStatus.Text = "";
                            this.primaryPlotter.interrompi_controllo_leva = false;
                            if (this.bwCheckLever1.IsBusy == false)
                                this.bwCheckLever1.RunWorkerAsync();
                            if (this.double_plotters)
                            {
                                this.secondaryPlotter.interrompi_controllo_leva = false;
                                if (this.bwCheckLever2.IsBusy == false)
                                    this.bwCheckLever2.RunWorkerAsync();
                            }
                            // Returning here keeps the series logic below from restarting the job
                            // worker after an error stop.
                            return;
                        }
                    }
                }
                // The job worker is restarted endlessly while determined cuts are off. With
                // determined cuts on, it restarts while the primary's count is below the target;
                // for example, with a target of 10, 7 cuts restart it and 10 cuts reach the
                // finishing branch. A count above the target matches neither branch, and nothing
                // further runs.
                if (SerieDiTagli)
                {
                    if ((bwCutJob.IsBusy == false && cbDeterminedCutsONOFF.Checked == false) || (cbDeterminedCutsONOFF.Checked && this.primaryPlotter.PdfFile.TagliEffettuati < this.primaryPlotter.PdfFile.TagliDaEffettuare))
                        bwCutJob.RunWorkerAsync();
                    else
                    {
                        if (cbDeterminedCutsONOFF.Checked && this.primaryPlotter.PdfFile.TagliEffettuati == this.primaryPlotter.PdfFile.TagliDaEffettuare)
                        {
                            SetCamManualExposure(this.primaryPlotter, false);
                            if (this.double_plotters)
                                SetCamManualExposure(this.secondaryPlotter, false);
                            if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip == true)
                            {
                                ImpostoServerStringToSendJobEnded(this.primaryPlotter, "stopped");
                                if (this.double_plotters)
                                    ImpostoServerStringToSendJobEnded(this.secondaryPlotter, "stopped");
                            }
                            // In QR mode only the primary is reported; otherwise both plotters are
                            // reported, even with one plotter.
                            if (objSettingsForm.cbQrMode.Checked)
                                ReportTaglio(this.primaryPlotter);
                            else
                            {
                                ReportTaglio(this.primaryPlotter);
                                ReportTaglio(this.secondaryPlotter);
                            }
                            lblStatus.Text = lista_altri_testi[14];    
                            if (camera_hd_presente == true)
                            {
                                if (this.primaryPlotter.leva_abbassata == false) 
                                    MoveAwayFromMark(this.primaryPlotter);
                                if (this.double_plotters)
                                {
                                    if (this.secondaryPlotter.leva_abbassata == false)
                                        MoveAwayFromMark(this.secondaryPlotter);
                                }
                            }
                            btnPrint.Text = Start_String;
                            btnPauseResume.Text = lista_altri_testi[4]; 
                            DisabilitaControlli(2);
                            AbilitaControlli(2);
                            this.primaryPlotter.interrompi_controllo_leva = false;
                            if (this.bwCheckLever1.IsBusy == false)
                                this.bwCheckLever1.RunWorkerAsync();
                            if (this.double_plotters)
                            {
                                this.secondaryPlotter.interrompi_controllo_leva = false;
                                if (this.bwCheckLever2.IsBusy == false)
                                    this.bwCheckLever2.RunWorkerAsync();
                            }
                        }
                    }
                }
                else
                {    
                    // A run outside a cut series is treated as a finished cut test, and each
                    // selected plotter's file status is updated on the TCP server.
                    lblStatus.Text = lista_altri_testi[14];    
                    if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip == true)
                    {
                        foreach (ClassPlotter pl in this.selected_plotters)
                            UpdateFileStatus(pl, "cut test finished");
                        
                    }
                    if (camera_hd_presente == true)
                    {
                        if (this.primaryPlotter.leva_abbassata == false) 
                            MoveAwayFromMark(this.primaryPlotter);
                        if (this.double_plotters)
                        {
                            if (this.secondaryPlotter.leva_abbassata == false)
                                MoveAwayFromMark(this.secondaryPlotter);
                        }
                    }
                    btnPrint.Text = Start_String;
                    DisabilitaControlli(2);
                    AbilitaControlli(2);
                    SetCamManualExposure(this.primaryPlotter, false);
                    if (this.double_plotters)
                        SetCamManualExposure(this.secondaryPlotter, false);
                    this.primaryPlotter.interrompi_controllo_leva = false;
                    if (this.bwCheckLever1.IsBusy == false)
                        this.bwCheckLever1.RunWorkerAsync();
                    if (this.double_plotters)
                    {
                        this.secondaryPlotter.interrompi_controllo_leva = false;
                        if (this.bwCheckLever2.IsBusy == false)
                            this.bwCheckLever2.RunWorkerAsync();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Rewrites an offset box so its decimal separator matches `numeri_decimali_con_virgola`.
        /// For example, "1.5" becomes "1,5" when that flag is true, and the caret moves to the end.
        /// Setting Text raises this handler again, but the second pass finds no wrong separator and
        /// changes nothing.
        /// </summary>
        private void Offsets_TextChanged(object sender, EventArgs e)
        {
            this.textBox_Offsets = (TextBox)sender;
            string controlText = this.textBox_Offsets.Text;
            this.textBox_Offsets_String = controlText;
            if (this.numeri_decimali_con_virgola == true && controlText.Contains(".") == true)
            {
                this.textBox_Offsets.Text = this.textBox_Offsets_String.Replace(".", ","); 
                this.textBox_Offsets.SelectionStart = this.textBox_Offsets.Text.Length;  
                this.textBox_Offsets.SelectionLength = 0;
            }
            else if (this.numeri_decimali_con_virgola == false && this.textBox_Offsets_String.Contains(",") == true)
            {
                this.textBox_Offsets.Text = this.textBox_Offsets_String.Replace(",", ".");  
                this.textBox_Offsets.SelectionStart = this.textBox_Offsets.Text.Length;  
                this.textBox_Offsets.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Saves the chosen language as the zero-based index of the clicked menu item. It writes
        /// into the last child of the XML document's last top-level node, then calls
        /// `ImpostaLingua`, which applies it; the cut counter is cleared.
        /// </summary>
        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            XmlLanguages = new XmlDocument();
            XmlLanguages.Load(pathLanguages);
            NodoLinguaSelezionata = XmlLanguages.LastChild.LastChild;
            NodoLinguaSelezionata.InnerText = Convert.ToString(languageToolStripMenuItem.DropDownItems.IndexOf(e.ClickedItem));
            XmlLanguages.Save(pathLanguages);
            lblCuttingCounter.Text = "";
            ImpostaLingua();
        }

        /// <summary>
        /// Moves media forward on each selected plotter, skipping the secondary in blank mode.
        /// Setting `interrompi_controllo_leva` stops the lever worker from rescheduling itself. The
        /// loop then blocks the UI thread in 500 ms steps until any lever check in progress ends,
        /// so the move never overlaps it. This handler does not restart the lever worker.
        /// </summary>
        private void btnForwardMedia_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                if ((pl == this.secondaryPlotter &&  cbBlank.Checked == false) ||  (pl != this.secondaryPlotter))
                {
                    pl.interrompi_controllo_leva = true;
                    if (pl.sto_controllando_leva == true)
                    {
                        do
                        {
                            NativeHelpers.Sleep(500);
                        }
                        while (pl.sto_controllando_leva == true);
                    }
                    PlotterMaterialMove(pl, PlotterMovement.forward);
                }
            }
        }

        /// <summary>
        /// Same sequence as the forward move, with the fast-forward movement.
        /// </summary>
        private void btnFastForwardMedia_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                if ((pl == this.secondaryPlotter &&  cbBlank.Checked == false) ||  (pl != this.secondaryPlotter))
                {
                    pl.interrompi_controllo_leva = true;
                    if (pl.sto_controllando_leva == true)
                    {
                        do
                        {
                            NativeHelpers.Sleep(500);
                        }
                        while (pl.sto_controllando_leva == true);
                    }
                    PlotterMaterialMove(pl, PlotterMovement.fastforward);
                }
            }
        }

        /// <summary>
        /// Same sequence as the forward move, moving the media backward.
        /// </summary>
        private void btnBackwardMedia_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                if ((pl == this.secondaryPlotter && cbBlank.Checked == false) || (pl != this.secondaryPlotter))
                {
                    pl.interrompi_controllo_leva = true;
                    if (pl.sto_controllando_leva == true)
                    {
                        do
                        {
                            NativeHelpers.Sleep(500);
                        }
                        while (pl.sto_controllando_leva == true);
                    }
                    PlotterMaterialMove(pl, PlotterMovement.backward);
                }
            }
        }

        /// <summary>
        /// Same sequence as the forward move, with the fast-backward movement.
        /// </summary>
        private void btnFastBackwardMedia_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                if ((pl == this.secondaryPlotter &&  cbBlank.Checked == false) ||  (pl != this.secondaryPlotter))
                {                    
                    pl.interrompi_controllo_leva = true;
                    if (pl.sto_controllando_leva == true)
                    {
                        do
                        {
                            NativeHelpers.Sleep(500);
                        }
                        while (pl.sto_controllando_leva == true);
                    }
                    PlotterMaterialMove(pl, PlotterMovement.fastbackward);
                }
            }
        }

        /// <summary>
        /// One polling cycle for the primary plotter. It checks the lever, refreshes the unit name
        /// from the devices file, makes sure the device-selector program is running, then sleeps
        /// 1000 ms. The completion handler starts the next cycle, so the sleep paces the polling.
        /// </summary>
        private void bwCheckLever1_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckLever(this.primaryPlotter);
            try
            {
                if (File.Exists(path_DevicesNames))
                {
                    string riga = "";
                    string numero_seriale = "";
                    string nome_unita = "";
                    bool numero_seriale_trovato = false;
                    using StreamReader lettore = new StreamReader(path_DevicesNames);
                    while (lettore.Peek() >= 0)
                    {
                        riga = lettore.ReadLine();
                        // Each line is read as "serial,name". A line matches when its first field
                        // contains the primary serial; an empty serial matches every line, so the
                        // last line's name wins. A matching line without a comma throws, and the
                        // catch below logs it.
                        string[] chiave_valore = riga.Split(',');
                        numero_seriale = chiave_valore[0];
                        if (numero_seriale.Contains(this.primaryPlotter.SerialNumber))
                        {
                            numero_seriale_trovato = true;
                            nome_unita = chiave_valore[1];
                            // Progress code 2 is reported only when the name actually changes, so
                            // the window title is not rewritten every cycle.
                            if (nome_unita != this.UnitName)
                            {
                                this.UnitName = nome_unita;
                                bwCheckLever1.ReportProgress(2);
                            }
                        }
                    }
                    lettore.Close();

                    // If no line matches and a name was set, the name is cleared and the title
                    // refreshed.
                    if (numero_seriale_trovato == false && UnitName.Length > 0)
                    {
                        UnitName = "";
                        bwCheckLever1.ReportProgress(2);
                    }
                }
            }
            catch (Exception ex)
            {
                this.WriteLog("COULD NOT CHECK PLOTTER NAME: " + ex.GetType() + "\r\n" + ex.Message);
            }
            try
            {
                // Starts the device selector from `path_DeviceSelector` when no process with that
                // name exists. Any failure is logged and also shown in a message box.
                if (Process.GetProcessesByName("PRINEREX-Device Selector").Length < 1)
                {
                    Process.Start(path_DeviceSelector);
                }

            }
            catch (Exception ex)
            {
                string messaggio = "COULD NOT RE-OPEN DEVICE SELECTOR: " + ex.GetType() + "\r\n" + ex.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
            NativeHelpers.Sleep(1000);
        }

        /// <summary>
        /// Code 0 means lowered, 1 raised and 2 a unit-name change. Code 2 is handled even when the
        /// primary is not selected; the lever codes only when it is selected and ticked. With two
        /// plotters, the lowered status gets the secondary's number when its lever is also down,
        /// then the primary's.
        /// </summary>
        private void bwCheckLever1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if ((selected_plotters.Contains(primaryPlotter) && cbPrimaryPlotter.Checked) || e.ProgressPercentage == 2)  
            {  
                string sts;
                // 0 ABBASSATA MA NON È PARTITO IL TIMER PER IL SOLLEVAMENTO

                switch (e.ProgressPercentage)
                {
                    case 0:
                        tabMoveMedia.Enabled = false;
                        tabBottomRight.Enabled = false;
                        sts = lista_altri_testi[42];
                        if (this.double_plotters)
                        {
                            if (this.secondaryPlotter.leva_abbassata && this.selected_plotters.Contains(secondaryPlotter))
                                sts = GetStringWithPlotterNum(this.secondaryPlotter, sts);
                            sts = GetStringWithPlotterNum(this.primaryPlotter, sts);
                        }
                        lblStatus.Text = sts;
                        break;

                    // 1 SOLLEVATA
                    case 1:
                        // Controls unlock only if the other plotter is unselected or its lever is
                        // up, so one raised lever cannot unlock controls while the other is down.
                        // Print is enabled only once a PDF name is loaded.
                        if (!secondaryPlotter.leva_abbassata || !this.selected_plotters.Contains(secondaryPlotter))
                        {
                            tabMoveMedia.Enabled = true;
                            tabBottomRight.Enabled = true;
                            if (primaryPlotter.PdfFile.nome_senza_percorso.Length > 0)
                                btnPrint.Enabled = true;
                            lblStatus.Text = "";
                        }
                        break;

                    //2 aggiornamento solo NOME PLOTTER
                    case 2:
                        // The title includes the unit name only when one was found.
                        if (UnitName.Length > 0)
                            Text = "PRINEREX Series - Digital Label Finishers    (PLOTTER[ " + UnitName + " ]    SN: --" + PlottersSerialNumbers + "--)";
                        else
                            Text = "PRINEREX Series - Digital Label Finishers    (PLOTTER    SN: --" + PlottersSerialNumbers + "--)";
                        break;
                }
                
            }
        }

        /// <summary>
        /// Keeps rescheduling the worker until a media move sets the stop flag, giving a poll about
        /// every second plus the time `CheckLever` takes.
        /// </summary>
        private void bwCheckLever1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.primaryPlotter.interrompi_controllo_leva == false)
                this.bwCheckLever1.RunWorkerAsync();
        }

        /// <summary>
        /// The secondary cycle only checks the lever and sleeps; it does no unit-name or
        /// device-selector work.
        /// </summary>
        private void bwCheckLever2_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckLever(this.secondaryPlotter);
            NativeHelpers.Sleep(1000);
        }

        /// <summary>
        /// Mirrors the primary handler without the name-update code. The lowered status always
        /// carries the secondary's number, and the primary's number is added when its lever is also
        /// down.
        /// </summary>
        private void bwCheckLever2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if  (this.selected_plotters.Contains(this.secondaryPlotter) && this.cbSecondaryPlotter.Checked)
            {
                string sts;
                switch (e.ProgressPercentage)
                {
                    // 0 ABBASSATA MA NON È PARTITO IL TIMER PER IL SOLLEVAMENTO
                    case 0:
                        tabMoveMedia.Enabled = false;
                        tabBottomRight.Enabled = false;
                        sts = lista_altri_testi[42];
                        sts = GetStringWithPlotterNum(this.secondaryPlotter, sts);
                        if (this.primaryPlotter.leva_abbassata && this.selected_plotters.Contains(primaryPlotter))
                            sts = GetStringWithPlotterNum(this.primaryPlotter, sts);
                        lblStatus.Text = sts;
                        break;

                    // 1 SOLLEVATA
                    case 1:
                        if (!this.primaryPlotter.leva_abbassata || !this.selected_plotters.Contains(primaryPlotter))
                        {
                            tabMoveMedia.Enabled = true;
                            tabBottomRight.Enabled = true;
                            if (this.secondaryPlotter.PdfFile.nome_senza_percorso.Length > 0)
                                btnPrint.Enabled = true;
                            lblStatus.Text = "";
                        }
                        break;
                }
            }
            // On every report, the plotter selector tab is shown once the secondary has a serial
            // number, whether or not that plotter is selected.
            if (this.secondaryPlotter.SerialNumber.Length > 0 && !(this.tabPlotterSelector.Visible))
                this.tabPlotterSelector.Visible = true;
        }

        /// <summary>
        /// Reschedules the secondary lever worker until a media move sets its stop flag.
        /// </summary>
        private void bwCheckLever2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.secondaryPlotter.interrompi_controllo_leva == false)
                this.bwCheckLever2.RunWorkerAsync();
        }
    }
}
