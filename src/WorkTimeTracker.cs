/*
 * A singleton that counts the current day's work and break seconds on a one-second
 * System.Timers.Timer and keeps per-day totals in a DataTable keyed by date, stored as XML under
 * Global.BASE_FOLDER along with a backup copy. Each tick first calls CheckTimeLimit, which runs
 * Reset when the date has changed and shows the limit dialog once worked seconds pass the limit.
 * The tick then adds a second to work time (not paused and under the limit) or to break time
 * (paused). Reset finds or creates today's row and loads the counters from it; Save writes the
 * counters back into that row, then rewrites the log, the backups and the input counter's data.
 * Start and Stop switch the timer and input counting, and Stop also saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using EyeProtectorPro.Properties;

namespace EyeProtectorPro
{
    public class WorkTimeTracker:IDisposable
    {
        private static readonly object m_Lock = new object();
        /// <summary>
        /// Built once by the static field initializer, so loading the log, and any message boxes it
        /// shows, happen then.
        /// </summary>
        private static readonly WorkTimeTracker m_Instance = new WorkTimeTracker();

        public static WorkTimeTracker Instance
        {
            get { return WorkTimeTracker.m_Instance; }
        }

        // delegated for work limit change
        public delegate void WorkLimitChangedEvent(int time, TimeUnit units);
        public delegate void DisableTimeTrackingEvent(bool disabled);

        public event WorkLimitChangedEvent WorkLimitChanged;
        /// <summary>
        /// Its counting is switched on by Start and off by Stop, and it is moved to a new row when
        /// the day changes.
        /// </summary>
        private InputEventCounter _inputEventCounter = new InputEventCounter(false);
        public InputEventCounter InputCounter
        {
            get { return _inputEventCounter; }
        }
        private const int INACTIVE_PAUSE_TIME = 15;
        private const string DATA_FILE = "timelog.dat";
        public const string DATA_FILE_BACKUP = "timelog.bak";
        /// <summary>
        /// Set by callers; while true, ticks go to break time instead of work time.
        /// </summary>
        public bool Paused { get; set; }

        private DataSet _timeLogDataSet;
        private DataRow m_CurrentRow;
        private DataTable _timeLogTable;
        private System.Timers.Timer m_Timer;
        private System.Timers.Timer m_SaveTimer;
        /// <summary>
        /// Long so that Interlocked can read and write it from the timer thread and from callers
        /// without a lock.
        /// </summary>
        private long m_WorkSeconds;
        private long m_BreakSeconds;
        private int m_WorkLimitSeconds;
        /// <summary>
        /// 23 h 59 min (82800 + 3540 seconds); every limit setter clamps to this.
        /// </summary>
        private const int MAX_WORK_LIMIT_SECONDS = 86340;
        private bool m_Started;

        /// <summary>
        /// Each value is seconds per unit, so time * (int)unit gives seconds, and dividing by it
        /// converts back with truncation: 5400 s in Hours gives 1.
        /// </summary>
        public enum TimeUnit
        {
            Seconds = 1,
	        Minutes = 60,
	        Hours = 3600
        }

        public TimeSpan CurrentWorkTime
        {
            get
            {
                return new TimeSpan(0, 0, (int)Interlocked.Read(ref m_WorkSeconds));
            }
        }

        /// <summary>
        /// Set by CheckTimeLimit and cleared by Reset on a new day; while true, work seconds stop
        /// growing.
        /// </summary>
        public bool WorkLimitReached { get; private set; }

        /// <summary>
        /// Column ordinals in the order CreateDataSet adds the columns.
        /// </summary>
        private const int _logColumnDate = 0;
        private const int _logColumnWorkTime = 1;
        private const int _logColumnBreakTime = 2;

        private ViewTimeLog m_ViewTimeLog;

        private WorkLimitReachedForm m_WorkLimitReachedForm;

        /// <summary>
        /// Load order: the log in BASE_FOLDER, then an older log in the working directory, then the
        /// backup, and finally an empty dataset.
        /// </summary>
        private WorkTimeTracker()
        {
            // Set to false when neither the log nor the backup can be read, which drops whatever
            // was loaded and starts from an empty log.
            bool keepLoadedData = true;

            // create new dataset
            CreateDataSet();

            try
            {
                // check if any data files exists
                if (File.Exists(Global.BASE_FOLDER + '\\' + DATA_FILE))
                {
                    _timeLogDataSet.ReadXml(Global.BASE_FOLDER + '\\' + DATA_FILE);
                }
                // check if old data exists
                else if (File.Exists(DATA_FILE))
                {
                    // A log found in the working directory is copied into BASE_FOLDER, so later
                    // runs take the first branch.
                    _timeLogDataSet.ReadXml(DATA_FILE);
                    _timeLogDataSet.WriteXml(Global.BASE_FOLDER + '\\' + DATA_FILE);
                }
            }
            catch(Exception ex)
            {
                // Only the backup in BASE_FOLDER is tried here, not the auto-backup path.
                if (File.Exists(Global.BASE_FOLDER + '\\' + DATA_FILE_BACKUP))
                {
                    MessageBox.Show("Time log data is corrupted or log is missing. Trying backup.");

                    try
                    {
                        // try backup, in a new dataset: the failed read may have left rows, and
                        // constraints turned off, in the old one
                        CreateDataSet();
                        _timeLogDataSet.ReadXml(Global.BASE_FOLDER + '\\' + DATA_FILE_BACKUP);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Time log backup data is corrupted or is missing. Data reset");
                        Log.Instance.Write("Backup time log data is corrupted or log is missing - " + e.ToString(), Log.Type.Normal);
                        keepLoadedData = false;
                    }
                }
                else
                {
                    Log.Instance.Write("WorkTimeTracker.WorkTimeTracker() - " + ex.ToString(), Log.Type.Normal);
                    MessageBox.Show("Time log backup data is corrupted or is missing. Data reset");
                    keepLoadedData = false;
                }

                if (!keepLoadedData)
                {
                    // create new dataset
                    _timeLogDataSet = null;
                    CreateDataSet();
                }
            }

            // set up trecker timer
            m_Timer = new System.Timers.Timer();
            // The timer stays off until Start; Reset below only restarts it when m_Started is
            // true.
            m_Timer.Enabled = false;
            m_Timer.Interval = 1000; // 1 second
            m_Timer.Elapsed += new ElapsedEventHandler(m_Timer_Tick);

            // reset tracker data
            Reset();

            // load work limit
            AddToWorkLimit(Settings.Default.WorkLimitHour,
                WorkTimeTracker.TimeUnit.Hours);

            // The limit is built from two additions: for example, 8 hours and 30 minutes give
            // 28800 + 1800 = 30600 seconds.
            AddToWorkLimit(Settings.Default.WorkLimitMinute,
                WorkTimeTracker.TimeUnit.Minutes);


        }

        /// <summary>
        /// Date is the unique, non-null, read-only primary key, so Rows.Find(date) returns a day's
        /// row and a second row for the same day is rejected. Work Time and Break Time hold seconds
        /// as ints, defaulting to 0.
        /// </summary>
        private void CreateDataSet()
        {
            _timeLogDataSet = new DataSet();

            _timeLogTable = new DataTable();

            DataColumn col = new DataColumn("Date", typeof(DateTime));
            col.Unique = true;
            col.AllowDBNull = false;
            col.ReadOnly = true;
            _timeLogTable.Columns.Add(col);

            // make column "Date" as primary key
            _timeLogTable.PrimaryKey = new DataColumn[] { col };

            // create second column
            col = new DataColumn("Work Time", typeof(int));
            col.AllowDBNull = false;
            col.DefaultValue = 0;
            _timeLogTable.Columns.Add(col);

            // create third column
            col = new DataColumn("Break Time", typeof(int));
            col.AllowDBNull = false;
            col.DefaultValue = 0;
            _timeLogTable.Columns.Add(col);

            // add table to dataset
            _timeLogDataSet.Tables.Add(_timeLogTable);
        }

        /// <summary>
        /// Stop saves only if tracking was started; the timer is then turned off and its handler
        /// removed.
        /// </summary>
        public void Dispose()
        {
            // stop and dispose timer
            Stop();
            m_Timer.Stop();
            m_Timer.Enabled = false;
            m_Timer.Elapsed -= new ElapsedEventHandler(m_Timer_Tick);
        }

        public void AddToWorkLimit(int time, TimeUnit unit)
        {
            lock (m_Lock)
            {
                m_WorkLimitSeconds += time * (int)unit;

                if (m_WorkLimitSeconds > MAX_WORK_LIMIT_SECONDS)
                {
                    m_WorkLimitSeconds = MAX_WORK_LIMIT_SECONDS;
                }
            }

            // Raised outside the lock, with the amount added rather than the new total.
            FireEventWorkLimitChanged(time, unit);
        }

        public void SetWorkLimit(int time, TimeUnit unit)
        {
            lock (m_Lock)
            {
                m_WorkLimitSeconds = time * (int)unit;

                if (m_WorkLimitSeconds > MAX_WORK_LIMIT_SECONDS)
                {
                    m_WorkLimitSeconds = MAX_WORK_LIMIT_SECONDS;
                }
            }

            // The event gets the arguments as passed, even when clamped: SetWorkLimit(25, Hours)
            // stores 86340 seconds but reports 25 Hours.
            FireEventWorkLimitChanged(time, unit);
        }

        public int GetWorkLimit(TimeUnit unit)
        {
            return m_WorkLimitSeconds/(int)unit;
        }

        public TimeSpan GetWorkLimit()
        {
            return new TimeSpan(0, 0, m_WorkLimitSeconds);
        }

        public void ResetWorkedTime()
        {
            // Only the counters are zeroed; the row keeps its old values until the next Save.
            Interlocked.Exchange(ref m_WorkSeconds, 0);
            Interlocked.Exchange(ref m_BreakSeconds, 0);
        }

        public void ClearWorkLog()
        {
            lock (m_Lock)
            {
                // The current log goes to the backup before it is cleared, so one step of undo
                // stays available through RestoreBackup.
                _timeLogDataSet.WriteXml(Global.BASE_FOLDER + '\\' + DATA_FILE_BACKUP);
                _timeLogDataSet.Clear();
                _timeLogDataSet.WriteXml(Global.BASE_FOLDER + '\\' + DATA_FILE);

                // The cleared row is let go, so Reset does not save the empty log over the backup.
                m_CurrentRow = null;
            }

            // Reset finds no row for today and has no current row to save, so it adds a fresh row
            // with zero counters and restarts the timer if tracking is on.
            Reset();
        }

        public bool RestoreBackup()
        {
            // The backup is read from the auto-backup folder when auto-backup is on, and from
            // BASE_FOLDER otherwise.
            if (Settings.Default.AutoBackupEnabled == true)
            {
                return RestoreBackup(Settings.Default.AutoBackupPath + '\\' + DATA_FILE_BACKUP);
            }
            else
            {
                return RestoreBackup(Global.BASE_FOLDER + '\\' + DATA_FILE_BACKUP);
            }
        }

        public bool RestoreBackup(string name)
        {
            try
            {
                if (File.Exists(name) == true)
                {
                    // The file is read before Stop, whose save rewrites the backups, and into a
                    // copy of the log's schema, so a file that fails to read changes nothing.
                    DataSet backup = _timeLogDataSet.Clone();
                    backup.ReadXml(name);

                    Stop();

                    // The live rows are replaced by the backup's rows. Reset then loads today's
                    // counters from the restored row if there is one, or adds a new row.
                    _timeLogDataSet.Clear();

                    _timeLogDataSet.Merge(backup);

                    Reset();

                    // Tracking is started here whether or not it was running before the restore.
                    Start();

                    return true;
                }

                // A missing file or any read failure returns false; failures are also logged.
                return false;
            }
            catch (Exception e)
            {
                Log.Instance.Write("WorkTimeTracker.RestoreBackup() - " + e.ToString(), Log.Type.Error);
                return false;
            }
        }

        // returns whether backup was created successfully
        public bool CreateBackup(string name)
        {
            try
            {
                // The target folder is created when missing; any error is logged and reported as
                // false.
                string dir = Path.GetDirectoryName(name);

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                _timeLogDataSet.WriteXml(name);
            }
            catch(Exception e)
            {
                Log.Instance.Write("WorkTimeTracker.CreateBackup() - " + e.ToString(), Log.Type.Error);
                return false;
            }

            return true;
        }

        public bool SaveTimeLogAsTextFile(string path)
        {
            try
            {
                // create a writer and open the file
                using (StreamWriter sw = new StreamWriter(path))
                {
                    // add table headers
                    sw.WriteLine("Date\t\tWork Time\tBreak Time");

                    // loop through rows
                    foreach (DataRow dr in _timeLogTable.Rows)
                    {
                        // Dates are written in the current culture's short date format.
                        DateTime day = dr.Field<DateTime>(_logColumnDate);
                        
                        // work time
                        DateTime workTime = new DateTime();
                        // The seconds are added to DateTime's minimum value so that Hour and
                        // Minute can be read off. Seconds are dropped and totals of 24 hours or
                        // more wrap: 5430 s prints "01hrs 30mins".
                        workTime=workTime.AddSeconds(dr.Field<int>(_logColumnWorkTime));

                        // write day
                        string line = day.ToShortDateString();

                        // write worktime
                        line += String.Format("\t{0}hrs {1}mins",
                            workTime.Hour.ToString("00"), workTime.Minute.ToString("00"));

                        // break time
                        DateTime breakTime = new DateTime();
                        breakTime = breakTime.AddSeconds(dr.Field<int>(_logColumnBreakTime));

                        // write break time                        
                        line += String.Format("\t{0}hrs {1}mins",
                            breakTime.Hour.ToString("00"), breakTime.Minute.ToString("00"));

                        // finally, write the line
                        sw.WriteLine(line);
                    }
                }
            }
            catch(Exception e)
            {
                Log.Instance.Write("WorkTimeTracker.SaveTimeLogAsTextFile() - " + e.ToString(), Log.Type.Error);
                return false;
            }

            return true;
        }

        // Getter
        public List<TimeSpan> GetWorkHoursForDateRange(DateTime start, DateTime end)
        {
            // get string representation of our dates
            // Month-first order, as the #...# date literals in DataTable filters expect.
            string startDate = start.Date.ToString("MM-dd-yyyy");

            // Both bounds are inclusive and compare dates only. The result has one entry per
            // matching day, or null, not an empty list, when no day matches.
            string endDate = end.Date.ToString("MM-dd-yyyy");

            // select all rows
            DataRow[] rows = _timeLogTable.Select(string.Format("date >= #{0}# And date <= #{1}#",
                startDate, endDate, "Date DESC"));

            // check if we got something
            if (rows.Length > 0)
            {
                // create work time list object
                List<TimeSpan> ret = new List<TimeSpan>();

                // loop through returned rows
                foreach (DataRow r in rows)
                {
                    // add field
                    ret.Add(new TimeSpan(0, 0, r.Field<int>(_logColumnWorkTime)));
                }

                return ret;
            }

            // nothing found
            return null;
        }

        public TimeSpan GetWorkHoursForDate(DateTime date)
        {
            TimeSpan ret = TimeSpan.Zero;

            // select all rows
            DataRow[] rows = _timeLogTable.Select(String.Format("Date = #{0}/{1}/{2}#",
                date.Month, date.Day, date.Year));

            // check if we got something
            if (rows.Length > 0)
            {
                // Date is the primary key, so at most one row matches; with no match the result
                // stays TimeSpan.Zero.
                ret = new TimeSpan(0, 0, rows[0].Field<int>(_logColumnWorkTime));
            }

            return ret;
        }

        //-----------------
        // private methods
        //-----------------
        private void FireEventWorkLimitChanged(int time, TimeUnit unit)
        {
            if (WorkLimitChanged != null)
            {
                WorkLimitChanged(time, unit);
            }
        }

        public void ShowViewTimeLogForm()
        {
            // ShowDialog blocks until the form closes, and the FormClosed handler then disposes it
            // and clears the field; a call made in the meantime only brings the existing form
            // forward.
            if (m_ViewTimeLog == null)
            {
                m_ViewTimeLog = new ViewTimeLog(_timeLogDataSet);
                m_ViewTimeLog.FormClosed += new FormClosedEventHandler(m_ViewTimeLog_FormClosed);
                m_ViewTimeLog.ShowDialog();
            }
            else
            {
                m_ViewTimeLog.Activate();
                m_ViewTimeLog.BringToFront();
            }
        }

        void m_ViewTimeLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_ViewTimeLog.Dispose();
            m_ViewTimeLog = null;
        }

        public void ShowWorkLimitReachedForm(bool disabled)
        {
            if (m_WorkLimitReachedForm == null)
            {
                // Called from the timer's Elapsed callback through CheckTimeLimit, so the dialog
                // runs on a thread-pool thread, and that callback waits in ShowDialog. Later ticks
                // reach the else branch while the form exists.
                m_WorkLimitReachedForm = new WorkLimitReachedForm(this, disabled);
                m_WorkLimitReachedForm.FormClosed += new FormClosedEventHandler(m_WorkLimitReachedForm_FormClosed);
                m_WorkLimitReachedForm.ShowDialog();
            }
            else
            {
                // A copy, as the FormClosed handler may clear the field before this runs.
                WorkLimitReachedForm form = m_WorkLimitReachedForm;
                if (form != null)
                {
                    form.UIThreadInvoke(() =>
                    {
                        form.Activate();
                        form.BringToFront();
                    });
                }
            }
        }

        void m_WorkLimitReachedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_WorkLimitReachedForm != null)
            {
                // Clearing the field lets the next limit hit create a new form.
                m_WorkLimitReachedForm.Dispose();
                m_WorkLimitReachedForm = null;
            }
        }

        // Timer Driven Methods

        // tracker timer event
        void m_Timer_Tick(object sender, ElapsedEventArgs e)
        {
            // The check comes before counting, so on a date change the counters are reset before
            // this tick is counted.
            CheckTimeLimit();

            // When not paused and the limit is reached, the tick counts toward neither total.
            if (!Paused && !WorkLimitReached)
            {
                Interlocked.Increment(ref m_WorkSeconds);
            }

            if (Paused)
            {
                Interlocked.Increment(ref m_BreakSeconds);
            }
        }

        public void Start()
        {
            // m_Started makes repeated calls harmless and tells Reset whether to restart the
            // timer.
            if (!m_Started)
            {
                m_Timer.Enabled = true;
                m_Timer.Start();
                m_Started = true;

                _inputEventCounter.IsCountingEvents = true;
            }
        }

        public void Stop()
        {
            // Save runs only when tracking was running, so Stop on a stopped tracker writes
            // nothing.
            if (m_Started)
            {
                m_Timer.Enabled = false;
                m_Timer.Stop();
                m_Started = false;

                _inputEventCounter.IsCountingEvents = false;

                Save();
            }
        }

        private void CheckTimeLimit()
        {
            // Relies on m_CurrentRow being set, which the constructor's Reset ensures.
            DateTime currentDate = m_CurrentRow.Field<DateTime>(_logColumnDate);

            // check if date has changed
            if (currentDate.Date != DateTime.Now.Date)
            {
                // reset the tracker
                Reset();

                _inputEventCounter.SetCurrentRow();
            }

            // A limit of 0 means no limit, so the dialog never appears.
            if (m_WorkLimitSeconds == 0)
            {
                WorkLimitReached = false;
                return;
            }
            // check if worked time has reached our limit
            else if (m_WorkLimitSeconds < Interlocked.Read(ref m_WorkSeconds))
            {
                WorkLimitReached = true;
                // Blocks this tick's callback until the dialog closes.
                ShowWorkLimitReachedForm(false);
            }
            else
            {
                WorkLimitReached = false;
            }
        }

        /// <summary>
        /// Save must run before the counters are zeroed and m_CurrentRow is replaced, so the
        /// previous day's totals go into that day's row. The timer is stopped while the rows
        /// change, and runs again only while the tracker is started.
        /// </summary>
        private void Reset()
        {
            // Stopping first keeps ticks from counting while the current row and counters are
            // swapped.
            m_Timer.Stop();

            DateTime currentDate = DateTime.Now.Date;

            // check if row exists
            DataRow row = _timeLogTable.Rows.Find(currentDate);

            // new day
            if (row == null)
            {
                // save existing data if any
                if (m_CurrentRow != null)
                {
                    // Writes the previous day's totals into its own row before the counters are
                    // zeroed below.
                    Save();
                }

                // reset time counters
                Interlocked.Exchange(ref m_WorkSeconds, 0);
                Interlocked.Exchange(ref m_BreakSeconds, 0);

                WorkLimitReached = false;

                // add a new row/day
                row = _timeLogTable.NewRow();
                row.SetField<DateTime>(_logColumnDate, currentDate);
                row.SetField<int>(_logColumnWorkTime, 0);
                row.SetField<int>(_logColumnBreakTime, 0);
                // The row is added with its date already set, because the read-only Date column
                // cannot change once the row is in the table.
                _timeLogTable.Rows.Add(row);
                m_CurrentRow = row;
            }
            else
            {
                // set current date
                m_CurrentRow = row;

                // read work/break time
                Interlocked.Exchange(ref m_WorkSeconds, m_CurrentRow.Field<int>(_logColumnWorkTime));
                Interlocked.Exchange(ref m_BreakSeconds, m_CurrentRow.Field<int>(_logColumnBreakTime));

            }

            if (m_Started)
            {
                // Restarts only if tracking was on, so Reset during construction or after Stop
                // leaves the timer off.
                m_Timer.Start();
            }

        }

        void m_SaveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        private void Save()
        {
            // Cast to int to match the int columns.
            int workSecs = (int)Interlocked.Read(ref m_WorkSeconds);
            int breakSecs = (int)Interlocked.Read(ref m_BreakSeconds);

            m_CurrentRow.SetField<int>(_logColumnWorkTime, workSecs);
            m_CurrentRow.SetField<int>(_logColumnBreakTime, breakSecs);

            try
            {
                _timeLogDataSet.WriteXml(Global.BASE_FOLDER + '\\' + DATA_FILE);
            }
            catch(Exception ex)
            {
                // A failed write is only logged; the backups and the input counter save still run.
                Log.Instance.Write("WorkTimeTracker.Save() - " + ex.ToString(), Log.Type.Error);
            }

            CreateBackup();

            _inputEventCounter.Save(true);
        }

        private bool CreateBackup()
        {
            // With auto-backup on, the backup goes to both folders, but only the BASE_FOLDER
            // result is returned.
            if (Settings.Default.AutoBackupEnabled == true)
            {
                CreateBackup(Settings.Default.AutoBackupPath + '\\' + DATA_FILE_BACKUP);
            }

            return CreateBackup(Global.BASE_FOLDER + '\\' + DATA_FILE_BACKUP);
        }
    }
    
}
