/*
 * Clears and rebuilds the form's reports and keeps the status display and chart views in step with
 * them. RefreshReports is the main path. It checks IsFileOpen, then queues work on the captured UI
 * context. That work waits for the reloader's pending read, pauses the reload timer, sets the date
 * range and filters, and builds only the report for the selected tab. It then hides the progress
 * window, posts the end status and restarts the timer. ClearReports resets shared state such as
 * Filters, isManualDateTime and the chart zoom. chart12 and chart13 mirror each other's X view
 * through their handlers and the scroll bar.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NCLA.Classes;
using NCLA.Properties;
using System.Windows.Forms.DataVisualization.Charting;

namespace NCLA
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Passing false keeps bound data sources but still resets zoom, filters, manual time range
        /// and the comparison's summary labels.
        /// </summary>
        private void ClearReports(bool clearsource)
        {
            // Only when clearsource is true are grids 1 to 11 and charts 1 to 9 unbound, and grid
            // 9 is hidden as well.
            if (clearsource)
            {
                exDataGridView1.DataSource = null;
                exDataGridView2.DataSource = null;
                exDataGridView3.DataSource = null;
                exDataGridView4.DataSource = null;
                exDataGridView5.DataSource = null;
                exDataGridView6.DataSource = null;
                exDataGridView7.DataSource = null;
                exDataGridView8.DataSource = null;
                exDataGridView9.DataSource = null;
                exDataGridView10.DataSource = null;
                exDataGridView11.DataSource = null;
                exDataGridView9.Visible = false;
                chart1.DataSource = null;
                chart2.DataSource = null;
                chart3.DataSource = null;
                chart4.DataSource = null;
                chart5.DataSource = null;
                chart6.DataSource = null;
                chart7.DataSource = null;
                chart8.DataSource = null;
                chart9.DataSource = null;
            }

            // chart9 returns to a 30-unit X window, the same as button5. chart12 and chart13
            // return to 90, and chart13's position is copied from chart12 so both start aligned.
            chart9.ChartAreas[0].AxisX.ScaleView.Size = 30;
            chart9.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart12.ChartAreas[0].AxisX.ScaleView.Size = 90;
            chart12.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart13.ChartAreas[0].AxisX.ScaleView.Size = 90;
            chart13.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart13.ChartAreas[0].AxisX.ScaleView.Position = chart12.ChartAreas[0].AxisX.ScaleView.Position;
            // With the manual flag cleared, the next SetDateTime takes the range from the log rows
            // again.
            isManualDateTime = false;
            chart11.DataSource = null;
            // chart11 has its DataSource set to null and its first series' points cleared,
            // whatever clearsource is.
            chart11.Series[0].Points.Clear();
            // Both last-selected grid values are reset to empty strings.
            _grid5LastSeletedValue = "";
            _grid6LastSeletedValue = "";
            Filters.Clear();
            comboBox1.SelectedItem = null;
            comboBox2.SelectedItem = null;
            comboBox3.Text = "";
            comboBox4.Text = "";
            lab_GreenCount1.Text = "";
            lab_AveragePerSkill1.Text = "";
            lab_AverageCrit1.Text = "";
            lab_AverageCrit2.Text = "";
            lab_AverageDef1.Text = "";
            lab_AverageDef2.Text = "";
            lab_AverageEff1.Text = "";
            lab_AverageEff2.Text = "";
            lab_GreenCount2.Text = "";
            lab_AveragePerSkill2.Text = "";
            lab_Deaths1.Text = "";
            lab_Deaths2.Text = "";
            lab_SelfDmg1.Text = "";
            lab_SelfDmg2.Text = "";
            lab_GetDmg1.Text = "";
            lab_GetDmg2.Text = "";
            lab_GreenDmg1.Text = "";
            lab_GreenDmg2.Text = "";
            shLabel1.Text = "";
            shLabel2.Text = "";
        }
        /// <summary>
        /// Returns true only when a reloader exists, its ReadFile is not empty and it holds at
        /// least one combat log row.
        /// </summary>
        private bool IsFileOpen()
        {
            if (_reloader == null) return false;
            if (_reloader.ReadFile == "")
            {
                return false;
            }
            if (_reloader.CombatLogRows.Count <= 0)
            {
                return false;
            }
            return true;
        }


        private void ПараметрыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsLoad();
        }


        private void SettingsLoad()
        {
            // The settings dialog is modal and is disposed by the using block once it closes.
            using (FrmSettings frmSettings = new FrmSettings())
                frmSettings.ShowDialog();
        }

        private void SetStatus(Status status)
        {
            // The update is queued on the captured context, so it runs later on that context's
            // thread. If _context is null, neither the label nor the glyph changes.
            _context?.Post(s =>
            {
                if (_reloader != null)
                {
                    // label39 shows the reloader's Diff through a format string, on every status
                    // change.
                    label39.Text = string.Format(Strings.MainForm_SetStatus_newrows,_reloader.Diff);
                }
             
                // StartResfresh shows a dark red upper block, EndRefresh a dark green lower block
                // and idle a dark blue bar. DoEvents lets the label repaint straight away.
                switch (status)
                {
                    case Status.StartResfresh:
                        label41.Text = "▀";
                        label41.ForeColor = Color.DarkRed;
                        Application.DoEvents();
                        break;

                    case Status.EndRefresh:
                        label41.Text = "▄";
                        label41.ForeColor = Color.DarkGreen;
                        Application.DoEvents();
      
                        break;
                    case Status.idle:
                        label41.Text = "▬";
                        label41.ForeColor = Color.DarkBlue;
                        Application.DoEvents();
                        break;
                }
                
            }, null);

        }


        private void RefreshReports()
        {
            // Without an open file with rows, the method returns without changing status or
            // touching the reload timer.
            if (!IsFileOpen()) return;

            try
            {
                // The start status is posted before the refresh work below, so it is queued first.
                SetStatus(Status.StartResfresh);
                _context?.Post(s =>
                {
                    try
                    {
                        Application.DoEvents();
                        // Blocks the UI thread until the reloader's current read finishes, so
                        // reports see the complete row list.
                        _reloader.ReadTask.Wait();
                        // Stops the reload timer so no new reload starts while the reports are
                        // being built.
                        _reloader._reloadTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        // Dates are set first because the reports below use the chosen time range.
                        SetDateTime();
                        ApplyFilters();

                        // Only the selected tab's report is built. Index 8, and any index above
                        // 13, has no case, so for those tabs only the dates and filters are
                        // applied.
                        switch (tabControl1.SelectedIndex)
                        {
                            case 0:
                                GenerateFullView();
                                break;
                            case 1:
                                GenerateDpsChart();
                                break;
                            case 2:
                                eff_chart();
                                break;
                            case 3:
                                GenerateSummaryDamage();
                                GetGroupStats();
                                break;
                            case 4:
                                GenerateDmgTable();
                                GenerateDmgTable2();
                                GenerateCompareDmg();
                                FillSkillChart();
                                break;
                            case 5:
                                GenerateTargetDmg();
                                break;
                            case 6:
                                GenerateSummaryHp();
                                break;
                            case 7:
                                IncomingHeal();
                                break;
                            case 9:
                                GenerateDefChart();
                                break;
                            case 10:
                                GeneratePDamageChart();
                                break;
                            case 11:
                                GenerateKillChart();
                                break;
                            case 12:
                                GenerateGetDamageChart();
                                break;
                            case 13:
                                GenerateActivChart();
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // The post runs outside RefreshReports' try, so a failing report is logged here.
                        ExLog.Error(e.Message, e);
                    }

                    // These steps run after the inner try, so the progress window is hidden and
                    // the end status posted even when a report throws.
                    _frmProgress.Visible = false;
                    SetStatus(Status.EndRefresh);
                    // Restarts reloading after a 2000 ms delay, also when a report failed.
                    _reloader._reloadTimer.Change(2000, _reloader._interval);
                }, null);
            }
            catch (Exception e)
            {
                // This catch only covers failures while posting, not exceptions inside the posted
                // work.
                ExLog.Error(e.Message, e);
            }
        }


        private void button4_Click(object sender, EventArgs e)
        {
            chart9.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            // Buttons 4, 5 and 6 set chart9's X window to 60, 30 and 15 units, each time with the
            // Y zoom reset.
            chart9.ChartAreas[0].AxisX.ScaleView.Size = 60;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            chart9.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart9.ChartAreas[0].AxisX.ScaleView.Size = 30;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            chart9.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            chart9.ChartAreas[0].AxisX.ScaleView.Size = 15;
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll value counts back from the last point. With 500 points and NewValue 100,
            // both charts move to position 400.
            chart12.ChartAreas[0].AxisX.ScaleView.Position = chart12.Series[0].Points.Count - e.NewValue;
            chart13.ChartAreas[0].AxisX.ScaleView.Position = chart12.Series[0].Points.Count - e.NewValue;
        }

        private void chart12_AxisViewChanged(object sender, ViewEventArgs e)
        {
            // Each chart's view change is copied to the other chart's position and size, so
            // zooming or scrolling one moves both.
            chart13.ChartAreas[0].AxisX.ScaleView.Position = e.NewPosition;
            chart13.ChartAreas[0].AxisX.ScaleView.Size = e.NewSize;
        }

        private void chart13_AxisViewChanged(object sender, ViewEventArgs e)
        {
            chart12.ChartAreas[0].AxisX.ScaleView.Position = e.NewPosition;
            chart12.ChartAreas[0].AxisX.ScaleView.Size = e.NewSize;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (!IsFileOpen()) return;
            if (_reloader.CombatLogRows.Count <= 0) return;
            // The death history is built only when a file with at least one row is loaded.
            DeathHitory();
        }

        private void SetDateTime()
        {
            try
            {
                // A range chosen by hand is kept, and the log's range is not applied over it.
                if (isManualDateTime) return;
                if (_reloader.CombatLogRows.Count>0)
                {
                    // The range runs from the first row's DateTime to the last row's, so it covers
                    // the whole log only if the rows are in time order.
                    StartDateTime = _reloader.CombatLogRows[0].DateTime;
                    EndDateTime = _reloader.CombatLogRows[_reloader.CombatLogRows.Count - 1].DateTime;
                    dateTimePicker1.Value = StartDateTime;
                    dateTimePicker2.Value = EndDateTime;
                    // The menu item shows the start date in dd MMMM, yyyy form, with the weekday
                    // name in the current culture.
                    toolStripMenuItem5.Text = Strings.MainForm_SetDateTime_LogDateTime + StartDateTime.ToString("dd MMMM, yyyy") + "  (" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(StartDateTime.DayOfWeek) + ")";
                }

            }
            catch (Exception e)
            {
                // On failure the error is logged and the previous range and picker values stay.
                ExLog.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
                // Components are disposed only on an explicit dispose, not from a finalizer.
                if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
