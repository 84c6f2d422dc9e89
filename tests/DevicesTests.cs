using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class DevicesTests
    {
        private const string Plotter1 = @"USB\VID_0B4D&PID_1121\FB0001|Cutting plotter";
        private const string Plotter2 = @"USB\VID_0B4D&PID_1121\FB0002|Cutting plotter";
        private const string CameraHd = @"USB\VID_046D&PID_0825\CAM1";
        private const string CameraCinese = @"USB\VID_1BCF&PID_2C99\CAM2";

        private static string Home(params string[] f_devices)
        {
            string home = TestHost.NewHome();
            File.WriteAllLines(Path.Combine(home, "devices.txt"), f_devices);
            return home;
        }

        [Fact]
        public void StartUpWithOnePlotterOpensItAndBindsItsCamera()
        {
            string home = Home(Plotter1, CameraHd + "|USB Video Device|frame.png");
            MainForm form = new MainForm();
            Assert.False(form.double_plotters);
            Assert.Equal("FB0001", form.primaryPlotter.SerialNumber);
            Assert.True(form.primaryPlotter.StartupCompleted);
            Assert.Equal("IN", File.ReadAllLines(Path.Combine(home, "cutter-FB0001.log"))[0]);
            Assert.Equal(CameraHd, form.primaryPlotter.cam.dev_path);
            Assert.True(form.camera_hd_presente);
            Assert.False(form.camera_cinesi_presente);
            Assert.Equal("", form.secondaryPlotter.SerialNumber);
            TestHost.Close(form);
        }

        [Fact]
        public void StartUpWithTwoPlottersPairsTheNthCameraWithTheNthPlotter()
        {
            Home(Plotter1, CameraCinese + "|USB Camera", Plotter2, CameraHd + "|USB Video Device");
            MainForm form = new MainForm();
            Assert.True(form.double_plotters);
            Assert.Equal("FB0001, FB0002", form.PlottersSerialNumbers);
            Assert.Equal(CameraCinese, form.primaryPlotter.cam.dev_path);
            Assert.Equal(CameraHd, form.secondaryPlotter.cam.dev_path);
            Assert.True(form.camera_hd_presente && form.camera_cinesi_presente);
            Assert.True(File.Exists(form.path_HOME_DATA + "SavedSettings FB0002.xml"));
            TestHost.Close(form);
        }

        [Fact]
        public void CheckLeverReportsTheLeverTheCutterHoldsUnlessItsPollingIsStopped()
        {
            string state = Path.Combine(Home(Plotter1), "state.txt");
            MainForm form = new MainForm();
            form.lista_altri_testi[42] = "Lever down";
            TestHost.WriteState(state, "lever=down\n");
            form.CheckLever(form.primaryPlotter);
            Assert.True(form.primaryPlotter.leva_abbassata);
            Assert.False(TestHost.Get<Control>(form, "tabMoveMedia").Enabled);
            Assert.Equal("Lever down", TestHost.Get<Label>(form, "lblStatus").Text);

            TestHost.WriteState(state, "lever=up\n");
            form.primaryPlotter.interrompi_controllo_leva = true;
            form.CheckLever(form.primaryPlotter);
            Assert.True(form.primaryPlotter.leva_abbassata);
            form.primaryPlotter.interrompi_controllo_leva = false;
            form.CheckLever(form.primaryPlotter);
            Assert.False(form.primaryPlotter.leva_abbassata || form.primaryPlotter.sto_controllando_leva);
            Assert.True(TestHost.Get<Control>(form, "tabMoveMedia").Enabled);
            TestHost.Close(form);
        }

        [Fact]
        public void StartUpWithThePlcEnabledOpensTheSerialDevicesAndTheAlarmSwitchesThePlc()
        {
            string home = Home(@"USB\VID_04D8&PID_000B\PLC1|USB Serial Device (COM7)", @"USB\VID_16C0&PID_0483\T1|USB Serial Device (COM8)",
                @"USB\VID_0403&PID_6001\L1|USB Serial Port (COM1)", @"USB\VID_0403&PID_6001\L2|USB Serial Port (COM2)");
            string state = Path.Combine(home, "state.txt");
            Directory.CreateDirectory(Path.Combine(home, "FustellatoreBobine/Data"));
            File.WriteAllText(Path.Combine(home, "FustellatoreBobine/Data/AdvancedSettings.txt"), "_ENABLE PLC: ON\r\n");
            string devices = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/devices.sh"));
            string folder = Directory.GetCurrentDirectory();
            Process.Start("bash", $"\"{devices}\" start \"{home}\"").WaitForExit();
            Directory.SetCurrentDirectory(home);
            try
            {
                MainForm form = new MainForm();
                Assert.False(form.teensy_mancante);
                Assert.True(form.sensors_serial_port.IsOpen);
                Assert.Equal("COM1", TestHost.Get<SerialPort>(form, "serialPort1").PortName);
                Assert.True(TestHost.Get<SerialPort>(form, "serialPort2").IsOpen);
                TestHost.WriteState(state, "plc_alarm=1\n");
                Assert.True(form.CheckPlcAlarm());
                Assert.Contains("plc_on=0", File.ReadAllText(state));
                TestHost.WriteState(state, "plc_alarm=0\n");
                Assert.False(form.CheckPlcAlarm());
                Assert.Contains("plc_on=1", File.ReadAllText(state));
                form.modbus_plc.ClosePort();
                TestHost.Close(form);
            }
            finally
            {
                Directory.SetCurrentDirectory(folder);
                Process.Start("bash", $"\"{devices}\" stop \"{home}\"").WaitForExit();
            }
        }
    }
}
