/*
 * Checks that a replayed log with two hits five seconds apart fills the message console, where the
 * one error entry is coloured red. It also checks that the console's menu item turns bold and
 * shows the count of logged messages until it is clicked. Clicking it shows the console and puts
 * back the plain title.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NCLA.Classes;
using NCLA.Forms;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void AFailingReportShowsRedInTheConsoleAndBoldsItsMenuItemUntilOpened()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Line(0, "Aria", "Goblin", "Точный удар"), Line(5, "Aria", "Goblin", "Точный удар")))
                {
                    var console = session.Get<Frm_console>("frm_console");
                    var grid = Ui.Get<ExDataGridView>(console, "exDataGridView1");
                    session.Show(6);

                    // Only rows with a value in column 1 count as logged messages, and the menu
                    // text puts that same count between its two resource strings.
                    var logged = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value != null).ToList();
                    var error = logged.Single(r => LogLevel.Error.Equals(r.Cells[1].Value));
                    Assert.Equal(Color.Red, error.Cells[1].Style.ForeColor);
                    var item = session.Get<ToolStripMenuItem>("консольСообщенийToolStripMenuItem");
                    Assert.True(item.Font.Bold);
                    Assert.Equal(Strings.MainForm_NewMessage_MessageConsole + logged.Count + Strings.MainForm_NewMessage_MessageConsole2, item.Text);

                    // Calling the click handler directly stands in for a menu click. It must both
                    // show the console and clear the bold new-message state.
                    session.Call("консольСообщенийToolStripMenuItem_Click", item, EventArgs.Empty);
                    Assert.True(console.Visible);
                    Assert.False(item.Font.Bold);
                    Assert.Equal(Strings.ConsoleTitle, item.Text);
                }
            });
        }
    }
}
