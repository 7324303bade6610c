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
                if (Settings.Default.Hero == "" && comboBox1.SelectedIndex < 0 &&
                    comboBox2.SelectedIndex < 0)
                {
                    return;
                }
                if (comboBox1.DroppedDown ||
                    comboBox2.DroppedDown)
                {
                    return;
                }
                var p1 = comboBox1.SelectedIndex < 0 ? Settings.Default.Hero : comboBox1.SelectedItem.ToString();
                var p2 = comboBox2.SelectedIndex < 0 ? Settings.Default.Hero : comboBox2.SelectedItem.ToString();
                var stardate1 = dateTimePicker3.Value;
                var stardate2 = dateTimePicker5.Value;
                var enddate1 = dateTimePicker4.Value;
                var enddate2 = dateTimePicker6.Value;

                string rowceller;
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
                    if (row2.Cells[0].Style.ForeColor.Name == "0")
                    {
                        row2.Cells[0].Style.ForeColor = Color.Chocolate;
                    }
                }

                double comma = 0;
                double comma2 = 0;
                var comma3 = 0;
                var comma4 = 0;
                var comma5 = 0;
                var comma6 = 0;
                double comma7 = 0;
                double comma8 = 0;
                double comma9 = 0;
                double comma10 = 0;
                double comma11 = 0;
                double comma12 = 0;
                var comma13 = 0;
                var comma14 = 0;
                var comma15 = 0;
                double other = 0;
                for (var i = 0; i < exDataGridView3.RowCount; i++)
                {
                    other += (double)exDataGridView3.Rows[i].Cells[3].Value;
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_Б))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.Red;
                        comma7 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        comma5 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_С))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.DarkCyan;
                        comma8 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        comma6 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    if (exDataGridView3.Rows[i].Cells[2].Value.Equals(Strings.MainForm_Compared_GetType_Е))
                    {
                        exDataGridView3.Rows[i].Cells[2].Style.ForeColor = Color.Fuchsia;
                        comma9 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        comma4 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    exDataGridView3.Rows[i].Cells[2].Style.Font = BoldFont;
                    if (exDataGridView3.Rows[i].Cells[0].Style.ForeColor == Color.DarkGreen)
                    {
                        comma += (double)exDataGridView3.Rows[i].Cells[3].Value;
                        comma3 += (int)exDataGridView3.Rows[i].Cells[1].Value;
                    }
                    else
                    {
                        comma2 += (double)exDataGridView3.Rows[i].Cells[3].Value;
                    }
                }
                lab_GreenDmg1.Text = string.Format("{0:#,##}", comma);
                lab_GreenCount1.Text = string.Format("{0:#,##}", comma3);
                lab_SelfDmg1.Text = string.Format("{0:#,##}", comma2);
                lab_AverageCrit1.Text = AverageCrit(ComparedPerson1);
                lab_AverageAcc1.Text = AverageAcc(ComparedPerson1);
                lab_AverageEff1.Text = string.Format("{0:0.00\\%}", AverageEff(stardate1, enddate1, p2));
                lab_AverageDef1.Text = string.Format("{0:0.00\\%}", AverageDef(stardate1, enddate1, p2));
                lab_GetDmg1.Text = string.Format("{0:#,##}", GetDmg(stardate1, enddate1, p2));
                lab_Deaths1.Text = string.Format("{0:#,##}", Deaths(stardate1, enddate1, p2));
                lab_encounter1.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma7, comma7 / other * 100);
                lab_atwill1.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma8, comma8 / other * 100);
                lab_daily1.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma9, comma9 / other * 100);
                var ser = comma / comma3;

                comma = 0;
                comma2 = 0;
                comma3 = 0;
                other = 0;
                for (var i = 0; i < exDataGridView9.RowCount; i++)
                {
                    other += (double)exDataGridView9.Rows[i].Cells[3].Value;
                    rowceller = exDataGridView9.Rows[i].Cells[2].Value as string;
                    if (rowceller != null)
                        switch (rowceller)
                        {
                            case "Б":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.Red;
                                comma10 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                comma13 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;

                            case "С":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.DarkCyan;
                                comma11 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                comma14 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;

                            case "Е":
                                exDataGridView9.Rows[i].Cells[2].Style.ForeColor = Color.Fuchsia;
                                comma12 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                                comma15 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                                break;
                        }
                    exDataGridView9.Rows[i].Cells[2].Style.Font = BoldFont;
                    if (exDataGridView9.Rows[i].Cells[0].Style.ForeColor == Color.DarkGreen)
                    {
                        comma += (double)exDataGridView9.Rows[i].Cells[3].Value;
                        comma3 += (int)exDataGridView9.Rows[i].Cells[1].Value;
                    }
                    else
                    {
                        comma2 += (double)exDataGridView9.Rows[i].Cells[3].Value;
                    }
                }
                lab_GreenDmg2.Text = string.Format("{0:#,##}", comma);
                lab_GreenCount2.Text = string.Format("{0:#,##}", comma3);
                lab_SelfDmg2.Text = string.Format("{0:#,##}", comma2);
                lab_encounter2.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma10, comma10 / other * 100);
                lab_atwill2.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma11, comma11 / other * 100);
                lab_daily2.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma12, comma12 / other * 100);
                lab_atwill1_с.Text = string.Format("{0:#,##}", comma6);
                lab_encounter1_с.Text = string.Format("{0:#,##}", comma5);
                lab_daily1_с.Text = string.Format("{0:#,##}", comma4);
                lab_atwill1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma8 / comma6,
                    comma8 / comma6 / (comma11 / comma14) * 100);
                lab_encounter1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma7 / comma5,
                    comma7 / comma5 / (comma10 / comma13) * 100);
                lab_daily1_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma9 / comma4,
                    comma9 / comma4 / (comma12 / comma15) * 100);
                lab_atwill2_c.Text = string.Format("{0:#,##}", comma14);
                lab_encounter2_c.Text = string.Format("{0:#,##}", comma13);
                lab_daily2_c.Text = string.Format("{0:#,##}", comma15);
                lab_atwill2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma11 / comma14,
                    comma11 / comma14 / (comma8 / comma6) * 100);
                lab_encounter2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma10 / comma13,
                    comma10 / comma13 / (comma7 / comma5) * 100);
                lab_daily2_avr.Text = string.Format("{0:#,##} ({1:0.00\\%})", comma12 / comma15,
                    comma12 / comma15 / (comma9 / comma4) * 100);
                lab_classsum1.Text = string.Format("{0:#,##}", comma7 + comma8 + comma9);
                lab_classsum2.Text = string.Format("{0:#,##}", comma10 + comma11 + comma12);
                lab_classcount1.Text = string.Format("{0:#,##}", comma6 + comma5 + comma4);
                lab_classaverage1.Text = string.Format("{0:#,##}", (comma7 + comma8 + comma9) / (comma6 + comma5 + comma4));
                lab_classcount2.Text = string.Format("{0:#,##}", comma14 + comma13 + comma15);
                lab_classaverage2.Text = string.Format("{0:#,##}", (comma10 + comma11 + comma12) / (comma14 + comma13 + comma15));
                lab_AverageCrit2.Text = AverageCrit(ComparedPerson2);
                lab_AverageAcc2.Text = AverageAcc(ComparedPerson2);
                lab_AverageEff2.Text = string.Format("{0:0.00\\%}", AverageEff(stardate2, enddate2, p1));
                lab_AverageDef2.Text = string.Format("{0:0.00\\%}", AverageDef(stardate2, enddate2, p1));
                lab_GetDmg2.Text = string.Format("{0:#,##}", GetDmg(stardate2, enddate2, p1));
                lab_Deaths2.Text = string.Format("{0:#,##}", Deaths(stardate2, enddate2, p1));
                var ser2 = comma / comma3;
                lab_AveragePerSkill1.Text = string.Format("{0:#,##} ({1:0.00\\%})", ser, ser / ser2 * 100);
                lab_AveragePerSkill2.Text = string.Format("{0:#,##} ({1:0.00\\%})", ser2, ser2 / ser * 100);
            }

            #region Catch

            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
            }

            #endregion
        }

        private string AverageCrit(IEnumerable<ComparedSkill> col)
        {
            try
            {
                if (col == null || !col.Any())
                {
                    return "0";
                }
                double crit = col.Where(x => x.crit != 0).Select(x => x.crit).DefaultIfEmpty(0).Average();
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

        private string AverageEff(DateTime sd, DateTime ed, string source)
        {
            try
            {
                if (_reloader.CombatLogRows == null || _reloader.CombatLogRows.Count == 0)
                {
                    return "0";
                }
                IEnumerable<double> reseffect = _reloader.CombatLogRows
                    .Where(x => x.DateTime > sd && x.DateTime < ed && x.Source == source && x.DamageIn != 0 && x.SkillType == "Physical" && x.AttackType != "ShowPowerDisplayName")
                    .Select(x => x.DamageIn / x.DamageOut * 100);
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

        private void FillSkillChart()
        {
            try
            {
                DateTime sd;
                DateTime ed;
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
                if ((int)_reloader.CombatLogRows.Where(s => s.DateTime > sd &&
                                                              s.DateTime < ed &&
                                                              s.SkillType == "Physical" &&
                                                              s.Source == source &&
                                                              s.AttackType != "ShowPowerDisplayName" &&
                                                              s.DamageIn > 1).Select(s => s.DamageIn).Sum() == 0)
                {
                    return;
                }
                var enumerable = _reloader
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
                chart11.DataSource = enumerable.Distinct();
                chart11.Series[0].YValueMembers = "Урон";
                chart11.Series[0].XValueMember = "Умение";
                chart11.DataBind();
                chart11.Titles[0].Text = Strings.MainForm_FillSkillChart_SkillChart;
                chart11.ApplyPaletteColors();
                foreach (var series in chart11.Series)
                {
                    foreach (var pnt in series.Points)
                    {
                        pnt.Color = Color.FromArgb(180, pnt.Color);
                    }
                }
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

        private void GenerateHpTable()
        {
            var source = GetFilterValue(1);
            if (source == "")
            {
                exDataGridView4.DataSource = null;
                return;
            }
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
            exDataGridView4.RowTemplate.DefaultCellStyle.Padding = CurentDefaultPadding;
            exDataGridView4.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            exDataGridView4.DataSource = hp.ToList();
            exDataGridView4.Columns["summ"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns[0].DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            exDataGridView4.Columns["min"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["average"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["max"].DefaultCellStyle.Format = "N";
            exDataGridView4.Columns["eff"].DefaultCellStyle.Format = "0.00\\%";
            exDataGridView4.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
    }
}
