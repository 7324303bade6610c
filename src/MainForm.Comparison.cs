/*
 * Fills the comparison tab of MainForm and the skill chart and healing grid beside it.
 * GenerateCompareDmg reads two skill grids, exDataGridView3 for side 1 and exDataGridView9 for
 * side 2, whose cells run skill name, hit count (int), type (string) and damage (double). It first
 * colours names found in both grids, then splits each grid's damage by that colour and by skill
 * type into many labels. The helper methods turn either a ComparedPerson collection or
 * _reloader.CombatLogRows, cut to an exclusive date window, into display strings. Every method
 * except GenerateHpTable catches its own exceptions, logs them through ExLog and, where it returns
 * a string, returns "0".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NCLA.Classes;
using NCLA.Properties;

namespace NCLA
{
    public partial class MainForm : Form
    {
        private void GenerateCompareDmg()
        {
            try
            {
                // With no Hero setting and nothing picked in either list, neither side has a name,
                // so nothing is compared.
                if (Settings.Default.Hero == "" && comboBox1.SelectedIndex < 0 &&
                    comboBox2.SelectedIndex < 0)
                {
                    return;
                }
                // While either list is open the method returns, so the comparison runs only once
                // no list is dropped down.
                if (comboBox1.DroppedDown ||
                    comboBox2.DroppedDown)
                {
                    return;
                }
                // A list with no selection falls back to the Hero setting, so one picked player
                // can be compared with the configured hero.
                var p1 = comboBox1.SelectedIndex < 0 ? Settings.Default.Hero : comboBox1.SelectedItem.ToString();
                var p2 = comboBox2.SelectedIndex < 0 ? Settings.Default.Hero : comboBox2.SelectedItem.ToString();
                var stardate1 = dateTimePicker3.Value;
                var stardate2 = dateTimePicker5.Value;
                var enddate1 = dateTimePicker4.Value;
                var enddate2 = dateTimePicker6.Value;

                string skillType;
                // Marking pass, one inner loop per outer row: any skill name present in both grids
                // turns DarkGreen in both, and a grid 3 name without a match turns DarkSlateBlue.
                // The sums below read DarkGreen to split common from own damage, so this pass must
                // come first.
                foreach (DataGridViewRow row in exDataGridView3.Rows)
                {
                    var exitst = false;
                    var skillname = row.Cells[0].Value.ToString();
                    foreach (DataGridViewRow row2 in exDataGridView9.Rows)
                    {
                        if (row2.Cells[0].Value.ToString() == skillname)
                        {
                            row.Cells[0].Style.ForeColor = Color.DarkGreen;
                            row2.Cells[0].Style.ForeColor = Color.DarkGreen;
                            exitst = true;
                        }
                    }
                    if (!exitst)
                    {
                        row.Cells[0].Style.ForeColor = Color.DarkSlateBlue;
                    }
                    exitst = false;
                }
                foreach (DataGridViewRow row2 in exDataGridView9.Rows)
                {
                    // A cell with no colour set has ForeColor Color.Empty, whose Name is "0", so
                    // only the grid 9 rows the first pass left unmarked turn Chocolate.
                    if (row2.Cells[0].Style.ForeColor.Name == "0")
                    {
                        row2.Cells[0].Style.ForeColor = Color.Chocolate;
                    }
                }

                // The common, own, count and total accumulators are shared by both sides and reset
                // at the midpoint; the per-type sums have separate variables for each side.
                double commonDamage = 0;
                double ownDamage = 0;
                var commonCount = 0;
                var dailyCount1 = 0;
                var encounterCount1 = 0;
                var atWillCount1 = 0;
                double encounterDamage1 = 0;
                double atWillDamage1 = 0;
                double dailyDamage1 = 0;
                double encounterDamage2 = 0;
                double atWillDamage2 = 0;
                double dailyDamage2 = 0;
                var encounterCount2 = 0;
                var atWillCount2 = 0;
                var dailyCount2 = 0;
                double totalDamage = 0;
                // Cell 3 is unboxed as double and cell 1 as int; any other stored type throws, and
                // the catch then leaves every later label unchanged. A row of none of the three
                // types still adds to totalDamage, so the three shares need not sum to 100%.
                for (var i = 0; i < exDataGridView3.RowCount; i++)
                {
                    totalDamage += (double)exDataGridView3.Rows[i].Cells[3].Value;
                    // Side 1 compares against the resource strings, while side 2 below matches the
                    // literal letters, so both sides count the same types only while those
                    // resources hold "Б", "С" and "Е".
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_Б))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.Red;
                        encounterDamage1 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        encounterCount1 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_С))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.DarkCyan;
                        atWillDamage1 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        atWillCount1 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_Е))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.Fuchsia;
                        dailyDamage1 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        dailyCount1 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    exDataGridView3.Rows[i].Cells[2].Style.Font = BoldFont;
                    if (exDataGridView3.Rows[i].Cells[0].Style.ForeColor == Color.DarkGreen)
                    {
                        commonDamage += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        commonCount += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    else
                    {
                        ownDamage += (double)exDataGridView3.Rows[i].Cells[3].Value;
                    }
                }
                // The "#,##" format prints 1234567 as 1,234,567 with the culture's separator, and
                // a zero as an empty string, so an empty sum shows a blank label.
                lab_GreenDmg1.Text = string.Format("{0:#,##}", commonDamage);
                lab_GreenCount1.Text = string.Format("{0:#,##}", commonCount);
                lab_SelfDmg1.Text = string.Format("{0:#,##}", ownDamage);
                lab_AverageCrit1.Text = AverageCrit(ComparedPerson1);
                lab_AverageAcc1.Text = AverageAcc(ComparedPerson1);
                lab_AverageEff1.Text = string.Format("{0:0.00\\%}", AverageEff(stardate1, enddate1, p2));
                lab_AverageDef1.Text = string.Format("{0:0.00\\%}", AverageDef(stardate1, enddate1, p2));
                lab_GetDmg1.Text = string.Format("{0:#,##}", GetDmg(stardate1, enddate1, p2));
                lab_Deaths1.Text = string.Format("{0:#,##}", Deaths(stardate1, enddate1, p2));
                // The escaped percent sign in "0.00\\%" is literal and does not multiply by 100,
                // hence the explicit * 100: 2,500 encounter damage of 10,000 total shows "2,500
                // (25.00%)". A zero total is double division and gives NaN rather than an
                // exception.
                lab_encounter1.Text = string.Format("{0:#,##} ({1:0.00\\%})", encounterDamage1, encounterDamage1 / totalDamage * 100);
                lab_atwill1.Text = string.Format("{0:#,##} ({1:0.00\\%})", atWillDamage1, atWillDamage1 / totalDamage * 100);
                lab_daily1.Text = string.Format("{0:#,##} ({1:0.00\\%})", dailyDamage1, dailyDamage1 / totalDamage * 100);
                var commonAveragePerHit1 = commonDamage / commonCount;

                commonDamage = 0;
                ownDamage = 0;
                commonCount = 0;
                totalDamage = 0;
                for (var i = 0; i < exDataGridView9.RowCount; i++)
                {
                    totalDamage += (double)exDataGridView9.Rows[i].Cells[3].Value;
                    // A non-string type cell becomes null and is skipped by the switch, but its
                    // damage already counts in totalDamage.
                    skillType = exDataGridView9.Rows[i].Cells[2].Value as string;
                    if (skillType != null)
                        switch (skillType)
                        {
                            case "Б":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.Red;
                                encounterDamage2 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                encounterCount2 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;

                            case "С":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.DarkCyan;
                                atWillDamage2 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                atWillCount2 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;

                            case "Е":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.Fuchsia;
                                dailyDamage2 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                dailyCount2 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;
                        }
                    exDataGridView9.Rows[i].Cells[2].Style.Font = BoldFont;
                    if (exDataGridView9.Rows[i].Cells[0].Style.ForeColor == Color.DarkGreen)
                    {
                        commonDamage += (double)exDataGridView9.Rows[i].Cells[3].Value;
                        commonCount += (int)exDataGridView9.Rows[i].Cells[1].Value;
                    }
                    else
                    {
                        ownDamage += (double)exDataGridView9.Rows[i].Cells[3].Value;
                    }
                }
                lab_GreenDmg2.Text = string.Format("{0:#,##}", commonDamage);
                lab_GreenCount2.Text = string.Format("{0:#,##}", commonCount);
                lab_SelfDmg2.Text = string.Format("{0:#,##}", ownDamage);
                lab_encounter2.Text = string.Format("{0:#,##} ({1:0.00\\%})", encounterDamage2, encounterDamage2 / totalDamage * 100);
                lab_atwill2.Text = string.Format("{0:#,##} ({1:0.00\\%})", atWillDamage2, atWillDamage2 / totalDamage * 100);
                lab_daily2.Text = string.Format("{0:#,##} ({1:0.00\\%})", dailyDamage2, dailyDamage2 / totalDamage * 100);
                lab_atwill1_с.Text = string.Format("{0:#,##}", atWillCount1);
                lab_encounter1_с.Text = string.Format("{0:#,##}", encounterCount1);
                lab_daily1_с.Text = string.Format("{0:#,##}", dailyCount1);
                // Average damage per hit of a type, then as a share of the other side's average:
                // 3,000 damage over 10 hits is 300, against 200 it shows "300 (150.00%)". A zero
                // count divides a double by an int, giving Infinity or NaN, not an exception.
                lab_atwill1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", atWillDamage1 / atWillCount1,
                    atWillDamage1 / atWillCount1 / (atWillDamage2 / atWillCount2) * 100);
                lab_encounter1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", encounterDamage1 / encounterCount1,
                    encounterDamage1 / encounterCount1 / (encounterDamage2 / encounterCount2) * 100);
                lab_daily1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", dailyDamage1 / dailyCount1,
                    dailyDamage1 / dailyCount1 / (dailyDamage2 / dailyCount2) * 100);
                lab_atwill2_c.Text = string.Format("{0:#,##}", atWillCount2);
                lab_encounter2_c.Text = string.Format("{0:#,##}", encounterCount2);
                lab_daily2_c.Text = string.Format("{0:#,##}", dailyCount2);
                lab_atwill2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", atWillDamage2 / atWillCount2,
                    atWillDamage2 / atWillCount2 / (atWillDamage1 / atWillCount1) * 100);
                lab_encounter2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", encounterDamage2 / encounterCount2,
                    encounterDamage2 / encounterCount2 / (encounterDamage1 / encounterCount1) * 100);
                lab_daily2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", dailyDamage2 / dailyCount2,
                    dailyDamage2 / dailyCount2 / (dailyDamage1 / dailyCount1) * 100);
                lab_classsum1.Text = string.Format("{0:#,##}", encounterDamage1 + atWillDamage1 + dailyDamage1);
                lab_classsum2.Text = string.Format("{0:#,##}", encounterDamage2 + atWillDamage2 + dailyDamage2);
                lab_classcount1.Text = string.Format("{0:#,##}", atWillCount1 + encounterCount1 + dailyCount1);
                // The class totals cover only the three counted types, so they can be below the
                // grid's full damage.
                lab_classaverage1.Text = string.Format("{0:#,##}", (encounterDamage1 + atWillDamage1 + dailyDamage1) / (atWillCount1 + encounterCount1 + dailyCount1));
                lab_classcount2.Text = string.Format("{0:#,##}", atWillCount2 + encounterCount2 + dailyCount2);
                lab_classaverage2.Text = string.Format("{0:#,##}", (encounterDamage2 + atWillDamage2 + dailyDamage2) / (atWillCount2 + encounterCount2 + dailyCount2));
                lab_AverageCrit2.Text = AverageCrit(ComparedPerson2);
                lab_AverageAcc2.Text = AverageAcc(ComparedPerson2);
                lab_AverageEff2.Text = string.Format("{0:0.00\\%}", AverageEff(stardate2, enddate2, p1));
                lab_AverageDef2.Text = string.Format("{0:0.00\\%}", AverageDef(stardate2, enddate2, p1));
                lab_GetDmg2.Text = string.Format("{0:#,##}", GetDmg(stardate2, enddate2, p1));
                lab_Deaths2.Text = string.Format("{0:#,##}", Deaths(stardate2, enddate2, p1));
                var commonAveragePerHit2 = commonDamage / commonCount;
                // Each side's common per-hit average is divided by the other's: 300 against 250
                // shows 120.00% here and 83.33% on the next line.
                lab_AveragePerSkill1.Text = string.Format("{0:#,##} ({1:0.00\\%})", commonAveragePerHit1, commonAveragePerHit1 / commonAveragePerHit2 * 100);
                lab_AveragePerSkill2.Text = string.Format("{0:#,##} ({1:0.00\\%})", commonAveragePerHit2, commonAveragePerHit2 / commonAveragePerHit1 * 100);
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
            }

            #endregion
        }

        /// <summary>
        /// Averages the crit values of the collection, leaving out zeros, so skills that never crit
        /// do not pull the mean down.
        /// </summary>
        private string AverageCrit(IEnumerable<ComparedSkill> col)
        {
            try
            {
                if (col == null || !col.Any())
                {
                    return "0";
                }
                double crit = col.Where(x => x.crit != 0).Select(x => x.crit).DefaultIfEmpty(0).Average();
                // "#.##" drops trailing zeros and the leading zero: 12.345 shows "12.35%" and 0.5
                // shows ".5%". An average of exactly 0 shows a plain "0".
                return crit != 0 ? crit.ToString("#.##") + "%" : "0";

            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return "0";
            }

            #endregion
        }

        /// <summary>
        /// Unlike AverageCrit, zero accuracy values take part in the mean.
        /// </summary>
        private string AverageAcc(IEnumerable<ComparedSkill> col)
        {
            try
            {
                if (col == null || !col.Any())
                {
                    return "0";
                }
                double acc = col.Select(x => x.accuracy).DefaultIfEmpty(0).Average();
                return acc != 0 ? acc.ToString("#.##") + "%" : "0";
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return "0";
            }

            #endregion
        }

        /// <summary>
        /// Mean share of the raw damage that went through for a source's physical hits in the
        /// window. A hit with 800 in and 1000 out gives 80, and the mean of all such ratios is
        /// shown with a percent sign.
        /// </summary>
        private string AverageEff(DateTime sd, DateTime ed, string source)
        {
            try
            {
                if (_reloader.CombatLogRows == null || _reloader.CombatLogRows.Count == 0)
                {
                    return "0";
                }
                // Both ends of the window are exclusive, and ShowPowerDisplayName rows are left
                // out here as in the other queries.
                IEnumerable<double> reseffect = _reloader.CombatLogRows
                    .Where(x => x.DateTime > sd && x.DateTime < ed && x.Source == source && x.DamageIn != 0 && x.SkillType == "Physical" && x.AttackType != "ShowPowerDisplayName")
                    .Select(x => x.DamageIn / x.DamageOut * 100);
                // The query runs twice, once for its first ratio and once for the mean; a window
                // with no rows makes FirstOrDefault 0 and returns "0".
                return reseffect.FirstOrDefault() != 0 ? reseffect.DefaultIfEmpty(0).Average().ToString("#.##") + "%" : "0";
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return "0";
            }

            #endregion
        }

        /// <summary>
        /// Same ratio as AverageEff but for hits taken by the target and turned into the part
        /// blocked: 800 in of 1000 out gives 100 − 80 = 20.
        /// </summary>
        private string AverageDef(DateTime sd, DateTime ed, string target)
        {
            try
            {
                if (_reloader.CombatLogRows == null || _reloader.CombatLogRows.Count == 0)
                {
                    return "0";
                }
                IEnumerable<double> resdef = _reloader.CombatLogRows
                    .Where(x => x.DateTime > sd && x.DateTime < ed && x.Target == target && x.DamageIn != 0 && x.SkillType == "Physical" && x.AttackType != "ShowPowerDisplayName")
                    .Select(x => 100 - (x.DamageIn / x.DamageOut * 100));
                var average = resdef.DefaultIfEmpty(0).Average();
                return average != 0 ? average.ToString("#.##") + "%" : "0";
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return "0";
            }
            #endregion
        }

        /// <summary>
        /// Sums damage taken by the target from physical rows in the window; rows with zero
        /// DamageIn are not filtered out but add nothing.
        /// </summary>
        private string GetDmg(DateTime sd, DateTime ed, string target)
        {
            try
            {
                if (_reloader.CombatLogRows == null || _reloader.CombatLogRows.Count == 0)
                {
                    return "0";
                }
                IEnumerable<double> dmgin = _reloader.CombatLogRows
                    .Where(x => x.DateTime > sd && x.DateTime < ed && x.Target == target && x.SkillType == "Physical" && x.AttackType != "ShowPowerDisplayName")
                    .Select(x => x.DamageIn);
                var sum = dmgin.Sum();
                return sum != 0 ? sum.ToString("#,##") : "0";
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return "0";
            }
            #endregion
        }

        /// <summary>
        /// Counts rows in the window aimed at the target whose AttackType contains "Kill". A row
        /// with a null Target or AttackType throws, and the catch falls through to the final return
        /// of "0".
        /// </summary>
        private string Deaths(DateTime sd, DateTime ed, string target)
        {
            try
            {
                if (_reloader.CombatLogRows == null || _reloader.CombatLogRows.Count == 0)
                {
                    return "0";
                }
                var deaths = _reloader.CombatLogRows
                    .Where(x => x.DateTime > sd && x.DateTime < ed && x.Target.Equals(target) && x.AttackType.Contains("Kill"))
                    .Select(x => x.Target)
                    .Count();
                return deaths != 0 ? deaths.ToString() : "0";
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
            }
            #endregion
            return "0";
        }

        /// <summary>
        /// Binds the damage per skill of one source to chart11 as one point per skill, largest
        /// first.
        /// </summary>
        private void FillSkillChart()
        {
            try
            {
                DateTime sd;
                DateTime ed;
                // The comparison pickers give the window only when both are enabled; otherwise the
                // form-wide StartDateTime and EndDateTime are used.
                if (dateTimePicker3.Enabled &&
                    dateTimePicker4.Enabled)
                {
                    sd = dateTimePicker3.Value;
                    ed = dateTimePicker4.Value;
                }
                else
                {
                    sd = StartDateTime;
                    ed = EndDateTime;
                }
                // The source comes from filter value 1 and falls back to the Hero setting; with
                // neither, the chart is left as it was.
                var source = GetFilterValue(1);
                if (source == "" &&
                    Settings.Default.Hero != "")
                {
                    source = Settings.Default.Hero;
                }
                if (source == "")
                {
                    return;
                }
                // Returns before binding when the same rows sum to zero after the int cast, so an
                // empty window keeps the previous chart. Because only DamageIn above 1 is kept,
                // any matching row makes the sum nonzero.
                if ((int)_reloader.CombatLogRows.Where(s => s.DateTime > sd &&
                                                              s.DateTime < ed &&
                                                              s.SkillType == "Physical" &&
                                                              s.Source == source &&
                                                              s.AttackType != "ShowPowerDisplayName" &&
                                                              s.DamageIn > 1).Select(s => s.DamageIn).Sum() == 0)
                {
                    return;
                }
                // The anonymous property names Умение and Урон are the names the series binds to
                // below, so renaming one needs the matching change in YValueMembers or
                // XValueMember.
                var skillDamage = _reloader
                    .CombatLogRows
                    .Where(r => r.DateTime > sd &&
                                r.DateTime < ed &&
                                r.SkillType == "Physical" &&
                                r.Source == source &&
                                r.AttackType != "ShowPowerDisplayName" &&
                                r.DamageIn > 1)
                    .GroupBy(r => r.Skill)
                    .Select(g => new
                    {
                        Умение = g.Key,
                        Урон = g.Sum(x => x.DamageIn)
                    })
                    .OrderByDescending(x => x.Урон);
                chart11.DataSource = skillDamage.Distinct();
                chart11.Series[0].YValueMembers = "Урон";
                chart11.Series[0].XValueMember = "Умение";
                chart11.DataBind();
                chart11.Titles[0].Text = Strings.MainForm_FillSkillChart_SkillChart;
                // Palette colours are written onto the points first so the loop has a real colour
                // to make translucent; alpha 180 of 255 keeps about 70% opacity.
                chart11.ApplyPaletteColors();
                foreach (var series in chart11.Series)
                {
                    foreach (var pnt in series.Points)
                    {
                        pnt.Color = Color.FromArgb(180, pnt.Color);
                    }
                }
                // Titles[0] must exist in the chart's design; the title styling is reapplied on
                // every fill.
                chart11.Titles[0].ForeColor = Color.Gainsboro;
                chart11.Titles[0].BackColor = Color.FromArgb(60, 60, 60);
                chart11.Titles[0].BorderColor = Color.White;
                chart11.Titles[0].BorderWidth = 1;
                chart11.Titles[0].BorderDashStyle = ChartDashStyle.Solid;
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
            }
            #endregion
        }

        /// <summary>
        /// Builds the healing table of exDataGridView4 from the filtered rows. It has no catch of
        /// its own, so an exception reaches the caller.
        /// </summary>
        private void GenerateHpTable()
        {
            var source = GetFilterValue(1);
            // An empty source clears the grid instead of keeping the last player's table.
            if (source == "")
            {
                exDataGridView4.DataSource = null;
                return;
            }
            // HitPoints rows with DamageIn below −1 are gains, so sums and averages are negated to
            // show positive numbers. For −50 and −200 the count is 2, sum 250, average 125, the
            // negated Max is 50 and the negated Min is 200; the last value is the raw sum ratio
            // times 100, not negated.
            var hp = _reloader
                .FiltredCombatLogRows
                .Where(r => r.DateTime > StartDateTime &&
                            r.DateTime < EndDateTime &&
                            r.SkillType == "HitPoints" &&
                            r.Source == source &&
                            r.AttackType != "ShowPowerDisplayName" &&
                            r.DamageIn < -1)
                .GroupBy(r => new { Умение = r.Skill })
                .Select(g => new HPTable(
                    g.Key.Умение,
                    g.Count(),
                    g.Sum(x => x.DamageIn) * -1,
                    g.Max(x => x.DamageIn) * -1,
                    g.Average(x => x.DamageIn) * -1,
                    g.Min(x => x.DamageIn) * -1,
                    g.Sum(x => x.DamageIn) / g.Sum(x => x.DamageOut) * 100))
                .OrderByDescending(r => r.summ);
            // The row template is set before the data is bound so every generated row takes the
            // padding and right alignment.
            exDataGridView4.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
            exDataGridView4.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            exDataGridView4.DataSource = hp.ToList();
            // These lookups work because ExDataGridView names each generated column by its
            // property, so the names must match HPTable's property names.
            exDataGridView4.Columns["summ"].DefaultCellStyle.Format = "N";
            // A new bold Font is created on each call for the first column.
            exDataGridView4.Columns[0].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            exDataGridView4.Columns["min"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["average"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["max"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["eff"].DefaultCellStyle.Format = "0.00\\%";
            // The binding has already queued ExDataGridView's resize; it runs after this method
            // returns, so it sees the formats and this AllCells mode and sizes columns to the
            // formatted text.
            exDataGridView4.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
    }
}
