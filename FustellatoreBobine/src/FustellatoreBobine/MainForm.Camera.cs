using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CameraCapture;
using CutterUsb;

namespace FustellatoreBobine
{
    public partial class MainForm
    {
        // Advanced settings read at start-up: LED LIGHT (1-9), MARK THRESHOLD VALUE (a mark pixel
        // is darker than value/10 of full luminance) and MARK CLOSE (ON closes small gaps in the
        // mark before it is measured).
        public int led_light = 9;
        public int mark_threshold_value = 4;
        public bool mark_close = true;

        /// <summary>
        /// What the camera loop keeps for one camera: the open device, the last frame (turned by
        /// curr_cam_flip) and the check area and mark found in it, in frame pixels.
        /// </summary>
        private class StatoCam
        {
            public UsbCamera camera;
            public Bitmap frame;
            public Rectangle area, mark;
        }

        private readonly Dictionary<ClassPlotter.ClassCam, StatoCam> stati_cam = new Dictionary<ClassPlotter.ClassCam, StatoCam>();

        // Half width, in percent, of the colour window a calibration sets around the mark colour.
        private const int tolleranza_colore = 15;

        private StatoCam GetStatoCam(ClassPlotter.ClassCam f_cam)
        {
            lock (stati_cam)
            {
                if (!stati_cam.TryGetValue(f_cam, out StatoCam stato))
                    stati_cam[f_cam] = stato = new StatoCam();
                return stato;
            }
        }

        /// <summary>
        /// One camera pass: grabs a frame, turns it by curr_cam_flip, applies the blank-mode
        /// contrast and luminance, calibrates the mark colour when asked and, while scan_mark is
        /// set, searches the check area for the black mark.
        /// </summary>
        public void CamProcessing(ClassPlotter f_plotter)
        {
            ClassPlotter.ClassCam cam = f_plotter.cam;
            StatoCam stato = GetStatoCam(cam);
            if (stato.camera == null) stato.camera = UsbCamera.Open(cam.dev_path);
            cam.is_open = stato.camera != null;
            if (!cam.is_open) return;

            Bitmap frame = stato.camera.Grab();
            cam.got_frame = frame != null;
            if (!cam.got_frame) return;
            cam.res_width = frame.Width;
            cam.res_height = frame.Height;
            frame = Ruota(frame, curr_cam_flip);
            if (cbBlank.Checked) Contrasto(frame, cam.blank_contrast, cam.blank_lum);

            Rectangle area = Rectangle.Intersect(new Rectangle(f_plotter.Settings.AreaX, f_plotter.Settings.AreaY, f_plotter.Settings.AreaWidth, f_plotter.Settings.AreaHeight), new Rectangle(0, 0, frame.Width, frame.Height));
            // The whole frame is locked: Mono's GDI+ writes a locked part back at the origin.
            int[] pixel = new int[area.Width * area.Height];
            BitmapData data = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < area.Height; y++)
                Marshal.Copy(data.Scan0 + (area.Y + y) * data.Stride + area.X * 4, pixel, y * area.Width, area.Width);
            frame.UnlockBits(data);

            if (cam.calibrate_color)
            {
                CalibraColore(cam, pixel);
                cam.calibrate_color = false;
                cam.set_img_color_cal = true;
                cam.refresh_color = true;
            }

            Rectangle mark = stato.mark;
            if (cam.scan_mark)
            {
                mark = CercaBlackmark(cam, pixel, area);
                cam.blackmark_found = !mark.IsEmpty;
                if (cam.blackmark_found)
                {
                    cam.upperLeftX = mark.X;
                    cam.upperLeftY = mark.Y;
                    // The corner from the middle of the frame, in plotter units (pixel_to_mm is
                    // plotter units a pixel: 3.2 units = 0.08 mm).
                    cam.sposta_angolo_di_X = (int)Math.Round((mark.X - frame.Width / 2) * cam.pixel_to_mm);
                    cam.sposta_angolo_di_Y = (int)Math.Round((mark.Y - frame.Height / 2) * cam.pixel_to_mm);
                }
            }

            lock (stato)
            {
                if (stato.frame != null) stato.frame.Dispose();
                stato.frame = frame;
                stato.area = area;
                stato.mark = mark;
            }
        }

