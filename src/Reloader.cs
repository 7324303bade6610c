/*
 * Polls a combat log on a timer and turns its comma-separated lines into CombatLogRow objects in a
 * bound list. Once ReadFile is set, each tick runs a pass that re-reads the whole file into lines,
 * or in batch mode every recent CombatLog*.Log file gathered by GetLogFiles. The pass then parses
 * only the lines from _lastRow on, so it adds just what was written since the last pass. A pass
 * that consumed new lines rebuilds FiltredCombatLogRows, raises LoadTaskFinished and hands the
 * rows to the overlay; Dispose stops the timer and cancels the running pass.
 */
using NCLA.Classes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace NCLA
{
    internal class Reloader : IDisposable
    {
        private void GetLogFiles()
        {
            long totalSize = 0;
            long maxlenght = 40000000l;
            if (Directory.Exists(Properties.Settings.Default.CombatLogFolder))
            {
                var d = new DirectoryInfo(Properties.Settings.Default.CombatLogFolder);

                var query = from f in d.EnumerateFiles("CombatLog*.Log", SearchOption.TopDirectoryOnly)
                    select f;

                // Refresh reloads each file's times and size so the age test and size sum use
                // current values; a file stays when created or written within the last two hours,
                // newest creation first.
                var recentFiles = query.Select(x =>
                {
                    x.Refresh();
                    return x;
                }).Where(x => DateTime.Now.Subtract(x.CreationTime).TotalHours <= 2 || DateTime.Now.Subtract(x.LastWriteTime).TotalHours <= 2)
                .OrderByDescending(x => x.CreationTime);


                // TakeWhile adds each file's byte length to totalSize and stops at the first file
                // that pushes the sum past 40,000,000, even if a later one would fit: sizes of 30,
                // 15 and 5 million bytes keep only the first. ToArray runs the query once, so each
                // size is summed once.
                lastFileInfos = recentFiles.TakeWhile(p => (totalSize += p.Length) <= maxlenght).ToArray();

                foreach (var fileinfo in lastFileInfos)
                {
                    var logfile = new LogFile
                    {
                        alreadyreaded = false,
                        Rows = 0,
                        File = fileinfo
                    };

                    // Files are matched by name only, so a file already listed keeps its Rows and
                    // alreadyreaded values.
                    if (!IsFileListed(logfile))
                    {
                        this.logFilesList.Add(logfile);
                    }
                }
                // Files that aged or no longer fit the size limit leave the list.
                this.logFilesList.RemoveAll(x => !lastFileInfos.Any(f => f.Name.Equals(x.File.Name)));
                return;
            }
            ExLog.Info(Strings.Reloader_GetLogFiles_nofolder);
        }
        private bool IsFileListed(LogFile file)
        {
            if (this.logFilesList.Count > 0)
            {
                foreach (var item in this.logFilesList)
                {
                    if (item.File.Name.Equals(file.File.Name)) return true;
                }
            }
            return false;
        }
        #region User Methods

        /// <summary>
        /// Refilled from scratch on every pass; _lastRow indexes into it.
        /// </summary>
        private List<string> lines = new List<string>();

        public event EventHandler LoadTaskFinished = delegate { };
        public Reloader(MainForm frm, FrmProgress frmProgress, Frm_overlay frmOverlay, bool isbatch)
        {
            _isbatch = isbatch;
            _frmMain = frm;
            _frmProgress = frmProgress;
            _frmOverlay = frmOverlay;
            this.Init();
        }
        private void Init()
        {
           CombatLogRows = new BindingListInvoked<CombatLogRow>();
            FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>();
            // Due time 0 makes the first tick run at once, with the 2000 ms interval already set
            // by the field initializer; ticks do nothing until ReadFile is set.
            this._reloadTimer = new Timer(TimerTick, null, 0, this._interval);
            
        }

        #endregion

        #region Delegates & Events
        #endregion

        #region User Fields & Structures & Enums
        #endregion

        #region User Properties
        public Timer _reloadTimer;


        public int _interval = 2000;
        private string[] _fsValues;
        private string _readfile = "";
        private bool firstread = true;
        public Task ReadTask;
        /// <summary>
        /// Index of the next line to parse; it grows by one for every consumed line, whether it
        /// became a row or was skipped.
        /// </summary>
        private int _lastRow;
        private readonly MainForm _frmMain;
        private readonly FrmProgress _frmProgress;
        private readonly Frm_overlay _frmOverlay;
        private List<LogFile> logFilesList = new List<LogFile>();
        private int incorrect_lines;
        private int null_lines;
        private int short_lines;
        private FileInfo[] lastFileInfos;

        public BindingListInvoked<CombatLogRow> CombatLogRows
        {
            get;
            set;
        }
        public BindingListInvoked<CombatLogRow> FiltredCombatLogRows
        {
            get;
            set;
        }

        public string ReadFile
        {
            get { return _readfile; }
            set
            {
                // Clearing the rows and zeroing _lastRow makes the next pass parse the new file
                // from its first line.
                CombatLogRows.Clear();
                FiltredCombatLogRows.Clear();
                _lastRow = 0;
                _readfile = value;

            }
        }

        /// <summary>
        /// Holds _lastRow at the start of a pass and the number of lines that pass consumed at its
        /// end; zero after a failed pass.
        /// </summary>
        public int Diff { get; private set; }
        public bool _isbatch { get; set; }

        public CancellationTokenSource _CancellationTokenSource;

        public CancellationTokenSource CancellationTokenSource
        {
            get { return _CancellationTokenSource; }
            set { _CancellationTokenSource = value; }
        }

        #endregion
        #region User Methods
        private void TimerTick(object state)
        {
            if (ReadFile == "") return;
            // In batch mode the file list is refreshed on every tick, before any pass is queued.
            if (_isbatch) { GetLogFiles(); }
            if (ReadTask == null)
            {
                // The token source is made once, with the first pass, and shared by every later
                // pass, so one Cancel from Dispose stops whichever pass is running.
                _CancellationTokenSource = new CancellationTokenSource();
                // ReadCsvFile contains no await, so the started task ends when the pass has
                // finished.
                ReadTask = Task.Factory.StartNew(() => ReadCsvFile(this._CancellationTokenSource.Token));
            }
            else
            {
                if (ReadTask.Status == TaskStatus.RanToCompletion)
                {

                    ReadTask = Task.Factory.StartNew(() => ReadCsvFile(this._CancellationTokenSource.Token));

                }
                else
                {
                    // A pass still running gets a follow-up read chained to it, which the next
                    // tick chains to in turn, so passes never overlap; this tick blocks until the
                    // follow-up ends.
                    ReadTask = ReadTask.ContinueWith(newtask => ReadCsvFile(this._CancellationTokenSource.Token));

                    ReadTask.Wait();

                }
            }

        }
        /// <summary>
        /// Appends to lines without clearing it; ReadCsvFile clears it before calling.
        /// </summary>
        private void ReadFileString()
        {
 
            try
            {
                

                if (_isbatch)
                {
                    int lineCount = 0;

                    // Files are read oldest creation first so lines keep their order across files,
                    // and each file's own line count is stored in its Rows.
                    foreach (var f in this.logFilesList.OrderBy(x => x.File.CreationTime))
                    {
                        // FileShare.ReadWrite lets the file be opened while another process still
                        // has it open for writing.
                        using (FileStream fs = new FileStream(f.File.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            while (!sr.EndOfStream)
                            {
                                this.lines.Add(sr.ReadLine());

                                lineCount++;

                            }
                        }
                        f.Rows = lineCount;
                        lineCount = 0;
                    }
                }
                else
                {
                    using (FileStream fs = new FileStream(ReadFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs))
                    {

                        while (!sr.EndOfStream)
                        {
                            this.lines.Add(sr.ReadLine());
                        }

                    }
                }
            }
            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                // A failed read ends the pass, so a partial line list is not taken for a shorter
                // file.
                throw;
            }


        }

        private async void ReadCsvFile(CancellationToken token)
        {
            try
            {
                bool lookprogressbar = false;

                DateTime deadlineTime=DateTime.MinValue;

                // Starts as the index reached by the previous pass so it can become the count of
                // newly consumed lines at the end.
                Diff = this._lastRow;
                FrmProgress.ProgressString ps = this._frmProgress.SetProgressText;

                this.lines.Clear();

                this.ReadFileString();


                if (this.lines.Count == 0)
                {
                    ExLog.Info("Nothing to read. Record the log or change folder.");
                }

                // Progress text appears only on a first load of more than 3000 lines, updated
                // every 100 lines.
                if (this.lines.Count > 3000 && _lastRow == 0)
                {
                    lookprogressbar = true;
                }

                // A shorter line list than last time means the file was replaced or truncated, so
                // the rows read so far are dropped, reading restarts from the first line and
                // counters reset.
                if (_lastRow > this.lines.Count)
                {
                    _lastRow = 0;
                    Diff = 0;
                    CombatLogRows.Clear();
                }
                // From the first line the bad-line counters reset and firstread is set, so the
                // read summary is logged once more after this pass.
                if (_lastRow == 0)
                {
                    null_lines = 0;
                    short_lines = 0;
                    incorrect_lines = 0;
                    firstread = true;
                }

                for (var lineIndex = _lastRow; lineIndex <= this.lines.Count - 1; lineIndex++)
                {
                    // Checked once per line; a cancel throws here, the catch below logs it and
                    // leaves Diff at zero.
                    _CancellationTokenSource.Token.ThrowIfCancellationRequested();
                    if (string.IsNullOrEmpty(this.lines[lineIndex]))
                    {
                        _lastRow = _lastRow + 1; null_lines++;
                        continue;
                    }
                    _fsValues = this.lines[lineIndex].Split(',');

                    // A line needs at least twelve comma fields; shorter ones are counted as short
                    // and skipped.
                    if (_fsValues.Count() < 12) { _lastRow = _lastRow + 1; short_lines++; continue; }
                    // A quote in field 6 means the skill name held a comma and was split in two:
                    // the halves are joined without the comma and the outer quotes stripped, so
                    // "Fire and  Ice" become Fire Ice, and field 7 is removed, shifting the rest
                    // left.
                    if (_fsValues[6].Contains("\""))
                    {
                        _fsValues[6] = _fsValues[6] + _fsValues[7];
                        _fsValues[6] = _fsValues[6].Substring(1, _fsValues[6].Length - 2);

                        _fsValues = RemoveAt(_fsValues, 7);
                    }
                    // After that merge exactly twelve fields must remain; other lines are logged
                    // and counted as incorrect.
                    if (_fsValues.Count() != 12) { _lastRow = _lastRow + 1; incorrect_lines++; ExLog.Info(this.lines[lineIndex]); continue; }

                    var _row = new CombatLogRow();

                    var tmpDateTime = CastToDateTime(_fsValues[0]);
                    // Lines whose timestamp cannot be read are skipped without being counted.
                    if (tmpDateTime == DateTime.MinValue) { _lastRow++; continue; }
                    // In batch mode lines stamped more than one hour before now are skipped; the
                    // cutoff is recomputed per line and its last value is reused by the filter
                    // after the loop.
                    deadlineTime = DateTime.Now.Subtract(new TimeSpan(1, 0, 0));

                    if (this._isbatch && tmpDateTime < deadlineTime)
                    {
                        _lastRow = _lastRow + 1;
                        continue;
                    }
                    _row.DateTime = tmpDateTime;

                    // The source is the eighth colon-separated part of field 0; the first six hold
                    // the timestamp.
                    _row.Source = _fsValues[0].Split(':')[7];
                    _row.SourceDesc = _fsValues[1];
                    _row.AdvancedTarget = _fsValues[2];
                    _row.AdvancedTargetDesc = _fsValues[3];
                    _row.Target = _fsValues[4];
                    _row.TargetDesc = _fsValues[5];
                    _row.Skill = _fsValues[6];
                    _row.SkillCode = _fsValues[7];
                    _row.SkillType = _fsValues[8];
                    _row.AttackType = _fsValues[9];
                    // The en-US culture makes a dot the decimal separator whatever the machine's
                    // culture.
                    double din = Convert.ToDouble(_fsValues[10], new CultureInfo("en-US"));
                    double dout = Convert.ToDouble(_fsValues[11], new CultureInfo("en-US"));
                    // A zero outgoing value is replaced by the incoming one: in 80 and out 0 give
                    // Effectivity 100, in 50 and out 200 give 25, both zero give 0.
                    dout = dout != 0 ? dout : din;

                    _row.DamageIn = din;

                    _row.DamageOut = dout;
                    _row.Effectivity = (float)(dout == 0 ? 0 : ((din / dout) * 100));

                    CombatLogRows.Add(_row);
                    _lastRow = _lastRow + 1;
                    if (lookprogressbar)
                    {
                        if (_lastRow % 100 == 0)
                            ps("Loaded: " + _lastRow + " of " + lines.Count);
                    }

                }

                Diff = _lastRow - Diff;

                //Filter rows in batch mode 

                if (Diff > 0)
                {
                    if (_isbatch)
                    {
                        // Rows kept from earlier passes that are now older than the cutoff are
                        // dropped here, since the skip above only covers lines parsed in this
                        // pass.
                        CombatLogRows = new BindingListInvoked<CombatLogRow>(CombatLogRows.Where(x => x.DateTime > deadlineTime));
                    }
                    FiltredCombatLogRows = new BindingListInvoked<CombatLogRow>(CombatLogRows);
                    if (firstread)
                        ExLog.Info("File: " + this.ReadFile + "\n\nread succesful" + "\nIncorrect Lines: " + incorrect_lines + "\nEmpty Lines: " + null_lines + "\nShort Lines: " + short_lines);
                    firstread = false;

                }

            }
            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                // A failed pass reports no new rows.
                Diff = 0;
            }


            finally
            {

                // Runs only when the pass consumed new lines, so an idle tick or a failed pass
                // raises nothing.
                if (Diff > 0)
                {

                    this.LoadTaskFinished(this, new EventArgs());

                    // The overlay refresh starts through the delegate's BeginInvoke, so the pass
                    // does not wait for it.
                    new Frm_overlay.OverlayDelegate(this._frmOverlay.Refresh).BeginInvoke(CombatLogRows, null, null);
                }

            }


        }

        /// <summary>
        /// Runs the main form's filters and logs any exception instead of letting it escape.
        /// </summary>
        private void CallFilter()
        {
            try
            {
                this._frmMain.ApplyFilters();
            }
            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
            }

        }
        /// <summary>
        /// Returns a new array one shorter without the element at index: [a, b, c] with index 1
        /// gives [a, c]. The source is left unchanged, and index must lie inside it.
        /// </summary>
        public static T[] RemoveAt<T>(T[] source, int index)
        {
            T[] dest = new T[source.Length - 1];
            if (index > 0)
                Array.Copy(source, 0, dest, 0, index);

            if (index < source.Length - 1)
                Array.Copy(source, index + 1, dest, index, source.Length - index - 1);

            return dest;
        }
        /// <summary>
        /// Reads the first six colon parts as year offset from 2000, month, day, hour, minute and
        /// seconds.tenths, the tenths times 100 giving milliseconds: 24:3:15:20:5:9.4 gives
        /// 2024-03-15 20:05:09.400. Empty input returns DateTime.MinValue directly; any parse
        /// failure, such as a fraction over 9, is logged and also returns MinValue.
        /// </summary>
        private static DateTime CastToDateTime(string sDt)
        {
            try
            {
                if (sDt.Equals(""))
                    return DateTime.MinValue;
                var vals = sDt.Split(':');
                return new DateTime(Convert.ToInt32(vals[0]) + 2000, Convert.ToInt32(vals[1]), Convert.ToInt32(vals[2]), Convert.ToInt32(vals[3]), Convert.ToInt32(vals[4]), Convert.ToInt32((vals[5].Split('.')[0])), Convert.ToInt32((vals[5].Split('.')[1])) * 100);
            }
            catch (Exception e)
            {
                ExLog.Error(e.Message, e);
                return DateTime.MinValue;
            }
        }

        #endregion

        #region Dispose
        public void Dispose()
        {
            // The timer is stopped first so no new tick queues a pass; the running pass is then
            // cancelled at its next line check.
            _reloadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            CancellationTokenSource?.Cancel();
            this.DisposeManagedResources();
        }

        /// <summary>
        /// Empty hook that derived classes may override to release their own resources.
        /// </summary>
        protected virtual void DisposeManagedResources()
        {

        }

        #endregion
    }
}
