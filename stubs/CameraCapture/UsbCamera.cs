// Stand-in for the camera capture library. A camera opens by its device path (its DeviceID in
// DEVICES_LIST); each Grab returns the PNG the list names for it, read again at every grab so
// the tester can swap it. Exposure and LED calls are recorded in <dir>/camera.log
// (<dir> = DeviceFiles.Folder).
using System;
using System.Drawing;
using System.IO;
using Stubs;

namespace CameraCapture
{
    public class UsbCamera
    {
        private readonly string dev_path, frame_file;
        private bool auto_exposure = true, closed;
        private int exposure;

        public int Width { get; private set; }
        public int Height { get; private set; }

        private UsbCamera(string f_dev_path, string f_frame_file)
        {
            dev_path = f_dev_path;
            frame_file = f_frame_file;
        }

        /// <summary>The camera listed with this DeviceID, or null.</summary>
        public static UsbCamera Open(string dev_path)
        {
            if (string.IsNullOrEmpty(dev_path)) return null;
            foreach (string[] device in DeviceFiles.Devices())
                if (string.Equals(device[0], dev_path, StringComparison.OrdinalIgnoreCase))
                    return new UsbCamera(device[0], device[2]);
            return null;
        }

        /// <summary>A copy of the camera's PNG (the file is not kept open), or null if missing.</summary>
        public Bitmap Grab()
        {
            if (closed || frame_file == "" || !File.Exists(frame_file)) return null;
            using (var stream = new MemoryStream(File.ReadAllBytes(frame_file)))
            using (var image = Image.FromStream(stream))
            {
                var frame = new Bitmap(image);
                Width = frame.Width;
                Height = frame.Height;
                return frame;
            }
        }

        public bool AutoExposure
        {
            get => auto_exposure;
            set { auto_exposure = value; Log("AutoExposure=" + value); }
        }

        public int Exposure
        {
            get => exposure;
            set { exposure = value; Log("Exposure=" + value); }
        }

        public void SetExposure(bool automatic, int value)
        {
            auto_exposure = automatic;
            exposure = value;
            Log("SetExposure automatic=" + automatic + " value=" + value);
        }

        public void SetLed(int level) => Log("SetLed level=" + level);

        public void Close() => closed = true;

        private void Log(string text)
        {
            lock (typeof(UsbCamera))
                File.AppendAllText(Path.Combine(DeviceFiles.Folder, "camera.log"), dev_path + " " + text + Environment.NewLine);
        }
    }
}
