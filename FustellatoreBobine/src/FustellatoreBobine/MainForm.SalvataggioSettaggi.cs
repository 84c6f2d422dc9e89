/*
 * Saves cutting settings for each plotter to XML files under path_HOME_DATA and runs the main
 * window's cut-job housekeeping: enabling and disabling controls, the material-ended alarm, the
 * sensor and inline-printer waits, the settings-dialog buttons, the blackmark tolerance checkboxes
 * and the start and test buttons. The saving methods share the form fields XmlSettaggiTaglio,
 * SettaggiTaglioData and nodo_selezionato, so each one reloads its file before using them. A saved
 * record is a list of child elements that lines up by index with the plotter's
 * ControlliSettaggiTaglio, with 22 slots and slot 21 holding the PDF name. With two plotters each
 * plotter has its own file, named after its serial number; otherwise one shared file is used.
 * ControlloSensoriEStampanteInLinea blocks its thread in polling loops until the condition clears
 * or CancelCutJob is set, and it reports state changes through bwCutJob.ReportProgress.
 */
using DmtxReaderLib;
using ModbusLib;
using PRINEREX_Software;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using WW.Cad.IO;
using WW.Cad.Model.Entities;
using WW.Math;

namespace FustellatoreBobine
{
public partial class MainForm : Form
{
    /// <summary>
    /// Writes the current cutting settings of f_plotter into the record named after its PDF file,
    /// creating the record if none exists yet, and saves the file. For example, with two plotters
    /// and serial number 123 the path ends in "SavedSettings 123.xml".
    /// </summary>
    public void SalvaSettaggiTaglio(ClassPlotter f_plotter)
    {
        int i;
        string settaggi_data_path;
        if (double_plotters)
        settaggi_data_path = $"{path_HOME_DATA}SavedSettings {f_plotter.SerialNumber}.xml";
        else
        settaggi_data_path = $"{path_HOME_DATA}SavedSettings.xml" ;

        XmlSettaggiTaglio = new XmlDocument();
        // XmlDocument.Load does not create the file, so the settings file must already exist.
        XmlSettaggiTaglio.Load(settaggi_data_path);
        // The document's last top-level node is the container element whose children are the saved
        // records.
        SettaggiTaglioData = XmlSettaggiTaglio.LastChild;

        SovrascriviSettaggiTaglio = false;

        // A record is matched by its last child, which is the Name slot appended at index 21. The
        // first match wins, so when names repeat only the earliest record is overwritten.
        foreach (XmlNode setting in SettaggiTaglioData)
        {

            if(setting.LastChild.InnerText == f_plotter.PdfFile.safe_name_no_extention)
            {
                SovrascriviSettaggiTaglio = true;
                nodo_selezionato = setting;
                break;
            }
        }

        if (!SovrascriviSettaggiTaglio)
        {
            // A new record gets 22 empty children created in control order, so ChildNodes[i]
            // always pairs with ControlliSettaggiTaglio[i].
            XmlNode setting_element = XmlSettaggiTaglio.CreateNode("element", "Name", "");
            nodo_selezionato = setting_element;
            SettaggiTaglioData.AppendChild(setting_element);
            for (i = 0; i < 22; i++)
            {
                // Slot 21 has no control behind it, so its element is just called Name.
                if (i == 21)
                    nodo_selezionato_settaggio = XmlSettaggiTaglio.CreateElement("Name");
                else
                    nodo_selezionato_settaggio = XmlSettaggiTaglio.CreateElement(f_plotter.ControlliSettaggiTaglio[i].Name);

                nodo_selezionato.AppendChild(nodo_selezionato_settaggio);
            }
        }

        for (i = 0; i < 22; i++)
        {
            // These indices must hold CheckBox controls, because the cast throws if they do not.
            // They are stored as "1" or "0".
            if (i == 3 || i == 4 || i == 9 || i == 10 || i == 13 || i == 17 || i == 18 || i == 19)
            {
                cbSettaggioTaglio = (CheckBox)(f_plotter.ControlliSettaggiTaglio[i]);
                if (cbSettaggioTaglio.Checked)
                nodo_selezionato.ChildNodes[i].InnerText = "1";
                else
                nodo_selezionato.ChildNodes[i].InnerText = "0";
            }
            else if (i == 6)
            {
                // The combo box stores its SelectedIndex, which is -1 when nothing is selected.
                cmbSettaggioTaglio = (ComboBox)(f_plotter.ControlliSettaggiTaglio[6]);
                nodo_selezionato.ChildNodes[6].InnerText = Convert.ToString(cmbSettaggioTaglio.SelectedIndex);
            }
            else if (i == 21)
                nodo_selezionato.ChildNodes[i].InnerText = f_plotter.PdfFile.safe_name_no_extention;
            else if (double_plotters)
            {
                // With two plotters, force, speed and distortion come from the plotter's stored
                // strings rather than the textbox text. The controls are matched by reference.
                Control ctrl = f_plotter.ControlliSettaggiTaglio[i];
                if (ctrl == f_plotter.tb_force)
                    nodo_selezionato.ChildNodes[i].InnerText = f_plotter.Force_String;
                else if (ctrl == f_plotter.tb_speed)
                    nodo_selezionato.ChildNodes[i].InnerText = f_plotter.Speed_String;
                else if (ctrl == f_plotter.tb_dist_x)
                    nodo_selezionato.ChildNodes[i].InnerText = f_plotter.DistX_String;
                else if (ctrl == f_plotter.tb_dist_y)
                    nodo_selezionato.ChildNodes[i].InnerText = f_plotter.DistY_String;
                else
                    nodo_selezionato.ChildNodes[i].InnerText = ctrl.Text;
            }
            else
                nodo_selezionato.ChildNodes[i].InnerText = f_plotter.ControlliSettaggiTaglio[i].Text;
        }

        // Save overwrites the whole file, including any records this method did not change.
        XmlSettaggiTaglio.Save(settaggi_data_path);
    }


