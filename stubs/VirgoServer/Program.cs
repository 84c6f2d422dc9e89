// Stand-in for the Virgo factory server (path_VirgoServer, process name VirgoServer): keeps the jobs
// queue file (path_JobsQueue) and serves it over TCP to the program's Industry 4.0 link.
// Usage: VirgoServer.exe <ip> <port> <jobs queue file>   (the file is created empty when missing)
// Queue file: one record a line, "N:<job>,STJ:<status>,C:<customer>,TS:<start>;F:<file>,ST:<status>,
// M:..,CT:..,LD:..,LTD:..,TL:..,TE:..,MS:..,FS:..;F:..." (a job's part, then one part per file).
// Protocol, one UTF-8 line per request, answered at once:
//   QUEUE                            -> every record of the queue file, one a line, then the line END
//   F:<file>,<TAG>:<value>,...       -> sets those tags in the first file part whose F: is <file>
//                                       (adding a tag the part lacks); answers OK, or NOT FOUND
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VirgoServer
{
    public static class Program
    {
        private static string queue_path;
        private static readonly object queue_lock = new object();

        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: VirgoServer <ip> <port> <jobs queue file>");
                return 1;
            }
            queue_path = args[2];
            if (!File.Exists(queue_path)) File.WriteAllText(queue_path, "");
            TcpListener listener = new TcpListener(IPAddress.Parse(args[0]), int.Parse(args[1]));
            listener.Start();
            Console.WriteLine("VirgoServer: listening on " + args[0] + ":" + args[1] + ", queue " + queue_path);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    for (string request = reader.ReadLine(); request != null; request = reader.ReadLine())
                    {
                        lock (queue_lock)
                        {
                            if (request == "QUEUE")
                            {
                                foreach (string record in File.ReadAllLines(queue_path)) if (record.Length > 0) writer.WriteLine(record);
                                writer.WriteLine("END");
                            }
                            else writer.WriteLine(request.StartsWith("F:") && Update(request.Split(',')) ? "OK" : "NOT FOUND");
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // Applies one update to the first file part naming its file, and rewrites the queue file.
        private static bool Update(string[] f_update)
        {
            string[] records = File.ReadAllLines(queue_path);
            for (int r = 0; r < records.Length; r++)
            {
                string[] parts = records[r].Split(';');
                for (int p = 1; p < parts.Length; p++)
                {
                    List<string> tokens = new List<string>(parts[p].Split(','));
                    if (!tokens.Contains(f_update[0])) continue;
                    for (int u = 1; u < f_update.Length; u++)
                    {
                        string tag = f_update[u].Substring(0, f_update[u].IndexOf(':') + 1);
                        int t = tokens.FindIndex(x => x.StartsWith(tag));
                        if (t >= 0) tokens[t] = f_update[u];
                        else tokens.Add(f_update[u]);
                    }
                    parts[p] = string.Join(",", tokens);
                    records[r] = string.Join(";", parts);
                    File.WriteAllLines(queue_path, records);
                    Console.WriteLine("VirgoServer: " + string.Join(",", f_update));
                    return true;
                }
            }
            return false;
        }
    }
}
