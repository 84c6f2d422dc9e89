using System;
using System.Collections.Generic;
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

        // The window started where devices.sh holds the PLC, the Teensy, lines COM1 and COM2, and the cutters.
        void Start(int f_plotters = 1, bool f_plc = false, bool f_teensy = true)
        {
            home = TestHost.NewHome();
            state = Path.Combine(home, "state.txt");
            File.WriteAllLines(Path.Combine(home, "devices.txt"), new[] { @"USB\VID_04D8&PID_000B\PLC1|USB Serial Device (COM7)",
                @"USB\VID_16C0&PID_0483\T1|USB Serial Device (COM8)", @"USB\VID_0403&PID_6001\L1|USB Serial Port (COM1)", @"USB\VID_0403&PID_6001\L2|USB Serial Port (COM2)",
                @"USB\VID_0B4D&PID_1121\FB0001|Cutting plotter", @"USB\VID_0B4D&PID_1121\FB0002|Cutting plotter" }
                .Where(d => (f_teensy || !d.Contains("VID_16C0")) && !d.Contains("FB000" + (f_plotters + 1))));
            Directory.CreateDirectory(Path.Combine(home, "FustellatoreBobine/Data"));
            File.WriteAllText(Path.Combine(home, "FustellatoreBobine/Data/AdvancedSettings.txt"), "_ENABLE PLC: " + (f_plc ? "ON" : "OFF") + "\r\n");
            Process.Start("bash", $"\"{devices}\" start \"{home}\"").WaitForExit();
            Directory.SetCurrentDirectory(home);
            form = new MainForm();
            IntPtr window = form.Handle; // the sensors' dialogs are invoked on the window's thread
        }

        public void Dispose()
        {
            if (form != null) TestHost.Close(form);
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

        bool Within(Func<bool> f_done, int f_milliseconds = 3000) => TestHost.PumpUntil(f_done, f_milliseconds);

        string T(int f_index) => form.lista_altri_testi[f_index];

        // A series of f_copies (0: until stopped) of a label in blank mode on the plotters found, f_during
        // while it runs; returns the message boxes shown (answered f_answer).
        List<string> Job(int f_copies, DialogResult f_answer, Action f_during) => TestHost.AnswerMessageBoxes(f_answer, () =>
        {
            string pdf = TestHost.WritePdf(Path.Combine(home, "label.pdf"), "1 0 1 RG 57 34 m 113 34 l 113 62 l 57 62 l h S\n");
            TestHost.Get<CheckBox>(form, "cbSecondaryPlotter").Checked = form.double_plotters;
            foreach (MainForm.ClassPlotter plotter in form.selected_plotters) form.AperturaPDF(plotter, false, pdf);
            TestHost.Get<CheckBox>(form, "cbBlank").Checked = true;
            TestHost.Get<CheckBox>(form, "cbDeterminedCutsONOFF").Checked = f_copies > 0;
            TestHost.Get<TextBox>(form, "tbCopies").Text = f_copies.ToString();
            TestHost.Call(form, "btnPrint_Click", form, EventArgs.Empty);
            f_during();
            Assert.True(Within(() => !Busy("bwCutJob") && !Busy("bwProcessingCutJob") && TestHost.Get<Label>(form, "lblStatus").Text != T(12), 30000));
        });

        bool Busy(string f_worker) => TestHost.Get<BackgroundWorker>(form, f_worker).IsBusy;

        int Cuts => form.primaryPlotter.PdfFile.TagliEffettuati;

        // Checks that the job holds before its first label for a while.
        void Holds()
        {
            Within(() => false, 2500);
            Assert.Equal(0, Cuts);
            Assert.True(Busy("bwCutJob"));
        }

        [Fact]
        public void ADancerLineSetsTheHeightAndWithTwoPlottersInSyncBeyondItsLimitsTheAlarmStopsTheJob()
        {
            Start(2);
            Send("COM1", "300\r\n");
            Assert.True(Within(() => form.dancer_height_val == 200));
            Assert.Same(TestHost.Get<SerialPort>(form, "serialPort1"), form.dancer_serial_port);
            Assert.False(form.dancer_alarm);
            Send("COM1", "250\r\n");
            Assert.True(Within(() => form.dancer_height_val == 150));
            Assert.Equal(new[] { form.dancer_alarm_string }, Job(0, DialogResult.OK, () =>
            {
                Assert.True(Within(() => Cuts >= 2, 10000));
                Send("COM1", "120\r\n");
            }));
            Assert.True(form.dancer_alarm); // and the series without a number of copies ended
            Send("COM1", "200\r\n");
            Assert.True(Within(() => !form.dancer_alarm));
        }

        [Fact]
        public void APrinterStopHoldsTheJobWithThePrinterTextUntilTheStartString()
        {
            Start(f_teensy: false);
            Send("COM2", "PRINTER STOP\r\n");
            Assert.True(Within(() => form.printer_issues));
            Assert.Empty(Job(2, DialogResult.OK, () =>
            {
                Holds();
                Assert.Equal(T(37), TestHost.Get<Label>(form, "lblStatus").Text);
                Send("COM2", "PRINTER START\r\n");
            }));
            Assert.False(form.printer_issues);
            Assert.Equal(2, Cuts);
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
            Func<string, int> read = f => { TestHost.WriteState(state, f); return form.ReadTeensy(); };
            Assert.Equal(new[] { 0, 2, 1 }, new[] { "paper=0", "printer=0", "paper=1" }.Select(read));
            form.sensors_serial_port.Close();
            Assert.Equal(-1, form.ReadTeensy());
            Assert.Contains("COULD NOT READ THE TEENSY", File.ReadAllText(Directory.GetFiles(form.path_Log).Single()));
        }

        [Fact]
        public void PaperEndHoldsTheJobWithTheMaterialEndedDialogAndPaperBackResumesIt()
        {
            Start();
            form.objSettingsForm.cbSensors.Checked = true;
            TestHost.WriteState(state, "paper=0\n");
            Assert.Contains(T(19), Job(3, DialogResult.Yes, () =>
            {
                Holds();
                Assert.True(form.paper_missing);
                TestHost.WriteState(state, "paper=1\n");
            }));
            Assert.Equal(3, Cuts);
            Assert.False(form.paper_missing);
        }

        [Fact]
        public void AnsweringNoToTheMaterialEndedDialogCancelsTheJob()
        {
            Start();
            form.objSettingsForm.cbSensors.Checked = true;
            TestHost.WriteState(state, "paper=0\n");
            Assert.Equal(new[] { T(19) }, Job(3, DialogResult.No, () => { }));
            Assert.Equal(0, Cuts); // of 3
        }

        [Fact]
        public void ThePlcAlarmSwitchesThePlcOffAndHoldsTheJobUntilItClears()
        {
            Start(f_plc: true);
            TestHost.WriteState(state, "plc_alarm=1\n");
            Assert.Contains(T(19), Job(2, DialogResult.Yes, () =>
            {
                Holds();
                Assert.Contains("plc_on=0", File.ReadAllText(state));
                TestHost.WriteState(state, "plc_alarm=0\n");
            }));
            Assert.Contains("plc_on=1", File.ReadAllText(state));
            Assert.Equal(2, Cuts);
            Assert.False(form.paper_missing);
        }
    }
}
