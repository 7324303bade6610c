/*
 * Exercises the report views of the main form over replayed fights: damage over time with its
 * zoom, dragging a range that sets the report span, ten-second efficiency and damage steps, the
 * two-character comparison, target drill-down, healing, incoming damage, and five charts ranked by
 * name. Session.Show(n) is called before a report's controls are read, Drag picks chart points by
 * index, and Choose and Call reach controls and handlers by name. Every expected number follows
 * from Fight() and any lines spliced into it, so changing those lines shifts the numbers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Returns cell values in column order. The tests cut them with Take, so trailing columns
        /// are not compared.
        /// </summary>
        private static object[] Cells(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();

        /// <summary>
        /// Returns the axis labels of the first series, which give the order of names in a chart.
        /// </summary>
        private static string[] Labels(Chart chart) => chart.Series[0].Points.Select(p => p.AxisLabel).ToArray();

        /// <summary>
        /// Rounds to two decimals so averages such as 41.67 can be compared exactly.
        /// </summary>
        private static double[] Values(Series series) => series.Points.Select(p => Math.Round(p.YValues[0], 2)).ToArray();

        [Fact]
        public void DamageOverTimeHasASeriesPerTopPlayerAndAPointPerMinute()
        {
            Ui.Run(() =>
            {
                // A trap's hit carries a source name but no source description.
                var trap = Line(40, "Trap", "Celes", "Шип", player: false, playerTarget: true).Replace(",C[10 Trap],", ",,");
                // Splices the trap line in after the first four fight lines. The series list below
                // still holds only Aria and Celes, so the trap's hit adds no series.
                using (var session = new Session(Fight().Take(4).Concat(new[] { trap }).Concat(Fight().Skip(4)).ToArray()))
                {
                    session.Show(1);

                    var chart = session.Get<Chart>("chart9");
                    Assert.Equal(new[] { "Aria", "Celes" }, chart.Series.Select(s => s.Name));
                    // Aria's damage per minute is 0, 300 and 1500, read in point order.
                    Assert.Equal(new[] { 0d, 300d, 1500d }, Values(chart.Series["Aria"]));
                    // Point times step back one minute each, from two minutes past the start down
                    // to the start, so the series runs newest first.
                    Assert.Equal(new[] { 10, 10, 10 }.Select((m, i) => new DateTime(2026, 12, 13, m, 2 - i, 0)),
                        chart.Series["Aria"].Points.Select(p => DateTime.FromOADate(p.XValue)));

                    // With numericUpDown1 set to 1, only the top player, Aria, keeps a series
                    // after the next Show.
                    session.Get<NumericUpDown>("numericUpDown1").Value = 1;
                    session.Show(1);
                    Assert.Equal("Aria", chart.Series.Single().Name);

                    // button6 sets the zoom view size to 15. A downward wheel step (delta -120)
                    // then moves the view position to 2.
                    session.Call("button6_Click", null, EventArgs.Empty);
                    Assert.Equal(15, chart.ChartAreas[0].AxisX.ScaleView.Size);
                    session.Call("Chart9OnMouseWheel", chart, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                    Assert.Equal(2, chart.ChartAreas[0].AxisX.ScaleView.Position);
                }
            });
        }

        [Fact]
        public void DraggingARangeOnTheDamageChartSetsTheSpanThatNarrowsTheReports()
        {
            Ui.Run(() =>
            {
                // Four kills at 30, 90, 150 and 210 seconds plus a plain hit at 250 seconds give
                // one point per minute, from minute 0 to minute 4.
                using (var session = new Session(Enumerable.Range(0, 4)
                           .Select(m => Line(30 + 60 * m, "Aria", "Goblin", "Точный удар", attackType: "Kill"))
                           .Concat(new[] { Line(250, "Aria", "Goblin", "Точный удар") }).ToArray()))
                {
                    session.Show(1);
                    var from = session.Get<DateTimePicker>("dateTimePicker1");
                    var to = session.Get<DateTimePicker>("dateTimePicker2");
                    // Points run from 10:04 down to 10:00; the drag goes from 10:01 (4) back to 10:02 (3).
                    session.Drag(4, 3);
                    // A drag over 10:01 and 10:02 gives a span to 10:03, so the span ends one
                    // minute after the later point.
                    Assert.Equal(new[] { T0.AddMinutes(1), T0.AddMinutes(3) }, new[] { from.Value, to.Value });

                    // The same minutes dragged the other way give the same span.
                    session.Drag(3, 4);
                    Assert.Equal(new[] { T0.AddMinutes(1), T0.AddMinutes(3) }, new[] { from.Value, to.Value });

                    // A drag that reaches the latest point ends the span there.
                    session.Drag(3, 1);
                    Assert.Equal(new[] { T0.AddMinutes(2), T0.AddMinutes(4) }, new[] { from.Value, to.Value });

                    // Restores the 10:01 to 10:03 span. The kills chart then counts only the kills
                    // at 90 and 150 seconds, which is 2.
                    session.Drag(4, 3);
                    session.Show(11);
                    Assert.Equal(new[] { 2d }, Values(session.Get<Chart>("chart7").Series[0]));

                    // A start set in the picker after a reset narrows the span as well.
                    session.Refreshed(() => session.Call("Button1_Click", null, EventArgs.Empty));
                    var picker = session.Get<DateTimePicker>("dateTimePicker1");
                    picker.Focus();
                    // After the reset, a start of T0 plus 2 minutes keeps the kills at 150 and 210
                    // seconds, which is again 2.
                    session.Refreshed(() => picker.Value = T0.AddMinutes(2));
                    Assert.Equal(T0.AddMinutes(2), picker.Value);
                    Assert.Equal(new[] { 2d }, Values(session.Get<Chart>("chart7").Series[0]));
                }
            });
        }

        [Fact]
        public void EfficiencyAndDamagePerTenSecondsShareTheirStepsAndTheScrollBar()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(2);

                    var eff = session.Get<Chart>("chart12").Series[0];
                    var damage = session.Get<Chart>("chart13").Series[0];
                    // Steps are ten seconds each. Steps 1 to 3 hold no hits, so efficiency shows 0
                    // for them.
                    Assert.Equal(new[] { 50d, 0, 0, 0, 75, 50, 50 }, Values(eff));
                    Assert.Equal(new[] { 300d, 0, 0, 0, 600, 500, 1000 }, Values(damage));
                    // Steps without hits are empty damage points whose value is 0.
                    Assert.Equal(new[] { false, true, true, true, false, false, false }, damage.Points.Select(p => p.IsEmpty));

                    // A scroll value of 3 puts both charts' views at position 4, so one bar moves
                    // the two charts together.
                    session.Call("hScrollBar1_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 3));
                    Assert.Equal(4, session.Get<Chart>("chart12").ChartAreas[0].AxisX.ScaleView.Position);
                    Assert.Equal(4, session.Get<Chart>("chart13").ChartAreas[0].AxisX.ScaleView.Position);
                }
            });
        }

        [Fact]
        public void TheComparisonGroupsEachCharactersHitsBySkillAndMarksSharedSkills()
        {
            Ui.Run(() =>
            {
                // A dodged club hit on Celes, with damageIn 0 and damageOut 500, is spliced in
                // after the fifth fight line.
                var dodged = Line(75, "Goblin", "Celes", "Удар дубиной", attackType: "Dodge", damageIn: 0, damageOut: 500, player: false, playerTarget: true);
                using (var session = new Session(Fight().Take(5).Concat(new[] { dodged }).Concat(Fight().Skip(5)).ToArray()))
                {
                    session.Show(4);
                    // Each combo box is opened through its own handler so the list is filled
                    // before the name is picked: comboBox2 takes the first character, comboBox1
                    // the second.
                    session.Choose("comboBox2", "ComboBox2_Click", "Aria");
                    session.Choose("comboBox1", "comboBox1_DropDown", "Celes");

                    var first = session.Grid("exDataGridView3");
                    var second = session.Grid("exDataGridView9");
                    // Hits are grouped by skill. Aria's first skill hits twice for 1500, and Celes
                    // also uses it, so its row is marked as shared and coloured DarkGreen. The
                    // second skill hits once for 300, is used only by Aria and is coloured
                    // DarkSlateBlue.
                    Assert.Equal(new object[] { "Точный удар", 2, Strings.MainForm_Compared_GetType_С, 1500d }, Cells(first.Rows[0]).Take(4));
                    Assert.Equal(new object[] { "Удар вихря", 1, Strings.MainForm_Compared_GetType_Е, 300d }, Cells(first.Rows[1]).Take(4));
                    Assert.Equal(new object[] { "Точный удар", 1 }, Cells(second.Rows.Cast<DataGridViewRow>().Single()).Take(2));
                    Assert.Equal(Color.DarkGreen, first.Rows[0].Cells[0].Style.ForeColor);
                    Assert.Equal(Color.DarkSlateBlue, first.Rows[1].Cells[0].Style.ForeColor);
                    // The green label sums shared-skill damage (1500), the self label sums the
                    // rest (300), and the name label adds both to give 1800.
                    Assert.Equal(string.Format("{0:#,##}", 1500d), session.Get<Label>("lab_GreenDmg1").Text);
                    Assert.Equal(string.Format("{0:#,##}", 300d), session.Get<Label>("lab_SelfDmg1").Text);
                    Assert.Equal("Aria : " + string.Format("{0:#,##}", 1800d), session.Get<ShLabel>("shLabel1").Text);
                    // lab_GetDmg2 reads 1100, the same as Celes in the damage-taken chart without
                    // the dodge line, so the dodge adds nothing.
                    Assert.Equal(string.Format("{0:#,##}", 1100d), session.Get<Label>("lab_GetDmg2").Text);
                    // With two different characters chosen, dateTimePicker3 is disabled. Choosing
                    // the same character twice enables both pickers.
                    Assert.False(session.Get<DateTimePicker>("dateTimePicker3").Enabled);

                    session.Choose("comboBox1", "comboBox1_DropDown", "Aria");
                    Assert.True(session.Get<DateTimePicker>("dateTimePicker3").Enabled);
                    Assert.True(session.Get<DateTimePicker>("dateTimePicker6").Enabled);
                }
            });
        }

        [Fact]
        public void TargetsDrillDownToAttackersAndSkillsAndKeepTheChoiceOverARefresh()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(5);

                    var targets = session.Grid("exDataGridView5");
                    var attackers = session.Grid("exDataGridView6");
                    var skills = session.Grid("exDataGridView7");
                    // Targets come first, then the attackers of the first target, then the skills
                    // of the first attacker.
                    Assert.Equal(new object[] { "Goblin", "Celes", "Orc" }, targets.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal(new object[] { "Aria", "Celes" }, attackers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal(new object[] { "Точный удар", 2, 1000d, 1500d }, Cells(skills.Rows[0]).Take(4));

                    // An attacker chosen under the first target, with no target clicked, is kept too.
                    attackers.CurrentCell = attackers.Rows[1].Cells[0];
                    // CurrentCell is set before the handler is called, as a real click would set
                    // it. Choosing Celes must survive the rebuild that Show(5) does.
                    session.Call("ExDataGridView6_CellClick", attackers, new DataGridViewCellEventArgs(0, 1));
                    session.Show(5);
                    Assert.Equal(new object[] { "Точный удар", 1, 600d }, Cells(skills.Rows[0]).Take(3));

                    targets.CurrentCell = targets.Rows[1].Cells[0];
                    // Clicking the second target, Celes, lists Orc and Goblin as its attackers.
                    // Picking Goblin then shows one club hit of 400.
                    session.Call("ExDataGridView5_CellClick", targets, new DataGridViewCellEventArgs(0, 1));
                    Assert.Equal(new object[] { "Orc", "Goblin" }, attackers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    attackers.CurrentCell = attackers.Rows[1].Cells[0];
                    session.Call("ExDataGridView6_CellClick", attackers, new DataGridViewCellEventArgs(0, 1));
                    Assert.Equal(new object[] { "Удар дубиной", 1, 400d }, Cells(skills.Rows[0]).Take(3));

                    // Rebuilding keeps both the chosen target and the chosen attacker.
                    session.Show(5);
                    Assert.Equal(new object[] { "Orc", "Goblin" }, attackers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal(400d, skills.Rows[0].Cells[2].Value);

                    // A span without the chosen target drills into its first target.
                    session.Show(1);
                    // Dragging a single point leaves a span whose only target is Goblin. The
                    // chosen Celes is no longer there, so the first target is drilled into.
                    session.Drag(3, 3);
                    session.Show(5);
                    Assert.Equal(new object[] { "Goblin" }, targets.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Assert.Equal(new object[] { "Aria", "Celes" }, attackers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                    // With no target selected every row gets the gradient.
                    targets.ClearSelection();
                    // Drawing to a bitmap runs the grid's painting with nothing selected. Nothing
                    // is asserted, so the check is only that painting completes.
                    using (var bitmap = new Bitmap(targets.Width, targets.Height))
                        targets.DrawToBitmap(bitmap, new Rectangle(Point.Empty, targets.Size));
                }
            });
        }

        [Fact]
        public void HealingShowsTheHealersAndTheChosenHealersSkills()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(6);

                    var chart = session.Get<Chart>("chart8");
                    // Celes is the only healer, with 300 healed.
                    Assert.Equal(new[] { "Celes" }, Labels(chart));
                    Assert.Equal(new[] { 300d }, Values(chart.Series[0]));
                    Assert.Equal(new object[] { "Celes", 1, 300d, 400d, 100d, 75d, 100d }, Cells(session.Grid("exDataGridView8").Rows[0]));
                    // The handler is called with a null sender and row 0, which selects Celes. The
                    // skill grid then lists Celes's healing skill.
                    session.Call("exDataGridView8_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                    Assert.Equal(new object[] { "Исцеляющее слово", 1, 300d, 400d, 300d, 75d, 75d, 100d }, Cells(session.Grid("exDataGridView10").Rows[0]));
                }
            });
        }

        [Fact]
        public void IncomingDamageAndHealingHasARowPerPlayerWhoTookDamage()
        {
            Ui.Run(() =>
            {
                // An action by Aria with an empty target name. The Replace also strips the
                // target's description.
                var untargeted = Line(50, "Aria", "", "Прыжок", "Power").Replace(",C[20 ],", ",,");
                using (var session = new Session(Fight().Take(4).Concat(new[] { untargeted }).Concat(Fight().Skip(4)).ToArray()))
                {
                    session.Show(7);

                    // The single row shows that the untargeted line adds no one: Celes is the only
                    // player who took damage.
                    var row = Cells(session.Grid("exDataGridView11").Rows.Cast<DataGridViewRow>().Single());
                    // Values are compared as boxed objects, so doubles need the d suffix and
                    // integers stay plain.
                    Assert.Equal(new object[] { "Celes", 1500d, 0d, 1100d, 25d, 0d, 0d, 50d, 0d }, row.Take(9));
                    Assert.Equal(1, row.Last());
                }
            });
        }

        [Fact]
        public void TheFiveChartsCountDefenceEfficiencyKillsDamageTakenAndActivity()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    // Each pair names a Show number and the chart read after it. Select is lazy,
                    // so each Show runs as Assert.Equal enumerates, just before its chart is read.
                    var charts = new[] { (9, "chart3"), (10, "chart4"), (11, "chart7"), (12, "chart6"), (13, "chart5") }.Select(t =>
                    {
                        session.Show(t.Item1);
                        var chart = session.Get<Chart>(t.Item2);
                        return string.Join(" ", Labels(chart).Zip(Values(chart.Series[0]), (l, v) => l + "=" + v));
                    });
                    // Each chart lists its names with the higher values first, as label=value with
                    // values rounded to two places. Ties keep the order shown.
                    Assert.Equal(new[]
                    {
                        "Orc=50 Goblin=41.67 Celes=25",
                        "Goblin=80 Celes=75 Orc=70 Aria=50",
                        "Celes=1 Orc=1",
                        "Goblin=2100 Celes=1100 Orc=300",
                        "Aria=3 Celes=3 Goblin=1 Orc=1"
                    }, charts);
                }
            });
        }

        [Fact]
        public void ShowingNonPlayersWidensTheReportsThatKeepPlayersOnly()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    session.Show(3);
                    // By default chart1 lists only the players.
                    Assert.Equal(new[] { "Aria", "Celes" }, Labels(session.Get<Chart>("chart1")));

                    // Turning on the non-player option and refreshing adds Orc and Goblin to
                    // chart1.
                    session.Refreshed(() => session.Call("отображатьНеИгроковToolStripMenuItem_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { "Aria", "Orc", "Celes", "Goblin" }, Labels(session.Get<Chart>("chart1")));
                }
            });
        }
    }
}
