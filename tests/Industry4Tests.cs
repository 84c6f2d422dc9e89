using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class Industry4Tests
    {
        static MainForm NewForm(string f_home)
        {
            MainForm form = new MainForm();
            form.objIndustry4Form = new Industry4Form();
            form.primaryPlotter = new MainForm.ClassPlotter();
            form.secondaryPlotter = new MainForm.ClassPlotter();
            form.path_Log = f_home + "/";
            form.path_ServerSettings = f_home + "/ServerSettings.txt";
            form.path_JobsQueue = f_home + "/JobsQueue.txt";
            form.path_VirgoServer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VirgoServer.exe");
            form.nome_processo_virgo_server = "VirgoServer";
            form.CURRENT_DATE_PATTERN = "dd-MM-yyyy";
            form.CURRENT_DATE_AND_HOUR_PATTERN = "dd-MM-yyyy HH:mm:ss";
            return form;
        }

        // Runs f_action, closing each message box it opens; returns how many it opened.
        static int ClosingMessages(Action f_action)
        {
            int shown = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm") { shown++; f.Close(); break; }
                }
            };
            timer.Start();
            f_action();
            timer.Stop();
            return shown;
        }

        [Fact]
        public void QueueRecordsParseIntoJobsWithFilesInOrderAndTheirStatuses()
        {
            MainForm form = NewForm(TestHost.NewHome());
            List<MainForm.ClassJob> jobs = form.ReturnJobsQueueList(form.primaryPlotter, new[]
            {
                "N:J1,STJ:not cutting,C:Acme,TS:;F:a.pdf,ST:cutting,LD:2,LTD:10,FS:01-02-2024 10:00:00;F:b.pdf,LD:5,LTD:5",
                "N:J2,C:Beta;F:c.pdf,LD:1,LTD:4",
                "",
                "N:J1;F:d.pdf,LD:0,LTD:u;F:e.pdf,LD:7,LTD:3",
            });

            Assert.Equal(2, jobs.Count);
            MainForm.ClassJob j1 = jobs[0];
            Assert.Equal(new[] { "a.pdf", "b.pdf", "d.pdf", "e.pdf" }, j1.Files.ConvertAll(f => f.File));
            // issue #5 item 2: the merged record's orders follow the stored ones (3, 4; not 3, 5).
            Assert.Equal(new[] { 1, 2, 3, 4 }, j1.Files.ConvertAll(f => f.Order));
            Assert.Equal(new[] { "cutting", "completed", "not cutting", "completed" }, j1.Files.ConvertAll(f => f.Status));
            Assert.Equal(2, j1.NumberOfFilesCompleted);
            Assert.Equal("cutting", j1.Status);
            Assert.Equal("01-02-2024 10:00:00", j1.JobStartAt);
            Assert.Equal("Beta", jobs[1].Customer);
            Assert.Equal("not cutting", jobs[1].Status);
            Assert.Equal(4, jobs[1].Files[0].Row);
        }

        [Fact]
        public void JobStartSendsCuttingAndItsEndCompletedWithTheCountersAddedToTheOldOnes()
        {
            string home = TestHost.NewHome();
            MainForm form = NewForm(home);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            form.objIndustry4Form.myIndustry4Settings.server_port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            form.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip = true;
            File.WriteAllText(form.path_JobsQueue, "N:J1,C:Acme;F:other.pdf,LD:9;F:label.pdf,ST:not cutting,CT:1,LD:4,LTD:100,TE:30\n");
            MainForm.ClassPlotter plotter = form.primaryPlotter;
            plotter.PdfFile.nome_senza_percorso = "label.pdf";
            try
            {
                Assert.Equal(0, ClosingMessages(form.Industry4Server_Start));
                Assert.True(form.virgo_connesso_a_server);
                TestHost.Call(form, "bwContactServer_DoWork", null, null);

                TestHost.Call(form, "ProcBeforeRunJob", plotter);
                TestHost.Call(form, "bwContactServer_DoWork", null, null);
                string start = plotter.PdfFile.date_time_start;
                Assert.Contains("F:label.pdf,ST:cutting,CT:1,LD:4,LTD:100,TE:30,FS:" + start, File.ReadAllText(form.path_JobsQueue));

                form.SerieDiTagli = true;
                plotter.PdfFile.TagliEffettuati = 3;
                form.ImpostoServerStringToSendJobEnded(plotter, "completed");
                TestHost.Call(form, "bwContactServer_DoWork", null, null);
                string queue = File.ReadAllText(form.path_JobsQueue);
                Assert.Contains("F:label.pdf,ST:completed,CT:1,LD:7,LTD:100,TE:", queue);
                Assert.Contains("F:other.pdf,LD:9;", queue);
                Assert.Equal("7", form.GetJobFileInfo(plotter).LayoutsDone);
                Assert.True(Convert.ToInt32(form.GetJobFileInfo(plotter).TimeElapsed) >= 32);
                Assert.Equal("", plotter.server_string_to_send);
            }
            finally
            {
                form.clientSocket?.Close();
                form.serverProcess?.Kill();
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadAtStartUpAndABadPortKeepsTheOldOneWithItsMessage()
        {
            string home = TestHost.NewHome();
            MainForm form = NewForm(home);
            Industry4Form dialog = form.objIndustry4Form;
            dialog.tbServerIP.Text = "localhost";
            dialog.tbServerPort.Text = "8123";
            Assert.Equal(0, ClosingMessages(() => TestHost.Call(form, "btnSaveIndustry4_Click", null, EventArgs.Empty)));

            dialog.tbServerPort.Text = "81x3";
            Assert.Equal(1, ClosingMessages(() => TestHost.Call(form, "btnSaveIndustry4_Click", null, EventArgs.Empty)));
            Assert.Equal(8123, dialog.myIndustry4Settings.server_port);
            Assert.Equal("8123", dialog.tbServerPort.Text);
            Assert.Contains("SERVER PORT NOT VALID", File.ReadAllText(form.path_Log + DateTime.Now.ToString(form.CURRENT_DATE_PATTERN) + ".txt"));
            Assert.Contains("_SERVER PORT: 8123", File.ReadAllText(form.path_ServerSettings));

            MainForm restarted = NewForm(home);
            restarted.CaricaServerSettings();
            Assert.Equal("localhost", restarted.objIndustry4Form.myIndustry4Settings.server_ip);
            Assert.Equal(8123, restarted.objIndustry4Form.myIndustry4Settings.server_port);
            Assert.Equal("8123", restarted.objIndustry4Form.tbServerPort.Text);
            Assert.False(restarted.objIndustry4Form.cbEnableServer.Checked);
        }
    }
}
