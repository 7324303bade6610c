/*
 * Builds a three-level drill-down of physical damage taken from the filtered combat log rows
 * between StartDateTime and EndDateTime. exDataGridView5 lists the targets, exDataGridView6 lists
 * the sources that hit the chosen target, and exDataGridView7 lists the skills one source used on
 * that target. GenerateTargetDmg fills the first grid and drills down through
 * GenerateDetailTarget, which fills the second grid and calls GenerateCurentDd for its first row.
 * The two click handlers repeat the drill-down for the clicked row and store its key in
 * _grid5LastSeletedValue and _grid6LastSeletedValue, which GenerateTargetDmg uses to restore the
 * selection after a rebind. Each level reads column 0 of the grid above it as its key.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using NCLA.Classes;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the target grid for the current span and restores the drill-down below it. When
        /// no target qualifies, it empties the two lower grids and leaves the splitter where it is.
        /// </summary>
        private void GenerateTargetDmg()
        {
            // A row counts only if it lies strictly inside the span, so a row stamped exactly at
            // StartDateTime or EndDateTime is dropped. It must also be physical, aimed at a named
            // target, not of type ShowPowerDisplayName, and have DamageIn above 1. Each target
            // yields summed damage, the share of its rows whose AttackType contains Dodge,
            // Critical or Flank as a percentage (20 rows with 5 dodges give 25), the DamageIn to
            // DamageOut ratio times 100 (0 when DamageOut sums to 0), and a count of Kill rows.
            var t = _reloader.FiltredCombatLogRows
                .Where(r =>
                    r.DateTime > StartDateTime
                    && r.DateTime < EndDateTime
                    && r.SkillType == "Physical"
                    && r.Target != ""
                    && r.AttackType != "ShowPowerDisplayName"
                    && r.DamageIn > 1)
                .GroupBy(r => new
                {
                    target = r.Target
                })
                .Select(g => new TargetTable(
                    g.Key.target,
                    g.Sum(x => x.DamageIn),
                    g.Sum(x => x.DamageOut),
                    (g.Count(x => x.AttackType.Contains("Dodge")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count()) * 100,
                    (g.Sum(x => x.DamageOut) == 0) ? 0 : (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                    (g.Count(x => x.AttackType.Contains("Critical")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Flank")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Kill")) == 0) ? 0 : g.Count(x => x.AttackType.Contains("Kill"))
                ))
                .OrderByDescending(r => r.dmgin);
            // The formatting below addresses columns by index, so it depends on the column order
            // that the bound type produces.
            exDataGridView5.DataSource = t.ToList();
            {
                // N shows the damage totals with group separators.
                exDataGridView5.Columns[1].DefaultCellStyle.Format = "N";
                exDataGridView5.Columns[2].DefaultCellStyle.Format = "N";

                // The backslash escapes the percent sign, so the value prints as is with a literal
                // % after it. An unescaped % would multiply the already scaled value by 100 again.
                exDataGridView5.Columns[3].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView5.Columns[4].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView5.Columns[5].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView5.Columns[6].DefaultCellStyle.Format = "0.00\\%";

                exDataGridView5.Columns[7].MinimumWidth = 65;

                exDataGridView5.Columns[0].DefaultCellStyle.Font = BoldFont;
            }
            if (exDataGridView5.RowCount > 0)
            {

                // This reselects the previously chosen target after a rebind. If that target is no
                // longer in the span, the first target is drilled into instead.
                if (exDataGridView5.Rows.Cast<DataGridViewRow>().Any(row => row.Cells[0].Value.ToString() == _grid5LastSeletedValue))
                    foreach (DataGridViewRow row in exDataGridView5.Rows)
                    {
                        // Target names are unique after grouping, so at most one row matches here.
                        if (row.Cells[0].Value.ToString() == _grid5LastSeletedValue)
                        {
                            row.Selected = true;
                            // GenerateDetailTarget also drills into that target's first attacker,
                            // and the block below may replace that with the remembered attacker.
                            GenerateDetailTarget(_grid5LastSeletedValue);
                        }
                    }
                else
                    GenerateDetailTarget(exDataGridView5.Rows[0].Cells[0].Value.ToString());

                // With no attackers there is nothing to select below. This early return also skips
                // the splitter sizing at the end.
                if (exDataGridView6.RowCount <= 0)
                {
                    return;
                }

                // The remembered attacker is not cleared when a different target is clicked. It is
                // reselected under the new target whenever a source of the same name hits it; if
                // none does, the first attacker drilled into above stays shown.
                if (_grid6LastSeletedValue != "")
                    foreach (DataGridViewRow row in exDataGridView6.Rows)
                    {
                        if (row.Cells[0].Value.ToString() == _grid6LastSeletedValue)
                        {
                            row.Selected = true;
                            // The target key is the target row selected above, as when an
                            // attacker row is clicked.
                            GenerateCurentDd(exDataGridView5.SelectedRows[0].Cells[0].Value.ToString(), _grid6LastSeletedValue);
                        }
                    }
                else
                    GenerateCurentDd(exDataGridView5.SelectedRows[0].Cells[0].Value.ToString(), exDataGridView6.Rows[0].Cells[0].Value.ToString());
            }
            else
            {
                // Without a target there is nothing to drill into, so the stale attacker and skill
                // grids are unbound.
                exDataGridView6.DataSource = null;
                exDataGridView7.DataSource = null;
                return;
            }
            // For example, columns totalling 600 px give 615. That value is kept in an 800 px
            // container with a 100 px Panel2MinSize and a 4 px splitter, where the cap is 696.
            int width = 0;
            foreach (DataGridViewColumn column in exDataGridView5.Columns)
            {
                width += column.Width;
            }

            // The splitter is set to the summed column widths plus 15 pixels of margin, so the
            // target grid shows all its columns, but no further than the container allows.
            splitContainer3.SplitterDistance = Math.Min(width + 15, splitContainer3.Width - splitContainer3.Panel2MinSize - splitContainer3.SplitterWidth);
        }

        /// <summary>
        /// Fills the attacker grid for one target, one row per Source. Because the rows are ordered
        /// by DamageIn total, it then drills into the attacker that dealt the most, and finally
        /// sizes the pane to fit.
        /// </summary>
        private void GenerateDetailTarget(string target)
        {
            if (exDataGridView5.RowCount <= 0)
            {
                return;
            }

            exDataGridView6.DataSource = null;

            // Uses the same filter as the target grid, fixed to one target. Here the dodge column
            // is inverted to the share of rows without a Dodge: 5 dodges in 20 rows give 75, and a
            // group with no dodges gives 100.
            var t = _reloader.FiltredCombatLogRows
                .Where(r =>
                    r.DateTime > StartDateTime
                    && r.DateTime < EndDateTime
                    && r.SkillType == "Physical"
                    && r.Target == target
                    && r.AttackType != "ShowPowerDisplayName"
                    && r.DamageIn > 1)
                .GroupBy(r => new
                {
                    source = r.Source
                })
                .Select(g => new TargetSource(
                    g.Key.source,
                    g.Sum(x => x.DamageIn),
                    g.Sum(x => x.DamageOut),
                    (g.Count(x => x.AttackType.Contains("Dodge")) == 0) ? 100 : 100 - ((double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count()) * 100,
                    (g.Sum(x => x.DamageOut) == 0) ? 0 : (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                    (g.Count(x => x.AttackType.Contains("Critical")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Flank")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Kill")) == 0) ? 0 : g.Count(x => x.AttackType.Contains("Kill"))
                ))
                .OrderByDescending(r => r.dmgin);
            exDataGridView6.DataSource = t.ToList();
            {
                exDataGridView6.Columns[1].DefaultCellStyle.Format = "N";
                exDataGridView6.Columns[2].DefaultCellStyle.Format = "N";

                exDataGridView6.Columns[3].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView6.Columns[4].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView6.Columns[5].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView6.Columns[6].DefaultCellStyle.Format = "0.00\\%";

                exDataGridView6.Columns[3].MinimumWidth = 75;
                exDataGridView6.Columns[7].MinimumWidth = 70;
                exDataGridView6.Columns[0].DefaultCellStyle.Font = BoldFont;

                exDataGridView6.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView6.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // An empty result leaves the skill grid and the splitter as they were.
            if (exDataGridView6.RowCount <= 0)
            {
                return;
            }
            GenerateCurentDd(target, exDataGridView6.Rows[0].Cells[0].Value.ToString());
            // For example, 5 rows of 22 px and a 25 px header give 161 px. In a 300 px container
            // with a 50 px Panel2MinSize and a 4 px splitter the cap is 246, so 161 is used.
            int rowHeight = 0;
            foreach (DataGridViewRow row in exDataGridView6.Rows)
            {
                rowHeight += row.Height;
            }

            // Sizes the upper pane to fit all attacker rows plus the header, with 26 pixels of
            // margin, but no further than the container allows.
            splitContainer5.SplitterDistance = Math.Min((rowHeight + exDataGridView6.ColumnHeadersHeight) + 26, splitContainer5.Height - splitContainer5.Panel2MinSize - splitContainer5.SplitterWidth);
        }

        /// <summary>
        /// Fills the skill grid for one source against one target, one row per Skill. Each row
        /// holds its hit count, largest single DamageIn, damage totals, the dodge share inverted as
        /// in the attacker grid, crit and flank shares and kill count, ordered by DamageIn total.
        /// </summary>
        private void GenerateCurentDd(string target, string damageDealer)
        {
            // Returns without touching the skill grid when the attacker grid is empty, so callers
            // need not check first.
            if (exDataGridView6.RowCount <= 0)
            {
                return;
            }

            exDataGridView7.DataSource = null;

            // The filter adds Source on top of the attacker grid's filter, so the skill rows split
            // exactly the rows behind one attacker row.
            var t = _reloader.FiltredCombatLogRows
                .Where(r =>
                    r.DateTime > StartDateTime
                    && r.DateTime < EndDateTime
                    && r.Source == damageDealer
                    && r.SkillType == "Physical"
                    && r.Target == target
                    && r.AttackType != "ShowPowerDisplayName"
                    && r.DamageIn > 1)
                .GroupBy(r => new
                {
                    skill = r.Skill
                })
                .Select(g => new TargetCurentDD(
                    g.Key.skill,
                    g.Count(),
                    g.Max(x => x.DamageIn),
                    g.Sum(x => x.DamageIn),
                    g.Sum(x => x.DamageOut),
                    (g.Count(x => x.AttackType.Contains("Dodge")) == 0) ? 100 : 100 - ((double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count()) * 100,
                    (g.Sum(x => x.DamageOut) == 0) ? 0 : (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                    (g.Count(x => x.AttackType.Contains("Critical")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Flank")) == 0) ? 0 : ((double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count()) * 100,
                    (g.Count(x => x.AttackType.Contains("Kill")) == 0) ? 0 : g.Count(x => x.AttackType.Contains("Kill"))
                ))
                .OrderByDescending(r => r.dmgin);

            exDataGridView7.DataSource = t.ToList();
            {
                // The percentages sit in columns 5 to 8 here because the hit count and the largest
                // hit come before the totals.
                exDataGridView7.Columns[1].MinimumWidth = 60;
                exDataGridView7.Columns[2].DefaultCellStyle.Format = "N";
                exDataGridView7.Columns[3].DefaultCellStyle.Format = "N";
                exDataGridView7.Columns[4].DefaultCellStyle.Format = "N";

                exDataGridView7.Columns[5].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView7.Columns[6].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView7.Columns[7].DefaultCellStyle.Format = "0.00\\%";
                exDataGridView7.Columns[8].DefaultCellStyle.Format = "0.00\\%";

                exDataGridView7.Columns[5].MinimumWidth = 75;
                exDataGridView7.Columns[9].MinimumWidth = 70;

                exDataGridView7.Columns[0].DefaultCellStyle.Font = BoldFont;

                exDataGridView7.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView7.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Drills into the clicked target and remembers it for the next rebind by
        /// GenerateTargetDmg.
        /// </summary>
        private void ExDataGridView5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a RowIndex of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            GenerateDetailTarget(exDataGridView5.Rows[e.RowIndex].Cells[0].Value.ToString());
            _grid5LastSeletedValue = exDataGridView5.Rows[e.RowIndex].Cells[0].Value.ToString();
        }

        /// <summary>
        /// Needs a selected row in the target grid, whose column 0 supplies the target key for the
        /// skill breakdown.
        /// </summary>
        private void ExDataGridView6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            GenerateCurentDd(exDataGridView5.SelectedRows[0].Cells[0].Value.ToString(), exDataGridView6.Rows[e.RowIndex].Cells[0].Value.ToString());
            // Stored after the drill-down so that GenerateTargetDmg can reselect this attacker
            // after the next rebind.
            _grid6LastSeletedValue = exDataGridView6.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
    }
}