        /// <summary>
        /// Finds the dark squares of the check area whose area lies within the mark tolerances
        /// ImpostaTolleranzeBlackmark chose and whose colour lies within the calibrated bounds. Returns the first one
        /// from the top (frame pixels), or an empty rectangle; squaresDetected counts them, and
        /// area_bm holds the found mark's area in pixels.
        /// </summary>
        private Rectangle CercaBlackmark(ClassPlotter.ClassCam f_cam, int[] f_pixel, Rectangle f_area)
        {
            int w = f_area.Width, h = f_area.Height;
            bool[] scuro = new bool[f_pixel.Length];
            for (int i = 0; i < f_pixel.Length; i++)
                scuro[i] = Luminanza(f_pixel[i]) * 10 < mark_threshold_value * 255;
            if (mark_close) scuro = Erodi(Erodi(scuro, w, true), w, false);

            Rectangle trovato = Rectangle.Empty;
            int quadrati = 0;
            bool colore_sbagliato = false;
            int[] coda = new int[f_pixel.Length];
            for (int start = 0; start < scuro.Length; start++)
            {
                if (!scuro[start]) continue;
                // Flood fill of one dark patch: its pixel count, bounds and colour sums.
                scuro[start] = false;
                int n = 0, fine = 0, min_x = w, min_y = h, max_x = 0, max_y = 0;
                long r = 0, g = 0, b = 0;
                coda[fine++] = start;
                while (n < fine)
                {
                    int p = coda[n++], x = p % w, y = p / w;
                    min_x = Math.Min(min_x, x); max_x = Math.Max(max_x, x);
                    min_y = Math.Min(min_y, y); max_y = Math.Max(max_y, y);
                    r += (f_pixel[p] >> 16) & 255; g += (f_pixel[p] >> 8) & 255; b += f_pixel[p] & 255;
                    if (x > 0 && scuro[p - 1]) { scuro[p - 1] = false; coda[fine++] = p - 1; }
                    if (x < w - 1 && scuro[p + 1]) { scuro[p + 1] = false; coda[fine++] = p + 1; }
                    if (y > 0 && scuro[p - w]) { scuro[p - w] = false; coda[fine++] = p - w; }
                    if (y < h - 1 && scuro[p + w]) { scuro[p + w] = false; coda[fine++] = p + w; }
                }
                int lato_x = max_x - min_x + 1, lato_y = max_y - min_y + 1;
                // A mark lies wholly inside the area, is about as wide as high and fills most
                // of its bounds.
                if (min_x == 0 || min_y == 0 || max_x == w - 1 || max_y == h - 1) continue;
                if (n < area_min_blackmark || n > area_max_blackmark) continue;
                if (Math.Max(lato_x, lato_y) * 10 > Math.Min(lato_x, lato_y) * 13 || n * 10 < lato_x * lato_y * 7) continue;
                if (!ColoreNeiLimiti(f_cam, r / n, g / n, b / n))
                {
                    colore_sbagliato = true;
                    continue;
                }
                if (quadrati++ == 0)
                {
                    trovato = new Rectangle(f_area.X + min_x, f_area.Y + min_y, lato_x, lato_y);
                    f_cam.area_bm = n;
                }
            }
            f_cam.squaresDetected = quadrati;
            last_mark_wrong_color = quadrati == 0 && colore_sbagliato;
            return trovato;
        }

        /// <summary>
        /// The colour of the mark under the check area (its dark pixels, or the whole area when
        /// none is dark) becomes preview_color, and the R/G/B bounds (percent) a window around it.
        /// </summary>
        private void CalibraColore(ClassPlotter.ClassCam f_cam, int[] f_pixel)
        {
            if (f_pixel.Length == 0) return;
            long r = 0, g = 0, b = 0, n = 0;
            for (int giro = 0; giro < 2 && n == 0; giro++)
            {
                foreach (int p in f_pixel)
                {
                    if (giro == 0 && Luminanza(p) * 10 >= mark_threshold_value * 255) continue;
                    r += (p >> 16) & 255; g += (p >> 8) & 255; b += p & 255; n++;
                }
            }
            f_cam.preview_color = Color.FromArgb((int)(r / n), (int)(g / n), (int)(b / n));
            f_cam.R_MIN = (short)Math.Max(0, f_cam.preview_color.R * 100 / 255 - tolleranza_colore);
            f_cam.R_MAX = (short)Math.Min(100, f_cam.preview_color.R * 100 / 255 + tolleranza_colore);
            f_cam.G_MIN = (short)Math.Max(0, f_cam.preview_color.G * 100 / 255 - tolleranza_colore);
            f_cam.G_MAX = (short)Math.Min(100, f_cam.preview_color.G * 100 / 255 + tolleranza_colore);
            f_cam.B_MIN = (short)Math.Max(0, f_cam.preview_color.B * 100 / 255 - tolleranza_colore);
            f_cam.B_MAX = (short)Math.Min(100, f_cam.preview_color.B * 100 / 255 + tolleranza_colore);
        }

