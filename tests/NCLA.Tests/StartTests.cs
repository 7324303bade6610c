/*
 * Checks the startup and log reading of the main form: the first layout, loading a log and
 * following lines appended to it, a burst of appended lines under a fast reload timer, a log
 * replaced by a shorter one, and collecting recent logs from the configured folder. Tests reach
 * the reload state through Ui.Get and its field names (_reloader, _reloadTimer, ReadTask,
 * CombatLogRows). Reading goes through a System.Threading.Timer and a Task, so the tests wait with
 * Ui.WaitFor, SpinWait or Ui.Pump before asserting.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NCLA.Properties;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormStartsWithItsMenuDateBarAndFourteenTabs()
        {
            Ui.Run(() =>
            {
                using (var session = new Session())
                {
                    // Pumps messages so the form finishes showing before its visibility is
                    // checked.
                    Ui.Pump(200);
                    Assert.True(session.Form.Visible);
                    Assert.Equal(14, session.Get<TabControl>("tabControl1").TabCount);
                    Assert.True(session.Get<MenuStrip>("menuStrip1").Items.Count >= 4);
                }
            });
        }

        [Fact]
        public void OpeningALogFillsTheGridAndTheNewRowLabel()
        {
            Ui.Run(() =>
            {
                // Three lines: two hits by Aria, the second with damageIn 150, and a non-player
                // hitting a player.
                using (var session = new Session(
                           Line(0, "Aria", "Goblin", "Точный удар"),
                           Line(1, "Aria", "Goblin", "Точный удар", damageIn: 150),
                           Line(2, "Goblin", "Aria", "Удар", playerTarget: true, player: false)))
                {
                    var grid = session.Grid("exDataGridView1");
                    Assert.Equal("Aria", grid.Rows[0].Cells["Source"].Value);
                    Assert.Equal(150d, grid.Rows[1].Cells["DamageIn"].Value);
                    // The label updates after loading, so the test waits until it mentions 3.
                    Ui.WaitFor(() => session.Get<Label>("label39").Text.Contains("3"), "the new-row label");

                    // A left click in the grid and a cancelled open dialog leave the log reloading.
                    session.Call("ExDataGridView1_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    // An append to the open log must reach the grid without reopening it, taking
                    // it to 4 rows.
                    File.AppendAllLines(session.LogPath, new[] { Line(3, "Aria", "Goblin", "Точный удар") });
                    Ui.WaitFor(() => grid.RowCount == 4, "the appended row");
                    // Closes the open dialog as soon as it shows, as a cancel would. The next
                    // append must still arrive, taking the grid to 5 rows.
                    Ui.OnceShown(f => f.GetType().Name == "DialogForm", dialog => dialog.Close());
                    session.Call("ОткрытьToolStripMenuItem_Click", null, EventArgs.Empty);
                    File.AppendAllLines(session.LogPath, new[] { Line(4, "Aria", "Goblin", "Точный удар") });
                    Ui.WaitFor(() => grid.RowCount == 5, "the row appended after the dialog");
                }
            });
        }

        [Fact]
        public void RowsAppendedWhileTheTimerKeepsTickingAreReadOnce()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var reloader = session.Get<object>("_reloader");
                    var timer = Ui.Get<System.Threading.Timer>(reloader, "_reloadTimer");
                    // Appends 60,000 lines at 0.1-second steps from 200 seconds onward, all in one
                    // write.
                    File.AppendAllLines(session.LogPath, Enumerable.Range(0, 60000).Select(i => Line(200 + i / 10.0, "Aria", "Goblin", "Точный удар")));
                    // Ticks come faster than one read of the log takes.
                    timer.Change(0, 300);
                    Thread.Sleep(4000);
                    // Change(-1, -1) stops the timer, so the last read can finish before the rows
                    // are counted.
                    timer.Change(-1, -1);
                    Assert.True(SpinWait.SpinUntil(() => Ui.Get<Task>(reloader, "ReadTask").IsCompleted, 60000));
                    // The 10 fight lines plus 60,000 appended ones, so overlapping ticks read each
                    // line exactly once.
                    Assert.Equal(60010, Ui.Get<IList>(reloader, "CombatLogRows").Count);
                    // The refreshes the reads queued run before the window closes.
                    Ui.Pump(1000);
                }
            });
        }

        [Fact]
        public void ALogReplacedByAShorterOneIsReadAgainFromItsFirstLine()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    // Overwrites the log with its first four lines, making it shorter than what
                    // was already read.
                    File.WriteAllLines(session.LogPath, Fight().Take(4));
                    var grid = session.Grid("exDataGridView1");
                    // Waits for the count to leave 10, then pumps for 3 seconds so any later
                    // reload settles before the check.
                    Ui.WaitFor(() => grid.RowCount != 10, "the shorter log", 10);
                    Ui.Pump(3000);
                    Assert.Equal(4, grid.RowCount);
                    // The reloader's row list is rebuilt from the first line rather than appended
                    // to.
                    Assert.Equal(4, Ui.Get<IList>(session.Get<object>("_reloader"), "CombatLogRows").Count);
                }
            });
        }

        [Fact]
        public void ReadingNewFilesTakesTheFolderLogsOfTheLastTwoHoursAndDropsOnesThatAge()
        {
            Ui.Run(() =>
            {
                // The folder setting is restored in finally and the temporary directory deleted,
                // so other tests see the setting unchanged.
                var folder = Settings.Default.CombatLogFolder;
                var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CombatLogs_" + Guid.NewGuid().ToString("N"))).FullName;
                try
                {
                    // Line takes seconds after T0, so this offset dates the lines about ten
                    // minutes before now.
                    var ago = (DateTime.Now - T0).TotalSeconds - 600;
                    var older = Path.Combine(dir, "CombatLog_1.Log");
                    File.WriteAllLines(older, new[] { Line(ago, "Aria", "Goblin", "Точный удар"), Line(ago + 1, "Aria", "Orc", "Точный удар") });
                    // The older file was created 30 minutes ago, inside the two-hour window. Both
                    // files are read, giving 3 rows.
                    File.SetCreationTime(older, DateTime.Now.AddMinutes(-30));
                    File.WriteAllLines(Path.Combine(dir, "CombatLog_2.Log"), new[] { Line(ago + 2, "Celes", "Goblin", "Удар вихря") });
                    Settings.Default.CombatLogFolder = dir;
                    using (var session = new Session())
                    {
                        var grid = session.Grid("exDataGridView1");
                        session.Call("чтениеНовыхФайловToolStripMenuItem_Click", null, EventArgs.Empty);
                        Ui.WaitFor(() => grid.RowCount == 3, "the rows of both files");

                        // Moving both of the older file's times back three hours ages it out,
                        // leaving only the newer file's Celes row.
                        File.SetLastWriteTime(older, DateTime.Now.AddHours(-3));
                        File.SetCreationTime(older, DateTime.Now.AddHours(-3));
                        Ui.WaitFor(() => grid.RowCount == 1, "the aged file to leave");
                        Assert.Equal("Celes", grid.Rows[0].Cells["Source"].Value);
                    }
                }
                finally
                {
                    Settings.Default.CombatLogFolder = folder;
                    Directory.Delete(dir, true);
                }
            });
        }
    }
}
