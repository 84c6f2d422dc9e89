using System.IO;
using System.Windows.Forms;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartUpOnAnEmptyHomeWritesEveryAdvancedKeyAndReadsAChangedValueBack()
        {
            string home = TestHost.NewHome();
            MainForm form = new MainForm();
            string settings = File.ReadAllText(form.path_AdvancedSettings);
            foreach (string key in new[] { "_DATA PATH", "_REPORT PATH", "_DEVELOPER MODE", "_LED LIGHT", "_MARK THRESHOLD VALUE", "_MARK CLOSE", "_CUT DELAY", "_SYNC CUT LENGTH", "_CUT ACCELERATION", "_BARCODE READ RETRIES", "_SAVE BARCODE ERROR PREVIEW", "_ENABLE NEGATIVE COORDINATES", "_MOVE HEAD TO LEFT", "_ENABLE PLC", "_WHILE CUT SORTING", "_CAMERA ROTATION", "_BARCODE REFRESH DEFAULT ADV PARAMS", "_DANCER TOP OFF", "_DANCER LOW OFF", "_ALIGN MARK SHIFT" })
                Assert.Contains(key, settings);
            Assert.StartsWith(home, form.path_HOME);
            Assert.True(File.Exists(form.path_HOME_DATA + "SavedSettings.xml"));
            Assert.Equal(0, form.cut_delay);
            TestHost.Close(form);

            File.WriteAllText(form.path_AdvancedSettings, settings.Replace("_CUT DELAY: 0", "_CUT DELAY: 25"));
            MainForm again = new MainForm();
            Assert.Equal(25, again.cut_delay);
            Assert.Equal(settings.Length + 1, File.ReadAllText(again.path_AdvancedSettings).Length);
            TestHost.Close(again);
        }
    
        [Fact]
        public void AStartWithEveryAdvancedKeyPresentLeavesTheFileAlone()
        {
            TestHost.NewHome();
            MainForm form = new MainForm();
            string path = form.path_AdvancedSettings;
            // A reader that lets nobody write: opening the file to append would fail with a message.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Close(new MainForm())));
            TestHost.Close(form);
        }
    }
}