    /// <summary>
    /// Copies only the force and speed texts into the first record of each settings file, which
    /// btnUpdateSets_Click also treats as the default set. With a single plotter the loop stops
    /// after the first pass, because both plotters share one file.
    /// </summary>
    public void SaveBarcodeAdvParams()
    {
        int i;
        for (int j = 0; j < 2; j++)
        {
            ClassPlotter pl;
            if (j == 0) pl = primaryPlotter;
            else pl = secondaryPlotter;

            string settaggi_data_path;
            if (double_plotters)
                settaggi_data_path = $"{path_HOME_DATA}SavedSettings {pl.SerialNumber}.xml";
            else
                settaggi_data_path = $"{path_HOME_DATA}SavedSettings.xml";


            XmlSettaggiTaglio = new XmlDocument();
            XmlSettaggiTaglio.Load(settaggi_data_path);
            SettaggiTaglioData = XmlSettaggiTaglio.LastChild;
            nodo_selezionato = SettaggiTaglioData.FirstChild;
            for (i = 0; i < 6; i++)
            {
                // Only the first six slots are checked, and a substring test is used, so any slot
                // name that contains tbForce or tbSpeed matches.
                if (nodo_selezionato.ChildNodes[i].Name.Contains("tbForce") || nodo_selezionato.ChildNodes[i].Name.Contains("tbSpeed"))
                nodo_selezionato.ChildNodes[i].InnerText = pl.ControlliSettaggiTaglio[i].Text;
            }
            XmlSettaggiTaglio.Save(settaggi_data_path);
            if (!double_plotters) break;
        }
    }


    /// <summary>
    /// Code 2 re-enables everything a running job had locked, and code 1 enables only pause/resume.
    /// Any other code does nothing. These codes differ from the ones used by DisabilitaControlli.
    /// </summary>
    public void AbilitaControlli(int codice_operazione)
    {
        switch (codice_operazione)
        {
        case 2:
            tsbAdvanced.Enabled = true;

            // tutti i controlli nel group box left, escluso la barra di stato

            foreach (Control ctrl in tabLeft.Controls)
            {
                // The status label and the PDF preview are skipped so they keep their own enabled
                // state.
                if (ctrl != lblStatus && ctrl != gbPDFpreview)
                ctrl.Enabled = true;
            }
            tabMoveMedia.Enabled = true;
            cbPrimaryPlotter.Enabled = true;
            cbSecondaryPlotter.Enabled = true;

            tabBlackmark.Enabled = true;
            tabBlank.Enabled = true;
            // Force and speed boxes are re-enabled only for plotters currently in
            // selected_plotters.
            if (selected_plotters.Contains(primaryPlotter))
            {
                tbForce1.Enabled = true;
                tbSpeed1.Enabled = true;
            }
            if (selected_plotters.Contains(secondaryPlotter))
            {
                tbForce2.Enabled = true;
                tbSpeed2.Enabled = true;
            }
            btnCheckForce.Enabled = true;
            cbUseJustOnePlotter.Enabled = true;

            // tutti i controlli nel tab copy mode

            tabCopyMode.Enabled = true;
            foreach (Control ctrl in tabCopyMode.Controls)
            {
                // Every copy-mode control is enabled except tbCopies, which comes back only when
                // determined cuts are switched on.
                if (ctrl != tbCopies || cbDeterminedCutsONOFF.Checked)
                ctrl.Enabled = true;
            }

            btnPrint.Enabled = true;
            btnTest.Enabled = true;
            break;
        case 1:
            // pause resume
            btnPauseResume.Enabled = true;
            break;
        }
    }


