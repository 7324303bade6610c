/*
 * Drives the main log grid of a replayed fight through the context-menu include, exclude and reset
 * actions, the skill combo box, the filters dialog, text search with F3 repeat, and the
 * descriptor-column toggle. Each test opens a Session over the log lines, acts through controls
 * and handlers reached by name, and reads a grid column back. Session.Refreshed wraps the actions
 * that rebuild the grid, so the assertions see the rebuilt rows. Row counts such as 10 and the
 * expected names follow from the Fight() lines.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NCLA.Classes;
using NCLA.Forms;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class LogGridTests
    {
        /// <summary>
        /// Reads one named column of every row as strings. A null cell would throw in ToString, so
        /// it suits columns that are filled in each row.
        /// </summary>
        private static string[] Column(DataGridView grid, string name) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();

        [Fact]
        public void IncludeAndExcludeFromACellNarrowTheGridAndResetBringsEveryRowBack()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var grid = session.Grid("exDataGridView1");
                    var menu = session.Get<ContextMenuStrip>("contextMenuStrip1");

                    // The context-menu actions work on the current cell, so the cell is set first.
                    // Row 1's source is Aria, and including it leaves the five Aria rows.
                    grid.CurrentCell = grid.Rows[1].Cells["Source"];
                    session.Refreshed(() => session.Call("ВыбратьToolStripMenuItem_Click", menu.Items[0], EventArgs.Empty));
                    Assert.Equal(Enumerable.Repeat("Aria", 5), Column(grid, "Source"));

                    // Exclusion stacks on the include. Of Aria's rows, those whose skill equals
                    // row 1's skill drop out, which leaves three.
                    grid.CurrentCell = grid.Rows[1].Cells["Skill"];
                    session.Refreshed(() => session.Call("исключитьЗначениеToolStripMenuItem_Click", menu.Items[1], EventArgs.Empty));
                    Assert.Equal(new[] { "Начало боя", "Удар вихря", "Конец боя" }, Column(grid, "Skill"));

                    // Reset clears every filter, brings back all ten rows and empties
                    // Form.Filters.
                    session.Refreshed(() => session.Call("СбросToolStripMenuItem_Click", menu.Items[2], EventArgs.Empty));
                    Assert.Equal(10, grid.RowCount);
                    Assert.Empty(session.Form.Filters);
                }
            });
        }

        [Fact]
        public void ASkillChosenInTheSkillBoxNarrowsTheGrid()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    // Choose opens the drop-down through the named handler, which fills the list,
                    // and then selects the skill. The list holds each skill once in alphabetical
                    // order, and the grid keeps the three rows that use the chosen skill.
                    session.Choose("comboBox3", "ComboBox3_DropDown", "Точный удар");

                    Assert.Equal(new[] { "Исцеляющее слово", "Конец боя", "Начало боя", "Получение очков действия", "Точный удар", "Удар вихря", "Удар дубиной" },
                        session.Get<ComboBox>("comboBox3").Items.Cast<string>());
                    Assert.Equal(new[] { "Aria", "Aria", "Celes" }, Column(session.Grid("exDataGridView1"), "Source"));
                }
            });
        }

        [Fact]
        public void AFilterAddedInTheFiltersDialogNarrowsTheGridAndRemovingItBringsTheRowsBack()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var grid = session.Grid("exDataGridView1");
                    var check = session.Get<CheckBox>("checkBox2");
                    // Registers a handler for the next Frm_filters dialog, which checking
                    // checkBox2 below opens. The handler adds a filter with button2, selects the
                    // new last entry, sets it to Target equals Goblin and confirms with button1.
                    Ui.OnceShown(f => f is Frm_filters, dialog =>
                    {
                        Ui.Get<Button>(dialog, "button2").PerformClick();
                        var list = Ui.Get<ListBox>(dialog, "listBox1");
                        list.SelectedIndex = list.Items.Count - 1;
                        var filter = (Filter)Ui.Get<PropertyGrid>(dialog, "propertyGrid1").SelectedObject;
                        filter.CombatLogField = "Target";
                        filter.Value = "Goblin";
                        Ui.Get<Button>(dialog, "button1").PerformClick();
                    });
                    // Checking the box opens the dialog and applies the filter, so only the three
                    // rows that target Goblin remain.
                    session.Refreshed(() => check.Checked = true);
                    Assert.Equal(new[] { "Goblin", "Goblin", "Goblin" }, Column(grid, "Target"));

                    // The second dialog removes the only filter (index 0, button3) before
                    // confirming. Unchecking the box then gives back all ten rows.
                    Ui.OnceShown(f => f is Frm_filters, dialog =>
                    {
                        Ui.Get<ListBox>(dialog, "listBox1").SelectedIndex = 0;
                        Ui.Get<Button>(dialog, "button3").PerformClick();
                        Ui.Get<Button>(dialog, "button1").PerformClick();
                    });
                    session.Refreshed(() => check.Checked = false);
                    Assert.Empty(session.Form.Filters);
                    Assert.Equal(10, grid.RowCount);
                }
            });
        }

        [Fact]
        public void SearchFindsTheFirstAndTheNextMatchAndTellsWhenThereIsNone()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var grid = session.Grid("exDataGridView1");
                    var text = session.Get<TextBox>("textBox1");
                    // The lower-case text still finds the first Goblin target at row 1, so the
                    // match ignores case.
                    text.Text = "goblin";
                    session.Call("TextBox1_KeyDown", text, new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { 1, grid.Columns["Target"].Index }, new[] { grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex });

                    // F3 on the form repeats the search from the current cell and moves on to the
                    // next match in row 2.
                    session.Call("MainForm_KeyDown", session.Form, new KeyEventArgs(Keys.F3));
                    Assert.Equal(new[] { 2, grid.Columns["Target"].Index }, new[] { grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex });

                    text.Text = "Dragon";
                    string message = null;
                    // Catches the not-found message box as it shows and joins its private string
                    // fields to read its text. It then closes the box so the modal call returns.
                    Ui.OnceShown(f => f.GetType().Name.Contains("MessageBox"), box =>
                    {
                        message = string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(box)).OfType<string>());
                        box.Close();
                    });
                    session.Call("TextBox1_KeyDown", text, new KeyEventArgs(Keys.Return));
                    Assert.Contains(Strings.MainForm_DgwSearch_Srybut + "Dragon" + Strings.MainForm_DgwSearch___notfound, message);
                    // A failed search leaves the current cell where the last match put it.
                    Assert.Equal(2, grid.CurrentCell.RowIndex);
                }
            });
        }

        [Fact]
        public void TheDescriptorToggleShowsAndHidesTheFourDescriptorColumns()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var grid = session.Grid("exDataGridView1");
                    var item = session.Get<ToolStripMenuItem>("отображатьДескрипторыToolStripMenuItem");
                    // The four descriptor columns start hidden. The menu handler shows or hides
                    // them together, and Skill stays visible throughout.
                    var descriptors = new[] { "SourceDesc", "AdvancedTargetDesc", "TargetDesc", "SkillCode" };
                    Assert.All(descriptors, c => Assert.False(grid.Columns[c].Visible));

                    session.Call("ToolStripMenuItem1_Click", item, EventArgs.Empty);
                    Assert.All(descriptors, c => Assert.True(grid.Columns[c].Visible));
                    Assert.True(grid.Columns["Skill"].Visible);

                    session.Call("ToolStripMenuItem1_Click", item, EventArgs.Empty);
                    Assert.All(descriptors, c => Assert.False(grid.Columns[c].Visible));
                }
            });
        }
    }
}
