using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CutterUsb;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        private const string plc_vid_pid = "VID_04D8&PID_000B";
        private const string teensy_vid = "VID_16C0";
        private const string dongle_vid = "VID_096E";

        /// <summary>
        /// Finds the devices of the system's device list at start: the plotters (graphtec_vid, the
        /// serial number is the last part of the DeviceID; the first is the primary one), their
        /// cameras (the n-th camera goes with the n-th plotter), the Teensy, the barcode reader, the
        /// serial lines (the other "(COMn)" devices, in list order: serialPort1, then serialPort2),
        /// the PLC when enabled and the dongle.
        /// </summary>
        public unsafe void TrovaDispositivi()
        {
            this.camera_hd_vid = "VID_046D";
            this.camera_cinesi_vid_pid_1 = "VID_1BCF&PID_2C99";
            this.camera_cinesi_vid_pid_2 = "VID_0C45&PID_6366";
            this.camera_lorrovia_vid = "VID_05A3";
            this.BARCODE_READER_VID = "VID_0C2E";
            this.BARCODE_READER_PID = "PID_0B61";
            this.teensy_mancante = true;
            ClassPlotter[] plotters = { this.primaryPlotter, this.secondaryPlotter };
            int camere = 0;
            SerialPort[] linee = { this.serialPort1, this.serialPort2 };
            int linee_trovate = 0;
            foreach (ManagementObject dispositivo in new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity").Get())
            {
                string id = dispositivo["DeviceID"].ToString();
                string caption = dispositivo["Caption"].ToString();
                Match porta = Regex.Match(caption, @"\((COM\d+)\)");
                if (id.Contains(this.graphtec_vid) && this.tot_plotters < 2)
                {
                    ClassPlotter plotter = plotters[this.tot_plotters++];
                    plotter.SerialNumber = id.Substring(id.LastIndexOf('\\') + 1);
                    plotter.PlotterCE6000 = caption.Contains("CE6000");
                    plotter.UsbHandle = UsbCutter.Open(plotter.SerialNumber);
                    plotter.StartupCompleted = plotter.UsbHandle != null && UsbCutter.Send(plotter.UsbHandle, "IN;") >= 0;
                    if (!plotter.StartupCompleted) this.WriteLog("COULD NOT OPEN THE PLOTTER " + plotter.SerialNumber);
                    this.PlottersSerialNumbers += (this.tot_plotters > 1 ? ", " : "") + plotter.SerialNumber;
                }
                else if (id.Contains(this.camera_hd_vid) || id.Contains(this.camera_cinesi_vid_pid_1) || id.Contains(this.camera_cinesi_vid_pid_2) || id.Contains(this.camera_lorrovia_vid))
                {
                    if (camere < 2) plotters[camere++].cam.dev_path = id;
                    this.camera_hd_presente |= id.Contains(this.camera_hd_vid);
                    this.camera_cinesi_presente |= id.Contains(this.camera_cinesi_vid_pid_1) || id.Contains(this.camera_cinesi_vid_pid_2);
                }
                else if (porta.Success && id.Contains(teensy_vid))
                {
                    this.sensors_serial_port = new SerialPort(porta.Groups[1].Value);
                    this.teensy_mancante = !this.ApriPortaSeriale(this.sensors_serial_port);
                }
                else if (porta.Success && id.Contains(this.BARCODE_READER_VID + "&" + this.BARCODE_READER_PID))
                {
                    this.serialPortBarcode.PortName = porta.Groups[1].Value;
                    this.ApriPortaSeriale(this.serialPortBarcode);
                }
                else if (porta.Success && !id.Contains(plc_vid_pid) && linee_trovate < 2)
                {
                    linee[linee_trovate].PortName = porta.Groups[1].Value;
                    this.ApriPortaSeriale(linee[linee_trovate++]);
                }
            }
            this.double_plotters = this.tot_plotters == 2;
            if (this.tot_plotters == 0) this.WriteLog("NO PLOTTER FOUND");
            if (this.enable_plc)
            {
                try
                {
                    this.modbus_plc = new ModbusLib.ModbusPlc(true);
                }
                catch (Exception exception)
                {
                    string messaggio = "COULD NOT CONNECT TO THE PLC: " + exception.GetType() + "\r\n" + exception.Message;
                    this.WriteLog(messaggio);
                    MessageBox.Show(messaggio);
                    // This run goes on without the PLC; the settings file keeps it enabled.
                    this.enable_plc = false;
                }
            }
            this.UpdateDonglePorts();
        }

        private bool ApriPortaSeriale(SerialPort f_porta)
        {
            try
            {
                f_porta.Open();
                return true;
            }
            catch (Exception exception)
            {
                string messaggio = "COULD NOT OPEN THE SERIAL PORT " + f_porta.PortName + ": " + exception.GetType() + "\r\n" + exception.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
                return false;
            }
        }

        /// <summary>
        /// Counts the dongles of the device list (dongle_vid) and takes the place of the one with
        /// this serial number (the first one when f_dongle_sn is empty) from the end of its Caption,
        /// "(Port_#0002.Hub_#0001)": DongleHubPort is its port, parent_DongleHubPort the hub.
        /// </summary>
        public void GetDongleDevInst(string f_dongle_sn)
        {
            this.dongles_count = 0;
            this.DongleHubPort = "";
            this.parent_DongleHubPort = "";
            foreach (ManagementObject dongle in new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE DeviceID like '%" + dongle_vid + "%'").Get())
            {
                this.dongles_count++;
                string id = dongle["DeviceID"].ToString();
                Match posizione = Regex.Match(dongle["Caption"].ToString(), @"\((Port_#\d+)\.(Hub_#\d+)\)$");
                if (this.DongleHubPort.Length == 0 && posizione.Success && (f_dongle_sn.Length == 0 || id.EndsWith("\\" + f_dongle_sn, StringComparison.OrdinalIgnoreCase)))
                {
                    this.DongleHubPort = posizione.Groups[1].Value;
                    this.parent_DongleHubPort = posizione.Groups[2].Value;
                }
            }
        }

        /// <summary>
        /// Asks the cutter its status and reports its lever to the plotter's lever worker: 0 down,
        /// 1 up. A plotter not found, or whose lever polling is being stopped, is not asked.
        /// </summary>
        public unsafe void CheckLever(ClassPlotter f_plotter)
        {
            f_plotter.sto_controllando_leva = true;
            if (f_plotter.UsbHandle == null || f_plotter.interrompi_controllo_leva)
            {
                f_plotter.sto_controllando_leva = false;
                return;
            }
            UsbCutter.Send(f_plotter.UsbHandle, "@sts;");
            f_plotter.leva_abbassata = UsbCutter.Receive(f_plotter.UsbHandle).Contains("lever=down");
            f_plotter.sto_controllando_leva = false;
            (f_plotter == this.primaryPlotter ? this.bwCheckLever1 : this.bwCheckLever2).ReportProgress(f_plotter.leva_abbassata ? 0 : 1);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.bwCheckLever1_ProgressChanged(this, new ProgressChangedEventArgs(2, null));
            this.bwCheckLever1.RunWorkerAsync();
            if (this.double_plotters) this.bwCheckLever2.RunWorkerAsync();
            this.bwCam.RunWorkerAsync();
        }
    }
}