    /// <summary>
    /// Codes 0 and 1 both lock the controls for a cut, and code 2 disables pause/resume. Code 0
    /// disables the whole copy-mode tab, while code 1 disables only the copies box and the
    /// determined-cuts switch. btnPrint is never disabled here, and btnPrint_Click treats a click
    /// while it is not showing Start_String as a cancel.
    /// </summary>
    public void DisabilitaControlli(int codice_operazione)
    {
        switch (codice_operazione)
        {
        case 0:
        case 1:
            // start cut
            tsbAdvanced.Enabled = false;

            // tutti i controlli nel group box left, escluso la barra di stato

            foreach (Control ctrl in tabLeft.Controls)
                if (ctrl != lblStatus && ctrl != gbPDFpreview)
                ctrl.Enabled = false;

            tabMoveMedia.Enabled = false;
            cbPrimaryPlotter.Enabled = false;
            cbSecondaryPlotter.Enabled = false;

            tabBlackmark.Enabled = false;
            tabBlank.Enabled = false;
            tbForce1.Enabled = false;
            tbForce2.Enabled = false;
            tbSpeed1.Enabled = false;
            tbSpeed2.Enabled = false;

            btnCheckForce.Enabled = false;
            cbUseJustOnePlotter.Enabled = false;

            // tutti i controlli nel tab copy mode

            if (codice_operazione == 0)
            {
                    tabCopyMode.Enabled = false;
            }
            else
            {
                cbDeterminedCutsONOFF.Enabled = false;
                tbCopies.Enabled = false;
            }

            btnTest.Enabled = false;
            break;
        case 2:
            // pause resume
            btnPauseResume.Enabled = false;
            break;
        }
    }


    public void ShowMaterialEndedAlarm_Proc()
    {
        // Invoke runs the dialog on the UI thread and blocks the caller until the user answers it.
        Invoke(new ShowMaterialEndedAlarm_Delegate(ShowMaterialEndedAlarm_Worker));
    }


    public void ShowMaterialEndedAlarm_Worker()
    {
        ShowMaterialEndedAlarm();
    }


    public void ShowMaterialEndedAlarm()
    {
        DialogResult result;
        // The flag stops a second alarm from stacking while one is open.
        // ControlloSensoriEStampanteInLinea also polls this flag to wait for the dialog to close.
        if (!messaggio_errore_carta_aperto)
        {
            messaggio_errore_carta_aperto = true;
            result = MessageBox.Show(lista_altri_testi[19], lista_altri_testi[18], MessageBoxButtons.YesNo);
            // Answering No cancels the job. Answering Yes only closes the dialog, so the caller
            // checks the sensor again.
            if (result == DialogResult.No)
            CancelCutJob = true;
            messaggio_errore_carta_aperto = false;
        }
    }


    /// <summary>
    /// Reads the PLC's alarm stop, switches the PLC off while paper is missing and on otherwise,
    /// and returns whether paper is missing.
    /// </summary>
    public bool CheckPlcAlarm()
    {
        paper_missing = modbus_plc.PlcAlarmStop();
        modbus_plc.SwitchOnOffPlc(!paper_missing);
        return paper_missing;
    }


