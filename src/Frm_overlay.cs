using System;
using System.Linq;
using System.Windows.Forms;

using NCLA.Classes;

namespace NCLA
{
    /// <summary>
    /// Small top-most window with each player's damage per minute over the loaded rows.
    /// </summary>
    public partial class Frm_overlay : Form
    {
        public delegate void OverlayDelegate(BindingListInvoked<CombatLogRow> rows);

        public Frm_overlay()
        {
            InitializeComponent();
            // Made on the UI thread, so a refresh from the reader's thread can be marshalled even
            // while the window is hidden.
            CreateHandle();
        }

        /// <summary>
        /// Closing only hides the window, so View → overlay can show it again.
        /// </summary>
        private void Frm_overlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Counts the damage per minute off the UI thread and shows it on the UI thread.
        /// </summary>
        public void Refresh(BindingListInvoked<CombatLogRow> rows)
        {
            try
            {
                var all = rows.ToList();
                if (all.Count == 0) return;
                var minutes = Math.Max(1, (all.Max(r => r.DateTime) - all.Min(r => r.DateTime)).TotalMinutes);
                var lines = all
                    .Where(r => r.SkillType == "Physical" && r.DamageIn != 0 && r.Source != "" && r.AttackType != "ShowPowerDisplayName" && r.SourceDesc.StartsWith("P"))
                    .GroupBy(r => r.Source)
                    .Select(g => new { Source = g.Key, Dpm = g.Sum(x => x.DamageIn) / minutes })
                    .OrderByDescending(x => x.Dpm)
                    .Select(x => $"{x.Source}: {x.Dpm:N0}");
                var text = Strings.Frm_overlay_Refresh_DPM + Environment.NewLine + string.Join(Environment.NewLine, lines);
                BeginInvoke(new Action(() => label1.Text = text));
            }
            catch (Exception ex)
            {
                ExLog.Error(ex.Message, ex);
            }
        }
    }
}
