/*
 * Builds per-skill physical damage tables for two combatants side by side from
 * _reloader.CombatLogRows, limited to a time window. CheckSelfTest sets the four date pickers:
 * they are enabled only when both combo boxes select the same item, so one combatant can be
 * compared across two windows, with pickers 3/4 feeding the first table and 5/6 the second.
 * GenerateDmgTable calls CheckSelfTest before it reads picker state. GenerateDmgTable2 relies on
 * whatever state was set before it runs. Both tables share the same filter and aggregation, use
 * Compared_GetType for the type letter, and log exceptions through ExLog rather than rethrowing.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using NCLA.Classes;
using NCLA.Forms;
using NCLA.Properties;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Keeps the date pickers in step with the two combo selections; GenerateDmgTable calls it
        /// first so the Enabled flags it then reads are current.
        /// </summary>
        private void CheckSelfTest()
        {
            // While the pickers are disabled they are reset to the whole log range, so enabling
            // them later starts from Start/EndDateTime rather than from stale values.
            if (!dateTimePicker3.Enabled)
            {
                dateTimePicker3.Value = StartDateTime;
                dateTimePicker5.Value = StartDateTime;
                dateTimePicker4.Value = EndDateTime;
                dateTimePicker6.Value = EndDateTime;
            }
            // The != compares the two selected objects as object references, not by value. Any
            // missing selection or mismatch turns the pickers off, so both tables fall back to the
            // full range.
            if (comboBox1.SelectedItem == null || comboBox2.SelectedItem == null || comboBox1.SelectedItem != comboBox2.SelectedItem)
            {
                dateTimePicker3.Enabled = false;
                dateTimePicker4.Enabled = false;
                dateTimePicker5.Enabled = false;
                dateTimePicker6.Enabled = false;
            }
            else
            {
                dateTimePicker3.Enabled = true;
                dateTimePicker4.Enabled = true;
                dateTimePicker5.Enabled = true;
                dateTimePicker6.Enabled = true;
                // Each time the selections match, the pickers are enabled and their checkboxes
                // cleared.
                dateTimePicker3.Checked = false;
                dateTimePicker4.Checked = false;
                dateTimePicker5.Checked = false;
                dateTimePicker6.Checked = false;
            }
        }

        /// <summary>
        /// Fills exDataGridView3 with one row per physical skill of the first combatant, sorted by
        /// total damage, and stores the list in ComparedPerson1.
        /// </summary>
        private void GenerateDmgTable()
        {
            try
            {
                CheckSelfTest();
                // Skips the rebuild while either list is open, as GenerateDmgTable2 does.
                if (comboBox1.DroppedDown || comboBox2.DroppedDown) return;
                DateTime sd, ed;
                // Only picker 3/4 values are used for this table. Since CheckSelfTest toggles all
                // four pickers together, either flag being true means the custom window is active.
                if (dateTimePicker3.Enabled || dateTimePicker4.Enabled)
                {
                    sd = dateTimePicker3.Value;
                    ed = dateTimePicker4.Value;
                }
                else
                {
                    sd = StartDateTime;
                    ed = EndDateTime;
                }

                // Clears the grid when there is no second selection and no saved hero, but does
                // not return; the name check below decides whether a new table is built.
                if (comboBox2.SelectedIndex < 0 && NCLA.Properties.Settings.Default.Hero == "")
                {
                    exDataGridView3.DataSource = null;
                }
                // A name from GetFilterValue takes priority over the saved Hero setting; with
                // neither, nothing is rebuilt.
                string n = GetFilterValue(1);

                if (n == "" && NCLA.Properties.Settings.Default.Hero != "")
                {
                    n = NCLA.Properties.Settings.Default.Hero;
                }

                if (n == "") return;

                // The window bounds are exclusive on both ends, and only hits with DamageIn above
                // 1 count. This total is the denominator for each skill's percent share.
                double sumdmg = _reloader.CombatLogRows
                        .Where(s => s.DateTime > sd && s.DateTime < ed && s.SkillType == "Physical" && s.Source == n
                            && s.AttackType != "ShowPowerDisplayName" && s.DamageIn > 1)
                        .Select(s => s.DamageIn)
                        .Sum();

                // Because every counted hit exceeds 1, the truncated sum is zero only when no row
                // matched. That case logs a message and leaves the grid as it was.
                if ((int)sumdmg == 0)
                {
                    ExLog.Info($"{Strings.MainForm_GenerateDmgTable_NoDamagePart1}" +
                                $"{n}" +
                                $"{Strings.MainForm_GenerateDmgTable_NoDamagePart2}");
                    return;
                }
                // Groups the same rows by skill. Example: a skill with hits of 100, 200 and 300
                // out of a 2000 total gives summ 600, percent 30, average 200 and max 300. With 1
                // Dodge among 4 hits, accuracy is 100 - 25 = 75. Eff is the group's DamageIn sum
                // over its DamageOut sum, times 100.
                var skillRows = _reloader.CombatLogRows.Where(r => r.DateTime > sd && r.DateTime < ed
                                                          && r.SkillType == "Physical" && r.Source == n
                                                          && r.AttackType != "ShowPowerDisplayName"
                                                          && r.DamageIn > 1)
                                                  .GroupBy(r => new { Умение = r.Skill })
                                                  .Select(g => new ComparedSkill
                                                  (
                                                      g.Key.Умение,
                                                      g.Count(),
                                                      Compared_GetType(g.Key.Умение),
                                                      g.Sum(x => x.DamageIn),
                                                      (g.Sum(x => x.DamageIn) / sumdmg) * 100,
                                                      g.Average(x => x.DamageIn),
                                                      g.Max(x => x.DamageIn),
                                                      (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                                                      g.Count(x => x.AttackType.Contains("Dodge")) == 0 ? 100
                                                        : 100 - (((double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count())) * 100,
                                                      g.Count(x => x.AttackType.Contains("Critical")) == 0 ? 0
                                                        : ((double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count()) * 100,
                                                      g.Count(x => x.AttackType.Contains("Flank")) == 0 ? 0
                                                        : ((double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count()) * 100
                                                  ))
                                                  .OrderByDescending(r => r.summ).ToList();
                // Row template styling is set before the data is bound so that the generated rows
                // pick it up.
                exDataGridView3.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView3.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                exDataGridView3.DataSource = skillRows.ToList();
                // Columns are looked up by name. A missing name yields null, and the resulting
                // exception goes to the catch below, leaving the remaining formatting unapplied.
                exDataGridView3.Columns["skill"].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
                exDataGridView3.Columns["summ"].DefaultCellStyle.Format = "N";
                // The backslash makes % a literal character, so values already scaled to 0–100 are
                // shown as they are rather than multiplied by 100 again.
                exDataGridView3.Columns["percent"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView3.Columns["average"].DefaultCellStyle.Format = "N";
                exDataGridView3.Columns["max"].DefaultCellStyle.Format = "N";
                exDataGridView3.Columns["eff"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView3.Columns["accuracy"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView3.Columns["crit"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView3.Columns["bp"].DefaultCellStyle.Format = @"0.00\%";
                // Column 0 keeps a fixed 170-pixel width.
                exDataGridView3.Columns[0].Width = 170;
                exDataGridView3.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The other columns size to their cell contents, ignoring header text width.
                foreach (DataGridViewColumn column in exDataGridView3.Columns)
                {
                    if (column.Index == 0)
                        continue;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                }

                // The label total equals sumdmg, since the groups split exactly the rows that were
                // summed above.
                shLabel1.Text = $@"{n} : {skillRows.Sum(x => x.summ):#,##}";
                ComparedPerson1 = skillRows;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Maps a skill name to a localized one-letter type label by scanning
        /// NVOClasses.СписокУмений. It is called once per skill group, and the first entry with a
        /// matching name wins.
        /// </summary>
        private string Compared_GetType(string skill)
        {
            try
            {
                var skilltype = NCLA.Forms.NVOClasses.СписокУмений.Where(list => list.Умение.Equals(skill)).Select(list => list.ТипУмения).FirstOrDefault();
                switch (skilltype)
                {
                    case ТипыУмений.Боевое: return Strings.MainForm_Compared_GetType_Б;
                    case ТипыУмений.Свободное: return Strings.MainForm_Compared_GetType_С;
                    case ТипыУмений.Ежедневное: return Strings.MainForm_Compared_GetType_Е;
                    case ТипыУмений.Классовое: return Strings.MainForm_Compared_GetType_К;
                    // Any type outside the four listed cases, and any exception during the lookup,
                    // gives "-".
                    default: return "-";
                }
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
                return "-";
            }
        }

        /// <summary>
        /// Same table as GenerateDmgTable, built into exDataGridView9 for the second combatant,
        /// with the result stored in ComparedPerson2.
        /// </summary>
        private void GenerateDmgTable2()
        {
            try
            {
                // Clears the grid and stops only when nothing at all could supply a name: neither
                // combo is selected and no hero is saved.
                if (comboBox1.SelectedIndex < 0 && NCLA.Properties.Settings.Default.Hero == "" && comboBox2.SelectedIndex < 0)
                {
                    exDataGridView9.DataSource = null;
                    return;
                }

                if (comboBox1.DroppedDown || comboBox2.DroppedDown) return;

                DateTime sd, ed;
                // Does not call CheckSelfTest itself, so the picker flags reflect the last time
                // GenerateDmgTable ran. When they are on, pickers 5/6 give this table its own
                // window.
                if (dateTimePicker3.Enabled && dateTimePicker4.Enabled)
                {
                    sd = dateTimePicker5.Value;
                    ed = dateTimePicker6.Value;
                }
                else
                {
                    sd = StartDateTime;
                    ed = EndDateTime;
                }
                string n;
                // With no first selection, this table shows the second selection, or the saved
                // hero if there is none, and chart11 is shown. Otherwise it shows comboBox1's item
                // and hides chart11.
                if (comboBox1.SelectedIndex < 0)
                {
                    n = comboBox2.SelectedIndex < 0 ? NCLA.Properties.Settings.Default.Hero : comboBox2.SelectedItem.ToString();
                    chart11.Visible = true;
                }
                else
                {
                    chart11.Visible = false;
                    n = comboBox1.SelectedItem.ToString();
                }
                // Same filter and exclusive bounds as the first table, so both percent columns are
                // computed the same way.
                double sumdmg = _reloader.CombatLogRows
                        .Where(s => s.DateTime > sd && s.DateTime < ed && s.SkillType == "Physical" && s.Source == n
                            && s.AttackType != "ShowPowerDisplayName" && s.DamageIn > 1)
                        .Select(s => s.DamageIn)
                        .Sum();

                // No matching damage logs a message and keeps the previous grid contents.
                if ((int)sumdmg == 0)
                {
                    ExLog.Info($"{Strings.MainForm_GenerateDmgTable_NoDamagePart1}" +
                                $"{n}" +
                                $"{Strings.MainForm_GenerateDmgTable_NoDamagePart2}");
                    return;
                }
                // The aggregation is the same as in GenerateDmgTable. Changing the formulas in one
                // place without the other would make the two tables disagree.
                var skillRows = _reloader.CombatLogRows.Where(r => r.DateTime > sd && r.DateTime < ed
                                                          && r.SkillType == "Physical" 
                                                          && r.Source == n
                                                          && r.AttackType != "ShowPowerDisplayName"
                                                            && r.DamageIn > 1)
                                                  .GroupBy(r => new { Умение = r.Skill })
                                                  .Select(g => new ComparedSkill
                                                  (
                                                      g.Key.Умение,
                                                      g.Count(),
                                                      Compared_GetType(g.Key.Умение),
                                                      g.Sum(x => x.DamageIn),
                                                      (g.Sum(x => x.DamageIn) / sumdmg) * 100,
                                                      g.Average(x => x.DamageIn),
                                                      g.Max(x => x.DamageIn),
                                                      (g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut)) * 100,
                                                      g.Count(x => x.AttackType.Contains("Dodge")) == 0 ? 100
                                                        : 100 - (((double)g.Count(x => x.AttackType.Contains("Dodge")) / g.Count())) * 100,
                                                      g.Count(x => x.AttackType.Contains("Critical")) == 0 ? 0
                                                        : ((double)g.Count(x => x.AttackType.Contains("Critical")) / g.Count()) * 100,
                                                      g.Count(x => x.AttackType.Contains("Flank")) == 0 ? 0
                                                        : ((double)g.Count(x => x.AttackType.Contains("Flank")) / g.Count()) * 100
                                                  ))
                                                  .OrderByDescending(r => r.summ).ToList();
                exDataGridView9.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
                exDataGridView9.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                exDataGridView9.DataSource = skillRows.ToList();
                exDataGridView9.Columns["skill"].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
                exDataGridView9.Columns["summ"].DefaultCellStyle.Format = "N";
                exDataGridView9.Columns["percent"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView9.Columns["average"].DefaultCellStyle.Format = "N";
                exDataGridView9.Columns["max"].DefaultCellStyle.Format = "N";
                exDataGridView9.Columns["eff"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView9.Columns["accuracy"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView9.Columns["crit"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView9.Columns["bp"].DefaultCellStyle.Format = @"0.00\%";
                exDataGridView9.Columns[0].Width = 170;
                exDataGridView9.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // As in the first table, every column except the fixed-width first one sizes to
                // its cells.
                foreach (DataGridViewColumn cloumn in exDataGridView9.Columns)
                {
                    if (cloumn.Index == 0)
                        continue;
                    cloumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                }

                // This grid is explicitly made visible once it holds data.
                exDataGridView9.Visible = true;
                shLabel2.Text = $@"{n} : {skillRows.Sum(x => x.summ):#,##}";
                // The list is kept in ComparedPerson2 only after binding and formatting succeed.
                // An exception before this point leaves the previous list in place.
                ComparedPerson2 = skillRows;
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
    }
}
