using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CutterUsb;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class PlotterControlsTests
    {
        [Fact]
        public unsafe void ForwardAndFastBackwardFeedTheCutterByTheirSteps()
        {
            string home = TestHost.NewHome();
            File.WriteAllText(Path.Combine(home, "devices.txt"), "USB\\VID_0B4D&PID_1121\\FB0001|Cutting plotter\n");
            MainForm form = new MainForm();
            MainForm.ClassPlotter plotter = form.primaryPlotter;
            plotter.UsbHandle = UsbCutter.Open("FB0001");
            TestHost.Call(form, "btnForwardMedia_Click", null, EventArgs.Empty);
            Assert.False(plotter.interrompi_controllo_leva);
            plotter.interrompi_controllo_leva = true; // the restarted lever polling makes one pass only
            TestHost.Call(form, "btnFastBackwardMedia_Click", null, EventArgs.Empty);
            plotter.interrompi_controllo_leva = true;
            TestHost.Call(form, "btnStopMedia_Click", null, EventArgs.Empty);
            string[] feeds = File.ReadAllLines(Path.Combine(home, "cutter-FB0001.log")).Where(l => l.StartsWith("@fed") || l.StartsWith("@stp")).ToArray();
            Assert.Equal(new[] { "@fed{200}", "@fed{-2000}", "@stp" }, feeds); // 5 mm, then 50 mm back
            TestHost.Close(form);
        }

        [Fact]
        public void AnOffsetButtonStepsTheSelectedPlottersBoxInTheSeparatorInUseAndTheOffsetFollows()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            form.numeri_decimali_con_virgola = true;
            form.primaryPlotter.tb_off_x.Text = "1,5";
            TestHost.Call(form, "btnOffsetXPlus_Click", null, EventArgs.Empty);
            TestHost.Call(form, "btnOffsetYMinus_Click", null, EventArgs.Empty);
            Assert.Equal("1,6", form.primaryPlotter.tb_off_x.Text);
            Assert.Equal(64, form.primaryPlotter.OffX);
            Assert.Equal("-0,1", form.primaryPlotter.tb_off_y.Text);
            Assert.Equal(-4, form.primaryPlotter.OffY);
            Assert.Equal("0", form.secondaryPlotter.tb_off_x.Text); // not selected
            TestHost.Close(form);
        }

        [Fact]
        public void TheForceSpeedLockAndTheColourCalibrationLoadTheirInterfaceImages()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            CheckBox lock_box = TestHost.Get<CheckBox>(form, "cbLockForceSpeed");
            lock_box.Checked = !lock_box.Checked;
            lock_box.Checked = !lock_box.Checked;
            Assert.Same(TestHost.Get<Image>(form, "img_lock"), lock_box.BackgroundImage);
            form.primaryPlotter.cam.preview_color = Color.Magenta;
            TestHost.Call(form, "btnColorCal1_MouseHover", null, EventArgs.Empty);
            Assert.Same(form.primaryPlotter.cam.img_color_cal, TestHost.Get<Button>(form, "btnColorCal1").BackgroundImage);
            TestHost.Close(form);
        }

        [Fact]
        public void SelectingAndUnselectingPlottersKeepsBothListsInPlotterOrder()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            MainForm.ClassPlotter p = form.primaryPlotter, s = form.secondaryPlotter;
            CheckBox primary = TestHost.Get<CheckBox>(form, "cbPrimaryPlotter"), secondary = TestHost.Get<CheckBox>(form, "cbSecondaryPlotter");
            Action<MainForm.ClassPlotter[]> selected = expected =>
            {
                Assert.Equal(expected, form.selected_plotters);
                Assert.Equal(expected.Select(x => x.Settings), form.objSettingsForm.selected_plotters_settings);
            };
            secondary.Checked = true;
            selected(new[] { p, s });
            primary.Checked = false;
            selected(new[] { s });
            primary.Checked = true;
            selected(new[] { p, s });
            TestHost.Get<CheckBox>(form, "cbUseJustOnePlotter").Checked = true;
            selected(new[] { p });
            secondary.Checked = true;
            selected(new[] { s });
            Assert.False(primary.Checked);
            TestHost.Close(form);
        }
    }
}
