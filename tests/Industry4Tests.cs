using System;
using System.Collections.Generic;
using System.Diagnostics;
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
        static readonly EventArgs No = EventArgs.Empty;

        [Fact]
        public void AJobThatOnePlotterCutUntilThePaperEndedIsReportedCompleted()
        {
            // Two plotters fitted, the primary alone in use.
            File.WriteAllText(Path.Combine(TestHost.NewHome(), "devices.txt"), "USB\\VID_0B4D&PID_1121\\FB0001|Cutting plotter\nUSB\\VID_0B4D&PID_1121\\FB0002|Cutting plotter\n");
            MainForm form = new MainForm();
            Assert.True(form.double_plotters);
            Assert.Equal(new[] { form.primaryPlotter }, form.selected_plotters);
            form.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip = true;
            form.CancelCutJob = true;
            form.paper_missing = true;
            form.primaryPlotter.TagliPlotter = 1;
            TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "bwCutJob_RunWorkerCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false)));
            Assert.Equal("completed", form.primaryPlotter.server_job_ended_value);
            Assert.Contains("ST:completed", form.primaryPlotter.server_string_to_send);
            TestHost.Close(form);
        }

        [Fact]
        public void QueueRecordsParseIntoJobsWithFilesInOrderAndTheirStatuses()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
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
            // The merged record's orders follow the stored ones (3, 4; not 3, 5).
            Assert.Equal(new[] { 1, 2, 3, 4 }, j1.Files.ConvertAll(f => f.Order));
            Assert.Equal(new[] { "cutting", "completed", "not cutting", "completed" }, j1.Files.ConvertAll(f => f.Status));
            Assert.Equal(2, j1.NumberOfFilesCompleted);
            Assert.Equal("cutting", j1.Status);
            Assert.Equal("01-02-2024 10:00:00", j1.JobStartAt);
            Assert.Equal("Beta", jobs[1].Customer);
            Assert.Equal("not cutting", jobs[1].Status);
            Assert.Equal(4, jobs[1].Files[0].Row);
            TestHost.Close(form);
        }

        [Fact]
        public void JobStartSendsCuttingAndItsEndCompletedWithTheCountersAddedToTheOldOnes()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            form.objIndustry4Form.myIndustry4Settings.server_port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            form.objIndustry4Form.myIndustry4Settings.avvio_server_tcp_ip = true;
            File.WriteAllText(form.path_JobsQueue, "N:J1,C:Acme;F:other.pdf,LD:9;F:label.pdf,ST:not cutting,CT:1,LD:4,LTD:100,TE:30\n");
            MainForm.ClassPlotter plotter = form.primaryPlotter;
            plotter.PdfFile.nome_senza_percorso = "label.pdf";
            Process server = Process.Start(new ProcessStartInfo(form.path_VirgoServer, "127.0.0.1 " + form.objIndustry4Form.myIndustry4Settings.server_port + " \"" + form.path_JobsQueue + "\"") { UseShellExecute = false });
            try
            {
                Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, form.Industry4Server_Start));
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
                form.clientSocket.Close();
                server.Kill();
                TestHost.Close(form);
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadAtStartUpAndABadPortKeepsTheOldOneWithItsMessage()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            Industry4Form dialog = form.objIndustry4Form;
            dialog.tbServerIP.Text = "localhost";
            dialog.tbServerPort.Text = "8123";
            Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "btnSaveIndustry4_Click", null, No)));

            dialog.tbServerPort.Text = "81x3";
            List<string> shown = TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "btnSaveIndustry4_Click", null, No));
            Assert.StartsWith("SERVER PORT NOT VALID: System.FormatException", Assert.Single(shown));
            Assert.Equal(8123, dialog.myIndustry4Settings.server_port);
            Assert.Equal("8123", dialog.tbServerPort.Text);
            Assert.Contains("_SERVER PORT: 8123", File.ReadAllText(form.path_ServerSettings));
            TestHost.Close(form);

            MainForm restarted = new MainForm();
            restarted.CaricaServerSettings();
            Assert.Equal("localhost", restarted.objIndustry4Form.myIndustry4Settings.server_ip);
            Assert.Equal(8123, restarted.objIndustry4Form.myIndustry4Settings.server_port);
            Assert.Equal("8123", restarted.objIndustry4Form.tbServerPort.Text);
            Assert.False(restarted.objIndustry4Form.cbEnableServer.Checked);
            TestHost.Close(restarted);
        }
    }
}
