using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class HelpPadTests
    {
        static void ClickBox(TextBox f_box)
        {
            TestHost.Call(f_box, "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void ThePadTypesIntoTheCuttingForceBeforeAnyClickThenIntoTheLastClickedBox()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            TextBox force = TestHost.Get<TextBox>(form, "tbForce1");
            TextBox delta = form.objSettingsForm.tbDeltaX1;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            TestHost.Get<ToolStripButton>(form, "tsbPadNumber").PerformClick();
            PadNumberForm pad = form.objPadNumberForm;
            Action<string> key = text => pad.tabPadNumber.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

            // No box clicked yet: the keys go to the cutting force.
            force.Text = "";
            foreach (string k in new[] { "-", "1", "2", separator, "5" }) key(k);
            Assert.Equal("-12" + separator + "5", force.Text);
            pad.btnPanelClear.PerformClick();
            Assert.Equal("-12" + separator, force.Text);

            ClickBox(delta);
            pad.btnPanelCanc.PerformClick();
            Assert.Equal("", delta.Text);
            key("7");
            Assert.Equal("7", delta.Text);
            Assert.Equal("-12" + separator, force.Text);
            pad.Close();
            TestHost.Close(form);
        }

        [Fact]
        public void ResizingAcross1274GrowsAndThenRestoresTheTableFonts()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            Control[] controls = form.collezioni_controlli_tabelle.SelectMany(c => c.Cast<Control>()).ToArray();
            Assert.Contains(TestHost.Get<TextBox>(form, "tbForce1"), controls);
            Assert.Contains(form.objSettingsForm.tbDeltaX1, controls);
            float[] before = controls.Select(c => c.Font.Size).ToArray();

            // Mono's font autoscaling builds the window 1140 wide, under its MinimumSize (1302), so
            // the first resize to a width the window allows crosses 1274.
            Assert.True(form.Width < 1274);
            form.Width = 1302;
            Assert.Equal(before.Select(s => s + 2), controls.Select(c => c.Font.Size));
            Assert.Equal(new Size(1005, 664), form.objSettingsForm.Size);

            // MinimumSize keeps the window at least 1302 wide; only minimising takes it below 1274
            // (Windows then reports the caption's width), which Mono under Xvfb, with no window
            // manager, does not do. Lifting MinimumSize stands in for it.
            form.MinimumSize = Size.Empty;
            form.Width = 1200;
            Assert.Equal(before, controls.Select(c => c.Font.Size));
            Assert.Equal(new Size(880, 584), form.objSettingsForm.Size);

            // Exactly 1274 is the small side: going there and back changes nothing.
            form.Width = 1274;
            form.Width = 1200;
            Assert.Equal(before, controls.Select(c => c.Font.Size));
            TestHost.Close(form);
        }

        [Fact]
        public void AHelpItemWithItsDocumentMissingLogsAndShowsTheMessage()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            string document = form.path_Manual + "HowToLoadTheMaterial.pdf";
            File.Delete(document);
            List<string> boxes = TestHost.AnswerMessageBoxes(DialogResult.OK,
                () => TestHost.Get<ToolStripMenuItem>(form, "howToLoadTheMaterialToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { "COULD NOT FIND DOCUMENT: " + document }, boxes);
            string log = string.Concat(Directory.GetFiles(form.path_Log).Select(File.ReadAllText));
            Assert.Contains("COULD NOT FIND DOCUMENT: " + document, log);
            TestHost.Close(form);
        }
    }
}
