/*
 * Drives the editor through its file buttons and checks both the rows shown and the scenario file
 * on disk after each edit. Each test builds a FormFixture, which calls click handlers by name,
 * answers modal boxes with Answer or FileName and records their titles in Messages, so tests
 * assert on the expected warning titles. ScenarioWith gives the insert, overwrite, delete and undo
 * tests a known starting file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using Res = MDRX1_ScenarioWriter.Properties.Resources;
using Settings = MDRX1_ScenarioWriter.Properties.Settings;

namespace ScenarioWriter.Tests
{
    public class ScenarioFileTests
    {
        // Started from another working directory, as when a scenario file elsewhere is opened.
        [Fact]
        public void NewCreatesEmptyScenarioAndAsksBeforeEmptyingIt()
        {
            string own = Directory.GetCurrentDirectory();
            string elsewhere = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elsewhere")).FullName;
            // Moving the working directory lets the last check show that the new scenario folder
            // goes under the program's base directory, not under the current one.
            Directory.SetCurrentDirectory(elsewhere);
            try
            {
                using (FormFixture f = new FormFixture())
                {
                    f.Click("btnNewSenario");
                    Assert.True(File.Exists(FormFixture.NewScenario));
                    // A new scenario file is empty, so the list holds only the EOF row, numbered
                    // 1.
                    Assert.Equal(new[] { "1", "EOF", "", "", "" }, f.Row(0));
                    Assert.True(f.Control<Button>("btnMoisSet").Enabled);
                    Assert.True(f.Control<Button>("btnSaveScenario").Enabled);
                    f.Click("btnTempSet");
                    // The file now holds a step, so New asks before emptying it; answering No must
                    // leave the MTp line in place.
                    f.Answer = DialogResult.No;
                    f.Click("btnNewSenario");
                    Assert.Equal(new[] { "ScenarioWriter[Warning-NewFileOverWrite]" }, f.Messages);
                    Assert.Equal(new[] { "MTp-------" }, File.ReadAllLines(FormFixture.NewScenario));
                    Assert.False(Directory.Exists(Path.Combine(elsewhere, "Scenario")));
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(own);
            }
        }

        [Fact]
        public void StartOpensLastFile()
        {
            Directory.CreateDirectory(FormFixture.ScenarioFolder);
            string last = Path.Combine(Path.GetTempPath(), "last scenario.sro");
            File.WriteAllLines(last, new[] { "MTp-------", "IBlStof---" });
            using (FormFixture f = new FormFixture(lastFile: last))
            {
                // Row 1 is the second line, IBlStof, read back as the IO light step set to OFF;
                // the EOF row follows as number 3.
                Assert.Equal(new[] { "2", Res.listSeriesIO, Res.listClassLight, "OFF", "-" }, f.Row(1));
                Assert.Equal("3", f.Row(2)[0]);
                Assert.EndsWith("[ " + last + " ]", f.Form.Text);
                Assert.True(f.Control<Button>("btnRoleDel").Enabled);
            }
        }

        [Fact]
        public void StepGoesBeforeSelectedRowAndSelectionStays()
        {
            using (FormFixture f = ScenarioWith("MTp-------", "WAl-------"))
            {
                // Row 1 is the WAl line. The light step with its default choice, IBlSton, goes
                // before it, and the selection stays on the WAl row, now at index 2.
                f.Select(1);
                f.Click("btnLightSet");
                Assert.Equal(new[] { "MTp-------", "IBlSton---", "WAl-------" }, f.Lines());
                Assert.Equal(Res.listClassAll, f.Control<ListView>("lvScenarioScreen").SelectedItems[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void OverwriteReplacesSelectedWordPairAndMovesOn()
        {
            using (FormFixture f = ScenarioWith("MTp-------", "WPa0201--M", "WPa0202--L", "WAl-------"))
            {
                f.Control<CheckBox>("cbOverwriteEditMode").Checked = true;
                // Row 2 is the LSB half of the WPa word pair. The temperature step replaces both
                // halves with one MTp line, so four lines become three, and the selection moves on
                // to the WAl row that followed the pair, again at index 2.
                f.Select(2);
                f.Click("btnTempSet");
                Assert.Equal(new[] { "MTp-------", "MTp-------", "WAl-------" }, f.Lines());
                Assert.Equal(2, f.Control<ListView>("lvScenarioScreen").SelectedItems[0].Index);
            }
        }

        [Fact]
        public void DeleteTakesWordPairAndUndoSwapsBack()
        {
            using (FormFixture f = ScenarioWith("MTp-------", "WRm1101--M", "WRm1102--L", "WAl-------"))
            {
                f.Click("btnEditUndo");
                Assert.Equal(new[] { "ScenarioWriter[Warning-NoEditHistory]" }, f.Messages);
                // A temp file left by an earlier, interrupted delete.
                File.WriteAllLines(Path.Combine(FormFixture.ScenarioFolder, "Temp.sro"), new[] { "IBlStof---" });
                // Row 1 is the MSB half; delete removes it together with its LSB half.
                f.Select(1);
                f.Click("btnRoleDel");
                Assert.Equal(new[] { "MTp-------", "WAl-------" }, f.Lines());
                // The first undo brings the pair back. Row 2 shows the pair as one value on the
                // LSB row: bytes 01 and 02 give 1 × 256 + 2 = 258.
                f.Click("btnEditUndo");
                Assert.Equal(4, f.Lines().Length);
                Assert.Equal(new[] { "3", Res.listSeriesWrite, Res.listClassRom, "KH_R1(LSB)", "258" }, f.Row(2));
                // A second undo swaps back to the state after the delete without a warning. The
                // single message also shows that the leftover Temp.sro raised no box.
                f.Click("btnEditUndo");
                Assert.Equal(new[] { "MTp-------", "WAl-------" }, f.Lines());
                Assert.Single(f.Messages);
            }
        }

        // A step with the LSB row selected goes before its MSB row; a word written with the EOF
        // row selected goes last, MSB then LSB, and undoes as one edit.
        [Fact]
        public void WordPairsStayTogether()
        {
            using (FormFixture f = ScenarioWith("WPa0201--M", "WPa0202--L"))
            {
                // Row 1 is the LSB row, so the MTp step lands at index 0, before the MSB row and
                // not between the halves.
                f.Select(1);
                f.Click("btnTempSet");
                Assert.Equal(new[] { "MTp-------", "WPa0201--M", "WPa0202--L" }, f.Lines());
                f.Select(3);
                f.Choose("cmbWparaType", "LowerLimit");
                f.Control<TextBox>("tbWparaValue").Text = "513";
                f.Click("btnWparaSet");
                Assert.Equal(new[] { "MTp-------", "WPa0201--M", "WPa0202--L", "WPa0302--M", "WPa0301--L" }, f.Lines());
                Assert.Equal("EOF", f.Control<ListView>("lvScenarioScreen").SelectedItems[0].SubItems[1].Text);
                f.Click("btnEditUndo");
                Assert.Equal(3, f.Lines().Length);
            }
        }

        // A line that is no step makes the file abnormal: the editor goes back to the template.
        [Fact]
        public void StartRefusesFileWithLineThatIsNoStep()
        {
            string last = Path.Combine(Path.GetTempPath(), "abnormal scenario.sro");
            // The first two lines are valid steps; the one bad line is enough to refuse the whole
            // file.
            File.WriteAllLines(last, new[] { "IBlSton---", "T00000005-", "XYZ" });
            using (FormFixture f = new FormFixture(lastFile: last))
            {
                Assert.Equal(new[] { "ScenarioWriter[Error-AbnormalScenarioFile]" }, f.Messages);
                Assert.Equal(4, f.Control<ListView>("lvScenarioScreen").Items.Count);
                Assert.Equal(Res.listClassLoop, f.Row(2)[2]);
                // The refused path is cleared from the settings, so the next start has no file to
                // open.
                Assert.Equal("", Settings.Default.LastFilePath);
                Assert.False(f.Control<Button>("btnMoisSet").Enabled);
            }
        }

        [Fact]
        public void SaveMovesNewScenarioToChosenFileAndGoesOnEditingIt()
        {
            string saved = Path.Combine(Path.GetTempPath(), "saved scenario.sro");
            File.Delete(saved);
            using (FormFixture f = new FormFixture())
            {
                f.Click("btnNewSenario");
                f.Click("btnTempSet");
                f.FileName = saved;
                // The fixture answers the save dialog with FileName. The new scenario's content
                // moves there, and Scenario.sro is gone.
                f.Click("btnSaveScenario");
                Assert.Equal(new[] { "MTp-------" }, File.ReadAllLines(saved));
                Assert.False(File.Exists(FormFixture.NewScenario));
                Assert.EndsWith("[ " + saved + " ]", f.Form.Text);
                f.Click("btnLightSet");
                Assert.Equal(new[] { "MTp-------", "IBlSton---" }, File.ReadAllLines(saved));
                // Saving over the file being edited fails and keeps it.
                f.Answer = DialogResult.OK;
                // The chosen file is the one being edited. The dialog's prompt for an existing
                // file, titled Save, is answered OK; then the form warns and leaves the file
                // unchanged.
                f.Click("btnSaveScenario");
                Assert.Equal(new[] { "MTp-------", "IBlSton---" }, File.ReadAllLines(saved));
                File.Delete(saved);
                f.Click("btnSaveScenario");
                Assert.Equal(new[] { "Save", "ScenarioWriter[Warning-CanNotSaveEditingFile]", "ScenarioWriter[Error-SaveFileNotFound]" }, f.Messages);
            }
        }

        [Fact]
        public void ReeditOpensChosenFileAndRefusesAbnormalOne()
        {
            string file = Path.Combine(Path.GetTempPath(), "reedit scenario.sro");
            File.WriteAllLines(file, new[] { "MTp-------", "SNm-------" });
            using (FormFixture f = new FormFixture(master: true))
            {
                f.FileName = file;
                f.Click("btnReeditScenario");
                Assert.Equal(new[] { "2", Res.listSeriesSpecial, Res.listClassNormalMode, "-", "-" }, f.Row(1));
                Assert.Equal(file, Settings.Default.LastFilePath);
                Assert.True(f.Control<Button>("btnRoleDel").Enabled);
                // IBz needs a buzzer time in digits, as in IBz0500---. Letters make the file
                // abnormal, which clears the saved path and disables the step buttons again.
                File.WriteAllLines(file, new[] { "MTp-------", "IBzabcd---" });
                f.Click("btnReeditScenario");
                Assert.Equal(new[] { "ScenarioWriter[Error-AbnormalScenarioFile]" }, f.Messages);
                Assert.Equal("", Settings.Default.LastFilePath);
                Assert.False(f.Control<Button>("btnRoleDel").Enabled);
            }
        }

        // A master-mode form editing a new scenario that holds the given lines.
        static FormFixture ScenarioWith(params string[] lines)
        {
            FormFixture f = new FormFixture(master: true);
            f.Click("btnNewSenario");
            // The lines are written straight to the file, bypassing the step buttons. The list is
            // then redrawn from disk through the form's private DrawingList, so tests can select
            // rows by index.
            File.WriteAllLines(FormFixture.NewScenario, lines);
            f.Call("DrawingList", "Normal");
            return f;
        }
    }
}
