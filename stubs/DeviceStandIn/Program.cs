// Stand-in for the serial devices the program talks to, each at the device end of a socat pty pair:
// the PLC (Modbus RTU slave 1: holding register 0x0100 reads 0 while the alarm stop is on, else 1;
// register 0x0200 takes 1/0 to switch it on/off) and the Teensy sensor board (answers each '?' with
// "0\n" paper missing, "2\n" inline printer issue, else "1\n").
// Usage: mono DeviceStandIn.exe [--plc <pty>] [--teensy <pty>]
// State: key=value lines in the file named by DEVICES_STATE (default ./devices_state.txt), read at every
// request; keys paper, printer, plc_alarm, plc_on, lever, dsr.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Modbus.Device;

namespace DeviceStandIn
{
    public static class Program
    {
        private static readonly string state_path = Environment.GetEnvironmentVariable("DEVICES_STATE") ?? "devices_state.txt";
        private static readonly object state_lock = new object();

        public static int Main(string[] args)
        {
            bool valid = args.Length > 0 && args.Length % 2 == 0;
            for (int i = 0; i < args.Length; i += 2)
            {
                valid &= args[i] == "--plc" || args[i] == "--teensy";
            }
            if (!valid)
            {
                Console.Error.WriteLine("Usage: DeviceStandIn.exe [--plc <pty>] [--teensy <pty>]");
                return 1;
            }
            for (int i = 0; i < args.Length; i += 2)
            {
                // Separate streams for reading and writing, so a blocked read does not hold up a reply.
                FileStream input = new FileStream(args[i + 1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                FileStream output = new FileStream(args[i + 1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                if (args[i] == "--plc")
                {
                    new Thread(() => ServePlc(input, output)).Start();
                }
                else
                {
                    new Thread(() => ServeTeensy(input, output)).Start();
                }
            }
            Console.WriteLine("DeviceStandIn: serving " + string.Join(" ", args));
            return 0;
        }

        private static void ServeTeensy(FileStream f_input, FileStream f_output)
        {
            int query;
            while ((query = f_input.ReadByte()) >= 0)
            {
                if (query != '?')
                {
                    continue;
                }
                Dictionary<string, string> state = ReadState();
                string answer = state["paper"] == "0" ? "0\n" : state["printer"] == "0" ? "2\n" : "1\n";
                f_output.Write(Encoding.ASCII.GetBytes(answer), 0, answer.Length);
                f_output.Flush();
            }
        }

        private static void ServePlc(FileStream f_input, FileStream f_output)
        {
            // A reader thread queues the bytes; a frame ends at 20 ms of silence.
            BlockingCollection<byte> received = new BlockingCollection<byte>();
            new Thread(() =>
            {
                byte[] buffer = new byte[256];
                int count;
                while ((count = f_input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        received.Add(buffer[i]);
                    }
                }
            }) { IsBackground = true }.Start();
            while (true)
            {
                List<byte> frame = new List<byte> { received.Take() };
                while (received.TryTake(out byte next, 20))
                {
                    frame.Add(next);
                }
                byte[] reply = PlcReply(frame.ToArray());
                if (reply != null)
                {
                    f_output.Write(reply, 0, reply.Length);
                    f_output.Flush();
                }
            }
        }

        // The reply to one request frame, or null (no answer) when it is damaged or for another slave.
        private static byte[] PlcReply(byte[] f_frame)
        {
            if (f_frame.Length != 8 || f_frame[0] != 1 || ModbusCrc.Crc(f_frame, 6) != (f_frame[6] | f_frame[7] << 8))
            {
                return null;
            }
            int address = f_frame[2] << 8 | f_frame[3];
            int value = f_frame[4] << 8 | f_frame[5];
            if (f_frame[1] == 3)
            {
                if (address != 0x0100 || value != 1)
                {
                    return WithCrc(1, 0x83, 2);
                }
                byte running = (byte)(ReadState()["plc_alarm"] == "1" ? 0 : 1);
                return WithCrc(1, 3, 2, 0, running);
            }
            if (f_frame[1] == 6)
            {
                if (address != 0x0200)
                {
                    return WithCrc(1, 0x86, 2);
                }
                if (value > 1)
                {
                    return WithCrc(1, 0x86, 3);
                }
                WriteState("plc_on", value.ToString());
                return f_frame;
            }
            return WithCrc(1, (byte)(f_frame[1] | 0x80), 1);
        }

        private static byte[] WithCrc(params byte[] f_data)
        {
            ushort crc = ModbusCrc.Crc(f_data, f_data.Length);
            byte[] frame = new byte[f_data.Length + 2];
            f_data.CopyTo(frame, 0);
            frame[f_data.Length] = (byte)crc;
            frame[f_data.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        private static Dictionary<string, string> ReadState()
        {
            Dictionary<string, string> state = new Dictionary<string, string>
            {
                { "paper", "1" }, { "printer", "1" }, { "plc_alarm", "0" }, { "lever", "up" }, { "dsr", "1" }
            };
            lock (state_lock)
            {
                if (File.Exists(state_path))
                {
                    foreach (string line in File.ReadAllLines(state_path))
                    {
                        int equal = line.IndexOf('=');
                        if (equal > 0)
                        {
                            state[line.Substring(0, equal).Trim()] = line.Substring(equal + 1).Trim();
                        }
                    }
                }
            }
            return state;
        }

        // Sets one key, keeping the file's other lines as they are.
        private static void WriteState(string f_key, string f_value)
        {
            lock (state_lock)
            {
                List<string> lines = File.Exists(state_path) ? new List<string>(File.ReadAllLines(state_path)) : new List<string>();
                int index = lines.FindIndex(l => l.Split('=')[0].Trim() == f_key);
                if (index >= 0)
                {
                    lines[index] = f_key + "=" + f_value;
                }
                else
                {
                    lines.Add(f_key + "=" + f_value);
                }
                // Written beside it, then moved over it whole, so no reader sees it half written.
                string written = state_path + ".standin";
                File.WriteAllLines(written, lines);
                if (File.Exists(state_path)) File.Replace(written, state_path, null); else File.Move(written, state_path);
            }
        }
    }
}
