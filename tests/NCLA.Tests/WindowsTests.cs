/*
 * Checks the progress window while a large log loads, the overlay's per-minute damage text and the
 * settings dialog's storage. The settings test restores the user's stored values when it ends.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NCLA.Properties;
using Xunit;
using static NCLA.Tests.Session;

namespace NCLA.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void ALargeLogShowsTheProgressWindowWhileLoadingAndHidesItAfterTheReports()
        {
            Ui.Run(() =>
            {
                using (var session = new Session())
                {
                    var progress = session.Get<FrmProgress>("_frmProgress");
                    var shown = false;
                    // The window shows and hides again before Show returns, so only this handler
                    // can see that it appeared. The |= keeps the flag true once it is set.
                    progress.VisibleChanged += (s, e) => shown |= progress.Visible;

                    // There are 3200 lines one second apart, each with twelve fields, so Open
                    // waits for 3200 rows in the log grid.
                    session.Open(Enumerable.Range(0, 3200).Select(i => Line(i, "Aria", "Goblin", "Точный удар")).ToArray());
                    session.Show(0);

                    Assert.True(shown);
                    Assert.Equal("Loaded: 3200 of 3200", Ui.Get<Label>(progress, "label1").Text);
                    Assert.False(progress.Visible);
                }
            });
        }

        [Fact]
        public void TheOverlayShowsEachPlayersDamagePerMinute()
        {
            Ui.Run(() =>
            {
                using (var session = new Session(Fight()))
                {
                    var overlay = session.Get<Frm_overlay>("frmOverlay");
                    var label = Ui.Get<Label>(overlay, "label1");
                    // Aria: 1800 damage over the 130 s of the log; Celes 600; the creatures are left out.
                    Ui.WaitFor(() => label.Text.Contains("Aria"), "the overlay");
                    var lines = label.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    Assert.Equal(Strings.Frm_overlay_Refresh_DPM, lines[0]);
                    // 130 / 60 is about 2.17 minutes, so N0 gives 1800 / 2.17 ≈ 831 for Aria and
                    // 600 / 2.17 ≈ 277 for Celes. Both are under a thousand, so no group separator
                    // appears.
                    Assert.Equal(new[] { $"Aria: {1800 / (130 / 60.0):N0}", $"Celes: {600 / (130 / 60.0):N0}" }, lines.Skip(1));

                    // The menu handler is called directly with its own item as sender, and after
                    // that the overlay must be visible.
                    session.Call("включитьОверлейToolStripMenuItem_Click", session.Get<ToolStripMenuItem>("включитьОверлейToolStripMenuItem"), EventArgs.Empty);
                    Assert.True(overlay.Visible);
                }
            });
        }

        [Fact]
        public void TheSettingsDialogSavesTheFolderAndTheName()
        {
            Ui.Run(() =>
            {
                // The stored values are kept so the finally block can put them back and save them.
                var folder = Settings.Default.CombatLogFolder;
                var hero = Settings.Default.Hero;
                try
                {
                    using (var dialog = new FrmSettings())
                    {
                        dialog.Show();
                        var grid = Ui.Get<PropertyGrid>(dialog, "propertyGrid1");
                        // The values are written through the same property descriptors that the
                        // grid edits.
                        var properties = TypeDescriptor.GetProperties(grid.SelectedObject);
                        Assert.Equal(Strings.Settings_LogFolderPath, properties["CombatLogFolder"].DisplayName);
                        properties["CombatLogFolder"].SetValue(grid.SelectedObject, "/tmp/logs");
                        properties["Hero"].SetValue(grid.SelectedObject, "Aria");
                        dialog.Close();
                    }
                    // Blanking the folder in memory and then reloading makes the assertions read
                    // the persisted values. They pass only if the dialog saved them by the time it
                    // closed.
                    Settings.Default.CombatLogFolder = "";
                    Settings.Default.Reload();
                    Assert.Equal("/tmp/logs", Settings.Default.CombatLogFolder);
                    Assert.Equal("Aria", Settings.Default.Hero);
                }
                finally
                {
                    Settings.Default.CombatLogFolder = folder;
                    Settings.Default.Hero = hero;
                    Settings.Default.Save();
                }
            });
        }
    }
}
