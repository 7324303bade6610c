/*
 * Builds the healing summary for the StartDateTime–EndDateTime window. GenerateSummaryHp totals
 * HitPoints rows from _reloader.FiltredCombatLogRows per source and skill, then per source. It
 * binds the result to chart8 and exDataGridView8 and passes the top source to GetDetiledHP.
 * GetDetiledHP fills exDataGridView10 with that source's per-skill breakdown. Both methods use the
 * same strict time bounds and log failures through ExLog instead of throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NCLA.Properties;
using NCLA.Classes;

namespace NCLA
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// A row counts only if it lies strictly inside the window, has SkillType HitPoints, a
        /// nonzero DamageIn and a nonempty Source, so rows stamped exactly at StartDateTime or
        /// EndDateTime are skipped.
        /// </summary>
        private void GenerateSummaryHp()
		{
            try
            {
                // sumhp is the raw, un-negated DamageIn total and serves as the denominator for
                // each source's share.
                var sumhp = _reloader.FiltredCombatLogRows
                    .Where(r => r.DateTime > StartDateTime && r.DateTime < EndDateTime)
                    .Where(r => r.SkillType == "HitPoints" && r.DamageIn != 0 && r.Source != "")
                    .Select(r => r.DamageIn).Sum();
                // The first grouping yields one HealingBySkills per source and skill with negated
                // sums, and the second folds those per source. Share example: a source's skills
                // negate to dmgin 300 while sumhp is -1200, so 300 / -1200 * 100 * -1 gives 25.
                // Efficiency averages only skills not at exactly 100 and falls back to 100. Crit
                // averages only skills with a nonzero crit and falls back to 0.
                var healerRows = _reloader.FiltredCombatLogRows
                    .Where(r => r.DateTime > StartDateTime && r.DateTime < EndDateTime)
                    .Where(r => r.SkillType == "HitPoints" && r.DamageIn != 0 && r.Source != "")
                    .GroupBy(r => new { r.Source, r.Skill })
                    .Select(g => new HealingBySkills(
                        g.Key.Source,
                        g.Count(),
                        g.Sum(x => x.DamageIn) * -1,
                        g.Sum(x => x.DamageOut) * -1,
                        g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut) * 100,
                        g.Count(x => x.AttackType.Contains("Critical")) == 0 ? 0 : (double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count() * 100
                    ))
                    .GroupBy(r => new { r.source })
                    .Select(g => new HealingPlayers(
                        g.Key.source,
                        g.Sum(x => x.count),
                        g.Sum(x => x.dmgin),
                        g.Sum(x => x.dmgout),
                        g.Sum(x => x.dmgin) / sumhp * 100 * -1,
                        g.Where(s => s.eff != 100).Select(s => s.eff).DefaultIfEmpty(100).Average(),
                        g.Where(s => s.crit != 0).Select(s => s.crit).DefaultIfEmpty().Average()
                    ))
                    .OrderByDescending(x=>x.dmgin);
                // healerRows is a deferred query, so binding the chart and then calling ToList for the
                // grid runs it twice.
                chart8.DataSource = healerRows;
                chart8.Series[0].YValueMembers = $"{nameof(HealingPlayers.dmgin)}";
                chart8.Series[0].XValueMember = $"{nameof(HealingPlayers.source)}";
                chart8.DataBind();
                chart8.Series[0].Name = Strings.MainForm_GenerateSummaryHp_HealingChartName;
                // Sorting after DataBind puts the chart points in ascending Y order, the reverse
                // of the grid's descending order.
                chart8.Series[0].Sort(System.Windows.Forms.DataVisualization.Charting.PointSortOrder.Ascending,"Y");
                chart8.Series[0].LegendText = Strings.MainForm_GenerateSummaryHp_HealingChartLegend;
                chart8.Titles[0].Text = Strings.MainForm_GenerateSummaryHp_HealingChartText;
                exDataGridView8.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                exDataGridView8.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView8.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                exDataGridView8.DataSource = healerRows.ToList();
                exDataGridView8.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
                exDataGridView8.Columns[2].DefaultCellStyle.Format = "N";
                exDataGridView8.Columns[3].DefaultCellStyle.Format = "N";
                // The escaped percent sign prints a literal % without the x100 scaling a bare %
                // applies, so a share of 25 shows as 25.00%.
                exDataGridView8.Columns[4].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView8.Columns[5].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView8.Columns[6].DefaultCellStyle.Format = "0.00\\%";

                // Row 0 is the top healer because healerRows is ordered by dmgin descending; with no rows
                // the indexer throws and the catch logs it.
                GetDetiledHP((string)exDataGridView8.Rows[0].Cells[0].Value);
            }
            catch (Exception exception)
            {
                // The exception is logged and swallowed, so chart and grid keep whatever settings
                // were applied before the failure.
                ExLog.Error("Недостаточно данных для формирования таблицы", exception);
            }
		}
        /// <summary>
        /// Applies the same window and HitPoints filters but keeps only rows whose Source equals
        /// source, grouped by Skill alone. Each skill gets its hit count, negated sums, the negated
        /// smallest DamageIn, efficiency, the highest Effectivity and a crit rate; for example, 3
        /// critical hits out of 12 gives 25.
        /// </summary>
        private void GetDetiledHP(string source)
		{
		    try
		    {
                var data = _reloader.FiltredCombatLogRows
		            .Where(r => r.DateTime > StartDateTime && r.DateTime < EndDateTime)
		            .Where(r => r.SkillType == "HitPoints" && r.DamageIn != 0 && r.Source == source)
		            .GroupBy(r => new { r.Skill })
		            .Select(g => new HealingDetails(
		                g.Key.Skill,
		                g.Count(),
		                g.Sum(x => x.DamageIn) * -1,
		                g.Sum(x => x.DamageOut) * -1,
		                g.Min(x => x.DamageIn) * -1,
		                g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut) * 100,
		                g.Max(x => x.Effectivity),
		                g.Count(x => x.AttackType.Contains("Critical")) == 0 ? 0 : (double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count() * 100
		            )).OrderByDescending(x => x.dmgin);
		        exDataGridView10.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		        exDataGridView10.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
		        exDataGridView10.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		        // ToList runs the query once before binding. The columns below are then addressed
		        // by position, so they depend on the column order the binding produces from
		        // HealingDetails.
		        exDataGridView10.DataSource = data.ToList();
		        exDataGridView10.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
		        exDataGridView10.Columns[2].DefaultCellStyle.Format = "N";
		        exDataGridView10.Columns[3].DefaultCellStyle.Format = "N";
		        exDataGridView10.Columns[4].DefaultCellStyle.Format = "N";
		        exDataGridView10.Columns[5].DefaultCellStyle.Format = "0.00\\%";
		        exDataGridView10.Columns[6].DefaultCellStyle.Format = "0.00\\%";
		        exDataGridView10.Columns[7].DefaultCellStyle.Format = "0.00\\%";
            }
		    catch (Exception exception)
		    {
		        // The error is logged with its own message and swallowed, leaving exDataGridView10
		        // as far as it was configured.
		        ExLog.Error(exception.Message,exception);
		    }

		}
    }
}