        private static bool ColoreNeiLimiti(ClassPlotter.ClassCam f_cam, long f_r, long f_g, long f_b)
        {
            long r = f_r * 100 / 255, g = f_g * 100 / 255, b = f_b * 100 / 255;
            return r >= f_cam.R_MIN && r <= f_cam.R_MAX && g >= f_cam.G_MIN && g <= f_cam.G_MAX && b >= f_cam.B_MIN && b <= f_cam.B_MAX;
        }

        private static int Luminanza(int f_argb)
        {
            return (((f_argb >> 16) & 255) * 299 + ((f_argb >> 8) & 255) * 587 + (f_argb & 255) * 114) / 1000;
        }

        /// <summary>
        /// One 3x3 step on a mask: a pixel takes f_dilata when it or a neighbour has it, so true
        /// grows the dark pixels and false shrinks them; growing then shrinking closes gaps of a
        /// pixel or two. The square step is a step along the rows, then one along the columns.
        /// </summary>
        private static bool[] Erodi(bool[] f_mask, int f_w, bool f_dilata)
        {
            bool[] riga = new bool[f_mask.Length], esito = new bool[f_mask.Length];
            for (int i = 0; i < f_mask.Length; i++)
            {
                int x = i % f_w;
                riga[i] = f_mask[i] == f_dilata || (x > 0 && f_mask[i - 1] == f_dilata) || (x < f_w - 1 && f_mask[i + 1] == f_dilata) ? f_dilata : !f_dilata;
            }
            for (int i = 0; i < f_mask.Length; i++)
                esito[i] = riga[i] == f_dilata || (i >= f_w && riga[i - f_w] == f_dilata) || (i + f_w < riga.Length && riga[i + f_w] == f_dilata) ? f_dilata : !f_dilata;
            return esito;
        }

