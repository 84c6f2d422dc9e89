// Helper of the stand-ins (CutterUsb, CameraCapture; CameraCapture links this file): reads the
// tester's device list (env DEVICES_LIST, lines "DeviceID|Caption|File", blank and # lines
// skipped) and state file (env DEVICES_STATE, lines "key=value"), and names the folder where
// the stand-ins write their logs.
using System;
using System.Collections.Generic;
using System.IO;

namespace Stubs
{
    internal static class DeviceFiles
    {
        /// <summary>The listed devices as { DeviceID, Caption, File (full path, or "") }.</summary>
        public static List<string[]> Devices()
        {
            var devices = new List<string[]>();
            string path = Environment.GetEnvironmentVariable("DEVICES_LIST");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return devices;
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                string[] f = line.Split('|');
                string file = f.Length > 2 ? f[2].Trim() : "";
                devices.Add(new[] { f[0].Trim(), f.Length > 1 ? f[1].Trim() : "", file == "" ? "" : Path.Combine(folder, file) });
            }
            return devices;
        }

        /// <summary>The tester's state file as key/value pairs (keys ignore case).</summary>
        public static Dictionary<string, string> State()
        {
            var state = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string path = Environment.GetEnvironmentVariable("DEVICES_STATE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return state;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) state[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return state;
        }

        /// <summary>Folder of DEVICES_STATE, else of DEVICES_LIST, else the current folder.</summary>
        public static string Folder
        {
            get
            {
                foreach (string name in new[] { "DEVICES_STATE", "DEVICES_LIST" })
                {
                    string path = Environment.GetEnvironmentVariable(name);
                    if (!string.IsNullOrEmpty(path)) return Path.GetDirectoryName(Path.GetFullPath(path));
                }
                return Directory.GetCurrentDirectory();
            }
        }
    }
}
