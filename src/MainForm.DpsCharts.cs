using NCLA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace NCLA
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void GenerateDpsChart()
        {
            DPSDic.Clear();
            // Old series are removed first so a rebuild does not add a second series under the
            // same name.
            chart9.Series.Clear();
            try
            {
                // Rows count only when SourceDesc starts with "P". If IsShowNonPlayers is set, the
                // check compares the first character with itself, so every source with a
                // description passes.
                // numericUpDown1 sets how many top sources are kept.
                var resultRows = _reloader.FiltredCombatLogRows.Where(r => r.SkillType == "Physical" && r.DamageIn != 0 && r.Source != "" && r.AttackType != "ShowPowerDisplayName" && r.SourceDesc != "" && r.SourceDesc.Substring(0, 1).Equals(IsShowNonPlayers ? r.SourceDesc.Substring(0, 1) : "P"))
                    .GroupBy(r => r.Source)
                    .Select(g => new { Source = g.Key, Damage = g.Sum(x => x.DamageIn) })
                    .OrderByDescending(x => x.Damage).Take((int)numericUpDown1.Value).ToList();
                for (var i = 0; i < resultRows.Count; i++)
                {
                    var currentElem = from r in _reloader.FiltredCombatLogRows
                                      where r.SkillType == "Physical" && r.DamageIn != 0 && r.Source == resultRows[i].Source && r.AttackType != "ShowPowerDisplayName"
                                      group r by new { Time = new DateTime(r.DateTime.Year, r.DateTime.Month, r.DateTime.Day, r.DateTime.Hour, r.DateTime.Minute % 60, 0), Damage = r.DamageIn }
                        into g
                                      select new { g.Key.Time, Damage = g.Sum(x => x.DamageIn) };
                    // The query above also keys on each hit's damage value, so one minute can come
                    // out as several groups. This second grouping adds them back into one total
                    // per minute.
                    var currentResult = currentElem.ToArray().GroupBy(x => x.Time).Select(e => new DPSResult(e.Key, e.Sum(x => x.Damage)));
                    if (currentResult.Any())
                        DPSDic.Add(resultRows[i].Source, currentResult.ToList());
                }
                DPSDic.OrderByDescending(x => x.Value.Sum(z => z.Damage));
                AlignDPSResults();
                ResultToSeries();
                chart9.Titles[0].Text = Strings.MainForm_GenerateDpsChart_Title;
                chart9.ChartAreas[0].AxisX.LabelStyle.Format = @"HH:mm";
                chart9.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                chart9.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
                chart9.ChartAreas[0].AxisX.ScaleView.Zoomable = chart9.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
                chart9.ChartAreas[0].CursorX.AutoScroll = chart9.ChartAreas[0].CursorY.AutoScroll = true;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        private void Chart9OnMouseWheel(object o, System.Windows.Forms.MouseEventArgs mouseEventArgs)
        {
            try
            {
                // A wheel turn scrolls the view by one unit. With Ctrl held down, it changes the
                // visible size by one unit instead.
                if (mouseEventArgs.Delta < 0)
                    if (!CtrlDown)
                        chart9.ChartAreas[0].AxisX.ScaleView.Position += 1;
                    else
                        chart9.ChartAreas[0].AxisX.ScaleView.Size -= 1;
                if (mouseEventArgs.Delta > 0)
                    if (!CtrlDown)
                        chart9.ChartAreas[0].AxisX.ScaleView.Position -= 1;
                    else
                        chart9.ChartAreas[0].AxisX.ScaleView.Size += 1;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
        private void AlignDPSResults()
        {
            if (!IsFileOpen()) { return; }
            if (_reloader.CombatLogRows.Count <= 0) { return; }
            try
            {
                // This takes the first and last rows as the log's time span, so it relies on
                // CombatLogRows being in time order.
                DateTime endTime = _reloader.CombatLogRows[_reloader.CombatLogRows.Count - 1].DateTime,
                    startTime = _reloader.CombatLogRows[0].DateTime;
                var aligned = new Dictionary<string, IEnumerable<DPSResult>>();

                // Seconds are dropped so these dates match the minute keys built in
                // GenerateDpsChart. Otherwise Contains would never match, and every minute would
                // get a duplicate zero point.
                var chekingDate = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, 0);
                foreach (var keyValuePair in DPSDic)
                {
                    var resultList = keyValuePair.Value.ToList();
                    // This fills every minute from the start minute to the end minute. For
                    // example, start 10:00:30 and end 10:02:10 check 10:00, 10:01 and 10:02.
                    for (var i = 0; chekingDate <= endTime; i++)
                    {
                        if (!resultList.Select(x => x.Time).Contains(chekingDate))
                        {
                            resultList.Add(new DPSResult(chekingDate, 0));
                        }
                        chekingDate = chekingDate.AddMinutes(1);
                    }
                    // The keys are trimmed here, and these trimmed names become the series names
                    // in ResultToSeries.
                    aligned.Add(keyValuePair.Key.Trim(), resultList);
                    // Each player's gap filling must start again from the first minute. Without
                    // this reset, the next player would begin where the last one stopped.
                    chekingDate = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, 0);
                }
                DPSDic = aligned;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
        private void ResultToSeries()
        {
            try
            {
                foreach (var points in DPSDic)
                {
                    var newSereis = new Series
                    {
                        Name = points.Key,
                        BackHatchStyle = ChartHatchStyle.DarkUpwardDiagonal,
                        BorderDashStyle = ChartDashStyle.Solid,
                        BorderWidth = 2,
                        Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                            System.Drawing.GraphicsUnit.Point, 204),
                        IsValueShownAsLabel = false,
                        IsXValueIndexed = true,
                        LabelBackColor = System.Drawing.Color.White,
                        LabelBorderColor = System.Drawing.Color.Black,
                        LabelBorderWidth = 1,
                        LabelForeColor = System.Drawing.Color.Black,
                        LabelFormat = @"#,##",
                        Legend = @"Legend1",
                        MarkerColor = System.Drawing.Color.FromArgb(64, 64, 64),
                        MarkerSize = 0,
                        MarkerStyle = MarkerStyle.Circle,
                        ShadowOffset = 2,
                        XValueType = ChartValueType.DateTime,
                        ChartType = SeriesChartType.Spline
                    };
                    chart9.Series.Add(newSereis);
                    chart9.Palette = ChartColorPalette.BrightPastel;
                    newSereis.Points.DataBind(points.Value, @"Time", @"Damage", null);
                    // IsXValueIndexed spaces points by index, not by time. The zero-filled minutes
                    // are what keep the time steps evenly spaced.
                    newSereis.Sort(PointSortOrder.Descending, "X");
                }
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        private ICollection<EffResult> AlignEff(ICollection<EffResult> res)
        {
            var endTime = res.Select(x => x.Time).Max();
            try
            {
                // The first element is taken as the start, so the caller's grouping order decides
                // where filling begins.
                DateTime startTime = res.First().Time;

                // Only steps before the latest time are checked, because the latest step always
                // already has a row. Added steps land on the 10-second grid only when startTime
                // does, which holds for the floored times from eff_chart.
                for (var chekingDate = startTime;
                    chekingDate < endTime;
                    chekingDate = chekingDate.AddSeconds(10))
                {
                    if (!res.Select(x => x.Time).Contains(chekingDate))
                    {
                        res.Add(new EffResult(chekingDate, 0, 0));
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
                return new List<EffResult>();
            }
        }

        private void eff_chart()
        {
            if (!IsFileOpen())
            {
                return;
            }
            if (_reloader.FiltredCombatLogRows.Count <= 0)
            {
                return;
            }
            // The data source is unbound before the series points are rebound below.
            this.chart12.DataSource = null;
            try
            {
                var playerHits =
                    from r in _reloader.FiltredCombatLogRows
                    where r.SkillType == "Physical" && r.DamageIn > 0 && r.SourceDesc != "" && r.SourceDesc.Substring(0, 1).Equals("P") && r.AttackType != "ShowPowerDisplayName"
                    select new { Time = new DateTime(r.DateTime.Ticks - (r.DateTime.Ticks % TimeSpan.FromSeconds(10).Ticks)), r.DamageIn, r.DamageOut };
                var effRows = playerHits.GroupBy(r => r.Time).Select(g => new EffResult(g.Key, g.Sum(x => x.DamageIn), g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut) * 100)).ToList();
                if (!effRows.Any()) return;
                var alignedEffs = AlignEff(effRows).ToArray();
                this.chart12.Series[0].Points.DataBind(alignedEffs, "Time", "Eff", null);
                this.chart12.Series[0].Sort(PointSortOrder.Descending, "X");
                this.chart13.Series[0].Points.DataBind(alignedEffs, "Time", "Damage", null);
                this.chart13.Series[0].Sort(PointSortOrder.Descending, "X");


                hScrollBar1.Minimum = 0;
                // The scrollbar range is one unit per 10-second point, and it starts at the far
                // end.
                hScrollBar1.Maximum = alignedEffs.Length;
                hScrollBar1.Value = alignedEffs.Length;

                // The same index is used in both charts. This works because both were bound from
                // the same array and sorted the same way.
                for (var i = 0; i < this.chart12.Series[0].Points.Count; i++)
                {
                    var dp = this.chart12.Series[0].Points[i];
                    var dmg = this.chart13.Series[0].Points[i];
                    // Zero-filled steps become empty points, so they show as blanks rather than
                    // drops to zero.
                    if (dp.YValues[0] == 0)
                    {
                        dp.IsValueShownAsLabel = false;
                        dp.IsEmpty = true;
                    }
                    if (dmg.YValues[0] == 0)
                    {
                        dmg.IsValueShownAsLabel = false;
                        dmg.IsEmpty = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
    }
}
