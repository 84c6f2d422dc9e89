/*
 * Handles the main form's job-start, resize, numeric-pad, plotter-selection, force/speed and
 * colour-calibration events for up to two plotters. When bwProcessingCutJob finishes,
 * bwProcessingCutJob_RunWorkerCompleted either returns the form to idle and restarts the
 * lever-check workers, or runs ProcBeforeRunJob on each selected plotter and then starts bwCutJob.
 * The plotter checkboxes on this form and on objSettingsForm mirror each other, and both routes
 * end in SetSelectedPlotter, which updates selected_plotters, colours and field enabling. Shared
 * state includes SelectedTextBox (the numeric pad's target), old_form_width (used to detect a
 * width crossing) and img_lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using WW.Cad.Model.Entities;
using WW.Cad.Model;
using DmtxReaderLib;
using System.Diagnostics;
using System.Media;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Resets the plotter's per-job timing. When the TCP server option is on and the job is not
        /// cancelled, it also loads the job's previous counters from GetJobFileInfo so later queue
        /// updates can add to them. Each counter is parsed on its own, so one bad value falls back
        /// to 0 without affecting the others. The caller runs this on the UI thread for each
        /// selected plotter before bwCutJob starts.
        /// </summary>
        private void ProcBeforeRunJob(ClassPlotter f_plotter)
        {
            // Pause time is zeroed so pauses from an earlier job are not counted. The start is
            // stored both as formatted text and as the raw value of NativeHelpers.clock().
            f_plotter.PdfFile.time_pause = 0;
            f_plotter.PdfFile.date_time_start = DateTime.Now.ToString(CURRENT_DATE_AND_HOUR_PATTERN);
            f_plotter.PdfFile.time_start = NativeHelpers.clock();
            if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip && !this.CancelCutJob)
            {
                // The three old_ fields below are read from this snapshot. If it is null, the
                // property access throws inside each try and ends in the same fallback to 0.
                f_plotter.old_JobFileData = this.GetJobFileInfo(f_plotter);
                try
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException beyond the Int32 range. Either one drops into the catch,
                    // which stores 0.
                    f_plotter.old_job_file_cuts_done = Convert.ToInt32(f_plotter.old_JobFileData.LayoutsDone);
                }
                catch (Exception exception)
                {
                    f_plotter.old_job_file_cuts_done = 0;
                    // MessageBox.Show blocks this UI-thread call until the operator dismisses it,
                    // so the cut job does not start while the box is open.
                    string messaggio = string.Concat(new string[] { "Layouts done value not valid. Layouts done for this file will be restored to 0 in the jobs queue: ", exception.GetType().ToString(), "\r\n", exception.Message });
                    this.WriteLog(messaggio);
                    MessageBox.Show(messaggio);
                }
                try
                {
                    // Same parse-or-zero pattern as LayoutsDone, applied to the cut-test counter.
                    f_plotter.old_job_file_cut_tests = Convert.ToInt32(f_plotter.old_JobFileData.CutTestsDone);
                }
                catch (Exception exception)
                {
                    f_plotter.old_job_file_cut_tests = 0;
                    string messaggio = string.Concat(new string[] { "Cut tests done value not valid. Cut tests done for this file will be restored to 0 in the jobs queue: ", exception.GetType().ToString(), "\r\n", exception.Message });
                    this.WriteLog(messaggio);
                    MessageBox.Show(messaggio);
                }
                try
                {
                    // Same parse-or-zero pattern. The stored integer becomes the base for
                    // old_job_file_time_elapsed_seconds.
                    f_plotter.old_job_file_time_elapsed_seconds = Convert.ToInt32(f_plotter.old_JobFileData.TimeElapsed);
                }
                catch (Exception exception)
                {
                    f_plotter.old_job_file_time_elapsed_seconds = 0;
                    string messaggio = string.Concat(new string[] { "Time elapsed value not valid. Time elapsed done for this file will be restored to 0 in the jobs queue: ", exception.GetType().ToString(), "\r\n", exception.Message });
                    this.WriteLog(messaggio);
                    MessageBox.Show(messaggio);
                }
                if (objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip)
                {
                    // The two-second sleep runs on the UI thread once per selected plotter, so
                    // with two plotters the form freezes for about four seconds before bwCutJob
                    // starts.
                    NativeHelpers.Sleep(2000);
                    // Marks this plotter's job as "cutting" in the job queue. This happens only
                    // after the previous counters have been captured above.
                    this.UpdateFileStatus(f_plotter, "cutting");
                }
            }
        }

        private void bwProcessingCutJob_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Chooses one of three outcomes. y_non_maggiori_di_0 is checked first, so it wins over
        /// errore_startup. Both of those flags show no cut and return the form to idle. Only when
        /// neither is set does cutting begin.
        /// </summary>
        private void bwProcessingCutJob_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.y_non_maggiori_di_0)
            {
                // The message shown depends on whether blank mode is on.
                string prefisso_plotter = this.GetStringWithPlotterNum(this.plotter_processing_cut_job, string.Empty);
                if (this.cbBlank.Checked)
                {
                    MessageBox.Show(string.Concat(prefisso_plotter, this.lista_altri_testi[32]), this.lista_altri_testi[18]);
                }
                else
                {
                    MessageBox.Show(string.Concat(prefisso_plotter, this.lista_altri_testi[33]), this.lista_altri_testi[18]);
                }
                // Returns the form to idle: Start caption, empty status, then
                // DisabilitaControlli(2) followed by AbilitaControlli(2), in the same order as the
                // errore_startup branch.
                this.btnPrint.Text = this.Start_String;
                this.lblStatus.Text = "";
                this.DisabilitaControlli(2);
                this.AbilitaControlli(2);
                // The stop flag is cleared before the lever worker restarts. The IsBusy guard
                // matters because BackgroundWorker.RunWorkerAsync throws InvalidOperationException
                // when the worker is already running.
                this.primaryPlotter.interrompi_controllo_leva = false;
                if (!this.bwCheckLever1.IsBusy)
                {
                    this.bwCheckLever1.RunWorkerAsync();
                }
                // The second lever worker exists only in the two-plotter setup, so it is restarted
                // only when double_plotters is set.
                if (this.double_plotters)
                {
                    this.secondaryPlotter.interrompi_controllo_leva = false;
                    if (!this.bwCheckLever2.IsBusy)
                    {
                        this.bwCheckLever2.RunWorkerAsync();
                    }
                }
            }
            else if (this.errore_startup)
            {
                // Same idle restore as the branch above, but with no message box.
                this.btnPrint.Text = this.Start_String;
                this.lblStatus.Text = "";
                this.DisabilitaControlli(2);
                this.AbilitaControlli(2);
                this.primaryPlotter.interrompi_controllo_leva = false;
                if (!this.bwCheckLever1.IsBusy)
                {
                    this.bwCheckLever1.RunWorkerAsync();
                }
                if (this.double_plotters)
                {
                    this.secondaryPlotter.interrompi_controllo_leva = false;
                    if (!this.bwCheckLever2.IsBusy)
                    {
                        this.bwCheckLever2.RunWorkerAsync();
                    }
                }
            }
            else
            {
                this.lblStatus.Text = this.lista_altri_testi[12];
                // Each selected plotter is prepared in turn, and any sleeps or message boxes
                // inside ProcBeforeRunJob finish before bwCutJob is launched.
                foreach (ClassPlotter plotter in this.selected_plotters)
                {
                    this.ProcBeforeRunJob(plotter);
                }
                // This guard stops a second start while a cut is already running, which would
                // otherwise throw.
                if (!this.bwCutJob.IsBusy)
                {
                    this.bwCutJob.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Keeps each camera picture box as tall as tabCam minus its margin and about 3:4 in width.
        /// For example, a tab height of 400 and a margin of 3 give height 397 and width (int)(397 /
        /// 1.333) = 297. Padding.All is -1 when the four margins differ, which makes the box one
        /// pixel taller than the tab.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            this.pbCam1.Height = this.tabCam.Height - this.pbCam1.Margin.All;
            this.pbCam1.Width = (int)(this.pbCam1.Height / 1.333);

            if (this.double_plotters)
            {
                this.pbCam2.Height = this.tabCam.Height - this.pbCam2.Margin.All;
                this.pbCam2.Width = (int)(this.pbCam2.Height / 1.333);
            }

            // The flag is set on both plotters' cameras, whether or not double_plotters is on.
            this.primaryPlotter.cam.set_img_color_cal = true;
            this.secondaryPlotter.cam.set_img_color_cal = true;

            // Fonts change only when the width crosses 1274, not on every resize. A width of
            // exactly 1274 counts as the small side. For example, going from 1200 to 1300 grows
            // fonts by 2 and going from 1300 to 1200 shrinks them by 2, so the two steps cancel out.
            if (this.Size.Width > 1274 && this.old_form_width <= 1274 || this.Size.Width <= 1274 && this.old_form_width > 1274)
            {
                // The step is +2 when growing past 1274 and -2 when shrinking. Larger fonts use a
                // 1005 x 664 settings form and smaller ones use 880 x 584.
                int variazione_font = this.Size.Width > 1274 && this.old_form_width <= 1274 ? 2 : -2;
                this.objSettingsForm.Size = this.Size.Width > 1274 && this.old_form_width <= 1274 ? new Size(1005, 664) : new Size(880, 584);
                // Only the direct children of each listed collection get the new font. Controls
                // nested deeper inside them are not walked here.
                foreach (Control.ControlCollection collezioni_controlli_tabella in this.collezioni_controlli_tabelle)
                {
                    foreach (Control control in collezioni_controlli_tabella)
                    {
                        control.Font = new Font(control.Font.Name, control.Font.Size + variazione_font, control.Font.Style);
                    }
                }
                // Menu items, toolbar buttons and settings group boxes are not in
                // collezioni_controlli_tabelle, so each one is adjusted by hand. A new item must
                // be added here to scale with the rest.
                this.tsbAdvanced.Font = new Font(this.tsbAdvanced.Font.Name, this.tsbAdvanced.Font.Size + variazione_font, this.tsbAdvanced.Font.Style);
                this.settingsToolStripMenuItem.Font = new Font(this.settingsToolStripMenuItem.Font.Name, this.settingsToolStripMenuItem.Font.Size + variazione_font, this.settingsToolStripMenuItem.Font.Style);
                this.reportToolStripMenuItem.Font = new Font(this.reportToolStripMenuItem.Font.Name, this.reportToolStripMenuItem.Font.Size + variazione_font, this.reportToolStripMenuItem.Font.Style);
                this.languageToolStripMenuItem.Font = new Font(this.languageToolStripMenuItem.Font.Name, this.languageToolStripMenuItem.Font.Size + variazione_font, this.languageToolStripMenuItem.Font.Style);
                this.englishToolStripMenuItem.Font = new Font(this.englishToolStripMenuItem.Font.Name, this.englishToolStripMenuItem.Font.Size + variazione_font, this.englishToolStripMenuItem.Font.Style);
                this.italianToolStripMenuItem.Font = new Font(this.italianToolStripMenuItem.Font.Name, this.italianToolStripMenuItem.Font.Size + variazione_font, this.italianToolStripMenuItem.Font.Style);
                this.japaneseToolStripMenuItem.Font = new Font(this.japaneseToolStripMenuItem.Font.Name, this.japaneseToolStripMenuItem.Font.Size + variazione_font, this.japaneseToolStripMenuItem.Font.Style);
                this.germanToolStripMenuItem.Font = new Font(this.germanToolStripMenuItem.Font.Name, this.germanToolStripMenuItem.Font.Size + variazione_font, this.germanToolStripMenuItem.Font.Style);
                this.polishToolStripMenuItem.Font = new Font(this.polishToolStripMenuItem.Font.Name, this.polishToolStripMenuItem.Font.Size + variazione_font, this.polishToolStripMenuItem.Font.Style);
                this.spanishToolStripMenuItem.Font = new Font(this.spanishToolStripMenuItem.Font.Name, this.spanishToolStripMenuItem.Font.Size + variazione_font, this.spanishToolStripMenuItem.Font.Style);
                this.initCutterToolStripMenuItem.Font = new Font(this.initCutterToolStripMenuItem.Font.Name, this.initCutterToolStripMenuItem.Font.Size + variazione_font, this.initCutterToolStripMenuItem.Font.Style);
                this.aboutToolStripMenuItem.Font = new Font(this.aboutToolStripMenuItem.Font.Name, this.aboutToolStripMenuItem.Font.Size + variazione_font, this.aboutToolStripMenuItem.Font.Style);
                this.toolStripButtonHelp.Font = new Font(this.toolStripButtonHelp.Font.Name, this.toolStripButtonHelp.Font.Size + variazione_font, this.toolStripButtonHelp.Font.Style);
                this.tsbPadNumber.Font = new Font(this.tsbPadNumber.Font.Name, this.tsbPadNumber.Font.Size + variazione_font, this.tsbPadNumber.Font.Style);
                this.userManualToolStripMenuItem.Font = new Font(this.userManualToolStripMenuItem.Font.Name, this.userManualToolStripMenuItem.Font.Size + variazione_font, this.userManualToolStripMenuItem.Font.Style);
                this.howToCreateCuttingFileInIllustratorToolStripMenuItem.Font = new Font(this.howToCreateCuttingFileInIllustratorToolStripMenuItem.Font.Name, this.howToCreateCuttingFileInIllustratorToolStripMenuItem.Font.Size + variazione_font, this.howToCreateCuttingFileInIllustratorToolStripMenuItem.Font.Style);
                this.howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Font = new Font(this.howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Font.Name, this.howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Font.Size + variazione_font, this.howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Font.Style);
                this.howToLoadTheMaterialToolStripMenuItem.Font = new Font(this.howToLoadTheMaterialToolStripMenuItem.Font.Name, this.howToLoadTheMaterialToolStripMenuItem.Font.Size + variazione_font, this.howToLoadTheMaterialToolStripMenuItem.Font.Style);
                this.industry40SettingsToolStripMenuItem.Font = new Font(this.industry40SettingsToolStripMenuItem.Font.Name, this.industry40SettingsToolStripMenuItem.Font.Size + variazione_font, this.industry40SettingsToolStripMenuItem.Font.Style);
                this.objSettingsForm.gbSavedOffsets.Font = new Font(this.objSettingsForm.gbSavedOffsets.Font.Name, this.objSettingsForm.gbSavedOffsets.Font.Size + variazione_font, this.objSettingsForm.gbSavedOffsets.Font.Style);
                this.objSettingsForm.gbDashedLines.Font = new Font(this.objSettingsForm.gbDashedLines.Font.Name, this.objSettingsForm.gbDashedLines.Font.Size + variazione_font, this.objSettingsForm.gbDashedLines.Font.Style);
                this.objSettingsForm.gbBlackmarkTolerances.Font = new Font(this.objSettingsForm.gbBlackmarkTolerances.Font.Name, this.objSettingsForm.gbBlackmarkTolerances.Font.Size + variazione_font, this.objSettingsForm.gbBlackmarkTolerances.Font.Style);
                this.objSettingsForm.gbTools.Font = new Font(this.objSettingsForm.gbTools.Font.Name, this.objSettingsForm.gbTools.Font.Size + variazione_font, this.objSettingsForm.gbTools.Font.Style);
                this.objSettingsForm.gbCheckArea.Font = new Font(this.objSettingsForm.gbCheckArea.Font.Name, this.objSettingsForm.gbCheckArea.Font.Size + variazione_font, this.objSettingsForm.gbCheckArea.Font.Style);
                this.objSettingsForm.gbSensors.Font = new Font(this.objSettingsForm.gbSensors.Font.Name, this.objSettingsForm.gbSensors.Font.Size + variazione_font, this.objSettingsForm.gbSensors.Font.Style);
            }
            // Stored on every resize, so the next crossing test compares against the most recent
            // width.
            this.old_form_width = this.Size.Width;
        }

        /// <summary>
        /// Minimised is checked before Visible because a minimised form is still Visible. A form
        /// opened with Show and then closed is disposed, so the last branch builds a fresh
        /// PadNumberForm.
        /// </summary>
        private void tsbPadNumber_Click(object sender, EventArgs e)
        {
            if (this.objPadNumberForm.WindowState == FormWindowState.Minimized)
                this.objPadNumberForm.WindowState = FormWindowState.Normal;
            else if (this.objPadNumberForm.Visible)
                this.objPadNumberForm.BringToFront();
            else
            {
                this.objPadNumberForm = new PadNumberForm();
                foreach (Control control in this.objPadNumberForm.tabPadNumber.Controls)
                {
                    // The match is on the exact runtime type name, so only plain Button instances
                    // that are direct children of tabPadNumber are wired up.
                    if (control.GetType().Name != "Button")
                    {
                        continue;
                    }
                    // Because the form is new, each key gets Panel_Click attached exactly once.
                    control.Click += new System.EventHandler(this.Panel_Click);
                }
                this.objPadNumberForm.Show();
            }
        }

        private void TextBox_Click(object sender, EventArgs e)
        {
            // Records the text box that the numeric pad writes into. Whichever box was clicked
            // most recently becomes the target.
            this.SelectedTextBox = (TextBox)sender;
        }

        /// <summary>
        /// Numeric pad key handler that edits SelectedTextBox. Canc clears the box, Clear
        /// removes the last character, and any other button appends its own caption.
        /// </summary>
        private void Panel_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.objPadNumberForm.btnPanelCanc)
            {
                this.SelectedTextBox.Text = "";
            }
            else if (button == this.objPadNumberForm.btnPanelClear)
            {
                if (this.SelectedTextBox.Text.Length > 0)
                {
                    // Drops the last character, so "12.5" becomes "12.". An empty box is left
                    // unchanged.
                    this.SelectedTextBox.Text = this.SelectedTextBox.Text.Remove(this.SelectedTextBox.Text.Length - 1);
                }
            }
            else
            {
                // Appends the key's caption with no validation, so "12" followed by key "3" gives
                // "123".
                this.SelectedTextBox.Text = string.Concat(this.SelectedTextBox.Text, button.Text);
            }
        }

        private void btnCheckForce_Click(object sender, EventArgs e)
        {
            // Refuses to start while either the processing worker or the cut worker is running.
            if (this.bwCutJob.IsBusy || this.bwProcessingCutJob.IsBusy)
            {
                MessageBox.Show("Process already pending", "ERROR");
            }
            else
            {
                // cut_test_forza is set before CallCutJob so the flag is already in place when the
                // job starts. Entry 3 of lista_altri_testi becomes the button caption.
                this.cut_test_forza = true;
                this.btnPrint.Text = this.lista_altri_testi[3];
                this.CallCutJob(false);
            }
        }

        private void bwContactServer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Forms a polling loop: each completion waits 50 ms on the UI thread and restarts the
        /// worker. IsBusy is already false inside RunWorkerCompleted, so the restart is allowed.
        /// The loop ends only once sto_chiudendo_virgo is set.
        /// </summary>
        private void bwContactServer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            NativeHelpers.Sleep(50);
            if (!this.sto_chiudendo_virgo)
            {
                this.bwContactServer.RunWorkerAsync();
            }
        }

        private void industry40SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens modally. The settings are saved by btnSaveIndustry4_Click, which closes the
            // form.
            this.objIndustry4Form.ShowDialog();
        }

        private void btnSaveIndustry4_Click(object sender, EventArgs e)
        {
            // Copies the form fields into myIndustry4Settings.
            this.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip = this.objIndustry4Form.cbEnableServer.Checked;
            this.objIndustry4Form.myIndustry4Settings.server_ip = this.objIndustry4Form.tbServerIP.Text;
            try
            {
                // On a non-numeric or out-of-range port, the error is logged and shown,
                // server_port keeps its previous value, and saving carries on.
                this.objIndustry4Form.myIndustry4Settings.server_port = Convert.ToInt32(this.objIndustry4Form.tbServerPort.Text);
            }
            catch (Exception exception)
            {
                string messaggio = string.Concat(new string[] { "SERVER PORT NOT VALID: ", exception.GetType().ToString(), "\r\n", exception.Message });
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
            // When enabled, the server is started and the contact loop is launched only if it is
            // not already busy. Unchecking the option just stores the flag; nothing in this
            // handler stops them.
            this.UpdateServerSettings();
            if (this.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip)
            {
                this.Industry4Server_Start();
                if (!this.bwContactServer.IsBusy)
                {
                    this.bwContactServer.RunWorkerAsync();
                }
            }
            this.objIndustry4Form.Close();
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a secondary thread. Both ports share
            // CheckSerialData and are told apart by the port passed in.
            this.CheckSerialData(this.serialPort1);
        }

        private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            this.CheckSerialData(this.serialPort2);
        }

        /// <summary>
        /// Applies a plotter's checkbox state everywhere it shows. It updates the selection list,
        /// LED and colours on both forms, enforces the one-plotter option, enables the plotter's
        /// fields and enables the shared panels. Any plotter other than primaryPlotter is treated
        /// as the secondary one.
        /// </summary>
        private void SetSelectedPlotter(ClassPlotter f_plotter)
        {
            CheckBox cb_plotter;
            CheckBox cb_led;
            CheckBox cb_plotter_impostazioni;
            CheckBox cb_led_impostazioni;
            TableLayoutPanel tab_plotter;
            TableLayoutPanel tab_plotter_impostazioni;
            if (f_plotter == this.primaryPlotter)
            {
                cb_plotter = this.cbPrimaryPlotter;
                cb_led = this.cbPrimaryLed;
                tab_plotter = this.tabPrimaryPlotter;
                cb_plotter_impostazioni = this.objSettingsForm.cbPrimaryPlotterSettings;
                cb_led_impostazioni = this.objSettingsForm.cbPrimaryLedSettings;
                tab_plotter_impostazioni = this.objSettingsForm.tabPrimaryPlotterSettings;
            }
            else
            {
                cb_plotter = this.cbSecondaryPlotter;
                cb_led = this.cbSecondaryLed;
                tab_plotter = this.tabSecondaryPlotter;
                cb_plotter_impostazioni = this.objSettingsForm.cbSecondaryPlotterSettings;
                cb_led_impostazioni = this.objSettingsForm.cbSecondaryLedSettings;
                tab_plotter_impostazioni = this.objSettingsForm.tabSecondaryPlotterSettings;
            }
            // The LEDs on both forms simply mirror the selection state.
            cb_led.Checked = cb_plotter.Checked;
            cb_led_impostazioni.Checked = cb_plotter.Checked;
            if (!cb_plotter.Checked)
            {
                this.RemoveSelectedPlotter(f_plotter);
                // The border is 15 darker on each channel, so (240,240,240) becomes (225,225,225).
                // Color.FromArgb throws ArgumentException if any back-colour channel is below 15.
                cb_led.FlatAppearance.BorderColor = Color.FromArgb(cb_led.BackColor.R - 15, cb_led.BackColor.G - 15, cb_led.BackColor.B - 15);
                cb_led_impostazioni.FlatAppearance.BorderColor = cb_led.FlatAppearance.BorderColor;
                // Hover and press colours equal the plain back colour, so an unselected button
                // shows no highlight.
                cb_plotter.FlatAppearance.MouseOverBackColor = cb_plotter.BackColor;
                cb_plotter_impostazioni.FlatAppearance.MouseOverBackColor = cb_plotter.FlatAppearance.MouseOverBackColor;
                cb_plotter.FlatAppearance.MouseDownBackColor = cb_plotter.BackColor;
                cb_plotter_impostazioni.FlatAppearance.MouseDownBackColor = cb_plotter.FlatAppearance.MouseDownBackColor;
                tab_plotter.BackColor = cb_plotter.BackColor;
                tab_plotter_impostazioni.BackColor = tab_plotter.BackColor;
            }
            else
            {
                this.AddSelectedPlotter(f_plotter);
                Color colore_selezionato = cb_led.FlatAppearance.CheckedBackColor;
                // Only the green channel drops by 36, so (0,192,0) becomes (0,156,0). A green
                // value under 36 would make FromArgb throw.
                cb_led.FlatAppearance.BorderColor = Color.FromArgb(colore_selezionato.R, colore_selezionato.G - 36, colore_selezionato.B);
                cb_led_impostazioni.FlatAppearance.BorderColor = cb_led.FlatAppearance.BorderColor;
                cb_plotter.FlatAppearance.MouseOverBackColor = cb_plotter.FlatAppearance.CheckedBackColor;
                cb_plotter_impostazioni.FlatAppearance.MouseOverBackColor = cb_plotter.FlatAppearance.MouseOverBackColor;
                cb_plotter.FlatAppearance.MouseDownBackColor = cb_plotter.FlatAppearance.CheckedBackColor;
                // MouseOverBackColor was just set to CheckedBackColor, so the settings press
                // colour matches the main one.
                cb_plotter_impostazioni.FlatAppearance.MouseDownBackColor = cb_plotter.FlatAppearance.MouseOverBackColor;
                tab_plotter.BackColor = cb_plotter.FlatAppearance.CheckedBackColor;
                tab_plotter_impostazioni.BackColor = tab_plotter.BackColor;
                // Unchecking the other plotter raises its CheckedChanged and runs this method for
                // it in the unchecked branch, which removes it from the selection without looping
                // back.
                if (this.cbUseJustOnePlotter.Checked)
                {
                    if (f_plotter != this.primaryPlotter)
                    {
                        this.cbPrimaryPlotter.Checked = false;
                    }
                    else
                    {
                        this.cbSecondaryPlotter.Checked = false;
                    }
                }
            }
            f_plotter.tb_off_x.Enabled = cb_plotter.Checked;
            // In blank mode only the primary plotter's Y offset stays editable.
            f_plotter.tb_off_y.Enabled = cb_plotter.Checked && (!this.cbBlank.Checked || f_plotter == this.primaryPlotter);
            f_plotter.tb_force.Enabled = cb_plotter.Checked;
            f_plotter.tb_speed.Enabled = cb_plotter.Checked;
            f_plotter.tb_delta_x.Enabled = cb_plotter.Checked;
            f_plotter.tb_delta_y.Enabled = cb_plotter.Checked;
            f_plotter.tb_blank_delta_x.Enabled = cb_plotter.Checked;
            f_plotter.tb_blank_delta_y.Enabled = cb_plotter.Checked;
            // The distortion fields also require the distortion fixer to be enabled in settings.
            f_plotter.tb_dist_x.Enabled = cb_plotter.Checked && this.objSettingsForm.cbEnableDistortionFixer.Checked;
            f_plotter.tb_dist_y.Enabled = cb_plotter.Checked && this.objSettingsForm.cbEnableDistortionFixer.Checked;
            f_plotter.nud_skew.Enabled = cb_plotter.Checked;
            f_plotter.tb_rot.Enabled = cb_plotter.Checked;
            f_plotter.Settings.tb_area_x.Enabled = cb_plotter.Checked;
            f_plotter.Settings.tb_area_y.Enabled = cb_plotter.Checked;
            f_plotter.Settings.tb_area_width.Enabled = cb_plotter.Checked;
            f_plotter.Settings.tb_area_height.Enabled = cb_plotter.Checked;
            foreach (Label etichetta in f_plotter.number_labels)
            {
                if (cb_plotter.Checked)
                {
                    etichetta.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    etichetta.ForeColor = SystemColors.ActiveBorder;
                }
            }
            // Reloads the boxes from the stored strings so they show the values held by the
            // plotter object.
            f_plotter.tb_force.Text = f_plotter.Force_String;
            f_plotter.tb_speed.Text = f_plotter.Speed_String;
            // With no plotter selected, the action panels are disabled and the method stops early.
            if (!this.cbPrimaryPlotter.Checked && !this.cbSecondaryPlotter.Checked)
            {
                this.tabBottomRight.Enabled = false;
                this.btnCheckForce.Enabled = false;
                this.tabMoveMedia.Enabled = false;
                return;
            }
            // The bottom-right panel and the force button are re-enabled only while btnOpenLastJob
            // is disabled. Media movement is enabled whenever at least one plotter is selected.
            if (!this.btnOpenLastJob.Enabled)
            {
                this.tabBottomRight.Enabled = true;
                this.btnCheckForce.Enabled = true;
            }
            this.tabMoveMedia.Enabled = true;
        }

        private void cbPrimaryPlotter_CheckedChanged(object sender, EventArgs e)
        {
            // WinForms raises CheckedChanged only on a real change, so mirroring into the settings
            // checkbox bounces back once and then stops.
            this.objSettingsForm.cbPrimaryPlotterSettings.Checked = this.cbPrimaryPlotter.Checked;
            this.SetSelectedPlotter(this.primaryPlotter);
        }

        private void cbPrimaryPlotterSettings_CheckedChanged(object sender, EventArgs e)
        {
            this.cbPrimaryPlotter.Checked = this.objSettingsForm.cbPrimaryPlotterSettings.Checked;
            this.SetSelectedPlotter(this.primaryPlotter);
        }

        private void cbSecondaryPlotter_CheckedChanged(object sender, EventArgs e)
        {
            this.objSettingsForm.cbSecondaryPlotterSettings.Checked = this.cbSecondaryPlotter.Checked;
            this.SetSelectedPlotter(this.secondaryPlotter);
        }

        private void cbSecondaryPlotterSettings_CheckedChanged(object sender, EventArgs e)
        {
            this.cbSecondaryPlotter.Checked = this.objSettingsForm.cbSecondaryPlotterSettings.Checked;
            this.SetSelectedPlotter(this.secondaryPlotter);
        }

        private void tbForce1_TextChanged(object sender, EventArgs e)
        {
            // With the lock on, the value is copied to the secondary plotter. The mirrored write
            // raises tbForce2_TextChanged, which copies the same value back to the primary.
            this.primaryPlotter.Force_String = this.tbForce1.Text;
            if (this.cbLockForceSpeed.Checked)
            {
                this.secondaryPlotter.Force_String = this.primaryPlotter.Force_String;
                this.tbForce2.Text = this.tbForce1.Text;
            }
        }

        private void tbForce2_TextChanged(object sender, EventArgs e)
        {
            // Mirror image of tbForce1_TextChanged, with the secondary as the source.
            this.secondaryPlotter.Force_String = this.tbForce2.Text;
            if (this.cbLockForceSpeed.Checked)
            {
                this.primaryPlotter.Force_String = this.secondaryPlotter.Force_String;
                this.tbForce1.Text = this.tbForce2.Text;
            }
        }

        private void tbSpeed1_TextChanged(object sender, EventArgs e)
        {
            // Same lock behaviour as force, applied to speed.
            this.primaryPlotter.Speed_String = this.tbSpeed1.Text;
            if (this.cbLockForceSpeed.Checked)
            {
                this.secondaryPlotter.Speed_String = this.primaryPlotter.Speed_String;
                this.tbSpeed2.Text = this.tbSpeed1.Text;
            }
        }

        private void tbSpeed2_TextChanged(object sender, EventArgs e)
        {
            // Mirror image of tbSpeed1_TextChanged, with the secondary as the source.
            this.secondaryPlotter.Speed_String = this.tbSpeed2.Text;
            if (this.cbLockForceSpeed.Checked)
            {
                this.primaryPlotter.Speed_String = this.secondaryPlotter.Speed_String;
                this.tbSpeed1.Text = this.tbSpeed2.Text;
            }
        }

        private void cbLockForceSpeed_CheckedChanged(object sender, EventArgs e)
        {
            // The previous lock icon is disposed before a new one is loaded from file on every
            // toggle.
            if (this.img_lock != null)
            {
                this.img_lock.Dispose();
            }
            if (this.cbLockForceSpeed.Checked)
            {
                // The primary's values are the source when its checkbox is checked. Otherwise the
                // secondary's values overwrite the primary's, even if neither plotter is selected.
                if (this.cbPrimaryPlotter.Checked)
                {
                    this.secondaryPlotter.Force_String = this.primaryPlotter.Force_String;
                    this.secondaryPlotter.tb_force.Text = this.secondaryPlotter.Force_String;
                    this.secondaryPlotter.Speed_String = this.primaryPlotter.Speed_String;
                    this.secondaryPlotter.tb_speed.Text = this.secondaryPlotter.Speed_String;
                }
                else
                {
                    this.primaryPlotter.Force_String = this.secondaryPlotter.Force_String;
                    this.primaryPlotter.tb_force.Text = this.primaryPlotter.Force_String;
                    this.primaryPlotter.Speed_String = this.secondaryPlotter.Speed_String;
                    this.primaryPlotter.tb_speed.Text = this.primaryPlotter.Speed_String;
                }
                // When locked, both pairs use regular black text to show one shared value. Both
                // boxes in each pair share the same Font instance.
                this.tbForce1.Font = new Font(this.tbForce1.Font.Name, this.tbForce1.Font.Size, FontStyle.Regular);
                this.tbForce1.ForeColor = SystemColors.ControlText;
                this.tbSpeed1.Font = new Font(this.tbSpeed1.Font.Name, this.tbSpeed1.Font.Size, FontStyle.Regular);
                this.tbSpeed1.ForeColor = SystemColors.ControlText;
                this.tbForce2.Font = this.tbForce1.Font;
                this.tbForce2.ForeColor = this.tbForce1.ForeColor;
                this.tbSpeed2.Font = this.tbSpeed1.Font;
                this.tbSpeed2.ForeColor = this.tbSpeed1.ForeColor;
                // The path is built by plain concatenation, so path_HOME_INTERFACE must end with a
                // directory separator.
                this.img_lock = Image.FromFile(string.Concat(this.path_HOME_INTERFACE, "lock.png"));
            }
            else
            {
                // When unlocked, each plotter's boxes are bold and tinted with that camera's
                // preview colour to show they are set separately.
                this.tbForce1.Font = new Font(this.tbForce1.Font.Name, this.tbForce1.Font.Size, FontStyle.Bold);
                this.tbForce1.ForeColor = this.primaryPlotter.cam.preview_color;
                this.tbSpeed1.Font = new Font(this.tbSpeed1.Font.Name, this.tbSpeed1.Font.Size, FontStyle.Bold);
                this.tbSpeed1.ForeColor = this.primaryPlotter.cam.preview_color;
                this.tbForce2.Font = new Font(this.tbForce2.Font.Name, this.tbForce2.Font.Size, FontStyle.Bold);
                this.tbForce2.ForeColor = this.secondaryPlotter.cam.preview_color;
                this.tbSpeed2.Font = new Font(this.tbSpeed2.Font.Name, this.tbSpeed2.Font.Size, FontStyle.Bold);
                this.tbSpeed2.ForeColor = this.secondaryPlotter.cam.preview_color;
                this.img_lock = Image.FromFile(string.Concat(this.path_HOME_INTERFACE, "no-lock.png"));
            }
            this.cbLockForceSpeed.BackgroundImage = this.img_lock;
        }

        private void btnColorCal1_Click(object sender, EventArgs e)
        {
            // Calibration is only requested through the camera's flag, and the request is ignored
            // in blank mode.
            if (!this.cbBlank.Checked)
            {
                this.primaryPlotter.cam.calibrate_color = true;
            }
        }

        private void btnColorCal2_Click(object sender, EventArgs e)
        {
            if (!this.cbBlank.Checked)
            {
                this.secondaryPlotter.cam.calibrate_color = true;
            }
        }

        private void btnColorCal1_MouseHover(object sender, EventArgs e)
        {
            // Runs only after the camera has a preview colour and only once while
            // btnColorCal1_mouse_hover stays set. Any earlier calibration image is disposed before
            // the file is reloaded.
            if (this.primaryPlotter.cam.preview_color != Color.Empty && !btnColorCal1_mouse_hover)
            {
                btnColorCal1_mouse_hover = true;
                if (this.primaryPlotter.cam.img_color_cal != null)
                {
                    this.primaryPlotter.cam.img_color_cal.Dispose();
                }
                this.primaryPlotter.cam.img_color_cal = Image.FromFile(this.path_img_color_calibration);
                this.btnColorCal1.BackgroundImage = this.primaryPlotter.cam.img_color_cal;
                this.btnColorCal1.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }
    }
}
