/*
 * Checks what the form shows right after it starts: the template rows and default combo choices,
 * the extra rows and group of master mode, the English texts, and a setting carried from one run
 * to the next through the stored user settings.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Res = MDRX1_ScenarioWriter.Properties.Resources;
using Settings = MDRX1_ScenarioWriter.Properties.Settings;

namespace ScenarioWriter.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTemplateAndFillsCombos()
        {
            using (FormFixture f = new FormFixture())
            {
                // With no scenario open, the list holds a template. Row 2 is its loop step, 255
                // times at a 1min interval, with units taken from resources.
                Assert.Equal(4, f.Control<ListView>("lvScenarioScreen").Items.Count);
                Assert.Equal(new[] { "3", Res.listSeriesTimer, Res.listClassLoop, "255" + Res.listUnitTimes + ",1min" + Res.listUnitInterval, "-" }, f.Row(2));
                Assert.Equal("EOF", f.Row(3)[1]);
                Assert.Equal("High", f.Control<ComboBox>("cmbMoisHL").SelectedItem);
                Assert.Equal("255", f.Control<ComboBox>("cmbLoopTimes").SelectedItem);
                Assert.Equal(new object[] { "ON", "OFF" }, f.Items("cmbLcdValue"));
                Assert.Equal("ScenarioWriter v1.0.0", f.Form.Text);
                // Step buttons stay off until New or an opened file gives a scenario to edit.
                Assert.False(f.Control<Button>("btnMoisSet").Enabled);
                Assert.False(f.Control<GroupBox>("gbRoleWrite").Visible);
                // no control program beside the test's copy of the editor
                Assert.False(f.Control<Button>("btnControlBox").Enabled);
            }
        }

        // The template's master rows read the same as the steps that write them for real.
        [Fact]
        public void MasterStartShowsMasterRowsAsTheirSteps()
        {
            string[][] template;
            using (FormFixture f = new FormFixture(master: true))
            {
                Assert.True(f.Control<GroupBox>("gbRoleWrite").Visible);
                // Master mode adds template rows 3 to 5, which are kept to compare with real
                // steps.
                Assert.Equal(7, f.Control<ListView>("lvScenarioScreen").Items.Count);
                template = new[] { f.Row(3), f.Row(4), f.Row(5) };
                f.Click("btnNewSenario");
                // ReferenceVoltage 30 is 0x1E, giving WRm101E---. KH_R1 gives RRm11-----, and the
                // special step's default choice gives SCa-------.
                f.Choose("cmbWromType", "ReferenceVoltage");
                f.Control<TextBox>("tbWromValue").Text = "30";
                f.Click("btnWromSet");
                f.Choose("cmbRromType", "KH_R1");
                f.Click("btnRromSet");
                f.Click("btnSpecialSet");
                Assert.Equal(new[] { "WRm101E---", "RRm11-----", "SCa-------" }, f.Lines());
                // Only cells 1 to 4 are compared, because the number cell differs: template rows 4
                // to 6 against new-file rows 1 to 3.
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(template[i][1], f.Row(i)[1]);
                    Assert.Equal(template[i][2], f.Row(i)[2]);
                    Assert.Equal(template[i][3], f.Row(i)[3]);
                    Assert.Equal(template[i][4], f.Row(i)[4]);
                }
            }
        }

        [Fact]
        public void EnglishModeStartsInEnglish()
        {
            // The culture is saved and restored in finally along with the setting, so the culture
            // set in English mode does not carry into later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Settings.Default.EnglishMode = true;
            try
            {
                using (FormFixture f = new FormFixture())
                {
                    Assert.Equal("New", f.Control<Button>("btnNewSenario").Text);
                    Assert.Equal("Series", f.Control<ListView>("lvScenarioScreen").Columns[1].Text);
                    Assert.Equal("255 times,1min interval", f.Row(2)[3]);
                }
            }
            finally
            {
                Settings.Default.EnglishMode = false;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        // A checkbox is saved when the window closes and restored at the next start.
        [Fact]
        public void SettingsComeBackAtNextStart()
        {
            using (FormFixture f = new FormFixture())
            {
                f.Control<CheckBox>("cbOverwriteEditMode").Checked = true;
                // Closing the window, not only disposing it, is what stores the checkbox value.
                f.Form.Close();
            }
            // Reload drops the in-memory values and reads the stored ones, so the assertion proves
            // the value was written out.
            Settings.Default.Reload();
            try
            {
                Assert.True(Settings.Default.OverwriteEditMode);
                using (FormFixture f = new FormFixture(overwrite: Settings.Default.OverwriteEditMode))
                    Assert.True(f.Control<CheckBox>("cbOverwriteEditMode").Checked);
            }
            finally
            {
                // Reset and saved, so the stored value does not turn overwrite mode on for later
                // runs.
                Settings.Default.OverwriteEditMode = false;
                Settings.Default.Save();
            }
        }
    }
}
