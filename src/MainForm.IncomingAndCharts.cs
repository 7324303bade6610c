/*
 * Builds an incoming damage and healing grid and three charts on MainForm from the combat log rows
 * held by _reloader. IncomingHeal computes per-target damage statistics and two per-player healing
 * summaries from CombatLogRows, joins them by player name and binds the result to
 * exDataGridView11. GenerateDefChart, GeneratePDamageChart and GenerateOdChart each group
 * FiltredCombatLogRows by target or source and bind the sorted totals to chart3, chart4 or chart2.
 * The grid and the first two charts use only rows strictly between StartDateTime and EndDateTime,
 * so those bounds must be set before these methods run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NCLA.Classes;

namespace NCLA
{
    public partial class MainForm : Form
    {
        #region Private Methods

        #region Income Heal DataGridView

        /// <summary>
        /// Produces one grid row per player who took physical damage in the span. The three queries
        /// are deferred, so the emptiness check and the final ToList each run the whole pipeline
        /// over the log again, and each healing lookup reruns its grouping.
        /// </summary>
        private void IncomingHeal()
        {
            // In targetStats, Сопра averages, over Physical rows with positive DamageIn, 100 minus
            // DamageIn as a percentage of DamageOut. ПоглащеноЩитом negates the summed DamageIn of
            // Shield rows. Уклон, с_БП and СКритом count matching rows of any skill type against
            // the count of Physical rows, while Имун counts only Physical ones. For example, a
            // target with 12 Physical rows, 3 of them containing Dodge, gets Уклон 3 / 12 * 100 =
            // 25.
            try
            {
                // Rows are kept only when the target description's first letter matches the
                // source's (non-players shown) or is "P". A description with no first letter to
                // compare leaves the row out.
                var targetStats = _reloader.CombatLogRows.Where(r =>
                        r.DateTime > StartDateTime
                     && r.DateTime < EndDateTime
                     && r.AttackType != "ShowPowerDisplayName"
                     && r.TargetDesc != "" && (!IsShowNonPlayers || r.SourceDesc != "")
                     && r.TargetDesc.Substring(0, 1).Equals(IsShowNonPlayers ? r.SourceDesc.Substring(0, 1) : "P")
                    )
                    .GroupBy(r => new { Name = r.Target, })
                    .Select(g => new
                    {
                        Игрок = g.Key.Name,
                        Умер = g.Count(x => x.AttackType.Contains("Kill")),
                        ПоглащеноУрона = g.Count(x => x.SkillType.Contains("Physical")) == 0 ? 0 : g.Where(x => x.SkillType == "Physical").Sum(x => x.DamageOut),
                        ПоглащеноЩитом = g.Count(x => x.SkillType.Contains("Shield")) == 0 ? 0 : g.Where(x => x.SkillType.Contains("Shield")).Sum(x => x.DamageIn) * (-1),
                        ПолученоУрона = g.Count(x => x.SkillType.Contains("Physical")) == 0 ? 0 : g.Where(x => x.SkillType == "Physical").Sum(x => x.DamageIn),
                        Сопра = !g.Any(x => x.SkillType == "Physical" && x.DamageIn > 0) ? 0 : g.Where(x => x.SkillType == "Physical" && x.DamageIn > 0).Average(x => 100 - (x.DamageIn / x.DamageOut * 100)),
                        Уклон = g.Count(x => x.AttackType.Contains("Dodge")) == 0 ? 0 :
                        (double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count(x => x.SkillType == "Physical") * 100,
                        с_БП = g.Count(x => x.AttackType.Contains("Flank")) == 0 ? 0 :
                        (double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count(x => x.SkillType == "Physical") * 100,
                        Имун = !g.Any(x => x.SkillType == "Physical" && x.AttackType.Contains("Immune")) ? 0 :
                        (double)g.Count(x => x.SkillType == "Physical" && x.AttackType.Contains("Immune")) / g.Count(x => x.SkillType == "Physical") * 100,
                        СКритом = g.Count(x => x.AttackType.Contains("Crit")) == 0 ? 0 :
                        (double)g.Count(x => x.AttackType.Contains("Crit")) / g.Count(x => x.SkillType == "Physical") * 100,
                    });
                // Groups healing received by target and applies the same description filter as
                // targetStats. Only HitPoints rows with a nonzero DamageOut count. Both amounts
                // are negated for display, but Эффект divides the raw sums, so their signs cancel
                // in the percentage.
                var OutsideHealing = _reloader.CombatLogRows.Where(r =>
                        r.DateTime > StartDateTime
                     && r.DateTime < EndDateTime
                     && r.SkillType == "HitPoints"
                     && r.DamageOut != 0
                     && r.AttackType != "ShowPowerDisplayName"
                     && r.TargetDesc != "" && (!IsShowNonPlayers || r.SourceDesc != "")
                     && r.TargetDesc.Substring(0, 1).Equals(IsShowNonPlayers ? r.SourceDesc.Substring(0, 1) : "P")
                    )
                    .GroupBy(r => new { Name = r.Target, })
                    .Select(g => new
                    {
                        Игрок = g.Key.Name,
                        ИсхЛечение = g.Sum(x => x.DamageOut) * -1,
                        ПолученоЛечения = g.Sum(x => x.DamageIn) * -1,
                        Эффект = ((g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut))) * 100
                    });
                // Unlike OutsideHealing, this groups HitPoints rows by Source and skips the
                // description filter. A player's figures here are therefore the heals they were
                // the source of, whichever target received them.
                var SelfHealing = _reloader.CombatLogRows.Where(r =>
                        r.DateTime > StartDateTime
                     && r.DateTime < EndDateTime
                     && r.SkillType == "HitPoints"
                     && r.DamageOut != 0
                     && r.AttackType != "ShowPowerDisplayName"
                     && r.Source != ""
                    )
                    .GroupBy(r => new { Name = r.Source, })
                    .Select(g => new
                    {
                        Игрок = g.Key.Name,
                        ИсхЛечение = g.Sum(x => x.DamageOut) * -1,
                        ПолученоЛечения = g.Sum(x => x.DamageIn) * -1,
                        Эффект = ((g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut))) * 100
                    });

                // Only targets with positive received physical damage get a row. Each healing
                // value is looked up by the same player name, and FirstOrDefault falls back to 0
                // when the player has no healing group. Both healing queries yield at most one
                // group per name, so taking the first match drops nothing.
                var tableRows =
                        targetStats.Where(g => g.ПолученоУрона > 0).Select(g => new IncomingHealTable(
                            g.Игрок,
                            g.ПоглащеноУрона,
                            g.ПоглащеноЩитом,
                            g.ПолученоУрона,
                            g.Сопра,
                            g.Уклон,
                            g.с_БП,
                            g.СКритом,
                            g.Имун,
                            OutsideHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.ИсхЛечение).FirstOrDefault(),
                            OutsideHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.ПолученоЛечения).FirstOrDefault(),
                            OutsideHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.Эффект).FirstOrDefault(),
                            SelfHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.ИсхЛечение).FirstOrDefault(),
                            SelfHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.ПолученоЛечения).FirstOrDefault(),
                            SelfHealing.Where(h => h.Игрок == g.Игрок).Select(h => h.Эффект).FirstOrDefault(),
                            g.Умер
                        ));
                // With no rows the grid is emptied, so it does not show a previous span's data.
                if (!tableRows.Any()) { exDataGridView11.DataSource = null; return; }
                // The style is set on the row template before DataSource so that the rows created
                // by binding pick up its padding and right alignment.
                exDataGridView11.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                exDataGridView11.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView11.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Materializes the rows into a list sorted descending by the reciveddamage
                // property of IncomingHealTable.
                exDataGridView11.DataSource = tableRows.OrderByDescending(x => x.reciveddamage).ToList();

                // Column indices follow the order in which the grid generates columns from
                // IncomingHealTable. At least 16 columns must exist, or indexing throws and lands
                // in the catch below. N0 shows whole numbers with group separators. In 0.00\% the
                // escaped percent sign is a literal, so 12.5 shows as 12.50% without the ×100
                // scaling a bare % would apply.
                exDataGridView11.Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
                exDataGridView11.Columns[1].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[2].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[3].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[4].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[5].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[6].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[7].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[8].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[9].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[10].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[11].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[12].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[13].DefaultCellStyle.Format = @"N0";
                exDataGridView11.Columns[14].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView11.Columns[15].DefaultCellStyle.Format = @"N0";
            }
            catch (Exception ex)
            {
                // Logs the failure and then an informational no-data message. The grid keeps
                // whatever it last showed.
                ExLog.Error(ex.Message, ex, new object[0]);
                ExLog.Info(Strings.MainForm_IncomingHeal_NoData);
            }
        }

        #endregion

        #region Defence Chart

        /// <summary>
        /// Charts each target's average per-hit resistance, highest first. Rows with zero DamageIn
        /// or DamageOut are excluded, so the per-row DamageIn / DamageOut ratio never divides by
        /// zero.
        /// </summary>
        private void GenerateDefChart()
        {
            // Lets pending window messages, such as repaints and input, be handled before the
            // query runs on the UI thread.
            Application.DoEvents();
            var series = _reloader.FiltredCombatLogRows.Where(r =>
                    r.DateTime > StartDateTime
                 && r.DateTime < EndDateTime
                 && r.SkillType == "Physical"
                 && r.DamageIn != 0
                 && r.DamageOut != 0
                 && r.AttackType != "ShowPowerDisplayName")
                .GroupBy(r => new { Name = r.Target })
                .Select(g => new
                {
                    Объект = g.Key.Name,
                    Сопротивление = g.Average(x => 100 - (x.DamageIn / x.DamageOut * 100)),

                })
                .OrderByDescending(r => r.Сопротивление);

            // The query stays deferred until DataBind evaluates it. The member names set below
            // tell the series which anonymous-type properties supply X and Y.
            chart3.DataSource = series;
            chart3.Series[0].YValueMembers = @"Сопротивление";
            chart3.ChartAreas[0].AxisX.LabelStyle.Format = @"N1";
            chart3.Series[0].XValueMember = @"Объект";
            chart3.Series[0].LegendText = Strings.MainForm_GenerateDefChart_DefChartLegend;
            chart3.Titles[0].Text = Strings.MainForm_GenerateDefChart_DefChartText;
            chart3.DataBind();
        }

        #endregion

        #region Damage Effect Chart

        /// <summary>
        /// Charts, per attacker, the summed DamageIn over the summed DamageOut as a percentage,
        /// highest first. The zero check on the summed DamageOut guards that division.
        /// </summary>
        private void GeneratePDamageChart()
        {

            var series = _reloader.FiltredCombatLogRows.Where(r =>
                    r.DateTime > StartDateTime
                 && r.DateTime < EndDateTime
                 && r.SkillType == "Physical"
                 && r.DamageIn != 0
                 && r.DamageOut != 0
                 && r.Source != ""
                 && r.AttackType != "ShowPowerDisplayName")
                .GroupBy(r => new { Name = r.Source })
                .Select(g => new
                {
                    Атакующий = g.Key.Name,
                    ЭффективностьУрона = g.Sum(x => x.DamageOut) == 0 ? 0 : (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                }).OrderByDescending(r => r.ЭффективностьУрона);

            chart4.DataSource = series.Distinct();
            chart4.Series[0].YValueMembers = @"ЭффективностьУрона";
            // Shows each point's label with one decimal place.
            chart4.Series[0].LabelFormat = @"N1";
            chart4.Series[0].XValueMember = @"Атакующий";
            chart4.DataBind();
            chart4.Series[0].LegendText = Strings.MainForm_GeneratePDamageChart_EffChartLegend;
            chart4.Titles[0].Text = Strings.MainForm_GeneratePDamageChart_EffChartText;
        }
        #endregion

        #region ActionPoint Chart
        /// <summary>
        /// Sums, per source, the negated DamageIn of rows whose Skill is the action point gain
        /// entry and charts the totals highest first.
        /// </summary>
        private void GenerateOdChart() 
            {
        // No StartDateTime or EndDateTime filter applies here, so this chart covers every row of
        // FiltredCombatLogRows regardless of the chosen span.
        var series = _reloader.FiltredCombatLogRows.Where(r =>
           r.Skill == "Получение очков действия"
                 && r.Source != ""
                 && r.DamageIn != 0 )
                .GroupBy(r => new { Name = r.Source })
                .Select(g => new
                {
                    Атакующий = g.Key.Name,
                    ДостигнутыйУрон = g.Sum(x => x.DamageIn) * (-1)
                }).OrderByDescending(r => r.ДостигнутыйУрон);
            chart2.DataSource = series.Distinct();
            chart2.Series[0].YValueMembers = @"ДостигнутыйУрон";
            chart2.Series[0].XValueMember = @"Атакующий";
            chart2.DataBind();
            // Unlike the other charts, the legend and title here are literals rather than entries
            // from Strings.
            chart2.Series[0].LegendText = "ОД";
            chart2.Titles[0].Text = "Очки действия";

        }
        #endregion

        #endregion
    }
}
