using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class CameraTests
    {
        [Fact]
        public void Scratch()
        {
            string home = TestHost.NewHome();
            var form = new MainForm();
            form.objSettingsForm = new SettingsForm();
            form.primaryPlotter = new MainForm.ClassPlotter();
            form.secondaryPlotter = new MainForm.ClassPlotter();
            try { typeof(MainForm).GetMethod("InitializeComponent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null); } catch (System.Reflection.TargetInvocationException ex) { throw new System.Exception(ex.InnerException.ToString()); }
            form.objSettingsForm.min_area_4x4 = 2000; form.objSettingsForm.max_area_4x4 = 3200;
            var p = form.primaryPlotter;
            p.cam.dev_path = "CAM1";
            p.Settings.AreaX = 100; p.Settings.AreaY = 100; p.Settings.AreaWidth = 200; p.Settings.AreaHeight = 200;
            File.WriteAllText(Path.Combine(home, "devices.txt"), "CAM1|Camera|frame.png\n");
            using (var bmp = new Bitmap(640, 480))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 150, 160, 50, 50);
                bmp.Save(Path.Combine(home, "frame.png"), ImageFormat.Png);
            }
            form.CamProcessing(p);
            Assert.True(p.cam.blackmark_found);
            Assert.Equal(150, p.cam.upperLeftX);
            Assert.Equal(160, p.cam.upperLeftY);
            Assert.Equal(2500, p.cam.area_bm);
        }
    }
}