    /// <summary>
    /// Checks the dancer, then waits on the sensors through one of three paths: the PLC, a serial
    /// line when teensy_mancante is set and serialPort1 is open, or the board read by ReadTeensy.
    /// When teensy_mancante is set but serialPort1 is closed, nothing else is checked.
    /// </summary>
    public void ControlloSensoriEStampanteInLinea()
    {
        ControlloDancer();
        // With the inline check on but serialPort2 closed, both fault flags are cleared before any
        // path runs.
        if (objSettingsForm.cbInlinePrinterCheck.Checked && !(serialPort2.IsOpen))
        {
            paper_missing = false;
            printer_issues = false;
        }
        if (enable_plc)
        {
            if (CheckPlcAlarm())
            {
                // Shows the blocking alarm, waits 300 ms and reads the PLC again. The loop ends
                // when paper is back or the user has chosen No.
                while (!CancelCutJob)
                {
                    ShowMaterialEndedAlarm_Proc();
                    NativeHelpers.Sleep(300);
                    if (!CheckPlcAlarm()) break;
                }
            }
        }
        else
        {
            if (teensy_mancante && serialPort1.IsOpen)
            {
                if (serialPort2.IsOpen)
                {
                    try
                    {
                        // printer_issues is not set in this branch, so it only waits for the flag
                        // to clear, in 20 ms steps. ReportProgress is called before and after the
                        // wait so the UI can show and then clear the state.
                        if (printer_issues)
                        {
                            bwCutJob.ReportProgress(0);
                            while (printer_issues)
                            {
                                if (CancelCutJob)
                                {
                                    return;
                                }
                                NativeHelpers.Sleep(20);
                            }
                            bwCutJob.ReportProgress(0);
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are logged and the job carries on rather than stopping.
                        string msg = $"Serial inline printer check went wrong: {e.GetType()}\r\n{e.Message}";
                        WriteLog(msg);
                    }
                }
                else if (objSettingsForm.cbInlinePrinterCheck.Checked && !(serialPort1.DsrHolding))
                {
                    // Without serialPort2, a low DSR line on serialPort1 is read as a printer
                    // fault. The method polls DSR every 10 ms until it rises or the job is
                    // cancelled.
                    printer_issues = true;
                    bwCutJob.ReportProgress(0);
                    if (!(serialPort1.DsrHolding))
                    {
                        do
                        {
                            if (CancelCutJob)
                            {
                                printer_issues = false;
                                return;
                            }
                            NativeHelpers.Sleep(10);
                        } while (!serialPort1.DsrHolding);
                    }

                    printer_issues = false;
                    bwCutJob.ReportProgress(0);
                }

                if (objSettingsForm.cbSensors.Checked)
                {
                    // Pause time is recorded per PDF. The secondary plotter is stamped only when
                    // it holds a different PdfFile object, so a shared file is not counted twice.
                    primaryPlotter.PdfFile.time_start_pause = NativeHelpers.clock();
                    if (secondaryPlotter.PdfFile != primaryPlotter.PdfFile)
                        secondaryPlotter.PdfFile.time_start_pause = NativeHelpers.clock();

                    if (paper_missing)
                    {
                        // paper_missing is not changed inside this loop, so the loop ends only
                        // when the flag is cleared outside it or the job is cancelled.
                        while (!CancelCutJob)
                        {
                            ShowMaterialEndedAlarm_Proc();
                            NativeHelpers.Sleep(300);
                            if (!paper_missing) break;
                        }
                    }

                    ClassPdfProc FilePrimario = primaryPlotter.PdfFile;
                    // Adds the length of this wait to the total pause. For example, time_pause
                    // 5000, start 12000 and clock 15000 give 5000 - 12000 + 15000 = 8000.
                    primaryPlotter.PdfFile.time_pause = FilePrimario.time_pause - FilePrimario.time_start_pause + NativeHelpers.clock();
                    ClassPdfProc FileSecondario = secondaryPlotter.PdfFile;
                    if (FileSecondario != primaryPlotter.PdfFile)
                    {
                        secondaryPlotter.PdfFile.time_pause = FileSecondario.time_pause - FileSecondario.time_start_pause + NativeHelpers.clock();
                    }
                }
            }
            else if (!teensy_mancante)
            {
                if (objSettingsForm.cbInlinePrinterCheck.Checked)
                {
                    do
                    {
                        // A ReadTeensy result of 2 counts as a printer fault. The loop keeps
                        // reading while the result stays 2 and the inline check is still ticked,
                        // and any other value ends it.
                        if (ReadTeensy() == 2)
                        {
                            if (CancelCutJob)
                            {
                            printer_issues = false;
                            return;
                            }
                            printer_issues = true;
                            bwCutJob.ReportProgress(0);
                        }
                        else break;
                    } while (objSettingsForm.cbInlinePrinterCheck.Checked);
                }

                // Clears the fault and reports once, so the UI drops the printer warning.
                if (printer_issues)
                {
                    printer_issues = false;
                    bwCutJob.ReportProgress(0);
                }

                if (objSettingsForm.cbSensors.Checked)
                {
                    primaryPlotter.PdfFile.time_start_pause = NativeHelpers.clock();
                    if (secondaryPlotter.PdfFile != primaryPlotter.PdfFile)
                        secondaryPlotter.PdfFile.time_start_pause = NativeHelpers.clock();

                    do
                    {
                        // A ReadTeensy result of 0 counts as missing paper. The method reports it,
                        // waits 2 s, and then, if the alarm dialog is open, waits in 300 ms steps
                        // until it closes or the job is cancelled.
                        if (ReadTeensy() == 0)
                        {
                            paper_missing = true;
                            bwCutJob.ReportProgress(0);
                            NativeHelpers.Sleep(2000);

                            if (messaggio_errore_carta_aperto)
                            {
                                while (!CancelCutJob)
                                {
                                    NativeHelpers.Sleep(300);
                                    if (!messaggio_errore_carta_aperto) break;
                                }
                            }
                            if (CancelCutJob) break;
                        }
                        else
                        {
                            paper_missing = false;
                        }
                    } while (paper_missing);

                    // Pause accounting uses the same arithmetic as the serial path above.
                    ClassPdfProc FilePrimario = primaryPlotter.PdfFile;
                    primaryPlotter.PdfFile.time_pause = FilePrimario.time_pause - FilePrimario.time_start_pause + NativeHelpers.clock();
                    ClassPdfProc FileSecondario = secondaryPlotter.PdfFile;
                    if (FileSecondario != primaryPlotter.PdfFile)
                    {
                        secondaryPlotter.PdfFile.time_pause = FileSecondario.time_pause - FileSecondario.time_start_pause + NativeHelpers.clock();
                    }
                }
            }
        }
    }


    /// <summary>
    /// Returns the current culture's short date pattern with slashes turned into dashes, so
    /// "M/d/yyyy" becomes "M-d-yyyy". If the culture lookup fails, it falls back to "dd-MM-yyyy"
    /// and shows the error.
    /// </summary>
    public string GetDatePattern()
    {
        string formato_data = "";
        try
        {
            formato_data = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // cambiare il formato di data giorno/mese/anno con / in -

            formato_data = formato_data.Replace("/", "-");
        }
        catch (Exception e)
        {
            formato_data = "dd-MM-yyyy";
            MessageBox.Show($"COULD NOT GET DATE PATTERN: {e.GetType()}\r\n{e.Message}", "ERROR");
        }
        return formato_data;
    }


    /// <summary>
    /// When the settings form is already visible it is only brought to the front. Otherwise each
    /// plotter's stored strings are loaded into its textboxes before the form is shown.
    /// </summary>
    private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (objSettingsForm.Visible)
        objSettingsForm.BringToFront();
        else
        {
            ClassPlotter pl;

            for (int j = 0; j < 2; j++)
            {
                if (j == 0) pl = primaryPlotter;
                else pl = secondaryPlotter;

                pl.tb_delta_x.Text = pl.DeltaX_String;
                pl.tb_delta_y.Text = pl.DeltaY_String;
                pl.tb_blank_delta_x.Text = pl.Blank_DeltaX_String;
                pl.tb_blank_delta_y.Text = pl.Blank_DeltaY_String;
                pl.tb_dist_x.Text = pl.DistX_String;
                pl.tb_dist_y.Text = pl.DistY_String;

                if (!double_plotters) break;
            }

            // The distortion fixer is ticked when any of the four distances is not exactly the
            // string "0". The test compares text, so "0.0" also counts as set. The secondary
            // plotter is checked even in single-plotter mode.
            objSettingsForm.cbEnableDistortionFixer.Checked = (primaryPlotter.DistX_String != "0" || primaryPlotter.DistY_String != "0" || secondaryPlotter.DistX_String != "0" || secondaryPlotter.DistY_String != "0");
            objSettingsForm.Show();
        }
    }

