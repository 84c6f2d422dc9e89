// Stand-in for the cutting plotter's native USB driver (the code behind ClassPlotter.UsbHandle
// and its sbyte* command buffers). It opens a plotter listed in DEVICES_LIST by serial number
// and simulates the cutter. Commands understood (40 plotter units = 1 mm):
//   IN            init: pen up at 0,0
//   SPn VSn FSn   pen, speed, force (logged only)
//   PU x,y,...    pen up, move to each point (absolute units)
//   PD x,y,...    pen down, cut to each point
//   @sts          query: lever=<down|up>,x=<pen x>,y=<pen y>,fed=<units fed>,led=<n>
//   @fed{n}       feed the media n units (negative = backward)
//   @stp          stop the feed
//   @led{n}       LED level 0..255
//   @ctr{n}       cut test offset (units across the media)
//   @ctn{k}       cut a 5 mm test square at the pen position offset by the last @ctr
//   @fpu{n} @fpd{n} @cuu{n} @cvv{n} @fmu   cut test settings (logged only)
// Every command goes to <dir>/cutter-<serial>.log, one a line ("unknown" after the ones not
// understood); every cut segment to <dir>/cutter-<serial>.cut as "x1 y1 x2 y2" in mm, Y plus
// the media fed so far. <dir> is DeviceFiles.Folder. The lever comes from the state file
// (lever.<serial>, else lever; default up).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Stubs;

namespace CutterUsb
{
    public static unsafe class UsbCutter
    {
        private class Plotter
        {
            public string Serial, Answer = "";
            public double X, Y, Fed, Ctr;
            public int Led;
            public bool Down;
            public StringBuilder Cuts = new StringBuilder();
        }

        private static readonly List<Plotter> plotters = new List<Plotter>();
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        /// <summary>Folder of the command logs and cut files.</summary>
        public static string Folder => DeviceFiles.Folder;

        public static void* Open(string serial_number)
        {
            if (string.IsNullOrEmpty(serial_number)) return null;
            foreach (string[] device in DeviceFiles.Devices())
            {
                string id = device[0];
                if (!string.Equals(id.Substring(id.LastIndexOf('\\') + 1), serial_number, StringComparison.OrdinalIgnoreCase)) continue;
                lock (plotters)
                {
                    plotters.Add(new Plotter { Serial = serial_number });
                    return (void*)plotters.Count;
                }
            }
            return null;
        }

        public static void Close(void* handle)
        {
            lock (plotters)
            {
                int index = (int)handle - 1;
                if (index >= 0 && index < plotters.Count) plotters[index] = null;
            }
        }

        public static int Send(void* handle, sbyte* data, int length)
        {
            var text = new StringBuilder(length);
            for (int i = 0; i < length; i++) text.Append((char)(byte)data[i]);
            return Send(handle, text.ToString());
        }

        public static int Send(void* handle, string commands)
        {
            lock (plotters)
            {
                Plotter p = Get(handle);
                if (p == null || commands == null) return -1;
                var log = new StringBuilder();
                int i = 0;
                while (i < commands.Length)
                {
                    char c = commands[i];
                    if (c == ';' || char.IsWhiteSpace(c) || c == '\0') { i++; continue; }
                    int start = i;
                    string name, args = "";
                    if (c == '@')
                    {
                        i++;
                        while (i < commands.Length && commands[i] >= 'a' && commands[i] <= 'z') i++;
                        name = commands.Substring(start, i - start);
                        if (i < commands.Length && commands[i] == '{')
                        {
                            int end = commands.IndexOf('}', i);
                            if (end < 0) end = commands.Length;
                            args = commands.Substring(i + 1, end - i - 1);
                            i = Math.Min(end + 1, commands.Length);
                        }
                    }
                    else
                    {
                        i = Math.Min(i + 2, commands.Length);
                        name = commands.Substring(start, i - start).ToUpperInvariant();
                        int a = i;
                        while (i < commands.Length && "0123456789+-., ".IndexOf(commands[i]) >= 0) i++;
                        args = commands.Substring(a, i - a);
                    }
                    string command = commands.Substring(start, i - start).Trim();
                    log.AppendLine(Simulate(p, name, args) ? command : command + " unknown");
                }
                string path = Path.Combine(Folder, "cutter-" + p.Serial);
                File.AppendAllText(path + ".log", log.ToString());
                if (p.Cuts.Length > 0) File.AppendAllText(path + ".cut", p.Cuts.ToString());
                p.Cuts.Clear();
                return commands.Length;
            }
        }

        /// <summary>Answer to the last query, NUL-terminated into buffer; returns its length.</summary>
        public static int Receive(void* handle, sbyte* buffer, int max)
        {
            string answer = Receive(handle);
            if (max <= 0) return 0;
            int n = Math.Min(answer.Length, max - 1);
            for (int i = 0; i < n; i++) buffer[i] = (sbyte)answer[i];
            buffer[n] = 0;
            return n;
        }

        /// <summary>Answer to the last query ("" if none); it is read once.</summary>
        public static string Receive(void* handle)
        {
            lock (plotters)
            {
                Plotter p = Get(handle);
                if (p == null) return "";
                string answer = p.Answer;
                p.Answer = "";
                return answer;
            }
        }

        private static Plotter Get(void* handle)
        {
            int index = (int)handle - 1;
            return index >= 0 && index < plotters.Count ? plotters[index] : null;
        }

        private static bool Simulate(Plotter p, string name, string args)
        {
            var n = new List<double>();
            foreach (string s in args.Split(','))
                if (double.TryParse(s.Trim(), NumberStyles.Float, inv, out double v)) n.Add(v);
            double first = n.Count > 0 ? n[0] : 0;
            switch (name)
            {
                case "IN": p.X = p.Y = 0; p.Down = false; return true;
                case "SP": case "VS": case "FS": return true;
                case "PU": case "PD":
                    p.Down = name == "PD";
                    for (int k = 0; k + 1 < n.Count; k += 2)
                    {
                        if (p.Down) Cut(p, p.X, p.Y, n[k], n[k + 1]);
                        p.X = n[k];
                        p.Y = n[k + 1];
                    }
                    return true;
                case "@sts":
                    var state = DeviceFiles.State();
                    if (!state.TryGetValue("lever." + p.Serial, out string lever) && !state.TryGetValue("lever", out lever)) lever = "up";
                    p.Answer = string.Format(inv, "lever={0},x={1},y={2},fed={3},led={4}",
                        lever == "down" ? "down" : "up", p.X, p.Y, p.Fed, p.Led);
                    return true;
                case "@fed": p.Fed += first; return true;
                case "@led": p.Led = (int)Math.Max(0, Math.Min(255, first)); return true;
                case "@ctr": p.Ctr = first; return true;
                case "@ctn":
                    double x = p.X + p.Ctr, y = p.Y, s5 = 200;
                    Cut(p, x, y, x + s5, y);
                    Cut(p, x + s5, y, x + s5, y + s5);
                    Cut(p, x + s5, y + s5, x, y + s5);
                    Cut(p, x, y + s5, x, y);
                    return true;
                case "@stp": case "@fpu": case "@fpd": case "@cuu": case "@cvv": case "@fmu": return true;
                default: return false;
            }
        }

        private static void Cut(Plotter p, double x1, double y1, double x2, double y2)
        {
            p.Cuts.AppendLine(string.Format(inv, "{0:0.00} {1:0.00} {2:0.00} {3:0.00}",
                x1 / 40, (y1 + p.Fed) / 40, x2 / 40, (y2 + p.Fed) / 40));
        }
    }
}
