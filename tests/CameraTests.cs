using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CutterUsb;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class CameraTests : IDisposable
    {
        readonly string home;
        readonly MainForm form;
        readonly MainForm.ClassPlotter plotter;

        // A plotter with its camera; a 200 px check area at 100,100; the mark tolerances of the
        // settings form (at 12.5 px a mm a 4 mm mark is 50 px a side, 2500 px; a 2 mm one 625 px).
        public CameraTests()
        {
            home = TestHost.NewHome();
            File.WriteAllText(Path.Combine(home, "devices.txt"), "USB\\VID_0B4D&PID_1121\\FB0001|Cutting plotter\nUSB\\VID_046D&PID_0825\\CAM1|USB Camera|frame.png\n");
            form = new MainForm();
            plotter = form.primaryPlotter;
            plotter.cam.dev_path = "USB\\VID_046D&PID_0825\\CAM1";
            plotter.Settings.AreaX = 100;
            plotter.Settings.AreaY = 100;
            plotter.Settings.AreaWidth = 200;
            plotter.Settings.AreaHeight = 200;
            form.objSettingsForm.min_area_4x4 = 2000;
            form.objSettingsForm.max_area_4x4 = 3200;
            form.objSettingsForm.min_area_2x2 = 550;
            form.objSettingsForm.max_area_2x2 = 750;
            form.ImpostaTolleranzeBlackmark(false);
        }

        public void Dispose() => TestHost.Close(form);

        // The camera's next frame: white, with a square of f_colour (none when f_side is 0).
        void Frame(Color f_colour, int f_x, int f_y, int f_side, bool f_split = false)
        {
            using (Bitmap frame = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(frame))
            using (Brush brush = new SolidBrush(f_colour))
            {
                g.Clear(Color.White);
                g.FillRectangle(brush, f_x, f_y, f_side, f_side);
                if (f_split) g.DrawLine(Pens.White, f_x, f_y + f_side / 2, f_x + f_side, f_y + f_side / 2);
                frame.Save(Path.Combine(home, "frame.png"), ImageFormat.Png);
            }
            form.CamProcessing(plotter);
        }

        [Fact]
        public void TheMarkIsFoundWithItsCornerAndShownInTheCameraView()
        {
            Frame(Color.Black, 150, 160, 50);
            Assert.True(plotter.cam.blackmark_found);
            Assert.Equal(1, plotter.cam.squaresDetected);
            Assert.Equal(new[] { 150, 160, 2500 }, new[] { plotter.cam.upperLeftX, plotter.cam.upperLeftY, plotter.cam.area_bm });
            // From the middle of the frame (320, 240), in plotter units: 3.2 a pixel.
            Assert.Equal(new[] { -544, -256 }, new[] { plotter.cam.sposta_angolo_di_X, plotter.cam.sposta_angolo_di_Y });

            form.CamInterface(plotter);
            Bitmap view = (Bitmap)TestHost.Get<PictureBox>(form, "pbCam1").Image;
            Assert.Equal(Color.Lime.ToArgb(), view.GetPixel(150, 185).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), view.GetPixel(100, 250).ToArgb());

            // The camera turned upside down: the same square is seen from the other corner.
            form.curr_cam_flip = 180;
            plotter.Settings.AreaX = plotter.Settings.AreaY = 0;
            plotter.Settings.AreaWidth = plotter.Settings.AreaHeight = 1000;
            Frame(Color.Black, 150, 160, 50);
            Assert.Equal(new[] { 440, 270 }, new[] { plotter.cam.upperLeftX, plotter.cam.upperLeftY });
        }

        [Fact]
        public void NoMarkInABlankFrameNorOutsideTheTolerancesNorAcrossTheAreaEdge()
        {
            Frame(Color.Black, 150, 160, 50);
            Frame(Color.White, 0, 0, 0);
            Assert.False(plotter.cam.blackmark_found);
            Assert.Equal(0, plotter.cam.squaresDetected);
            Frame(Color.Black, 150, 160, 25);
            Assert.False(plotter.cam.blackmark_found);
            TestHost.Get<CheckBox>(form, "cbBlackmarkFilter").Checked = true; // the 2 mm mark
            Frame(Color.Black, 150, 160, 25);
            Assert.True(plotter.cam.blackmark_found);
            TestHost.Get<CheckBox>(form, "cbBlackmarkDefault").Checked = true;
            Frame(Color.Black, 80, 160, 50);
            Assert.False(plotter.cam.blackmark_found);
            // MARK CLOSE joins a mark split by a thin line; without it the halves are no square.
            Frame(Color.Black, 150, 160, 50, true);
            Assert.True(plotter.cam.blackmark_found);
            form.mark_close = false;
            Frame(Color.Black, 150, 160, 50, true);
            Assert.False(plotter.cam.blackmark_found);
        }

        [Fact]
        public void CalibrationTakesTheMarkColourAndTheSearchThenIgnoresAMarkOfAnotherColour()
        {
            TestHost.Call(form, "btnColorCal1_Click", null, EventArgs.Empty);
            Frame(Color.FromArgb(0, 0, 170), 150, 160, 50);
            Assert.False(plotter.cam.calibrate_color);
            Assert.Equal(Color.FromArgb(0, 0, 170), plotter.cam.preview_color);
            Assert.True(plotter.cam.blackmark_found);
            form.CamInterface(plotter);
            Assert.Equal(plotter.cam.preview_color, plotter.tb_off_x.ForeColor);

            Frame(Color.Black, 150, 160, 50);
            Assert.False(plotter.cam.blackmark_found);
            Assert.True(form.last_mark_wrong_color);
            Frame(Color.FromArgb(20, 20, 150), 150, 160, 50);
            Assert.True(plotter.cam.blackmark_found);
            Assert.False(form.last_mark_wrong_color);
        }

        [Fact]
        public unsafe void BlankModeLightsTheLedThroughTheCutterAndClosingSwitchesItOffAndStopsTheCamera()
        {
            plotter.UsbHandle = UsbCutter.Open("FB0001");
            Frame(Color.Black, 150, 160, 50);
            TestHost.Get<CheckBox>(form, "cbBlank").Checked = true;
            TestHost.Call(form, "MainForm_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal(new[] { "@led{255}", "@led{0}" }, System.Array.FindAll(File.ReadAllLines(Path.Combine(home, "cutter-FB0001.log")), l => l.StartsWith("@led")));
            Assert.Contains("CAM1 SetExposure automatic=True", File.ReadAllText(Path.Combine(home, "camera.log")));
            Assert.True(form.bwCam_stop);
        }
    }
}
