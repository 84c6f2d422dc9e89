using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class SensorsTests : IDisposable
    {
        string home, state, folder = Directory.GetCurrentDirectory();
        string devices = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/devices.sh"));
        MainForm form;

        // The window started where devices.sh holds the Teensy, two serial lines (COM1, COM2) and the PLC.
        void Start(bool f_plc = false, bool f_teensy = true)
        {
            home = TestHost.NewHome();
            state = Path.Combine(home, "state.txt");
            File.WriteAllLines(Path.Combine(home, "devices.txt"), new[] { @"USB\VID_04D8&PID_000B\PLC1|USB Serial Device (COM7)",
                @"USB\VID_16C0&PID_0483\T1|USB Serial Device (COM8)", @"USB\VID_0403&PID_6001\L1|USB Serial Port (COM1)", @"USB\VID_0403&PID_6001\L2|USB Serial Port (COM2)" }.Where(d => f_teensy || !d.Contains("VID_16C0")));
            Directory.CreateDirectory(Path.Combine(home, "FustellatoreBobine/Data"));
            File.WriteAllText(Path.Combine(home, "FustellatoreBobine/Data/AdvancedSettings.txt"), "_ENABLE PLC: " + (f_plc ? "ON" : "OFF") + "\r\n");
            Process.Start("bash", $"\"{devices}\" start \"{home}\"").WaitForExit();
            Directory.SetCurrentDirectory(home);
            form = new MainForm();
            form.lista_altri_testi[18] = "t18";
            form.lista_altri_testi[19] = "t19";
        }

        public void Dispose()
        {
            form?.Dispose();
            Directory.SetCurrentDirectory(folder);
            Process.Start("bash", $"\"{devices}\" stop \"{home}\"").WaitForExit();
        }

        // Types f_text into the device end of a serial line.
        void Send(string f_com, string f_text)
        {
            using (FileStream line = new FileStream(Path.Combine(home, f_com + ".dev"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                line.Write(Encoding.ASCII.GetBytes(f_text), 0, f_text.Length);
            }
        }

        bool Within(Func<bool> f_done) => TestHost.PumpUntil(f_done, 3000);

        // The sensors' check of one cut cycle in the job's worker, whose progress the window shows.
        BackgroundWorker Cycle()
        {
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (ProgressChangedEventHandler)Delegate.CreateDelegate(typeof(ProgressChangedEventHandler), form, "bwCutJob_ProgressChanged");
            worker.DoWork += (s, e) => form.ControlloSensoriEStampanteInLinea();
            TestHost.Set(form, "bwCutJob", worker);
            IntPtr window = form.Handle; // the dialogs are invoked on the window's thread
            worker.RunWorkerAsync();
            return worker;
        }

        [Fact]
        public void ADancerLineSetsTheHeightAndBeyondItsLimitsInSyncTheAlarmThatStopsTheJob()
        {
            Start();
            Send("COM1", "250\r\n");
            Assert.True(Within(() => form.dancer_height_val == 150));
            Assert.Same(TestHost.Get<SerialPort>(form, "serialPort1"), form.dancer_serial_port);
            Send("COM1", "300\r\n");
            Assert.True(Within(() => form.dancer_height_val == 200));
            Assert.False(form.dancer_alarm);
            form.sync_dancer = true;
            Send("COM1", "120\r\n");
            Assert.True(Within(() => form.dancer_alarm));
            Assert.Equal(new[] { form.dancer_alarm_string }, TestHost.AnswerMessageBoxes(DialogResult.OK,
                () => TestHost.Call(form, "bwCutJob_ProgressChanged", form, new ProgressChangedEventArgs(0, null))));
            Assert.True(form.CancelCutJob);
            Send("COM1", "200\r\n");
            Assert.True(Within(() => !form.dancer_alarm));
        }

        [Fact]
        public void APrinterStopHoldsTheCycleWithThePrinterTextUntilTheStartString()
        {
            Start(f_teensy: false);
            form.lista_altri_testi[37] = "t37";
            Send("COM2", "PRINTER STOP\r\n");
            Assert.True(Within(() => form.printer_issues));
            BackgroundWorker cycle = Cycle();
            Assert.False(TestHost.PumpUntil(() => !cycle.IsBusy, 1000));
            Assert.Equal("t37", TestHost.Get<Label>(form, "lblStatus").Text);
            Send("COM2", "PRINTER START\r\n");
            Assert.True(Within(() => !cycle.IsBusy));
            Assert.False(form.printer_issues);
        }

        [Fact]
        public void TenMaterialEndMessagesWithoutACountResetMeanThePaperIsMissing()
        {
            Start();
            for (int i = 1; i <= 15; i++)
            {
                Assert.False(form.paper_missing);
                Send("COM2", "PRINTER MATERIAL END\r\n");
                Assert.True(Within(() => form.printer_material_end_count == (i <= 5 ? i : i - 5)));
                if (i != 5) continue;
                Send("COM2", "PRINTER COUNT RESET\r\n");
                Assert.True(Within(() => form.printer_material_end_count == 0));
            }
            Assert.True(Within(() => form.paper_missing));
        }

        [Fact]
        public void ReadTeensyAnswersEachStateOfTheBoardAndMinusOneWhenItCannotAsk()
        {
            Start();
            Assert.False(form.teensy_mancante);
            File.WriteAllText(state, "paper=0\nprinter=1\n");
            Assert.Equal(0, form.ReadTeensy());
            File.WriteAllText(state, "paper=1\nprinter=0\n");
            Assert.Equal(2, form.ReadTeensy());
            File.WriteAllText(state, "paper=1\nprinter=1\n");
            Assert.Equal(1, form.ReadTeensy());
            form.sensors_serial_port.Close();
            Assert.Equal(-1, form.ReadTeensy());
            Assert.Contains("COULD NOT READ THE TEENSY", File.ReadAllText(Directory.GetFiles(form.path_Log).Single()));
        }

        [Fact]
        public void PaperEndHoldsTheCycleWithTheMaterialEndedDialogAndPaperBackResumesIt()
        {
            Start();
            form.objSettingsForm.cbSensors.Checked = true;
            File.WriteAllText(state, "paper=0\n");
            BackgroundWorker cycle = null;
            Assert.Contains("t19", TestHost.AnswerMessageBoxes(DialogResult.Yes, () =>
            {
                cycle = Cycle();
                Assert.False(TestHost.PumpUntil(() => !cycle.IsBusy, 4500));
                File.WriteAllText(state, "paper=1\n");
                Assert.True(TestHost.PumpUntil(() => !cycle.IsBusy, 5000));
            }));
            Assert.False(form.paper_missing || form.CancelCutJob);
        }

        [Fact]
        public void AnsweringNoToTheMaterialEndedDialogCancelsTheJob()
        {
            Start();
            form.objSettingsForm.cbSensors.Checked = true;
            File.WriteAllText(state, "paper=0\n");
            Assert.Equal(new[] { "t19" }, TestHost.AnswerMessageBoxes(DialogResult.No, () =>
            {
                BackgroundWorker cycle = Cycle();
                Assert.True(TestHost.PumpUntil(() => !cycle.IsBusy, 5000));
            }));
            Assert.True(form.CancelCutJob && form.paper_missing);
        }

        [Fact]
        public void ThePlcAlarmSwitchesThePlcOffAndHoldsTheCycleUntilItClears()
        {
            Start(true);
            File.WriteAllText(state, "plc_alarm=1\n");
            BackgroundWorker cycle = null;
            Assert.Contains("t19", TestHost.AnswerMessageBoxes(DialogResult.Yes, () =>
            {
                cycle = Cycle();
                Assert.False(TestHost.PumpUntil(() => !cycle.IsBusy, 1500));
                Assert.Contains("plc_on=0", File.ReadAllText(state));
                File.WriteAllText(state, "plc_alarm=0\n");
                Assert.True(TestHost.PumpUntil(() => !cycle.IsBusy, 3000));
            }));
            Assert.Contains("plc_on=1", File.ReadAllText(state));
            Assert.False(form.paper_missing || form.CancelCutJob);
        }
    }
}
