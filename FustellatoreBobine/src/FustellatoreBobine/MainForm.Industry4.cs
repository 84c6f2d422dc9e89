using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PRINEREX_Software;

namespace FustellatoreBobine
{
    /// <summary>
    /// Industry 4.0: the server settings file, the link to the Virgo server and the jobs queue.
    /// Each request to the server is one line, answered at once: "QUEUE" returns the queue records,
    /// one a line, then "END"; a file part "F:name,ST:..,CT:..,LD:..,TE:..,FS:.." sets those tags on
    /// that file's record and is answered "OK" or "NOT FOUND".
    /// </summary>
    public partial class MainForm
    {
        // The queue as last read by bwContactServer.
        public List<ClassJob> lista_jobs_queue = new List<ClassJob>();
        private StreamReader lettore_server;
        private StreamWriter scrittore_server;
        // Held by each poll and each (re)connection, so they never use the link at once.
        private readonly object lock_server = new object();

        /// <summary>
        /// Start-up: reads path_ServerSettings ("_KEY: value" lines) into myIndustry4Settings and the
        /// form's boxes; with the server enabled, starts it and the polling worker as the save does.
        /// </summary>
        public void CaricaServerSettings()
        {
            Industry4Form.Industry4Settings settings = this.objIndustry4Form.myIndustry4Settings;
            try
            {
                if (File.Exists(this.path_ServerSettings))
                {
                    foreach (string riga in File.ReadAllLines(this.path_ServerSettings))
                    {
                        string valore = riga.Substring(riga.IndexOf(':') + 1).Trim();
                        if (riga.StartsWith("_ENABLE SERVER:"))
                            settings.avvio_server_tcp_ip = valore == "1";
                        else if (riga.StartsWith("_SERVER IP:"))
                            settings.server_ip = valore;
                        else if (riga.StartsWith("_SERVER PORT:"))
                            settings.server_port = Convert.ToInt32(valore);
                    }
                }
            }
            catch (Exception exception)
            {
                string messaggio = "COULD NOT READ SERVER SETTINGS: " + exception.GetType() + "\r\n" + exception.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
            this.MostraServerSettings();
            if (settings.avvio_server_tcp_ip)
            {
                this.Industry4Server_Start();
                if (!this.bwContactServer.IsBusy)
                    this.bwContactServer.RunWorkerAsync();
            }
        }

        private void MostraServerSettings()
        {
            Industry4Form.Industry4Settings settings = this.objIndustry4Form.myIndustry4Settings;
            this.objIndustry4Form.cbEnableServer.Checked = settings.avvio_server_tcp_ip;
            this.objIndustry4Form.tbServerIP.Text = settings.server_ip;
            this.objIndustry4Form.tbServerPort.Text = settings.server_port.ToString();
        }

        /// <summary>
        /// Writes myIndustry4Settings to path_ServerSettings and shows the values in use in the boxes
        /// (a port that was not valid gives way to the one kept).
        /// </summary>
        public void UpdateServerSettings()
        {
            Industry4Form.Industry4Settings settings = this.objIndustry4Form.myIndustry4Settings;
            try
            {
                File.WriteAllText(this.path_ServerSettings, "_ENABLE SERVER: " + (settings.avvio_server_tcp_ip ? "1" : "0") + "\r\n_SERVER IP: " + settings.server_ip + "\r\n_SERVER PORT: " + settings.server_port + "\r\n");
            }
            catch (Exception exception)
            {
                string messaggio = "COULD NOT SAVE SERVER SETTINGS: " + exception.GetType() + "\r\n" + exception.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
            this.MostraServerSettings();
        }

        /// <summary>
        /// Connects clientSocket to the configured server (virgo_connesso_a_server). When that fails
        /// and no process of the server's name runs, starts the server program (address, port and
        /// queue file as arguments); waits up to 5 s for the server to listen.
        /// </summary>
        public void Industry4Server_Start()
        {
            Industry4Form.Industry4Settings settings = this.objIndustry4Form.myIndustry4Settings;
            lock (this.lock_server)
            {
                this.virgo_connesso_a_server = false;
                this.ConnettiServer(1);
                if (!this.virgo_connesso_a_server && Process.GetProcessesByName(this.nome_processo_virgo_server).Length == 0)
                {
                    try
                    {
                        this.serverProcessStartInfo = new ProcessStartInfo(this.path_VirgoServer, settings.server_ip + " " + settings.server_port + " \"" + this.path_JobsQueue + "\"");
                        this.serverProcessStartInfo.UseShellExecute = false;
                        this.serverProcessStartInfo.CreateNoWindow = true;
                        this.serverProcess = Process.Start(this.serverProcessStartInfo);
                    }
                    catch (Exception exception)
                    {
                        string messaggio = "COULD NOT START THE SERVER: " + exception.GetType() + "\r\n" + exception.Message;
                        this.WriteLog(messaggio);
                        MessageBox.Show(messaggio);
                        return;
                    }
                }
                this.ConnettiServer(50);
            }
            if (!this.virgo_connesso_a_server)
            {
                string messaggio = "COULD NOT CONNECT TO THE SERVER " + settings.server_ip + ":" + settings.server_port;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
        }

        private void ConnettiServer(int f_tentativi)
        {
            Industry4Form.Industry4Settings settings = this.objIndustry4Form.myIndustry4Settings;
            for (int i = 0; i < f_tentativi && !this.virgo_connesso_a_server; i++)
            {
                this.clientSocket?.Close();
                try
                {
                    this.clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    this.clientSocket.ReceiveTimeout = 5000;
                    this.clientSocket.Connect(settings.server_ip, settings.server_port);
                    NetworkStream stream = new NetworkStream(this.clientSocket);
                    this.lettore_server = new StreamReader(stream, Encoding.UTF8);
                    this.scrittore_server = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    this.virgo_connesso_a_server = true;
                }
                catch (Exception)
                {
                    NativeHelpers.Sleep(100u);
                }
            }
        }

        /// <summary>
        /// One poll: sends each plotter's pending server_string_to_send, then reads the queue into
        /// lista_jobs_queue. A dropped link is reconnected at the next poll.
        /// </summary>
        private void bwContactServer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The polling interval is spent here, on the worker, connected or not, so the window's
            // thread only waits RunWorkerCompleted's 50 ms between polls.
            NativeHelpers.Sleep(1000u);
            if (!this.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip)
                return;
            lock (this.lock_server)
            {
                if (!this.virgo_connesso_a_server)
                    this.ConnettiServer(1);
                if (!this.virgo_connesso_a_server)
                    return;
                try
                {
                    foreach (ClassPlotter pl in new ClassPlotter[] { this.primaryPlotter, this.secondaryPlotter })
                    {
                        string riga = pl.server_string_to_send;
                        if (riga.Length > 0)
                        {
                            this.scrittore_server.WriteLine(riga);
                            if (this.lettore_server.ReadLine() != "OK")
                                this.WriteLog("SERVER: FILE NOT IN THE JOBS QUEUE: " + riga);
                            // Cleared only if no newer string was set meanwhile.
                            Interlocked.CompareExchange(ref pl.server_string_to_send, "", riga);
                        }
                    }
                    this.scrittore_server.WriteLine("QUEUE");
                    List<string> righe = new List<string>();
                    string record;
                    while ((record = this.lettore_server.ReadLine()) != "END")
                        righe.Add(record ?? throw new IOException("connection closed by the server"));
                    this.lista_jobs_queue = this.ReturnJobsQueueList(this.primaryPlotter, righe.ToArray());
                }
                catch (Exception exception)
                {
                    this.virgo_connesso_a_server = false;
                    this.clientSocket.Close();
                    this.WriteLog("SERVER CONNECTION LOST: " + exception.GetType() + "\r\n" + exception.Message);
                }
            }
        }

        /// <summary>
        /// The queue's record of the plotter's open file (the first whose F: is its name), or an
        /// empty one (counters "0") when the queue does not list it.
        /// </summary>
        public JobFileData GetJobFileInfo(ClassPlotter f_plotter)
        {
            foreach (ClassJob job in this.lista_jobs_queue)
            {
                foreach (JobFileData file in job.Files)
                {
                    if (file.File == f_plotter.PdfFile.nome_senza_percorso)
                        return file;
                }
            }
            return new JobFileData();
        }

        /// <summary>
        /// Queues the file's status for the server: "cutting" at a job's start, "cut test finished"
        /// (one more cut test and its time) after a test cut.
        /// </summary>
        public void UpdateFileStatus(ClassPlotter f_plotter, string f_status)
        {
            bool test_finito = f_status == "cut test finished";
            f_plotter.server_string_to_send_cutting_value = f_status;
            f_plotter.server_string_to_send = this.StringaStatoFile(f_plotter, f_status, 0, test_finito ? 1 : 0, test_finito);
        }

        /// <summary>
        /// Queues the file's status at a job's end, with this run's layouts (a series only) and time
        /// added to the counters the queue held at its start.
        /// </summary>
        public void ImpostoServerStringToSendJobEnded(ClassPlotter f_plotter, string f_status)
        {
            f_plotter.server_job_ended_value = f_status;
            f_plotter.server_string_to_send_cutting_value = "";
            f_plotter.server_string_to_send = this.StringaStatoFile(f_plotter, f_status, this.SerieDiTagli ? f_plotter.PdfFile.TagliEffettuati : 0, 0, true);
        }

        private string StringaStatoFile(ClassPlotter f_plotter, string f_status, int f_layouts, int f_cut_tests, bool f_tempo)
        {
            ClassPdfProc pdf = f_plotter.PdfFile;
            int secondi = f_tempo ? (NativeHelpers.clock() - pdf.time_start - pdf.time_pause) / 1000 : 0;
            string inizio = f_plotter.old_JobFileData.FileStartAt.Length > 0 ? f_plotter.old_JobFileData.FileStartAt : pdf.date_time_start;
            return "F:" + pdf.nome_senza_percorso + ",ST:" + f_status + ",CT:" + (f_plotter.old_job_file_cut_tests + f_cut_tests) + ",LD:" + (f_plotter.old_job_file_cuts_done + f_layouts) + ",TE:" + (f_plotter.old_job_file_time_elapsed_seconds + secondi) + ",FS:" + inizio;
        }
    }
}
