using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TheWindowShowsTheChosenLanguageAndTheMenuSwitchesAndSavesIt()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            Assert.Equal("Open PDF", TestHost.Get<Button>(form, "btnOpen").Text);
            Assert.Equal("START", TestHost.Get<Button>(form, "btnPrint").Text);
            Assert.Equal("Settings", TestHost.Get<ToolStripMenuItem>(form, "settingsToolStripMenuItem").Text);
            Assert.Equal("Only PDF files can be opened.", form.lista_altri_testi[34]);
            Assert.True(form.lista_altri_testi.Length >= 43);

            ToolStripMenuItem language = TestHost.Get<ToolStripMenuItem>(form, "languageToolStripMenuItem");
            ToolStripItem italian = language.DropDownItems[1];
            Assert.Equal("Italian", italian.Text);
            TestHost.Call(form, "languageToolStripMenuItem_DropDownItemClicked", language, new ToolStripItemClickedEventArgs(italian));

            Assert.Equal("Apri PDF", TestHost.Get<Button>(form, "btnOpen").Text);
            Assert.Equal("AVVIA", form.Start_String);
            Assert.Equal("AVVIA", TestHost.Get<Button>(form, "btnPrint").Text);
            Assert.Equal("Pausa", TestHost.Get<Button>(form, "btnPauseResume").Text);
            Assert.Equal("Impostazioni", TestHost.Get<ToolStripMenuItem>(form, "settingsToolStripMenuItem").Text);
            Assert.Equal("Avanti\nmateriale", TestHost.Get<Label>(form, "lblForwardMedia").Text);
            Assert.Equal("Impostazioni", form.objSettingsForm.Text);
            Assert.Equal("Abilita sovrataglio", form.objSettingsForm.cbEnableOvercut.Text);
            Assert.Equal("Salva con nome", form.objReportForm.btnSaveReport.Text);
            Assert.Equal("Cartella non trovata", form.objReportForm.MsgBox_DirectoryNotFound_String);
            Assert.Equal("ERRORE", form.lista_altri_testi[20]);
            Assert.Equal(" etichette tagliate", form.lista_altri_testi[10]);
            Assert.Equal("", form.lista_altri_testi[0]);
            Assert.True(((ToolStripMenuItem)italian).Checked);
            Assert.False(((ToolStripMenuItem)language.DropDownItems[0]).Checked);
            Assert.Contains("<LinguaSelezionata>1</LinguaSelezionata>", File.ReadAllText(form.pathLanguages));
            TestHost.Close(form);

            // The saved choice holds at the next start.
            MainForm again = new MainForm();
            Assert.Equal("Apri PDF", TestHost.Get<Button>(again, "btnOpen").Text);
            Assert.Equal("Lingua", TestHost.Get<ToolStripMenuItem>(again, "languageToolStripMenuItem").Text);
            TestHost.Close(again);
        }

        [Fact]
        public void ALanguageSwitchDuringAJobLeavesTheStartButtonStoppingIt()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            // A job in progress: the cut worker is busy and the start button shows the stop text.
            ManualResetEvent release = new ManualResetEvent(false);
            BackgroundWorker busy = new BackgroundWorker();
            busy.DoWork += (s, e) => release.WaitOne();
            busy.RunWorkerAsync();
            TestHost.Set(form, "bwCutJob", busy);
            Button print = TestHost.Get<Button>(form, "btnPrint");
            print.Text = form.lista_altri_testi[3];

            ToolStripMenuItem language = TestHost.Get<ToolStripMenuItem>(form, "languageToolStripMenuItem");
            TestHost.Call(form, "languageToolStripMenuItem_DropDownItemClicked", language, new ToolStripItemClickedEventArgs(language.DropDownItems[5]));
            Assert.Equal("INICIAR", form.Start_String);
            Assert.NotEqual(form.Start_String, print.Text);
            TestHost.Call(form, "btnPrint_Click", print, EventArgs.Empty);
            Assert.True(form.CancelCutJob);
            release.Set();
            TestHost.Close(form);
        }
    }
}
