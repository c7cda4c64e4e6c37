/*
 * Checks each step button and the range checks of the write buttons on a fresh master-mode
 * scenario. The theory gives one row per button: combo choices as "combo=item" pairs joined by
 * ';', the line expected in the file, resource names of the series and kind cells, the option and
 * value cells, and the row's colour name. The fact covers byte and word values at and past their
 * limits.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Res = MDRX1_ScenarioWriter.Properties.Resources;

namespace ScenarioWriter.Tests
{
    // Each step button writes its line and shows its row, read back from the items chosen.
    public class StepTests
    {
        /// <summary>
        /// Every expected line is ten characters, filled out with '-'. For example, LoopSet with 12
        /// and 30min writes L01200030-.
        /// </summary>
        [Theory]
        [InlineData("btnMoisSet", "cmbMoisHL=Low;cmbMoisRange=Range3", "MMsL301---", "listSeriesMeasure", "listClassMois", "Low,Range3", "-", "IndianRed")]
        [InlineData("btnTempSet", "", "MTp-------", "listSeriesMeasure", "listClassTemp", "-", "-", "IndianRed")]
        [InlineData("btnLightSet", "cmbLightType=OFF", "IBlStof---", "listSeriesIO", "listClassLight", "OFF", "-", "SteelBlue")]
        [InlineData("btnBuzzerSet", "cmbBuzzerTime=500ms", "IBz0500---", "listSeriesIO", "listClassBuzzer", "500ms", "-", "SteelBlue")]
        [InlineData("btnPowerSet", "cmbPowerType=Restart", "IRs-------", "listSeriesIO", "listClassPower", "Restart", "-", "SteelBlue")]
        [InlineData("btnLcdSet", "cmbLcdType=Contrast;cmbLcdValue=Level4", "ILdCtLv04-", "listSeriesIO", "listClassLcd", "Contrast", "Level4", "SteelBlue")]
        [InlineData("btnLoopSet", "cmbLoopTimes=12;cmbLoopInterval=30min", "L01200030-", "listSeriesTimer", "listClassLoop", "12{times},30min{interval}", "-", "Peru")]
        [InlineData("btnWaitSet", "cmbWaitTime=60sec", "T00000060-", "listSeriesTimer", "listClassWait", "60sec", "-", "Peru")]
        [InlineData("btnWmodeSet", "cmbWmodeType=DisplayMode;cmbWmodeValue=Temperature", "WMdDp01---", "listSeriesWrite", "listClassMode", "DisplayMode", "Temperature", "DarkOliveGreen")]
        [InlineData("btnWallSet", "", "WAl-------", "listSeriesWrite", "listClassAll", "-", "-", "DarkOliveGreen")]
        [InlineData("btnRparaSet", "cmbRparaType=LowerLimit", "RPa03-----", "listSeriesRead", "listClassPara", "LowerLimit", "-", "DarkSlateBlue")]
        [InlineData("btnRromSet", "cmbRromType=KH_R8", "RRm18-----", "listSeriesRead", "listClassEeprom", "KH_R8", "-", "DarkSlateBlue")]
        [InlineData("btnRmodeSet", "cmbRmodeType=MeasureMode", "RMdMs-----", "listSeriesRead", "listClassMode", "MeasureMode", "-", "DarkSlateBlue")]
        [InlineData("btnRallSet", "", "RAl-------", "listSeriesRead", "listClassAll", "-", "-", "DarkSlateBlue")]
        [InlineData("btnSpecialSet", "cmbSpecialType=NormalMode", "SNm-------", "listSeriesSpecial", "listClassNormalMode", "-", "-", "DimGray")]
        public void StepWritesLineAndShowsRow(string button, string choices, string line, string series, string kind, string option, string value, string color)
        {
            using (FormFixture f = new FormFixture(master: true))
            {
                f.Click("btnNewSenario");
                // RemoveEmptyEntries turns an empty choices string into no pairs, so those buttons
                // write with each combo's default.
                foreach (string choice in choices.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
                    f.Choose(choice.Split('=')[0], choice.Split('=')[1]);
                f.Click(button);
                Assert.Equal(new[] { line }, f.Lines());
                // {times} and {interval} stand for the localized unit texts, which are filled in
                // before comparing.
                option = option.Replace("{times}", Res.listUnitTimes).Replace("{interval}", Res.listUnitInterval);
                // Series and kind are given as resource names and looked up, so the check holds in
                // either UI language.
                Assert.Equal(new[] { "1", Res.ResourceManager.GetString(series), Res.ResourceManager.GetString(kind), option, value }, f.Row(0));
                // Colours are compared by name through Color.FromName; in this data each series
                // has its own colour.
                Assert.Equal(Color.FromName(color), f.Control<ListView>("lvScenarioScreen").Items[0].ForeColor);
            }
        }

        // Parameter and ROM values: a byte item writes one line, a word item its MSB and LSB
        // lines, shown as one value on the LSB row; not a number or past the item's range
        // warns and writes nothing.
        [Fact]
        public void WriteValueKeepsToItsRange()
        {
            using (FormFixture f = new FormFixture(master: true))
            {
                f.Click("btnNewSenario");
                // The default parameter item is MeasureTimes, a byte item: 255 becomes FF in the
                // single line WPa01FF---.
                f.Control<TextBox>("tbWparaValue").Text = "255";
                f.Click("btnWparaSet");
                // Choosing a word item resets the value box to 0.
                f.Choose("cmbWromType", "KH_R2");
                Assert.Equal("0", f.Control<TextBox>("tbWromValue").Text);
                // 65535 is 0xFFFF, so both the MSB and LSB lines carry FF. Only the LSB row shows
                // the whole value.
                f.Control<TextBox>("tbWromValue").Text = "65535";
                f.Click("btnWromSet");
                Assert.Equal(new[] { "WPa01FF---", "WRm12FF--M", "WRm12FF--L" }, f.Lines());
                Assert.Equal(new[] { "MeasureTimes", "255" }, new[] { f.Row(0)[3], f.Row(0)[4] });
                Assert.Equal(new[] { "KH_R2(MSB)", "-" }, new[] { f.Row(1)[3], f.Row(1)[4] });
                Assert.Equal(new[] { "KH_R2(LSB)", "65535" }, new[] { f.Row(2)[3], f.Row(2)[4] });

                // 256 is past the byte item's range and 65536 past the word item's. "abc" and an
                // empty box are not numbers. Each of these four clicks warns once and writes
                // nothing, so three lines remain.
                f.Control<TextBox>("tbWparaValue").Text = "256";
                f.Click("btnWparaSet");
                f.Control<TextBox>("tbWromValue").Text = "65536";
                f.Click("btnWromSet");
                f.Control<TextBox>("tbWromValue").Text = "abc";
                f.Click("btnWromSet");
                f.Control<TextBox>("tbWromValue").Text = "";
                f.Click("btnWromSet");
                Assert.Equal(3, f.Lines().Length);
                Assert.Equal(4, f.Messages.Count);
                Assert.All(f.Messages, m => Assert.Equal("ScenarioWriter[Warning-OutOfRangeInputValue]", m));
            }
        }
    }
}
