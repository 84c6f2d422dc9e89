using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CutterUsb;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class CutJobTests
    {
        // A black 4 mm mark at 10,10 mm and a magenta 20 x 10 mm label outline at 20,12 mm.
        const string Label = "2.834645669 0 0 2.834645669 0 0 cm\n0 0 0 rg 10 10 4 4 re f\n1 0 1 RG 0.3 w 20 12 m 40 12 l 40 22 l 20 22 l h S\n";
        string home;
        MainForm form;
        MainForm.ClassPlotter plotter;
        // Each text the status bar showed (the lever polling clears it after a job).
        readonly List<string> statuses = new List<string>();

        // The window, its cutter, its camera's frame (white, with the mark or not) and the label open.
        unsafe void Open(bool f_mark, string f_advanced_settings = null)
        {
            home = TestHost.NewHome();
            File.WriteAllText(Path.Combine(home, "devices.txt"), "USB\\VID_0B4D&PID_1121\\FB0001|Cutting plotter\nCAM1|Camera|frame.png\n");
            if (f_advanced_settings != null)
            {
                Directory.CreateDirectory(Path.Combine(home, "FustellatoreBobine/Data"));
                File.WriteAllText(Path.Combine(home, "FustellatoreBobine/Data/AdvancedSettings.txt"), f_advanced_settings);
            }
            using (Bitmap frame = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
                if (f_mark) g.FillRectangle(Brushes.Black, 270, 200, 60, 60); // in the centred check area
                frame.Save(Path.Combine(home, "frame.png"), ImageFormat.Png);
            }
            form = new MainForm();
            plotter = form.primaryPlotter;
            Control("lblStatus").TextChanged += (s, e) => statuses.Add(((Control)s).Text);
            plotter.UsbHandle = UsbCutter.Open("FB0001");
            plotter.StartupCompleted = true;
            plotter.cam.dev_path = "CAM1";
            form.teensy_mancante = true;
            string pdf = Path.Combine(home, "label.pdf");
            TestHost.WritePdf(pdf, Label);
            form.AperturaPDF(plotter, false, pdf);
        }

        Control Control(string f_name) => TestHost.Get<Control>(form, f_name);

        string T(int f_index) => form.lista_altri_testi[f_index];

        bool Ended() => !TestHost.Get<BackgroundWorker>(form, "bwCutJob").IsBusy && !TestHost.Get<BackgroundWorker>(form, "bwProcessingCutJob").IsBusy && Control("lblStatus").Text != T(12);

        void Click(string f_button) => TestHost.Call(form, f_button + "_Click", Control(f_button), EventArgs.Empty);

        // Clicks, then runs the job to its end; returns the message boxes shown.
        List<string> Run(string f_button, Action f_during = null) => TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
        {
            Click(f_button);
            f_during?.Invoke();
            Assert.True(TestHost.PumpUntil(Ended, 30000));
            plotter.interrompi_controllo_leva = true;
        });

        string[] Cuts() => File.Exists(Path.Combine(home, "cutter-FB0001.cut")) ? File.ReadAllLines(Path.Combine(home, "cutter-FB0001.cut")) : new string[0];

        // The cut segments (mm, as the cutter writes them) of the label's HP-GL moved by f_dx, f_dy units.
        IEnumerable<string> Outline(int f_dx, int f_dy)
        {
            double x = 0, y = 0;
            foreach (Match m in Regex.Matches(string.Concat(plotter.PdfFile.comandoList), @"(PU|PD)([-\d,]*)"))
            {
                int[] n = m.Groups[2].Value.Split(',').Select(int.Parse).ToArray();
                for (int i = 0; i + 1 < n.Length; i += 2)
                {
                    if (m.Groups[1].Value == "PD") yield return string.Format(CultureInfo.InvariantCulture, "{0:0.00} {1:0.00} {2:0.00} {3:0.00}", x / 40, y / 40, (n[i] + f_dx) / 40.0, (n[i + 1] + f_dy) / 40.0);
                    x = n[i] + f_dx;
                    y = n[i + 1] + f_dy;
                }
            }
        }

        // Copy k: from the mark the camera saw, the camera 3 mm across and 10.2 mm back from the blade
        // (default deltas), k distances between marks (70 mm) fed.
        IEnumerable<string> Copy(int f_k) => Outline(-120 + plotter.cam.sposta_angolo_di_X, -408 + plotter.cam.sposta_angolo_di_Y + f_k * 2800);

        [Fact]
        public void ASeriesOfThreeCopiesCutsEachFromTheMarkCountsReportsAndCompletes()
        {
            Open(true);
            ((CheckBox)Control("cbDeterminedCutsONOFF")).Checked = true;
            Control("tbCopies").Text = "3";
            Assert.Empty(Run("btnPrint"));
            Assert.Equal(Copy(0).Concat(Copy(1)).Concat(Copy(2)), Cuts());
            Assert.Equal(3, plotter.PdfFile.TagliEffettuati);
            Assert.Equal(T(14), statuses.Last(s => s != ""));
            Assert.Equal("3" + T(10), Control("lblCuttingCounter").Text);
            string line = " label.pdf\t\t\t0\t3\t3\t600\t00:00:";
            Assert.StartsWith(line, form.objReportForm.tbReport.Lines[1]);
            string[] report = File.ReadAllLines(Directory.GetFiles(form.path_HOME_REPORT).Single());
            Assert.Equal(form.objReportForm.TabLine.TrimEnd(), report[0]);
            Assert.StartsWith(line, report[1]);
            Assert.True(TestHost.Get<ToolStripMenuItem>(form, "reportToolStripMenuItem").Enabled);

            Assert.Empty(SaveReport(Path.Combine(home, "saved.txt")));
            Assert.Equal(form.objReportForm.tbReport.Text, File.ReadAllText(Path.Combine(home, "saved.txt")));
            // A folder that no one may write in, not even root.
            Assert.Equal("Access to the path \"/sys/kernel/report.txt\" is denied.", Assert.Single(SaveReport("/sys/kernel/report.txt")));
            TestHost.Close(form);
        }

        // Saves the report through its Save as dialog, giving f_path as the file name; returns the message boxes shown.
        List<string> SaveReport(string f_path) => TestHost.AnswerMessageBoxes(DialogResult.OK, () =>
        {
            SaveFileDialog sfd = TestHost.Get<SaveFileDialog>(form.objReportForm, "sfd");
            Func<string, object> field = f => typeof(FileDialog).GetField(f, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(sfd);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!((Form)field("form")).Visible) return;
                timer.Stop();
                ((ComboBox)field("fileNameComboBox")).Text = f_path;
                ((Button)field("openSaveButton")).PerformClick();
            };
            timer.Start();
            TestHost.Call(form.objReportForm, "btnSaveReport_Click", null, EventArgs.Empty);
            timer.Dispose();
        });

        [Fact]
        public void APlcEnabledButNotFoundIsLeftOutOfThisRunsSeries()
        {
            List<string> shown = TestHost.AnswerMessageBoxes(DialogResult.OK, () => Open(true, "_ENABLE PLC: ON\r\n"));
            Assert.StartsWith("COULD NOT CONNECT TO THE PLC", Assert.Single(shown));
            ((CheckBox)Control("cbDeterminedCutsONOFF")).Checked = true;
            Control("tbCopies").Text = "2";
            Assert.Empty(Run("btnPrint"));
            Assert.Equal(Copy(0).Concat(Copy(1)), Cuts());
            Assert.Contains("_ENABLE PLC: ON", File.ReadAllText(form.path_AdvancedSettings));
            TestHost.Close(form);
        }

        [Fact]
        public void ABlankFrameFeedsABoundedSearchThenStopsWithMarkNotFound()
        {
            Open(false);
            Assert.Equal(new[] { T(38) }, Run("btnPrint"));
            Assert.Empty(Cuts());
            int fed = File.ReadAllLines(Path.Combine(home, "cutter-FB0001.log")).Where(l => l.StartsWith("@fed{")).Sum(l => int.Parse(l.Substring(5).TrimEnd('}')));
            Assert.InRange(fed, 2800, 2800 + 800);
            TestHost.Close(form);
        }

        [Fact]
        public void StopDuringASeriesEndsItAndWritesTheReportLine()
        {
            Open(true);
            Assert.Empty(Run("btnPrint", () =>
            {
                Assert.True(TestHost.PumpUntil(() => plotter.PdfFile.TagliEffettuati >= 2, 30000));
                Assert.Equal(T(3), Control("btnPrint").Text);
                Click("btnPrint");
            }));
            int done = plotter.PdfFile.TagliEffettuati;
            Assert.Equal(Enumerable.Range(0, done).SelectMany(Copy), Cuts());
            Assert.Equal(T(13), statuses.Last(s => s != ""));
            Assert.StartsWith(" label.pdf\t\t\t0\t" + done + "\t", form.objReportForm.tbReport.Lines[1]);
            Assert.Equal(2, File.ReadAllLines(Directory.GetFiles(form.path_HOME_REPORT).Single()).Length);
            TestHost.Close(form);
        }

        [Fact]
        public void TheTestCutCutsOneLabelWithoutChangingTheCounter()
        {
            Open(true);
            Assert.Empty(Run("btnTest"));
            Assert.Equal(Copy(0), Cuts());
            Assert.Equal(0, plotter.PdfFile.TagliEffettuati);
            Assert.Equal(1, plotter.PdfFile.CutTestEffettuati);
            TestHost.Close(form);
        }

        [Fact]
        public void TheForceTestSendsTheCutTestPattern()
        {
            Open(true);
            Assert.True(Control("btnCheckForce").Enabled);
            Assert.Empty(Run("btnCheckForce"));
            string log = File.ReadAllText(Path.Combine(home, "cutter-FB0001.log")).Replace("\r", "").Replace("\n", "");
            Assert.Contains("@ctr{-3300}@ctn{1}@ctr{-1100}@ctn{2}@ctr{1100}@ctn{3}@ctr{3300}@ctn{4}@fpu{0}@fpd{0}@cuu{255}@cvv{50}@fmu", log);
            Assert.Equal(16, Cuts().Length); // four 5 mm squares
            Assert.Equal(0, plotter.PdfFile.CutTestEffettuati);
            TestHost.Close(form);
        }

        [Fact]
        public void PauseHoldsTheCycleUntilResumeAndCountsThePause()
        {
            Open(true);
            ((CheckBox)Control("cbDeterminedCutsONOFF")).Checked = true;
            Control("tbCopies").Text = "2";
            Assert.Empty(Run("btnPrint", () =>
            {
                Click("btnPauseResume");
                Assert.Equal(T(5), Control("btnPauseResume").Text);
                // The hold begins with the first cycle, once the job is prepared.
                Assert.True(TestHost.PumpUntil(() => TestHost.Get<BackgroundWorker>(form, "bwCutJob").IsBusy, 30000));
                TestHost.PumpUntil(() => false, 1500);
                Assert.Empty(Cuts());
                Click("btnPauseResume");
                Assert.Equal(T(4), Control("btnPauseResume").Text);
            }));
            Assert.Equal(2, plotter.PdfFile.TagliEffettuati);
            Assert.InRange(plotter.PdfFile.time_pause, 1000, 10000);
            TestHost.Close(form);
        }

        [Fact]
        public void BlankModeCutsEveryLayoutAndAStepWithoutMarksButNotLinesAtOrBelowZero()
        {
            Open(false);
            ((CheckBox)Control("cbBlank")).Checked = true;
            ((CheckBox)Control("cbDeterminedCutsONOFF")).Checked = true;
            Control("tbCopies").Text = "2";
            plotter.Blank_DeltaY_String = "-2";
            Assert.Equal(new[] { T(32) }, Run("btnPrint"));
            Assert.Empty(Cuts());
            plotter.Blank_DeltaY_String = "0";
            Assert.Empty(Run("btnPrint"));
            // From the blank origin (3 mm across), then the layout's 10 mm and the 5 mm step.
            Assert.Equal(Outline(-120, 0).Concat(Outline(-120, 600)), Cuts());
            TestHost.Close(form);
        }

        [Fact]
        public void ACutterThatCannotStartStopsTheJobBeforeAnyCut()
        {
            Open(true);
            plotter.StartupCompleted = false;
            List<string> shown = Run("btnPrint");
            Assert.StartsWith("COULD NOT START THE PLOTTER", Assert.Single(shown));
            Assert.Empty(Cuts());
            Assert.Equal(form.Start_String, Control("btnPrint").Text);
            TestHost.Close(form);
        }
    }
}
