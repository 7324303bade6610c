using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NCLA.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCLA.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread and reaches MainForm's private parts.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in Work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Acts on the first visible form that matches once it shows, while a modal call runs.
        /// </summary>
        public static void OnceShown(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Pumps the message queue until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object target, string name)
        {
            var type = target as Type ?? target.GetType();
            var field = type.GetField(name, Any);
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, Any).GetValue(target));
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>
    /// The main window as Program starts it, with a log the test writes opened through the open
    /// dialog's FileOk.
    /// </summary>
    internal sealed class Session : IDisposable
    {
        public static readonly DateTime T0 = new DateTime(2026, 12, 13, 10, 0, 0);
        public readonly MainForm Form = new MainForm();
        public string LogPath;

        public Session()
        {
            Form.Show();
        }

        public Session(params string[] lines) : this()
        {
            Open(lines);
        }

        public T Get<T>(string name) => Ui.Get<T>(Form, name);
        public ExDataGridView Grid(string name) => Get<ExDataGridView>(name);
        public void Call(string name, params object[] args) => Ui.Call(Form, name, args);

        public void Open(string[] lines)
        {
            LogPath = Path.Combine(Path.GetTempPath(), "CombatLog_" + Guid.NewGuid().ToString("N") + ".log");
            File.WriteAllLines(LogPath, lines);
            Get<OpenFileDialog>("openFileDialog1").FileName = LogPath;
            Call("OpenFileDialog1_FileOk", Form, new CancelEventArgs());
            Ui.WaitFor(() => Grid("exDataGridView1").RowCount == lines.Count(l => l.Split(',').Length >= 12), "the log grid");
        }

        /// <summary>
        /// Shows the tab and waits until RefreshReports has rebuilt it.
        /// </summary>
        public void Show(int tab)
        {
            var tabs = Get<TabControl>("tabControl1");
            Refreshed(() =>
            {
                if (tabs.SelectedIndex != tab) tabs.SelectedIndex = tab;
                else Call("RefreshReports");
            });
        }

        /// <summary>
        /// Runs what starts a refresh and waits until RefreshReports has ended.
        /// </summary>
        public void Refreshed(Action start)
        {
            var glyph = Get<Label>("label41");
            glyph.Text = "";
            start();
            Ui.WaitFor(() => glyph.Text == "▄", "the refresh");
        }

        /// <summary>
        /// Ends a drag across the damage chart's points, given as the chart counts them from 1.
        /// </summary>
        public void Drag(double start, double end)
        {
            var area = Get<Chart>("chart9").ChartAreas[0];
            area.CursorX.SelectionStart = start;
            area.CursorX.SelectionEnd = end;
            Call("chart9_CursorPositionChanging", null, new CursorEventArgs(area));
            Call("chart9_SelectionRangeChanged", null, new CursorEventArgs(area));
        }

        /// <summary>
        /// Picks a value in a combo box as a user does: the drop-down fills it, then the choice.
        /// </summary>
        public void Choose(string comboBox, string dropDownHandler, string value)
        {
            var box = Get<ComboBox>(comboBox);
            Call(dropDownHandler, box, EventArgs.Empty);
            Refreshed(() => box.SelectedItem = value);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (LogPath != null) File.Delete(LogPath);
        }

        /// <summary>
        /// A short fight: Aria hits a goblin twice with one skill and an orc once with another,
        /// Celes kills the goblin with Aria's first skill, an orc kills Celes, Celes heals Aria and
        /// gains action points. The first and last rows only open and close the span, which the
        /// reports leave out.
        /// </summary>
        public static string[] Fight() => new[]
        {
            Line(0, "Aria", "Aria", "Начало боя", "Power", "ShowPowerDisplayName", 0, 0),
            Line(10, "Aria", "Goblin", "Точный удар", attackType: "Critical", damageIn: 1000, damageOut: 2000),
            Line(20, "Aria", "Goblin", "Точный удар", attackType: "Flank", damageIn: 500, damageOut: 1000),
            Line(30, "Celes", "Goblin", "Точный удар", attackType: "Normal|Kill", damageIn: 600, damageOut: 800),
            Line(70, "Aria", "Orc", "Удар вихря", attackType: "Dodge", damageIn: 300, damageOut: 600),
            Line(80, "Goblin", "Celes", "Удар дубиной", damageIn: 400, damageOut: 500, player: false, playerTarget: true),
            Line(90, "Orc", "Celes", "Удар дубиной", attackType: "Critical|Kill", damageIn: 700, damageOut: 1000, player: false, playerTarget: true),
            Line(100, "Celes", "Aria", "Исцеляющее слово", "HitPoints", "Critical", -300, -400, playerTarget: true),
            Line(110, "Celes", "Celes", "Получение очков действия", "Power", "Normal", -20, -30, playerTarget: true),
            Line(130, "Aria", "Aria", "Конец боя", "Power", "ShowPowerDisplayName", 0, 0),
        };

        /// <summary>
        /// One combat log line; seconds count from T0.
        /// </summary>
        public static string Line(double seconds, string source, string target, string skill, string skillType = "Physical", string attackType = "Normal", double damageIn = 100, double damageOut = 200, bool player = true, bool playerTarget = false)
        {
            var t = T0.AddSeconds(seconds);
            var time = t.ToString("yy':'MM':'dd':'HH':'mm':'ss", CultureInfo.InvariantCulture) + "." + t.Millisecond / 100;
            var sourceDesc = source == "" ? "" : (player ? "P[1@2 " : "C[10 ") + source + "]";
            var targetDesc = (playerTarget ? "P[3@4 " : "C[20 ") + target + "]";
            return $"{time}::{source},{sourceDesc},,*,{target},{targetDesc},{skill},Pn.Code,{skillType},{attackType},{damageIn.ToString(CultureInfo.InvariantCulture)},{damageOut.ToString(CultureInfo.InvariantCulture)}";
        }
    }
}
