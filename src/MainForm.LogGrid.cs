/*
 * Drives the raw log tab: binds the grid to the filtered rows, shows descriptor columns and
 * alternating row colour by two menu checks, finds cells holding the search text, and refills
 * combo boxes with the distinct values of a row property. ChangeFilter and ResetReport both
 * restart the filtered list from all rows; RefreshReports then calls ApplyFilters on it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NCLA.Classes;

namespace NCLA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Binds the log grid to the filtered rows; its columns are generated from CombatLogRow
        /// and named by property.
        /// </summary>
        private void GenerateFullView()
        {
            exDataGridView1.DataSource = _reloader.FiltredCombatLogRows;
            HideOrShowColumns();
            StyleDt(exDataGridView1);
        }

        private void HideOrShowColumns()
        {
            foreach (var name in new[] { "SourceDesc", "AdvancedTargetDesc", "TargetDesc", "SkillCode" })
            {
                // Names with no generated column are skipped, so the list can name columns the
                // grid lacks.
                if (exDataGridView1.Columns.Contains(name))
                {
                    exDataGridView1.Columns[name].Visible = отображатьДескрипторыToolStripMenuItem.Checked;
                }
            }
        }

        private void StyleDt(ExDataGridView grid)
        {
            // Color.Empty turns alternate shading off.
            grid.AlternatingRowsDefaultCellStyle.BackColor = включитьДопСтильToolStripMenuItem.Checked ? Color.AliceBlue : Color.Empty;
        }

        /// <summary>
        /// Makes the next cell of the log grid holding the search text the current one, searching
        /// from the top or, with next, from the cell after the current one.
        /// </summary>
        private void DgwSearch(bool next)
        {
            var columns = exDataGridView1.ColumnCount;
            var current = exDataGridView1.CurrentCell;
            // Cells are numbered row by row, index = row * columns + column. With 5 columns and
            // the current cell at row 2, column 4, the search starts at 15, which is row 3, column
            // 0.
            var start = next && current != null ? current.RowIndex * columns + current.ColumnIndex + 1 : 0;
            // The scan stops at the last cell and does not wrap to the top.
            for (var i = start; i < exDataGridView1.RowCount * columns; i++)
            {
                var cell = exDataGridView1.Rows[i / columns].Cells[i % columns];
                // Hidden columns are skipped, and the match is on the displayed text, ignoring
                // case.
                if (cell.Visible && (cell.FormattedValue?.ToString() ?? "").IndexOf(textBox1.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    exDataGridView1.CurrentCell = cell;
                    return;
                }
            }
            MessageBox.Show(Strings.MainForm_DgwSearch_Srybut + textBox1.Text + Strings.MainForm_DgwSearch___notfound);
        }

        private void FillComboBox(ComboBox comboBox, string field, BindingListInvoked<CombatLogRow> rows)
        {
            var property = typeof(CombatLogRow).GetProperty(field);
            var values = rows.Select(r => property.GetValue(r)?.ToString())
                .Where(v => !string.IsNullOrEmpty(v))
                .Distinct()
                .OrderBy(v => v)
                .ToArray();
            // An unchanged list leaves the combo box untouched.
            if (comboBox.Items.Cast<string>().SequenceEqual(values)) return;
            // The text is saved because clearing the items can reset it.
            var selected = comboBox.Text;
            comboBox.Items.Clear();
            comboBox.Items.AddRange(values);
            comboBox.Text = selected;
        }

        /// <summary>
        /// Adds a filter for the next refresh; a combo box keeps one filter, which an empty value
        /// removes.
        /// </summary>
        private void ChangeFilter(PropertyInfo field, string value, object source, FilterType type)
        {
            if (source is ComboBox)
            {
                // A combo box keeps at most one filter, so its old one goes first; other sources
                // add to theirs.
                Filters.RemoveAll(f => f.Source == source);
            }
            if (!string.IsNullOrEmpty(value))
            {
                Filters.Add(new Filter { CombatLogField = field.Name, Value = value, Source = source, Type = type });
            }
            if (IsFileOpen())
            {
                // The list restarts from all rows, and the filters take effect only when
                // ApplyFilters runs.
                _reloader.FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>(_reloader.CombatLogRows);
            }
        }

        private void ResetReport()
        {
            // Filters and the manual range are cleared first, so the rebuilt list is unfiltered.
            ClearReports(false);
            if (!IsFileOpen()) return;
            _reloader.FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>(_reloader.CombatLogRows);
            RefreshReports();
        }
    }
}
