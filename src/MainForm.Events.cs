/*
 * Handles the main form's UI events and builds three bar charts from the reloader's filtered
 * combat log rows. The charts, the filters and the reports all read
 * _reloader.FiltredCombatLogRows, which ApplyFilters rebuilds from CombatLogRows. Handlers that
 * change filters, the time span or display options then call RefreshReports. The reloader's
 * _reloadTimer is shared state that sets the order of events: opening the cell menu or the file
 * dialog stops it, and the menu's Closed handler, the menu commands and StartReloader restart it
 * after a 2000 ms delay. StartDateTime and EndDateTime bound each chart query here and are set
 * from the two pickers or from a selection on chart9.
 */
using NCLA.Classes;
using NCLA.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Counts kill events per attacker inside the selected span and binds the counts to chart7,
        /// largest first.
        /// </summary>
        private void GenerateKillChart()
        {
            // Both time bounds are strict, so a row stamped exactly at StartDateTime or
            // EndDateTime is left out. AttackType matches by substring, so any type whose text
            // contains "Kill" is counted.
            var kills = from r in _reloader.FiltredCombatLogRows
                             where r.DateTime > StartDateTime && r.DateTime < EndDateTime &&
                             (r.AttackType.Contains("Kill"))
                             group r by new
                             {
                                 Name = r.Source
                             } into g
                             select new
                             {
                                 // These anonymous property names are the binding keys:
                                 // YValueMembers and XValueMember below name them as strings, so
                                 // renaming a property without changing its string breaks the
                                 // chart binding.
                                 Атакующий = g.Key.Name,
                                 Убийств = g.Count(),
                             } into r
                             orderby r.Убийств descending
                             select r;
            chart7.DataSource = kills.Distinct();
            chart7.Series[0].YValueMembers = "Убийств";
            chart7.Series[0].LabelFormat = "N0";
            chart7.Series[0].XValueMember = "Атакующий";

            // The legend text and title are set after DataBind.
            chart7.DataBind();
            chart7.Series[0].LegendText = Strings.MainForm_GenerateKillChart_KillChartLegend;
            chart7.Titles[0].Text = Strings.MainForm_GenerateKillChart_KillChartText;
        }

        /// <summary>
        /// Sums incoming physical damage per target and binds it to chart6. A row counts only if it
        /// has a nonzero DamageIn, a non-empty Source and is not a "ShowPowerDisplayName" entry.
        /// </summary>
        private void GenerateGetDamageChart()
        {
            var damageTaken = from r in _reloader.FiltredCombatLogRows
                             where r.DateTime > StartDateTime && r.DateTime < EndDateTime &&
                             (r.SkillType == "Physical" && r.DamageIn != 0 && r.Source != "" && r.AttackType != "ShowPowerDisplayName")
                             group r by new
                             {
                                 Name = r.Target
                             } into g
                             select new
                             {
                                 // For example, two rows on the same target with DamageIn 300 and
                                 // 700 give one bar of 1,000, shown as "1,000" by the N0 label
                                 // format.
                                 Объект = g.Key.Name,
                                 ПолученныйУрон = g.Sum(x => x.DamageIn),
                             } into r
                             orderby r.ПолученныйУрон descending
                             select r;
            chart6.DataSource = damageTaken.Distinct();
            chart6.Series[0].YValueMembers = "ПолученныйУрон";
            chart6.Series[0].XValueMember = "Объект";
            chart6.Series[0].LabelFormat = "N0";
            chart6.DataBind();
            chart6.Series[0].LegendText = Strings.MainForm_GenerateGetDamageChart_GetDamageChartLegend;
            chart6.Titles[0].Text = Strings.MainForm_GenerateGetDamageChart_Text;
        }

        /// <summary>
        /// Counts every action per source in the span for chart5. Rows with an empty Source and
        /// "ShowPowerDisplayName" rows are left out, so the count covers real actions only.
        /// </summary>
        private void GenerateActivChart()
        {
            var actions = from r in _reloader.FiltredCombatLogRows
                             where r.DateTime > StartDateTime && r.DateTime < EndDateTime &&
                             (r.Source != "" && r.AttackType != "ShowPowerDisplayName")
                             group r by new
                             {
                                 Name = r.Source
                             } into g
                             select new
                             {
                                 Атакующий = g.Key.Name,
                                 Действий = g.Count(),
                             } into r
                             orderby r.Действий descending
                             select r;
            chart5.DataSource = actions.Distinct();
            chart5.Series[0].YValueMembers = "Действий";
            chart5.Series[0].XValueMember = "Атакующий";
            chart5.Series[0].LabelFormat = "N0";
            chart5.DataBind();
            chart5.Series[0].LegendText = Strings.MainForm_GenerateActivChart_Legend;
            chart5.Titles[0].Text = Strings.MainForm_GenerateActivChart_Text;
        }

        /// <summary>
        /// Rebuilds the filtered list from a fresh copy of all rows by running the filters in list
        /// order, each filter on the result of the previous one. It does nothing when no file is
        /// open, when there are no filters, or while the filter dialog is shown.
        /// </summary>
        public void ApplyFilters()
        {
            if (!IsFileOpen())
            {
                return;
            }
            try
            {
                if (!Filters.Any() || frmFilters.Visible)
                    return;
                // The copy is taken first so that exclude filters can remove rows without touching
                // CombatLogRows.
                _reloader.FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>(_reloader.CombatLogRows);
                BindingListInvoked<CombatLogRow> filtredLogs = new BindingListInvoked<CombatLogRow>();
                for (int iFlt = 0; iFlt < Filters.Count; iFlt++)
                {
                    var filter = Filters[iFlt];
                    for (int i = 0; i < _reloader.FiltredCombatLogRows.Count; i++)
                    {
                        var x = _reloader.FiltredCombatLogRows[i];
                        // The property is found by the name stored in the filter, and its value is
                        // matched by substring. For example, a Source filter of "Bob" also matches
                        // a Source of "Bobby".
                        if (typeof(CombatLogRow).GetProperty(filter.CombatLogField).GetValue(x).ToString().Contains(filter.Value))
                        {
                            if (filter.Type == FilterType.Include)
                            {
                                filtredLogs.Add(x);
                            }
                            else
                            {
                                // Exclude filters remove rows in place; the index is stepped back
                                // so the row that moves into this slot is still checked.
                                _reloader.FiltredCombatLogRows.Remove(x);
                                i--;
                            }
                        }
                    }
                    // An include filter that matched nothing leaves the list as it was, so it
                    // narrows the rows only when at least one row matches.
                    if (filtredLogs.Count != 0)
                    {
                        _reloader.FiltredCombatLogRows = filtredLogs;
                    }
                    // A new list is needed for each filter, so the matches of one include filter
                    // never add to the next one.
                    filtredLogs = new BindingListInvoked<CombatLogRow>();
                }
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns the value of the first non-exclude filter on the CombatLogRow property at that
        /// reflection index, or an empty string when there is none.
        /// </summary>
        private string GetFilterValue(int field)
        {
            foreach (var filter in Filters)
            {
                if (filter.CombatLogField == typeof(CombatLogRow).GetProperties()[field].Name && filter.Type != FilterType.Exclude)
                {
                    return filter.Value;
                }
            }
            return "";
        }

        /// <summary>
        /// Paints a white-to-gray gradient over the right part of the first column of this grid.
        /// </summary>
        private void exDataGridView5_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The selected row keeps the default painting; with no selected row every row is
            // painted.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0 && (((ExDataGridView)sender).SelectedRows.Count == 0 || e.RowIndex != ((ExDataGridView)sender).SelectedRows[0].Index))
            {
                //получаем границы ячейки
                Rectangle rect = e.CellBounds;
                //меняем позицию левой границы
                rect.X = rect.X + (int)(e.CellBounds.Width / 1.6);
                //инициализируем кисть для рисования

                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                   rect, Color.White, Color.Gray,
                   System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                // White is painted over the whole cell first, so the part left of the gradient
                // gets a plain background.
                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
                // The brush was built on the unshifted rectangle, so the gradient keeps its origin
                // while the fill starts one pixel further right. With a 160-pixel cell the fill
                // starts 101 pixels in.
                rect.X += 1;
                e.Graphics.FillRectangle(brush, rect);
                // Only the border and the text are painted by the grid, so its own background does
                // not cover the gradient; Handled stops the default painting.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
                brush.Dispose();
            }
        }

        /// <summary>
        /// A right-click on a data cell selects that cell and opens the cell menu. Header clicks
        /// come with an index of -1 and are skipped by the bounds checks.
        /// </summary>
        private void ExDataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < exDataGridView1.ColumnCount && e.RowIndex < exDataGridView1.RowCount && e.Button == MouseButtons.Right &&
                e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Reloading is paused while the cell menu is open, so the grid does not rebind
                // under the clicked row; the menu's Closed handler starts it again.
                _reloader._reloadTimer.Change(Timeout.Infinite, Timeout.Infinite);
                // The menu commands read CurrentCell, so it has to point at the clicked cell
                // before the menu is shown.
                exDataGridView1.CurrentCell =
                    exDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                exDataGridView1.CurrentCell.Selected = true;
                exDataGridView1[e.ColumnIndex, e.RowIndex].Selected = true;
                contextMenuStrip1.Show(MousePosition);
            }
        }
        /// <summary>
        /// Adds an include filter on the CombatLogRow property named like the clicked column, with
        /// the cell's text as the value. The column Name has to match a property name exactly.
        /// </summary>
        private void ВыбратьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewColumn column = exDataGridView1.Columns[exDataGridView1.CurrentCell.ColumnIndex];
            ChangeFilter(typeof(CombatLogRow).GetProperty(column.Name), exDataGridView1.CurrentCell.Value.ToString(), sender, FilterType.Include);
            // Reloading resumes 2000 ms later, then runs at the reloader's interval.
            _reloader._reloadTimer.Change(2000, _reloader._interval);
            RefreshReports();
        }

        /// <summary>
        /// Same as the include command, but the cell value becomes an exclude filter and its rows
        /// are removed.
        /// </summary>
        private void исключитьЗначениеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewColumn column = exDataGridView1.Columns[exDataGridView1.CurrentCell.ColumnIndex];
            ChangeFilter(typeof(CombatLogRow).GetProperty(column.Name), exDataGridView1.CurrentCell.Value.ToString(), sender, FilterType.Exclude);
            _reloader._reloadTimer.Change(2000, _reloader._interval);
            RefreshReports();
        }

        /// <summary>
        /// Clears the report and resumes reloading after the usual 2000 ms delay.
        /// </summary>
        private void СбросToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetReport();
            _reloader._reloadTimer.Change(2000, _reloader._interval);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            RefreshReports();
        }

        /// <summary>
        /// Picking a source in comboBox2 adds an include filter on Source before the refresh.
        /// </summary>
        private void ComboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeFilter(typeof(CombatLogRow).GetProperty("Source"), comboBox2.Text, comboBox2, FilterType.Include);
            RefreshReports();
        }

        /// <summary>
        /// comboBox1 sets no filter here; the refresh alone picks up its new value.
        /// </summary>
        private void ComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshReports();
        }

        /// <summary>
        /// Picking a skill type adds an include filter on SkillType.
        /// </summary>
        private void ComboBox4_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeFilter(typeof(CombatLogRow).GetProperty("SkillType"), comboBox4.Text, comboBox4, FilterType.Include);
            RefreshReports();
        }

        /// <summary>
        /// Picking a skill adds an include filter on Skill.
        /// </summary>
        private void ComboBox3_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeFilter(typeof(CombatLogRow).GetProperty("Skill"), comboBox3.Text, comboBox3, FilterType.Include);
            RefreshReports();
        }


        /// <summary>
        /// Toggles the descriptor columns and switches to the first tab so the change is seen.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            отображатьДескрипторыToolStripMenuItem.Checked = !отображатьДескрипторыToolStripMenuItem.Checked;
            HideOrShowColumns();
            tabControl1.SelectedTab = tabPage1;
        }

        /// <summary>
        /// Toggles the extra grid style, restyles exDataGridView1 and shows the first tab.
        /// </summary>
        private void ВключитьДопСтильToolStripMenuItem_Click(object sender, EventArgs e)
        {
            включитьДопСтильToolStripMenuItem.Checked = !включитьДопСтильToolStripMenuItem.Checked;
            StyleDt(exDataGridView1);
            tabControl1.SelectedTab = tabPage1;
        }

        /// <summary>
        /// F3 runs the grid search with true, while Enter in TextBox1 runs it with false.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                DgwSearch(true);
            }
            // CtrlDown follows the Control modifier on every key down and key up, so it stays
            // current while keys are pressed and released.
            CtrlDown = e.Control;
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            CtrlDown = e.Control;
        }

        /// <summary>
        /// Reloading is stopped for as long as the dialog is open. On OK, the FileOk handler starts
        /// the reloader for the chosen file and that restarts the timer.
        /// </summary>
        private void ОткрытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileOpen())
                _reloader._reloadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = NCLA.Properties.Settings.Default.CombatLogFolder;
            // Only files whose names start with CombatLog and end in .log are listed.
            openFileDialog1.Filter = "CombatLogs (.log) | CombatLog*.log";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            // A cancelled dialog goes back to reloading the open log.
            if (openFileDialog1.ShowDialog() != DialogResult.OK && IsFileOpen())
                _reloader._reloadTimer.Change(2000, _reloader._interval);
        }

        /// <summary>
        /// FileOk fires when the user accepts a file. A cancelled event clears ReadFile, which the
        /// tab handler then treats as no file loaded.
        /// </summary>
        private void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            if (e.Cancel == false) //test is ok is clicked
            {
                StartReloader(false);
            }
            else
            {
                _reloader.ReadFile = "";
            }
        }

        /// <summary>
        /// Batch mode reads from the configured log folder, so it refuses to start while that
        /// setting is null or empty.
        /// </summary>
        private void чтениеНовыхФайловToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(NCLA.Properties.Settings.Default.CombatLogFolder))
            {
                MessageBox.Show(Strings.MainForm_чтениеНовыхФайловToolStripMenuItem_Click_nologfolder);
                return;
            }
            StartReloader(true);
        }

        private void ОПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// Changing tabs refreshes the reports only once a reloader exists and has a file to read.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reloader == null)
                return;
            if (_reloader.ReadFile == "")
                return;
            RefreshReports();
        }

        /// <summary>
        /// comboBox2 and comboBox1 list sources from all rows, so every source can be picked
        /// whatever filters are set.
        /// </summary>
        private void ComboBox2_Click(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            try
            {
                FillComboBox(comboBox2, "Source", _reloader.CombatLogRows);
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            try
            {
                FillComboBox(comboBox1, "Source", _reloader.CombatLogRows);
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// The skill and skill type lists are filled from the filtered rows, so they only offer
        /// values that are still visible.
        /// </summary>
        private void ComboBox3_DropDown(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            try
            {
                FillComboBox(comboBox3, "Skill", _reloader.FiltredCombatLogRows);
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
        private void ComboBox4_DropDown(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            try
            {
                FillComboBox(comboBox4, "SkillType", _reloader.FiltredCombatLogRows);
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Each state change opens a new modal filter dialog owned by this form; ApplyFilters does
        /// nothing while it is visible.
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            frmFilters = new Frm_filters(this);
            frmFilters.Closed += FiltersDialog_Closed;
            frmFilters.StartPosition = FormStartPosition.CenterParent;
            frmFilters.ShowDialog(this);
        }
        /// <summary>
        /// After the dialog closes, the filtered list is rebuilt as a copy of all rows unless it
        /// already equals that list, and then the reports are refreshed.
        /// </summary>
        private void FiltersDialog_Closed(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            if (!_reloader.FiltredCombatLogRows.Equals(_reloader.CombatLogRows))
            {
                _reloader.FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>(_reloader.CombatLogRows);
            }
            RefreshReports();
        }

        /// <summary>
        /// Shows or hides the overlay and keeps the menu item's check mark in step with its
        /// visibility.
        /// </summary>
        private void включитьОверлейToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }

            if (!frmOverlay.Visible)
            {
                frmOverlay.Show();
                ((ToolStripMenuItem)sender).Checked = true;
            }
            else
            {
                frmOverlay.Visible = false;
                ((ToolStripMenuItem)sender).Checked = false;
            }
        }

        /// <summary>
        /// The reloader exists only once a file or batch read has started, hence the null check.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _reloader?.Dispose();
        }

        /// <summary>
        /// Turns the cached cursor selection on chart9 into the time span and puts it into both
        /// pickers. Nothing happens while either cached position is still zero.
        /// </summary>
        private void chart9_SelectionRangeChanged(object sender, CursorEventArgs e)
        {
            try
            {
                if (selectionstart != 0 && selectionend != 0)
                {
                    // Selection positions count data points from 1, and the points run from the
                    // latest minute down, so the larger position is the earlier minute. Minus one
                    // gives the index of the earlier minute; the later one uses minus two, the
                    // minute after it, so the span covers the whole selected end minute.
                    if (selectionstart > selectionend)
                    {
                        // For example, selectionstart 6 and selectionend 3 take points[5] as the
                        // start and points[1] as the end. A selectionend of 1 takes points[0].
                        StartDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionstart) - 1].XValue);
                        EndDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionend) == 1 ? 0 : (int)(selectionend) - 2].XValue);
                        dateTimePicker1.Value = StartDateTime;
                        dateTimePicker2.Value = EndDateTime;
                    }
                    else if (selectionstart == selectionend)
                    {
                        // The latest point has no later minute, so a selection on it spans from
                        // point 1, the minute before, to point 0.
                        StartDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionstart) == 1 ? 1 : (int)(selectionstart) - 1].XValue);
                        EndDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionend) == 1 ? 0 : (int)(selectionend) - 2].XValue);
                        dateTimePicker1.Value = StartDateTime;
                        dateTimePicker2.Value = EndDateTime;
                    }
                    else
                    {
                        // In this branch the end is greater than the start, so the end mark is
                        // the earlier minute and becomes the start time; for example selectionstart
                        // 3 and selectionend 6 take points[5] and points[1].
                        StartDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionend) - 1].XValue);
                        EndDateTime = DateTime.FromOADate(chart9.Series[0].Points[(int)(selectionstart) == 1 ? 0 : (int)(selectionstart) - 2].XValue);
                        dateTimePicker1.Value = StartDateTime;
                        dateTimePicker2.Value = EndDateTime;
                    }

                    // The picker handlers return unless the picker has focus, so setting their
                    // values here does not refresh the reports by itself.
                    isManualDateTime = true;
                }
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Caches the selection while it is being dragged, skipping NaN values, so the range
        /// handler has numbers to work with.
        /// </summary>
        private void chart9_CursorPositionChanging(object sender, CursorEventArgs e)
        {
            if (!(double.IsNaN(e.ChartArea.CursorX.SelectionStart) || double.IsNaN(e.ChartArea.CursorX.SelectionEnd)))
            {
                selectionstart = e.ChartArea.CursorX.SelectionStart;
                selectionend = e.ChartArea.CursorX.SelectionEnd;
            }
        }

        /// <summary>
        /// Only user edits count: the focus check ignores values set in code, such as those from
        /// the chart9 selection.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            if (!dateTimePicker1.ContainsFocus)
            {
                return;
            }

            StartDateTime = dateTimePicker1.Value;
            // Marks the span as the user's, so SetDateTime does not put the log's span back.
            isManualDateTime = true;
            RefreshReports();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            if (!IsFileOpen())
            {
                return;
            }
            if (!dateTimePicker2.ContainsFocus)
            {
                return;
            }

            EndDateTime = dateTimePicker2.Value;
            // Marks the span as the user's, so SetDateTime does not put the log's span back.
            isManualDateTime = true;
            RefreshReports();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            RefreshReports();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            RefreshReports();
        }

        /// <summary>
        /// A click on a row shows the HP detail for the name in its first cell; header clicks carry
        /// a row index of -1 and are ignored.
        /// </summary>
        private void exDataGridView8_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            GetDetiledHP((string)exDataGridView8.Rows[e.RowIndex].Cells[0].Value);
        }
        /// <summary>
        /// Hovering a point in chart11 puts its label and value in the title and dims every other
        /// point. Leaving the points restores the default title and dims all of them.
        /// </summary>
        private void chart11_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult results = chart11.HitTest(e.X, e.Y);
            if (results.ChartElementType == ChartElementType.DataPoint)
            {
                var r = results.Series.Points[results.PointIndex];
                // The "#,##" format groups thousands, so 12345 shows as "12,345"; a value of 0
                // gives an empty text after the colon.
                chart11.Titles[0].Text = r.AxisLabel + ": " + String.Format("{0:#,##}", r.YValues[0]);
                chart11.Titles[0].ForeColor = r.Color;
                foreach (DataPoint p in chart11.Series[0].Points)
                {
                    // FromArgb keeps each point's RGB and sets only alpha: 255 for the hovered
                    // point and 180 for the rest.
                    p.Color = Color.FromArgb(p.Equals(r) ? 255 : 180, p.Color);
                }

            }
            else
            {
                foreach (DataPoint p in chart11.Series[0].Points)
                {
                    p.Color = Color.FromArgb(180, p.Color);
                }
                chart11.Titles[0].Text = Strings.MainForm_FillSkillChart_SkillChart;
                chart11.Titles[0].ForeColor = Color.Gainsboro;
                chart11.Titles[0].BackColor = Color.FromArgb(60, 60, 60);
                chart11.Titles[0].BorderColor = Color.White;
                chart11.Titles[0].BorderWidth = 1;
                chart11.Titles[0].BorderDashStyle = ChartDashStyle.Solid;
            }
        }

        /// <summary>
        /// Opening the console clears the error flag and puts back the regular font and the plain
        /// title that NewMessage changed.
        /// </summary>
        private void консольСообщенийToolStripMenuItem_Click(object sender, EventArgs e)
        {
            консольСообщенийToolStripMenuItem.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Regular);
            консольСообщенийToolStripMenuItem.Text = Strings.ConsoleTitle;
            frm_console.errors = false;
            frm_console.Show();
            frm_console.BringToFront();
        }

        /// <summary>
        /// The cell menu paused reloading when it opened, and closing it by any path resumes it
        /// after 2000 ms.
        /// </summary>
        private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _reloader._reloadTimer.Change(2000, _reloader._interval);
        }

        /// <summary>
        /// The timer is stopped before closing; FormClosed then disposes the reloader.
        /// </summary>
        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _reloader?._reloadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            this.Close();
        }

        /// <summary>
        /// The flag is set from the new check state before the refresh reads it.
        /// </summary>
        private void отображатьНеИгроковToolStripMenuItem_Click(object sender, EventArgs e)
        {
            отображатьНеИгроковToolStripMenuItem.Checked = !отображатьНеИгроковToolStripMenuItem.Checked;
            IsShowNonPlayers = отображатьНеИгроковToolStripMenuItem.Checked;
            RefreshReports();
        }

        /// <summary>
        /// Shows a hand cursor over the menu item while hovered; leaving puts back the arrow.
        /// </summary>
        private void поддержатьПроектToolStripMenuItem_MouseHover_1(object sender, EventArgs e)
        {
            menuStrip1.Cursor = Cursors.Hand;
        }

        private void поддержатьПроектToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            menuStrip1.Cursor = Cursors.Arrow;
        }

        private void поддержатьПроектToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The series under the mouse is drawn as a thick spline area with labels and markers.
        /// Moving off every series puts all of them back to thin splines.
        /// </summary>
        private void chart9_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult results = chart9.HitTest(e.X, e.Y);
            if (results.Series != null)
            {
                results.Series.IsValueShownAsLabel = true;
                results.Series.BorderWidth = 5;
                results.Series.MarkerSize = 10;
                results.Series.ChartType = SeriesChartType.SplineArea;
            }
            else
            {
                foreach (Series s in chart9.Series)
                {
                    s.IsValueShownAsLabel = false;
                    s.BorderWidth = 2;
                    s.MarkerSize = 0;
                    s.ChartType = SeriesChartType.Spline;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ResetReport();
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DgwSearch(false);
        }

        /// <summary>
        /// A double-click on the grid opens the same file dialog as the menu item.
        /// </summary>
        private void exDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            ОткрытьToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Builds a donation link from fixed query fields and opens it with the system's default
        /// handler.
        /// </summary>
        private void pAYPALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "";
            string receiverID = "donations@mail.example";
            string itemnumber = "Donation";
            string lc = "RU";
            string cc = "USD";
            url += "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=" + receiverID + "&lc=" + lc + "&item_name=" + itemnumber + "&currency_code=" + cc + "&bn=PP%2dDonationsBF";
            Process.Start(url);
        }

        /// <summary>
        /// Opens a fixed payment page link with the system's default handler.
        /// </summary>
        private void yANDEXMONEYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://money.yandex.ru/quickpay/shop-widget?writer=seller&targets=Поддержка%20проекта&targets-hint=&default-sum=&button-text=14&payment-type-choice=on&hint=&successURL=&quickpay=shop&account=YANDEX_ACCOUNT_ID");
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke,
        /// which waits until the UI thread has run it.
        /// </summary>
        public void NewMessage(int count)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(NewMessage), new object[] { count });
                return;
            }
            // The menu item shows the message count between two localized strings, and turns bold
            // only when the console flags errors.
            консольСообщенийToolStripMenuItem.Text = Strings.MainForm_NewMessage_MessageConsole + count.ToString() + Strings.MainForm_NewMessage_MessageConsole2;
            if (frm_console.errors)
                консольСообщенийToolStripMenuItem.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Bold);
        }

        /// <summary>
        /// Points the reloader at a new source: the chosen dialog file, or the batch label when
        /// reading new files from the folder. The reports are cleared before each start.
        /// </summary>
        private void StartReloader(bool isbatch)
        {
            string tmpfilepath = "";
            if (isbatch)
            {
                tmpfilepath = Strings.MainForm_StartReloader_BatchMode;
            }
            else
            {
                tmpfilepath = openFileDialog1.FileName;
            }
            ClearReports(true);
            if (_reloader == null)
            {
                // The first call creates the reloader and hooks the refresh to LoadTaskFinished.
                // That hook is only added here, so later calls do not add it twice.
                _reloader = new Reloader(this, _frmProgress, frmOverlay, isbatch)
                {
                    ReadFile = tmpfilepath
                };
                _reloader.LoadTaskFinished += (sender, args) =>
                {
                    RefreshReports();
                };
            }
            else
            {
                // A running read is cancelled, and the call then waits for it in 50 ms steps, 100
                // at most, so up to about 5 seconds, before switching the file.
                if (_reloader.CancellationTokenSource != null)
                {
                    _reloader.CancellationTokenSource.Cancel();
                    for (int i = 0; !_reloader.ReadTask.IsCompleted && i < 100; i++)
                    {
                        Thread.Sleep(50);
                    }
                }
                _reloader.ReadFile = tmpfilepath;
                _reloader._isbatch = isbatch;
                // A fresh token source is needed because a cancelled one stays cancelled.
                _reloader.CancellationTokenSource = new CancellationTokenSource();
                // The timer is started again with a 2000 ms delay, then runs at the reloader's
                // interval; an open through the file dialog had stopped it.
                _reloader._reloadTimer.Change(2000, _reloader._interval);
            }
        }

    }
}