    private void reportToolStripMenuItem_Click(object sender, EventArgs e)
    {
        objReportForm.ShowDialog();
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Version: " + versione + "\r\n© Copyright 2024 Example Cutting Systems. All rights reserved.");
    }



    /// <summary>
    /// Runs only when SalvataggioParametriSettings returns false. It then copies the textbox values
    /// into each plotter's strings, saves them, applies the blackmark tolerances and closes the
    /// form.
    /// </summary>
    private void btnSaveOldOff_Click(object sender, EventArgs e)
    {
        if (!SalvataggioParametriSettings())
        {
            objSettingsForm.SaveSettings = true;
            ClassPlotter pl;

            for (int j = 0; j < 2; j++)
            {
                if (j == 0) pl = primaryPlotter;
                else pl = secondaryPlotter;

                // salvataggio parametri

                pl.DeltaX_String = pl.tb_delta_x.Text;
                pl.DeltaY_String = pl.tb_delta_y.Text;
                pl.Blank_DeltaX_String = pl.tb_blank_delta_x.Text;
                pl.Blank_DeltaY_String = pl.tb_blank_delta_y.Text;
                // With the distortion fixer off, both distances are stored as "0" whatever the
                // textboxes hold.
                if (objSettingsForm.cbEnableDistortionFixer.Checked)
                {
                    pl.DistX_String = pl.tb_dist_x.Text;
                    pl.DistY_String = pl.tb_dist_y.Text;
                }
                else
                {
                    pl.DistX_String = "0";
                    pl.DistY_String = "0";
                }

                SalvaDeltaEAbilitazioneSensori(pl);

                if (!double_plotters) break;
            }

            ImpostaTolleranzeBlackmark(cbBlackmarkFilter.Checked);

            objSettingsForm.Close();


            // After saving, each plotter whose leva_abbassata is false is moved away from the
            // mark. The secondary plotter is moved only in double-plotter mode.
            if (!(primaryPlotter.leva_abbassata)) MoveAwayFromMark(primaryPlotter);
            if (!(secondaryPlotter.leva_abbassata) && double_plotters) MoveAwayFromMark(secondaryPlotter);
        }
    }


