using System.Windows.Forms;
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
                using (var session = new Session(
                           Line(0, "Aria", "Goblin", "Точный удар"),
                           Line(1, "Aria", "Goblin", "Точный удар", damageIn: 150),
                           Line(2, "Goblin", "Aria", "Удар", playerTarget: true, player: false)))
                {
                    var grid = session.Grid("exDataGridView1");
                    Assert.Equal("Aria", grid.Rows[0].Cells["Source"].Value);
                    Assert.Equal(150d, grid.Rows[1].Cells["DamageIn"].Value);
                    Ui.WaitFor(() => session.Get<Label>("label39").Text.Contains("3"), "the new-row label");
                }
            });
        }
    }
}
