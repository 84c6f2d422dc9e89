using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.Common;

namespace DmtxReaderLib
{
    /// <summary>
    /// Reads the Data Matrix code printed beside each label, which names the file to cut in QR
    /// mode. error_msg is empty while the last read went well.
    /// </summary>
    public class ClassDmtx
    {
        public string error_msg;
        public bool check_dmtx_busy;
        public string dmtx_folder_path;

        public ClassDmtx()
        {
            this.error_msg = string.Empty;
            this.check_dmtx_busy = false;
            this.dmtx_folder_path = string.Empty;
        }

        /// <summary>
        /// Decodes the Data Matrix code of a frame from f_grab, grabbing again up to f_retries
        /// times while none is read. Returns its text, or null with error_msg set; with
        /// f_save_preview the last frame is then saved in dmtx_folder_path and named in error_msg.
        /// check_dmtx_busy holds while it reads.
        /// </summary>
        public string ReadCode(Func<Bitmap> f_grab, int f_retries, bool f_save_preview)
        {
            this.check_dmtx_busy = true;
            this.error_msg = string.Empty;
            Bitmap frame = null;
            try
            {
                BarcodeReader reader = new BarcodeReader();
                reader.Options = new DecodingOptions { PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.DATA_MATRIX }, TryHarder = true };
                for (int i = 0; i <= Math.Max(0, f_retries); i++)
                {
                    if (frame != null) frame.Dispose();
                    frame = f_grab();
                    string text = frame == null ? null : Decode(reader, frame);
                    if (text != null) return text;
                }
                this.error_msg = frame == null ? "NO CAMERA FRAME" : "NO DATA MATRIX CODE READ";
                if (f_save_preview && frame != null)
                {
                    string preview = this.dmtx_folder_path + "BarcodeError " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-fff") + ".png";
                    frame.Save(preview, ImageFormat.Png);
                    this.error_msg += "\r\n" + preview;
                }
            }
            catch (Exception ex)
            {
                this.error_msg = "DATA MATRIX READ ERROR: " + ex.GetType() + "\r\n" + ex.Message;
            }
            finally
            {
                if (frame != null) frame.Dispose();
                this.check_dmtx_busy = false;
            }
            return null;
        }

        // The reader looks for a code from the middle of what it is given, so the code beside the
        // label is also looked for in squares of half the frame's height, half a square apart.
        private static string Decode(BarcodeReader f_reader, Bitmap f_frame)
        {
            LuminanceSource source = new BitmapLuminanceSource(f_frame);
            int w = f_frame.Width, h = f_frame.Height, side = Math.Min(w, h) / 2, step = Math.Max(1, side / 2);
            List<Rectangle> windows = new List<Rectangle> { new Rectangle(0, 0, w, h) };
            for (int y = 0; y < h - side + step; y += step)
                for (int x = 0; x < w - side + step; x += step)
                    windows.Add(new Rectangle(Math.Min(x, w - side), Math.Min(y, h - side), side, side));
            foreach (Rectangle r in windows)
            {
                Result result = f_reader.Decode(r.Width == w ? source : source.crop(r.X, r.Y, r.Width, r.Height));
                if (result != null && result.Text.Trim().Length > 0) return result.Text.Trim();
            }
            return null;
        }
    }
}
