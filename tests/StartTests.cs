using System.Windows.Forms;
using Xunit;

namespace ScenarioWriter.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTemplateAndFillsCombos()
        {
            using (FormFixture f = new FormFixture())
            {
                Assert.Equal(4, f.Control<ListView>("lvScenarioScreen").Items.Count);
                Assert.Equal(new[] { "3", MDRX1_ScenarioWriter.Properties.Resources.listSeriesTimer, MDRX1_ScenarioWriter.Properties.Resources.listClassLoop, "255" + MDRX1_ScenarioWriter.Properties.Resources.listUnitTimes + ",1min" + MDRX1_ScenarioWriter.Properties.Resources.listUnitInterval, "-" }, f.Row(2));
                Assert.Equal("EOF", f.Row(3)[1]);
                Assert.Equal("High", f.Control<ComboBox>("cmbMoisHL").SelectedItem);
                Assert.Equal("255", f.Control<ComboBox>("cmbLoopTimes").SelectedItem);
                Assert.StartsWith("ScenarioWriter v1.0.0", f.Form.Text);
                Assert.False(f.Control<Button>("btnMoisSet").Enabled);
            }
        }
    }
}