        /// <summary>
        /// The frame turned clockwise by f_gradi; quarter turns are exact, other angles turn about
        /// the middle onto a white ground large enough to hold the whole frame.
        /// </summary>
        private static Bitmap Ruota(Bitmap f_frame, double f_gradi)
        {
            double gradi = (f_gradi % 360 + 360) % 360;
            if (gradi % 90 == 0)
            {
                f_frame.RotateFlip(gradi == 90 ? RotateFlipType.Rotate90FlipNone : gradi == 180 ? RotateFlipType.Rotate180FlipNone : gradi == 270 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
                return f_frame;
            }
            double rad = gradi * Math.PI / 180;
            int w = (int)Math.Ceiling(Math.Abs(f_frame.Width * Math.Cos(rad)) + Math.Abs(f_frame.Height * Math.Sin(rad)));
            int h = (int)Math.Ceiling(Math.Abs(f_frame.Width * Math.Sin(rad)) + Math.Abs(f_frame.Height * Math.Cos(rad)));
            Bitmap ruotato = new Bitmap(w, h);
            using (Graphics gr = Graphics.FromImage(ruotato))
            {
                gr.Clear(Color.White);
                gr.TranslateTransform(w / 2f, h / 2f);
                gr.RotateTransform((float)gradi);
                gr.DrawImage(f_frame, -f_frame.Width / 2f, -f_frame.Height / 2f, f_frame.Width, f_frame.Height);
            }
            f_frame.Dispose();
            return ruotato;
        }

        /// <summary>
        /// Blank mode: each channel becomes (v - 128) * f_contrasto + 128 + f_luminosita.
        /// </summary>
        private static void Contrasto(Bitmap f_frame, double f_contrasto, int f_luminosita)
        {
            byte[] tabella = new byte[256];
            for (int v = 0; v < 256; v++)
                tabella[v] = (byte)Math.Max(0, Math.Min(255, (v - 128) * f_contrasto + 128 + f_luminosita));
            BitmapData data = f_frame.LockBits(new Rectangle(0, 0, f_frame.Width, f_frame.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] byte_frame = new byte[data.Stride * f_frame.Height];
            Marshal.Copy(data.Scan0, byte_frame, 0, byte_frame.Length);
            // Bytes run blue, green, red, alpha; alpha is left alone.
            for (int i = 0; i < byte_frame.Length; i++)
                if (i % 4 != 3) byte_frame[i] = tabella[byte_frame[i]];
            Marshal.Copy(byte_frame, 0, data.Scan0, byte_frame.Length);
            f_frame.UnlockBits(data);
        }

        /// <summary>
        /// Shows the last frame in cam.pbCam with the check area (yellow) and the found mark
        /// (green), zoomed to keep its shape in the 3:4 box, and refreshes the colour calibration
        /// swatch when asked.
        /// </summary>
        public void CamInterface(ClassPlotter f_plotter)
        {
            ClassPlotter.ClassCam cam = f_plotter.cam;
            if (bwCam_stop || cam.pbCam == null || cam.pbCam.IsDisposed) return;
            // The swatch needs a button wider than its 12 px border (a hidden plotter's is not).
            if (cam.set_img_color_cal && cam.btnColorCal != null && cam.btnColorCal.Width > 12 && cam.btnColorCal.Height > 12)
            {
                cam.set_img_color_cal = false;
                if (f_plotter == primaryPlotter) btnColorCal1_MouseLeave(this, EventArgs.Empty);
                else btnColorCal2_MouseLeave(this, EventArgs.Empty);
            }
            // After a calibration the settings fields take the new colour.
            if (cam.refresh_color)
            {
                cam.refresh_color = false;
                UpdateTbForeColors();
            }

            StatoCam stato = GetStatoCam(cam);
            Bitmap vista;
            lock (stato)
            {
                if (stato.frame == null) return;
                vista = new Bitmap(stato.frame);
                using (Graphics gr = Graphics.FromImage(vista))
                using (Pen giallo = new Pen(Color.Yellow, 2), verde = new Pen(Color.Lime, 2))
                {
                    if (!stato.area.IsEmpty) gr.DrawRectangle(giallo, stato.area);
                    if (cam.blackmark_found && !stato.mark.IsEmpty) gr.DrawRectangle(verde, stato.mark);
                }
            }
            Image vecchia = cam.pbCam.Image;
            cam.pbCam.SizeMode = PictureBoxSizeMode.Zoom;
            cam.pbCam.Image = vista;
            if (vecchia != null) vecchia.Dispose();
        }

        /// <summary>
        /// f_manual true holds the camera's exposure where it is (while a job reads marks); false
        /// gives it back to the camera's automatic control.
        /// </summary>
        public void SetCamManualExposure(ClassPlotter f_plotter, bool f_manual)
        {
            f_plotter.cam.restore_auto_exposure = !f_manual;
            UsbCamera camera = GetStatoCam(f_plotter.cam).camera;
            if (camera != null) camera.SetExposure(!f_manual, camera.Exposure);
        }

        /// <summary>
        /// Switches the head LED of each plotter in use through its cutter: on at the LED LIGHT
        /// level (1-9 over the cutter's 0-255) for the plotters whose LED box shows them selected,
        /// off for the others.
        /// </summary>
        public unsafe void SwitchLedOnOff(bool f_on)
        {
            switch_on_led_string = "@led{" + led_light * 255 / 9 + "}";
            switch_off_led_string = "@led{0}";
            foreach (ClassPlotter plotter in new[] { primaryPlotter, secondaryPlotter })
            {
                if (plotter == null || plotter.UsbHandle == null) continue;
                bool acceso = f_on && (plotter == primaryPlotter ? cbPrimaryLed : cbSecondaryLed).Checked;
                UsbCutter.Send(plotter.UsbHandle, acceso ? switch_on_led_string : switch_off_led_string);
            }
        }
    }
}
