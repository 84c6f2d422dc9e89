using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using PRINEREX_Software;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Values read from the advanced settings file, by key ("CUT DELAY", "ENABLE PLC", ...).
        /// </summary>
        public Dictionary<string, string> impostazioni_avanzate;

        public MainForm()
        {
            // Handlers that InitializeComponent already raises (SizeChanged, CheckedChanged) read
            // these, so they exist first.
            this.primaryPlotter = new ClassPlotter();
            this.secondaryPlotter = new ClassPlotter();
            this.selected_plotters = new List<ClassPlotter>();
            this.secondary_plotter_finished_jobs = new List<ClassPdfProc>();
            this.objSettingsForm = new SettingsForm();
            this.objReportForm = new ReportForm();
            this.objSaveNewDefaultSetForm = new SaveNewDefaultSetForm();
            this.objPadNumberForm = new PadNumberForm();
            this.objIndustry4Form = new Industry4Form();
            this.collezioni_controlli_tabelle = new List<Control.ControlCollection>();
            this.ascii_enc = new ASCIIEncoding();
            this.clientData = new byte[1024];
            this.accent_color = Color.FromArgb(0, 122, 204);
            this.numeri_decimali_con_virgola = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",";
            this.versione = "1.0.0";
            this.graphtec_vid = "VID_0B4D";
            this.UnitName = "";
            this.PlottersSerialNumbers = "";
            this.DongleSN = "";
            this.barcode_read_retries = 3;
            this.curr_cam_flip = 0;
            this.dancer_top_thresh = 100;
            this.dancer_top_off = 150;
            this.dancer_low_off = 50;
            // The sensors' texts and the dancer's wait threshold have no advanced settings key.
            this.dancer_low_thresh = 100;
            this.dancer_alarm_string = "DANCER ALARM: the material between the plotters is out of its limits. The job is stopped.";
            this.printer_start_string = "PRINTER START";
            this.printer_stop_string = "PRINTER STOP";
            this.printer_material_end_string = "PRINTER MATERIAL END";
            this.printer_count_reset_string = "PRINTER COUNT RESET";
            this.material_end_string = "PAPER END";
            this.align_mark_shift = 0;
            this.InitializeComponent();

            this.ImpostaPercorsi();
            this.CURRENT_DATE_PATTERN = this.GetDatePattern();
            this.CURRENT_DATE_AND_HOUR_PATTERN = this.CURRENT_DATE_PATTERN + " HH:mm:ss";
            this.CreateAdvancedSettings();
            this.LeggiImpostazioniAvanzate();
            this.TrovaDispositivi();
            this.AvviaLetturaLineeSeriali();

            // The check area starts centred in the camera frame.
            this.objSettingsForm.area_x_off = (this.primaryPlotter.cam.res_width - 150) / 2;
            this.objSettingsForm.area_y_off = (this.primaryPlotter.cam.res_height - 200) / 2;
            this.CollegaPlotter(this.primaryPlotter, true);
            this.CollegaPlotter(this.secondaryPlotter, false);
            this.CollegaGestori();
            this.ImpostaPadEFont();
            this.CreaSettaggiTaglioDefault();
            this.ImpostaLingua();
            this.CaricaDeltaEAbilitazioneSensori(this.primaryPlotter);
            if (this.double_plotters) this.CaricaDeltaEAbilitazioneSensori(this.secondaryPlotter);
            this.CaricaServerSettings();
            this.old_form_width = this.Size.Width;
            this.cbPrimaryPlotter.Checked = true;
            this.Load += this.MainForm_Load;
        }

        /// <summary>
        /// Sets every path field under the home folder, creates the folders and copies the shipped
        /// files that are missing there.
        /// </summary>
        public void ImpostaPercorsi()
        {
            this.path_HOME = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FustellatoreBobine") + "/";
            this.path_HOME_DATA = this.path_HOME + "Data/";
            this.path_HOME_REPORT = this.path_HOME + "Report/";
            this.path_Log = this.path_HOME + "Log/";
            this.path_AlertLogs = this.path_HOME + "AlertLogs/";
            this.path_HOME_INTERFACE = this.path_HOME + "Interface/";
            this.path_HOME_INTERFACE_Enabled = this.path_HOME_INTERFACE + "Enabled/";
            this.path_HOME_INTERFACE_Disabled = this.path_HOME_INTERFACE + "Disabled/";
            this.path_Manual = this.path_HOME + "Manual/";
            this.path_AdvancedSettings = this.path_HOME_DATA + "AdvancedSettings.txt";
            this.path_img_color_calibration = this.path_HOME_INTERFACE + "color_calibration.png";
            this.path_Enabled_btnOffsetXPlus = this.path_HOME_INTERFACE_Enabled + "btnOffsetXPlus.png";
            this.path_Enabled_btnOffsetXMinus = this.path_HOME_INTERFACE_Enabled + "btnOffsetXMinus.png";
            this.path_Enabled_btnOffsetYPlus = this.path_HOME_INTERFACE_Enabled + "btnOffsetYPlus.png";
            this.path_Enabled_btnOffsetYMinus = this.path_HOME_INTERFACE_Enabled + "btnOffsetYMinus.png";
            this.path_Enabled_btnFastForwardMedia = this.path_HOME_INTERFACE_Enabled + "btnFastForwardMedia.png";
            this.path_Enabled_btnForwardMedia = this.path_HOME_INTERFACE_Enabled + "btnForwardMedia.png";
            this.path_Enabled_btnStopMedia = this.path_HOME_INTERFACE_Enabled + "btnStopMedia.png";
            this.path_Enabled_btnBackwardMedia = this.path_HOME_INTERFACE_Enabled + "btnBackwardMedia.png";
            this.path_Enabled_btnFastBackwardMedia = this.path_HOME_INTERFACE_Enabled + "btnFastBackwardMedia.png";
            this.path_Disabled_btnOffsetXPlus = this.path_HOME_INTERFACE_Disabled + "btnOffsetXPlus.png";
            this.path_Disabled_btnOffsetXMinus = this.path_HOME_INTERFACE_Disabled + "btnOffsetXMinus.png";
            this.path_Disabled_btnOffsetYPlus = this.path_HOME_INTERFACE_Disabled + "btnOffsetYPlus.png";
            this.path_Disabled_btnOffsetYMinus = this.path_HOME_INTERFACE_Disabled + "btnOffsetYMinus.png";
            this.path_Disabled_btnFastForwardMedia = this.path_HOME_INTERFACE_Disabled + "btnFastForwardMedia.png";
            this.path_Disabled_btnForwardMedia = this.path_HOME_INTERFACE_Disabled + "btnForwardMedia.png";
            this.path_Disabled_btnStopMedia = this.path_HOME_INTERFACE_Disabled + "btnStopMedia.png";
            this.path_Disabled_btnBackwardMedia = this.path_HOME_INTERFACE_Disabled + "btnBackwardMedia.png";
            this.path_Disabled_btnFastBackwardMedia = this.path_HOME_INTERFACE_Disabled + "btnFastBackwardMedia.png";
            string programma = AppDomain.CurrentDomain.BaseDirectory;
            this.path_DeviceSelector = Path.Combine(programma, "PRINEREX-Device Selector.exe");
            this.path_VirgoServer = Path.Combine(programma, "VirgoServer.exe");
            this.path_VirgoQueue = Path.Combine(programma, "VirgoQueue.exe");
            this.nome_processo_virgo_server = "VirgoServer";
            this.nome_processo_virgo_queue = "VirgoQueue";
            foreach (string cartella in new string[] { this.path_HOME_DATA, this.path_HOME_REPORT, this.path_Log, this.path_AlertLogs, this.path_HOME_INTERFACE_Enabled, this.path_HOME_INTERFACE_Disabled, this.path_Manual })
            {
                Directory.CreateDirectory(cartella);
            }
            Directory.CreateDirectory(this.primaryPlotter.BarcodeReader.dmtx_folder_path = this.secondaryPlotter.BarcodeReader.dmtx_folder_path = this.path_HOME + "Barcode/");
            CopiaFileMancanti(Path.Combine(programma, "data"), this.path_HOME);
            this.ImpostaPercorsiDati();
        }

        /// <summary>
        /// The paths of the files kept in the data folder, which the advanced settings may move.
        /// </summary>
        private void ImpostaPercorsiDati()
        {
            this.pathLanguages = this.path_HOME_DATA + "Languages.xml";
            this.path_ServerSettings = this.path_HOME_DATA + "ServerSettings.txt";
            this.path_DoublePlotterSettings = this.path_HOME_DATA + "DoublePlotterSettings.txt";
            this.pathSavedDeltas = this.path_HOME_DATA + "SavedDeltas.txt";
            this.pathSavedBlackmark = this.path_HOME_DATA + "SavedBlackmark.txt";
            this.pathLastJobBlackmark = this.path_HOME_DATA + "LastJobBlackmark.txt";
            this.path_nome_lastjob = this.path_HOME_DATA + "LastJob.txt";
            this.path_DevicesNames = this.path_HOME_DATA + "DevicesNames.txt";
            this.path_JobsQueue = this.path_HOME_DATA + "JobsQueue.txt";
            this.path_InstallRelease = this.path_HOME_DATA + "InstallRelease.txt";
        }

        /// <summary>
        /// Copies each file of f_sorgente that f_destinazione lacks, keeping the folder layout.
        /// </summary>
        public static void CopiaFileMancanti(string f_sorgente, string f_destinazione)
        {
            if (!Directory.Exists(f_sorgente)) return;
            foreach (string file in Directory.GetFiles(f_sorgente, "*", SearchOption.AllDirectories))
            {
                string destinazione = Path.Combine(f_destinazione, file.Substring(f_sorgente.Length).TrimStart('/', '\\'));
                if (File.Exists(destinazione)) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(destinazione));
                File.Copy(file, destinazione);
            }
        }

        /// <summary>
        /// Reads the "_KEY (range): value" lines of the advanced settings file into their fields.
        /// </summary>
        public void LeggiImpostazioniAvanzate()
        {
            this.impostazioni_avanzate = new Dictionary<string, string>();
            try
            {
                foreach (string riga in File.ReadAllLines(this.path_AdvancedSettings))
                {
                    int due_punti = riga.IndexOf(':', riga.IndexOf(')') + 1);
                    if (!riga.StartsWith("_") || due_punti < 0) continue;
                    string chiave = riga.Substring(1, due_punti - 1);
                    if (chiave.Contains("(")) chiave = chiave.Substring(0, chiave.IndexOf('('));
                    this.impostazioni_avanzate[chiave.Trim()] = riga.Substring(due_punti + 1).Trim();
                }
                this.path_HOME_DATA = this.ImpostazioneAvanzata("DATA PATH", this.path_HOME_DATA).Replace("%", " ");
                this.path_HOME_REPORT = this.ImpostazioneAvanzata("REPORT PATH", this.path_HOME_REPORT).Replace("%", " ");
                this.developer_mode = this.ImpostazioneAvanzata("DEVELOPER MODE", "OFF") == "ON";
                this.led_light = Convert.ToInt32(this.ImpostazioneAvanzata("LED LIGHT", "9"));
                this.mark_threshold_value = Convert.ToInt32(this.ImpostazioneAvanzata("MARK THRESHOLD VALUE", "4"));
                this.mark_close = this.ImpostazioneAvanzata("MARK CLOSE", "ON") == "ON";
                this.cut_delay = Convert.ToInt32(this.ImpostazioneAvanzata("CUT DELAY", "0"));
                this.sync_cut_thresh = Convert.ToInt32(this.ImpostazioneAvanzata("SYNC CUT LENGTH", "160"));
                this.cut_acc = Convert.ToInt32(this.ImpostazioneAvanzata("CUT ACCELERATION", "3"));
                this.barcode_read_retries = Convert.ToInt32(this.ImpostazioneAvanzata("BARCODE READ RETRIES", "3"));
                this.save_barcode_error_preview = this.ImpostazioneAvanzata("SAVE BARCODE ERROR PREVIEW", "OFF") == "ON";
                this.enable_negative_coor = this.ImpostazioneAvanzata("ENABLE NEGATIVE COORDINATES", "ON") == "ON";
                this.move_head_to_left = this.ImpostazioneAvanzata("MOVE HEAD TO LEFT", "OFF") == "ON";
                this.enable_plc = this.ImpostazioneAvanzata("ENABLE PLC", "OFF") == "ON";
                this.disable_clockwise_with_cut_sorting_and_vert_off = this.ImpostazioneAvanzata("WHILE CUT SORTING AND VERT ARE DISABLED SWITCH OFF CLOCKWISE", "OFF") == "ON";
                this.curr_cam_flip = Convert.ToDouble(this.ImpostazioneAvanzata("CAMERA ROTATION", "0"), CultureInfo.InvariantCulture);
                this.barcode_refresh_default_adv_params = this.ImpostazioneAvanzata("BARCODE REFRESH DEFAULT ADV PARAMS", "ON") == "ON";
                this.dancer_top_off = Convert.ToInt32(this.ImpostazioneAvanzata("DANCER TOP OFF", "150"));
                this.dancer_low_off = Convert.ToInt32(this.ImpostazioneAvanzata("DANCER LOW OFF", "50"));
                this.align_mark_shift = Convert.ToInt32(this.ImpostazioneAvanzata("ALIGN MARK SHIFT", "0"));
            }
            catch (Exception exception)
            {
                string messaggio = "COULD NOT READ THE ADVANCED SETTINGS: " + exception.GetType().ToString() + "\r\n" + exception.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
            Directory.CreateDirectory(this.path_HOME_DATA);
            Directory.CreateDirectory(this.path_HOME_REPORT);
            this.ImpostaPercorsiDati();
        }

        public string ImpostazioneAvanzata(string f_chiave, string f_predefinito)
        {
            string valore;
            return this.impostazioni_avanzate.TryGetValue(f_chiave, out valore) && valore.Length > 0 ? valore : f_predefinito;
        }

        /// <summary>
        /// Binds a plotter to its controls: the "1" controls for the primary, the "2" ones for the
        /// secondary, and the shared ones for both.
        /// </summary>
        private void CollegaPlotter(ClassPlotter f_plotter, bool f_primario)
        {
            SettingsForm s = this.objSettingsForm;
            f_plotter.tb_force = f_primario ? this.tbForce1 : this.tbForce2;
            f_plotter.tb_speed = f_primario ? this.tbSpeed1 : this.tbSpeed2;
            f_plotter.tb_off_x = f_primario ? this.tbOffsetX1 : this.tbOffsetX2;
            f_plotter.tb_off_y = f_primario ? this.tbOffsetY1 : this.tbOffsetY2;
            f_plotter.tb_delta_x = f_primario ? s.tbDeltaX1 : s.tbDeltaX2;
            f_plotter.tb_delta_y = f_primario ? s.tbDeltaY1 : s.tbDeltaY2;
            f_plotter.tb_blank_delta_x = f_primario ? s.tbBlankDeltaX1 : s.tbBlankDeltaX2;
            f_plotter.tb_blank_delta_y = f_primario ? s.tbBlankDeltaY1 : s.tbBlankDeltaY2;
            f_plotter.tb_dist_x = f_primario ? s.tbCorrectionX1 : s.tbCorrectionX2;
            f_plotter.tb_dist_y = f_primario ? s.tbCorrectionY1 : s.tbCorrectionY2;
            f_plotter.tb_rot = f_primario ? s.tbRotation1 : s.tbRotation2;
            f_plotter.nud_skew = f_primario ? s.nudSkew1 : s.nudSkew2;
            f_plotter.Settings = f_primario ? s.primary_plotter_settings : s.secondary_plotter_settings;
            f_plotter.Settings.tb_delta_x = f_plotter.tb_delta_x;
            f_plotter.Settings.tb_delta_y = f_plotter.tb_delta_y;
            f_plotter.Settings.tb_blank_off_x = f_plotter.tb_blank_delta_x;
            f_plotter.Settings.tb_blank_off_y = f_plotter.tb_blank_delta_y;
            f_plotter.Settings.tb_corr_x = f_plotter.tb_dist_x;
            f_plotter.Settings.tb_corr_y = f_plotter.tb_dist_y;
            f_plotter.Settings.tb_rot = f_plotter.tb_rot;
            f_plotter.Settings.nud_skew = f_plotter.nud_skew;
            f_plotter.Settings.tb_area_x = f_primario ? s.tbAreaX1 : s.tbAreaX2;
            f_plotter.Settings.tb_area_y = f_primario ? s.tbAreaY1 : s.tbAreaY2;
            f_plotter.Settings.tb_area_width = f_primario ? s.tbAreaWidth1 : s.tbAreaWidth2;
            f_plotter.Settings.tb_area_height = f_primario ? s.tbAreaHeight1 : s.tbAreaHeight2;
            f_plotter.Settings.AreaX = s.area_x_off;
            f_plotter.Settings.AreaY = s.area_y_off;
            f_plotter.Settings.AreaWidth = 150;
            f_plotter.Settings.AreaHeight = 200;
            f_plotter.cam.btnColorCal = f_primario ? this.btnColorCal1 : this.btnColorCal2;
            f_plotter.cam.pbCam = f_primario ? this.pbCam1 : this.pbCam2;
            if (f_primario)
                f_plotter.number_labels.AddRange(new Label[] { this.lblN1_Force, this.lblN1_OffX, this.lblN1_OffY, s.lblN1_DeltaX, s.lblN1_DeltaY, s.lblN1_BlankDeltaX, s.lblN1_BlankDeltaY, s.lblN1_CorrX, s.lblN1_CorrY, s.lblN1_Rot, s.lblN1_Skew, s.lblN1_AreaX, s.lblN1_AreaY, s.lblN1_Width, s.lblN1_Height });
            else
                f_plotter.number_labels.AddRange(new Label[] { this.lblN2_Force, this.lblN2_OffX, this.lblN2_OffY, s.lblN2_DeltaX, s.lblN2_DeltaY, s.lblN2_BlankDeltaX, s.lblN2_BlankDeltaY, s.lblN2_CorrX, s.lblN2_CorrY, s.lblN2_Rot, s.lblN2_Skew, s.lblN2_AreaX, s.lblN2_AreaY, s.lblN2_Width, s.lblN2_Height });
            Control[] controlli = { f_plotter.tb_force, f_plotter.tb_speed, f_plotter.tb_off_x, this.cbBlank, this.cbBlackmarkFilter, f_plotter.tb_off_y,
                s.cmbCurveApprox, s.tbCutLength, s.tbSpaceLength, s.cbCutSorting, s.cbVerticalStartPoint, f_plotter.tb_dist_x, f_plotter.tb_dist_y,
                s.cbEnableOvercut, s.tbOvercutStart, s.tbOvercutEnd, f_plotter.tb_rot, s.cbEnableDistortionFixer, s.cbEnforceMark, s.cbInlinePrinterCheck, f_plotter.nud_skew };
            controlli.CopyTo(f_plotter.ControlliSettaggiTaglio, 0);
            // The boxes start from the plotter's own defaults.
            f_plotter.tb_force.Text = f_plotter.Force_String;
            f_plotter.tb_speed.Text = f_plotter.Speed_String;
            f_plotter.tb_off_x.Text = "0";
            f_plotter.tb_off_y.Text = "0";
            f_plotter.tb_delta_x.Text = f_plotter.DeltaX_String;
            f_plotter.tb_delta_y.Text = f_plotter.DeltaY_String;
            f_plotter.tb_blank_delta_x.Text = f_plotter.Blank_DeltaX_String;
            f_plotter.tb_blank_delta_y.Text = f_plotter.Blank_DeltaY_String;
            f_plotter.tb_dist_x.Text = f_plotter.DistX_String;
            f_plotter.tb_dist_y.Text = f_plotter.DistY_String;
            f_plotter.tb_rot.Text = f_plotter.Rot_String;
            f_plotter.Settings.tb_area_x.Text = "0";
            f_plotter.Settings.tb_area_y.Text = "0";
            f_plotter.Settings.tb_area_width.Text = "150";
            f_plotter.Settings.tb_area_height.Text = "200";
        }

        /// <summary>
        /// Wires the handlers that the designers do not: the other forms' buttons, the language
        /// menu, the decimal separator of number boxes and the accent colour of the job buttons.
        /// </summary>
        private void CollegaGestori()
        {
            SettingsForm s = this.objSettingsForm;
            s.btnSaveOldOff.Click += this.btnSaveOldOff_Click;
            s.btnResetSettings.Click += this.btnResetSettings_Click;
            s.btnSaveNewDefaultSet.Click += this.btnSaveNewDefaultSet_Click;
            s.btnBarcodeFolder.Click += this.btnBarcodeFolder_Click;
            s.cbQrMode.CheckedChanged += this.cbQrMode_CheckedChanged;
            s.cbPrimaryPlotterSettings.CheckedChanged += this.cbPrimaryPlotterSettings_CheckedChanged;
            s.cbSecondaryPlotterSettings.CheckedChanged += this.cbSecondaryPlotterSettings_CheckedChanged;
            s.tabPrimaryPlotterSettings.Click += this.tabPrimaryPlotterSettings_Click;
            s.tabSecondaryPlotterSettings.Click += this.tabSecondaryPlotterSettings_Click;
            this.objSaveNewDefaultSetForm.btnUpdateSets.Click += this.btnUpdateSets_Click;
            this.objIndustry4Form.btnSaveIndustry4.Click += this.btnSaveIndustry4_Click;
            this.languageToolStripMenuItem.DropDownItemClicked += this.languageToolStripMenuItem_DropDownItemClicked;
            foreach (TextBox numero in new TextBox[] { this.tbOffsetX1, this.tbOffsetY1, this.tbOffsetX2, this.tbOffsetY2, s.tbDeltaX1, s.tbDeltaY1, s.tbDeltaX2, s.tbDeltaY2,
                s.tbBlankDeltaX1, s.tbBlankDeltaY1, s.tbBlankDeltaX2, s.tbBlankDeltaY2, s.tbCorrectionX1, s.tbCorrectionY1, s.tbCorrectionX2, s.tbCorrectionY2,
                s.tbRotation1, s.tbRotation2, s.tbCutLength, s.tbSpaceLength, s.tbOvercutStart, s.tbOvercutEnd })
            {
                numero.TextChanged += this.Offsets_TextChanged;
            }
            foreach (Button pulsante in new Button[] { this.btnOpen, this.btnOpenLastJob, this.btnPrint, this.btnTest, this.btnCheckForce, this.btnPauseResume })
            {
                pulsante.BackColor = pulsante.Enabled ? (pulsante == this.btnOpenLastJob || pulsante == this.btnCheckForce ? SystemColors.ScrollBar : this.accent_color) : SystemColors.ControlDarkDark;
                pulsante.EnabledChanged += this.Controls_EnabledChanged;
            }
        }

        /// <summary>
        /// Writes the cut settings file with its default set, taken from the controls, when there
        /// is none yet: one child a set, each named after the control it holds, then "Name".
        /// </summary>
        private void CreaSettaggiTaglioDefault()
        {
            ClassPlotter plotter;
            for (int j = 0; j < 2; j++)
            {
                plotter = j == 0 ? this.primaryPlotter : this.secondaryPlotter;
                string settaggi_data_path = this.double_plotters ? $"{path_HOME_DATA}SavedSettings {plotter.SerialNumber}.xml" : $"{path_HOME_DATA}SavedSettings.xml";
                if (!File.Exists(settaggi_data_path))
                {
                    XmlDocument documento = new XmlDocument();
                    XmlNode radice = documento.AppendChild(documento.CreateElement("SavedSettings"));
                    XmlNode insieme = radice.AppendChild(documento.CreateElement("Setting"));
                    for (int i = 0; i < 21; i++)
                    {
                        Control controllo = plotter.ControlliSettaggiTaglio[i];
                        string valore = controllo.Text;
                        if (controllo is CheckBox) valore = ((CheckBox)controllo).Checked ? "1" : "0";
                        else if (controllo is ComboBox) valore = Convert.ToString(((ComboBox)controllo).SelectedIndex);
                        insieme.AppendChild(documento.CreateElement(controllo.Name)).InnerText = valore;
                    }
                    insieme.AppendChild(documento.CreateElement("Name"));
                    documento.Save(settaggi_data_path);
                }
                if (!this.double_plotters) break;
            }
        }

        /// <summary>
        /// Frees what the window holds outside the managed heap: its components, the plotters'
        /// native command buffers, the serial ports, the PLC link, the cameras and the server link.
        /// </summary>
        public unsafe void ReleaseResources()
        {
            if (this.components != null) this.components.Dispose();
            foreach (ClassPlotter plotter in new ClassPlotter[] { this.primaryPlotter, this.secondaryPlotter })
            {
                if (plotter == null || plotter.strComando == null) continue;
                NativeHelpers.FreeMemory(plotter.strComando);
                NativeHelpers.FreeMemory(plotter.IstruzionePlotter);
                NativeHelpers.FreeMemory(plotter.send_istruzione);
                NativeHelpers.FreeMemory(plotter.DatoPlotter);
                NativeHelpers.FreeMemory(plotter.AvanzaTaglio);
                plotter.strComando = null;
            }
            foreach (System.IO.Ports.SerialPort porta in new System.IO.Ports.SerialPort[] { this.sensors_serial_port, this.dancer_serial_port })
            {
                if (porta != null && porta.IsOpen) porta.Close();
            }
            if (this.modbus_plc != null) this.modbus_plc.ClosePort();
            // The factory server link stops polling and closes.
            this.sto_chiudendo_virgo = true;
            if (this.clientSocket != null) this.clientSocket.Close();
            foreach (StatoCam stato in this.stati_cam.Values)
            {
                if (stato.camera != null) stato.camera.Close();
            }
        }
    }
}