    /// <summary>
    /// Asks once per plotter and restores the factory values for each plotter that is confirmed.
    /// Fields on the shared settings form are reset on every Yes, so with two plotters they can be
    /// set twice to the same values.
    /// </summary>
    private void btnResetSettings_Click(object sender, EventArgs e)
    {
        ClassPlotter pl;

        for (int j = 0; j < 2; j++)
        {
            if (j == 0) pl = primaryPlotter;
            else pl = secondaryPlotter;

            string text_da_mostrare = GetStringWithPlotterNum(pl, lista_altri_testi[17]);

            if (DialogResult.Yes == MessageBox.Show(text_da_mostrare, "", MessageBoxButtons.YesNo))
            {
                pl.tb_delta_x.Text = "-3";
                pl.tb_delta_y.Text = "-10.2";
                pl.tb_blank_delta_x.Text = "-3";
                pl.tb_blank_delta_y.Text = "0.0";

                objSettingsForm.tbCutLength.Text = "1";
                objSettingsForm.tbSpaceLength.Text = "1";

                objSettingsForm.cbSensors.Checked = true;
                objSettingsForm.cbInlinePrinterCheck.Checked = false;
                objSettingsForm.cmbCurveApprox.SelectedIndex = 0;
                objSettingsForm.cbCutSorting.Checked = true;
                objSettingsForm.cbEnableDistortionFixer.Checked = false;
                pl.tb_dist_x.Text = "0";
                pl.tb_dist_y.Text = "0";

                objSettingsForm.cbEnableOvercut.Checked = true;
                objSettingsForm.tbOvercutStart.Text = "0.7";
                objSettingsForm.tbOvercutEnd.Text = "0";

                pl.nud_skew.Value = 0;
                pl.tb_rot.Text = "0.0";

                pl.Settings.AreaX = objSettingsForm.area_x_off;
                pl.Settings.tb_area_x.Text = "0";

                pl.Settings.AreaY = objSettingsForm.area_y_off;
                pl.Settings.tb_area_y.Text = "0";

                pl.Settings.AreaWidth = 150;
                pl.Settings.tb_area_width.Text = "150";

                pl.Settings.AreaHeight = 200;
                pl.Settings.tb_area_height.Text = "200";

                objSettingsForm.cbVerticalStartPoint.Checked = true;
                objSettingsForm.cbEnforceMark.Checked = false;

                // Blackmark area ranges depend on the camera, and the first camera flag that is
                // set wins. For example, with camera_hd_presente alone the 4x4 mark must lie
                // between 1900 and 3200.
                if (camera_cinesi_presente)
                {
                    objSettingsForm.min_area_4x4 = 2900;
                    objSettingsForm.max_area_4x4 = 4100;
                    objSettingsForm.min_area_2x2 = 484;
                    objSettingsForm.max_area_2x2 = 1156;
                }
                else if (camera_hd_presente)
                {
                    objSettingsForm.min_area_4x4 = 1900;
                    objSettingsForm.max_area_4x4 = 3200;
                    objSettingsForm.min_area_2x2 = 475;
                    objSettingsForm.max_area_2x2 = 750;
                }
                else
                {
                    objSettingsForm.min_area_4x4 = 2000;
                    objSettingsForm.max_area_4x4 = 3200;
                    objSettingsForm.min_area_2x2 = 550;
                    objSettingsForm.max_area_2x2 = 750;
                }

                objSettingsForm.tbBlackmark4x4MinArea.Text = (objSettingsForm.min_area_4x4).ToString();
                objSettingsForm.tbBlackmark4x4MaxArea.Text = (objSettingsForm.max_area_4x4).ToString();
                objSettingsForm.tbBlackmark2x2MinArea.Text = (objSettingsForm.min_area_2x2).ToString();
                objSettingsForm.tbBlackmark2x2MaxArea.Text = (objSettingsForm.max_area_2x2).ToString();

                SalvaDeltaEAbilitazioneSensori(pl);

                ImpostaTolleranzeBlackmark(cbBlackmarkFilter.Checked);
            }

            if (!double_plotters) break;
        }
    }


