/*
 * Checks what the summary tab, the per-player tables and the death story show for the short Fight
 * log. Each test opens that log in a fresh Session on the Ui helper's thread and picks a tab with
 * Show, which waits for the rebuild. It then reads private controls by field name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class SummaryTests
    {
        [Fact]
        public void TheSummaryChartAndTableCarryEachPlayersDamageAndShare()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(3);

                    var points = session.Get<Chart>("chart1").Series[0].Points;
                    Assert.Equal(new[] { "Aria", "Celes" }, points.Select(p => p.AxisLabel));
                    // Aria's three hits add up to 1000 + 500 + 300 = 1800 in the first numeric
                    // column. Celes has only the 600 against the goblin, so the negative heal and
                    // action-point lines are not counted.
                    Assert.Equal(new[] { 1800d, 600d }, points.Select(p => p.YValues[0]));
                    var rows = session.Grid("exDataGridView2").Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                    // The shares are 1800 / 2400 = 75 and 600 / 2400 = 25, and the counts 3 and 1
                    // match each player's damage lines.
                    Assert.Equal(new[] { "Aria 1800 75 3 0", "Celes 600 25 1 1" }, rows);
                }
            });
        }

        [Fact]
        public void ChoosingAPlayerFillsTheHpTableAndTheActionPointChart()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    // The drop-down handler runs first so the box holds the names before Celes is
                    // selected.
                    session.Choose("comboBox2", "ComboBox2_Click", "Celes");
                    session.Show(3);

                    var hp = session.Grid("exDataGridView4").Rows[0];
                    Assert.Equal(new object[] { "Исцеляющее слово", 1, 300d, 300d, 300d, 300d, 75d }, hp.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    var points = session.Get<Chart>("chart2").Series[0].Points;
                    Assert.Equal("Celes", points.Single().AxisLabel);
                    // Celes's action-point line carries -20, which the chart shows as 20.
                    Assert.Equal(20d, points.Single().YValues[0]);
                }
            });
        }

        [Fact]
        public void TheDeathStoryHasOneSentencePerKillNamingKillerAndVictim()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(8);
                    session.Call("button7_Click", session.Get<Button>("button7"), EventArgs.Empty);

                    var sentences = session.Get<TextBox>("textBox2").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    // Fight has two lines marked Kill: Celes on the goblin at 30 s and the orc on
                    // Celes at 90 s. The sentences follow that order.
                    Assert.Equal(2, sentences.Length);
                    Assert.Matches("^Celes .+ и .+ Goblin\\.$", sentences[0]);
                    Assert.Matches("^.+ Orc .+ и .+ Celes\\.$", sentences[1]);
                }
            });
        }
    }
}
