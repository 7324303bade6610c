using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NCLA.Classes;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The physical damage rows of the span that the summary counts.
        /// </summary>
        private IEnumerable<CombatLogRow> SummaryDamageRows()
        {
            // Keeps only rows strictly inside the span that have a source. Unless IsShowNonPlayers
            // is set, the source's SourceDesc must also start with "P".
            return _reloader.FiltredCombatLogRows.Where(r =>
                r.DateTime > StartDateTime
                && r.DateTime < EndDateTime
                && r.SkillType == "Physical"
                && r.DamageIn != 0
                && r.Source != ""
                && r.AttackType != "ShowPowerDisplayName"
                && (IsShowNonPlayers || r.SourceDesc.StartsWith("P")));
        }

        private void GenerateSummaryDamage()
        {
            try
            {
                chart1.DataSource = SummaryDamageRows()
                    .GroupBy(r => r.Source)
                    .Select(g => new { Атакующий = g.Key, Урон = g.Sum(x => x.DamageIn) })
                    .OrderByDescending(r => r.Урон)
                    .ToList();
                chart1.Series[0].YValueMembers = "Урон";
                chart1.Series[0].XValueMember = "Атакующий";
                chart1.Series[0].LabelFormat = "N0";
                chart1.DataBind();
                chart1.Series[0].LegendText = Strings.MainForm_GenerateSummaryDamage_Damage;
                chart1.Titles[0].Text = Strings.MainForm_GenerateSummaryDamage_ChartTitle;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// The group's table: each source's damage, share of the total, hits and kills; then the
        /// tab's HP table and action-point chart.
        /// </summary>
        private void GetGroupStats()
        {
            try
            {
                var rows = SummaryDamageRows().ToList();
                // This is the total across all sources. Each share is a percent of it: 30,000 of
                // 120,000 gives 25.
                var total = rows.Sum(r => r.DamageIn);
                var stats = rows
                    .GroupBy(r => r.Source)
                    .Select(g => new
                    {
                        Игрок = g.Key,
                        Урон = g.Sum(x => x.DamageIn),
                        Доля = g.Sum(x => x.DamageIn) / total * 100,
                        Ударов = g.Count(),
                        Убийств = g.Count(x => x.AttackType.Contains("Kill"))
                    })
                    .OrderByDescending(x => x.Урон)
                    .ToList();
                exDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                exDataGridView2.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView2.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                exDataGridView2.DataSource = stats;
                // Column indexes follow the anonymous type's member order: Игрок, Урон, Доля.
                exDataGridView2.Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
                exDataGridView2.Columns[1].DefaultCellStyle.Format = @"N0";
                // The escaped % is literal text. Доля is already a percent, so 25 shows as
                // "25.00%" without further scaling.
                exDataGridView2.Columns[2].DefaultCellStyle.Format = @"0.00\%";
                GenerateHpTable();
                GenerateOdChart();
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Tells the deaths of the span as a story, one sentence a kill.
        /// </summary>
        private void DeathHitory()
        {
            var phrases = new DeathHistory();
            var story = new StringBuilder();
            // Kills are taken in time order, so the story reads chronologically.
            foreach (var row in _reloader.FiltredCombatLogRows
                         .Where(r => r.DateTime > StartDateTime && r.DateTime < EndDateTime && r.AttackType.Contains("Kill"))
                         .OrderBy(r => r.DateTime))
            {
                if (story.Length > 0)
                {
                    // Every sentence but the first opens with a linking prefix.
                    story.Append(phrases.GetPrefix()).Append(' ');
                }
                story.Append($"{row.Source} {phrases.GetEmote()} и {phrases.GetDo()} {row.Target}.").AppendLine();
            }
            textBox2.Text = story.ToString();
        }
    }
}