    private void btnSaveNewDefaultSet_Click(object sender, EventArgs e)
    {
        // Each check returns true on failure. Because && short-circuits,
        // SalvataggioParametriSettings is skipped when the primary plotter's check already fails,
        // and the secondary plotter is checked only with two plotters. The dialog opens only if
        // every check passes.
        if (!ControlloSettaggiTaglio(primaryPlotter, false) && !SalvataggioParametriSettings())
            if (!(double_plotters && ControlloSettaggiTaglio(secondaryPlotter, false)))
            objSaveNewDefaultSetForm.ShowDialog();
    }


    /// <summary>
    /// Writes into the first record of each settings file, which acts as the default set. cbSetMain
    /// controls slots 0 to 5 and cbSetSettings controls slots 6 to 20. The Name slot 21 is never
    /// touched.
    /// </summary>
    private void btnUpdateSets_Click(object sender, EventArgs e)
    {
        objSettingsForm.SaveSettings = true;
        int i;
        for (int j = 0; j < 2; j++)
        {
            ClassPlotter pl;
            if (j == 0) pl = primaryPlotter;
            else pl = secondaryPlotter;

            string settaggi_data_path;
            if (double_plotters)
            settaggi_data_path = $"{path_HOME_DATA}SavedSettings {pl.SerialNumber}.xml";
            else
            settaggi_data_path = $"{path_HOME_DATA}SavedSettings.xml";

            XmlSettaggiTaglio = new XmlDocument();
            XmlSettaggiTaglio.Load(settaggi_data_path);
            SettaggiTaglioData = XmlSettaggiTaglio.LastChild;
            nodo_selezionato = SettaggiTaglioData.FirstChild;
            if (objSaveNewDefaultSetForm.cbSetMain.Checked)
            {
                for (i = 0; i < 6; i++)
                {
                    if (i == 3 || i == 4 || i == 18)
                    {
                        cbSettaggioTaglio = (CheckBox)(pl.ControlliSettaggiTaglio[i]);
                        if (cbSettaggioTaglio.Checked)
                        nodo_selezionato.ChildNodes[i].InnerText = "1";
                        else
                        nodo_selezionato.ChildNodes[i].InnerText = "0";
                    }
                    else
                        nodo_selezionato.ChildNodes[i].InnerText = pl.ControlliSettaggiTaglio[i].Text;
                }
            }
            if (objSaveNewDefaultSetForm.cbSetSettings.Checked)
            {
                for (i = 6; i < 21; i++)
                {
                    if (i == 9 || i == 10 || i == 13 || i == 17 || i == 18 || i == 19)
                    {
                        cbSettaggioTaglio = (CheckBox)(pl.ControlliSettaggiTaglio[i]);
                        if (cbSettaggioTaglio.Checked)
                        nodo_selezionato.ChildNodes[i].InnerText = "1";
                        else
                        nodo_selezionato.ChildNodes[i].InnerText = "0";
                    }
                    else if (i == 6)
                    {
                        cmbSettaggioTaglio = (ComboBox)(pl.ControlliSettaggiTaglio[6]);
                        nodo_selezionato.ChildNodes[6].InnerText = Convert.ToString(cmbSettaggioTaglio.SelectedIndex);
                    }
                    else
                        nodo_selezionato.ChildNodes[i].InnerText = pl.ControlliSettaggiTaglio[i].Text;
                }
            }
            XmlSettaggiTaglio.Save(settaggi_data_path);

            // After each file is saved, the delta and sensor settings are stored and the
            // tolerances are reapplied for that plotter.
            SalvaDeltaEAbilitazioneSensori(pl);
            ImpostaTolleranzeBlackmark(cbBlackmarkFilter.Checked);

            if (!double_plotters) break;
        }

        objSaveNewDefaultSetForm.Close();
    }


