using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FustellatoreBobine;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        static readonly EventArgs No = EventArgs.Empty;

        static MainForm OpenSettings()
        {
            MainForm form = new MainForm();
            form.primaryPlotter.leva_abbassata = true; // no move away from the mark after a save
            TestHost.Call(form, "settingsToolStripMenuItem_Click", null, No);
            return form;
        }

        [Fact]
        public void ABadNumberStopsTheSaveWithItsMessageAndSavesNothing()
        {
            TestHost.NewHome();
            MainForm form = OpenSettings();
            SettingsForm s = form.objSettingsForm;
            s.tbBlackmark2x2MinArea.Text = "48x";
            Assert.Equal(new[] { "INVALID VALUE - Minimum area (px): \"48x\"" }, TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "btnSaveOldOff_Click", null, No)));
            Assert.False(File.Exists(form.pathSavedDeltas));
            Assert.True(s.Visible);
            Assert.Equal(484, s.min_area_2x2);

            // A bad force stops the new default set before its dialog opens.
            s.tbBlackmark2x2MinArea.Text = "484";
            TestHost.Get<TextBox>(form, "tbForce1").Text = "7.5";
            Assert.Equal(new[] { "INVALID VALUE - Cutting force: \"7.5\"" }, TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "btnSaveNewDefaultSet_Click", null, No)));
            Assert.False(File.Exists(form.pathSavedDeltas));
            TestHost.Close(form);
        }

        [Fact]
        public void SavedSettingsSurviveANewStart()
        {
            TestHost.NewHome();
            MainForm form = OpenSettings();
            SettingsForm s = form.objSettingsForm;
            s.tbDeltaX1.Text = "1.5";
            string delta = s.tbDeltaX1.Text; // in the separator in use
            s.cbSensors.Checked = false;
            s.cmbCurveApprox.SelectedIndex = 1;
            s.cbEnforceMark.Checked = true;
            s.nudSkew1.Value = 0.3m;
            // The arrows step the check area a pixel at a time, as SAVE then takes it.
            s.tbAreaX1.Text = "11";
            TestHost.Call(s.btnAreaXPlus, "OnClick", No);
            Assert.Equal("12", s.tbAreaX1.Text);
            int height = form.primaryPlotter.Settings.AreaHeight;
            TestHost.Call(s.btnAreaHeightMinus, "OnClick", No);
            s.tbBlackmark2x2MinArea.Text = "500";
            TestHost.Call(s, "btnRotOrario_Click", null, No);
            TestHost.Call(s, "btnRotOrario_Click", null, No);
            string rotation = s.tbRotation1.Text;
            Assert.Empty(TestHost.AnswerMessageBoxes(DialogResult.OK, () => TestHost.Call(form, "btnSaveOldOff_Click", null, No)));
            Assert.False(s.Visible);
            Assert.Equal(delta, form.primaryPlotter.DeltaX_String);
            TestHost.Close(form);

            MainForm again = new MainForm();
            s = again.objSettingsForm;
            Assert.Equal(delta, s.tbDeltaX1.Text);
            Assert.Equal(delta, again.primaryPlotter.DeltaX_String);
            Assert.Equal(rotation, s.tbRotation1.Text);
            Assert.Equal(-0.2, double.Parse(rotation.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture), 6);
            Assert.False(s.cbSensors.Checked);
            Assert.Equal(1, s.cmbCurveApprox.SelectedIndex);
            Assert.True(s.cbEnforceMark.Checked);
            Assert.Equal(0.3m, s.nudSkew1.Value);
            Assert.Equal(again.objSettingsForm.area_x_off + 12, again.primaryPlotter.Settings.AreaX);
            Assert.Equal(height - 1, again.primaryPlotter.Settings.AreaHeight);
            TestHost.Get<CheckBox>(again, "cbBlackmarkFilter").Checked = true;
            Assert.Equal(500, again.area_min_blackmark);
            TestHost.Close(again);
        }

        [Fact]
        public void CancellingRestoresTheValuesShownBefore()
        {
            TestHost.NewHome();
            MainForm form = OpenSettings();
            SettingsForm s = form.objSettingsForm;
            string delta = s.tbDeltaX1.Text;
            s.tbDeltaX1.Text = "9";
            s.tbCutLength.Text = "7";
            s.cbSensors.Checked = false;
            s.tbBlackmark4x4MinArea.Text = "1";
            s.tbAreaWidth1.Text = "99";
            TestHost.Call(s, "btnCancOldOff_Click", null, No);
            Assert.False(s.IsDisposed);
            Assert.False(s.Visible);
            Assert.Equal(delta, s.tbDeltaX1.Text);
            Assert.Equal("2", s.tbCutLength.Text);
            Assert.True(s.cbSensors.Checked);
            Assert.Equal("2900", s.tbBlackmark4x4MinArea.Text);
            Assert.Equal("150", s.tbAreaWidth1.Text);

            TestHost.Call(form, "settingsToolStripMenuItem_Click", null, No);
            Assert.True(s.Visible);
            Assert.False(File.Exists(form.pathSavedDeltas));
            TestHost.Close(form);
        }

        [Fact]
        public void ResetRestoresTheDefaultsAndSavesThem()
        {
            TestHost.NewHome();
            MainForm form = OpenSettings();
            SettingsForm s = form.objSettingsForm;
            s.tbDeltaX1.Text = "4";
            s.cbEnforceMark.Checked = true;
            s.tbBlackmark4x4MinArea.Text = "1";
            Assert.Single(TestHost.AnswerMessageBoxes(DialogResult.Yes, () => TestHost.Call(form, "btnResetSettings_Click", null, No)));
            Assert.Equal("-3", s.tbDeltaX1.Text);
            Assert.False(s.cbEnforceMark.Checked);
            Assert.Equal("2000", s.tbBlackmark4x4MinArea.Text);
            Assert.Equal(2000, form.area_min_blackmark);
            Assert.Contains("tbDeltaX=-3", File.ReadAllLines(form.pathSavedDeltas));

            // What the reset saved stays when the form is then cancelled.
            TestHost.Call(s, "btnCancOldOff_Click", null, No);
            Assert.Equal("-3", s.tbDeltaX1.Text);
            TestHost.Close(form);
        }

        [Fact]
        public void UpdatingTheDefaultSetWritesTheChosenPartsIncludingEnforceMark()
        {
            TestHost.NewHome();
            MainForm form = OpenSettings();
            SettingsForm s = form.objSettingsForm;
            SaveNewDefaultSetForm sets = form.objSaveNewDefaultSetForm;
            string path = form.path_HOME_DATA + "SavedSettings.xml";
            Func<int, string> stored = i => { XmlDocument d = new XmlDocument(); d.Load(path); return d.LastChild.FirstChild.ChildNodes[i].InnerText; };
            TestHost.Get<TextBox>(form, "tbForce1").Text = "12";
            s.cbEnforceMark.Checked = true;
            s.cmbCurveApprox.SelectedIndex = 2;

            sets.cbSetMain.Checked = false;
            sets.cbSetSettings.Checked = true;
            TestHost.Call(form, "btnUpdateSets_Click", null, No);
            Assert.Equal("1", stored(18));
            Assert.Equal("2", stored(6));
            Assert.Equal("5", stored(0));

            sets.cbSetMain.Checked = true;
            sets.cbSetSettings.Checked = false;
            s.cbEnforceMark.Checked = false;
            TestHost.Call(form, "btnUpdateSets_Click", null, No);
            Assert.Equal("12", stored(0));
            Assert.Equal("1", stored(18));
            TestHost.Close(form);
        }
    }
}