    /// <summary>
    /// Swaps colours when a control is enabled or disabled. On enabling, ControlDarkDark turns into
    /// the accent colour, or into ScrollBar for btnOpenLastJob and btnCheckForce. On disabling,
    /// either of those two colours turns back into ControlDarkDark, and any other colour is left
    /// alone.
    /// </summary>
    private void Controls_EnabledChanged(object sender, EventArgs e)
    {
        Control ctrl = (Control)sender;
        if (ctrl.Enabled == true)
        {
            if (ctrl.BackColor == SystemColors.ControlDarkDark)
            {
                if (ctrl != btnOpenLastJob && ctrl != btnCheckForce)
                ctrl.BackColor = accent_color;
                else
                {
                    ctrl.BackColor = SystemColors.ScrollBar;
                }
            }
        }
        else
        {
            if (ctrl.BackColor == accent_color || ctrl.BackColor == SystemColors.ScrollBar)
            {
                ctrl.BackColor = SystemColors.ControlDarkDark;
            }
        }
    }

    // BLACKMARK TOLERANCE CHECKBOXES

    private void cbBlackmarkDefault_CheckedChanged(object sender, EventArgs e)
    {
        // This handler and the next one keep the two boxes mutually exclusive. Setting the other
        // box raises that box's handler, and the chain stops because setting Checked to its
        // current value raises no event. For example, checking Filter unchecks Default, whose
        // handler then sets Filter to true, which it already is.
        if (cbBlackmarkDefault.Checked == true)
        {
            cbBlackmarkFilter.Checked = false;
            ImpostaTolleranzeBlackmark(false);
        }
        else cbBlackmarkFilter.Checked = true;
    }

    /// <summary>
    /// Only the box that becomes checked applies tolerances, with filtering on here and off in the
    /// default handler.
    /// </summary>
    private void cbBlackmarkFilter_CheckedChanged(object sender, EventArgs e)
    {
        if (cbBlackmarkFilter.Checked == true)
        {
            cbBlackmarkDefault.Checked = false;
            ImpostaTolleranzeBlackmark(true);
        }
        else cbBlackmarkDefault.Checked = true;
    }

    // CUT CONTROLS


    private void btnPrint_Click(object sender, EventArgs e)
    {
        cut_test_forza = false;
        // The button doubles as a stop button. While its text differs from Start_String, a click
        // only requests cancellation.
        if (btnPrint.Text == Start_String)
        {
            if (!bwCutJob.IsBusy && !bwProcessingCutJob.IsBusy)
            {
                btnPrint.Text = lista_altri_testi[3];
                // Both counters are reset before the job starts. When the two plotters share one
                // PdfFile, the same object is reset twice.
                primaryPlotter.PdfFile.TagliEffettuati = 0;
                secondaryPlotter.PdfFile.TagliEffettuati = 0;
                lblCuttingCounter.Text = "0";
                if (cbDeterminedCutsONOFF.Checked)
                lblCuttingCounter.Text += lista_altri_testi[10];
                // Passing true starts a real cut, while btnTest_Click passes false for a test run.
                CallCutJob(true);
            }
            else MessageBox.Show("Process already pending", "ERROR");
        }
        else CancelCutJob = true;
    }


    private void btnTest_Click(object sender, EventArgs e)
    {
        cut_test_forza = false;
        // Both background workers must be idle, the same rule btnPrint_Click applies before
        // starting a cut.
        if (!bwCutJob.IsBusy && !bwProcessingCutJob.IsBusy)
        CallCutJob(false);
        else MessageBox.Show("Process already pending", "ERROR");
    }
}
}
