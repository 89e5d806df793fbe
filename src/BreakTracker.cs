using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace EyeProtectorPro
{
    /// <summary>
    /// Pauses the work tracker during a break and keeps, per day, the time spent in breaks and the
    /// number of skipped breaks in a small text file in BASE_FOLDER (one line per day:
    /// date, break seconds, skipped breaks).
    /// </summary>
    class BreakTracker
    {
        private const string DATA_FILE = "breaks.dat";

        private static readonly BreakTracker m_Instance = new BreakTracker();
        public static BreakTracker Instance { get { return m_Instance; } }

        private class DayTotals
        {
            public long BreakSeconds;
            public int SkippedBreaks;
        }

        private Dictionary<DateTime, DayTotals> m_Days = new Dictionary<DateTime, DayTotals>();
        private bool m_InBreak;
        private DateTime m_BreakStart;

        private BreakTracker()
        {
            try
            {
                if (File.Exists(Global.BASE_FOLDER + '\\' + DATA_FILE))
                {
                    foreach (string line in File.ReadAllLines(Global.BASE_FOLDER + '\\' + DATA_FILE))
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length == 3)
                        {
                            DayTotals day = new DayTotals();
                            day.BreakSeconds = long.Parse(parts[1], CultureInfo.InvariantCulture);
                            day.SkippedBreaks = int.Parse(parts[2], CultureInfo.InvariantCulture);
                            m_Days[DateTime.ParseExact(parts[0], "yyyy-MM-dd", CultureInfo.InvariantCulture)] = day;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Write("BreakTracker.BreakTracker() - " + ex.ToString(), Log.Type.Error);
            }
        }

        /// <summary>
        /// Pauses the work tracker. A break started while another runs keeps the first start time.
        /// </summary>
        public void StartBreak(bool rest)
        {
            if (!m_InBreak)
            {
                m_InBreak = true;
                m_BreakStart = DateTime.Now;
            }
            WorkTimeTracker.Instance.Paused = true;
        }

        /// <summary>
        /// Resumes the work tracker and adds the break's length to today's total.
        /// </summary>
        public void BreakEnded()
        {
            WorkTimeTracker.Instance.Paused = false;
            if (m_InBreak)
            {
                m_InBreak = false;
                GetDay(DateTime.Now).BreakSeconds += (long)(DateTime.Now - m_BreakStart).TotalSeconds;
                Save();
            }
        }

        public void SkipBreak()
        {
            GetDay(DateTime.Now).SkippedBreaks++;
            Save();
        }

        /// <summary>
        /// Returns TimeSpan.Zero when the day has no breaks.
        /// </summary>
        public TimeSpan GetBreakForDate(DateTime date)
        {
            DayTotals day;
            return m_Days.TryGetValue(date.Date, out day) ? TimeSpan.FromSeconds(day.BreakSeconds) : TimeSpan.Zero;
        }

        private DayTotals GetDay(DateTime date)
        {
            DayTotals day;
            if (!m_Days.TryGetValue(date.Date, out day))
            {
                day = new DayTotals();
                m_Days[date.Date] = day;
            }
            return day;
        }

        private void Save()
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<DateTime, DayTotals> day in m_Days)
                {
                    lines.Add(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}\t{1}\t{2}",
                        day.Key, day.Value.BreakSeconds, day.Value.SkippedBreaks));
                }
                File.WriteAllLines(Global.BASE_FOLDER + '\\' + DATA_FILE, lines.ToArray());
            }
            catch (Exception ex)
            {
                Log.Instance.Write("BreakTracker.Save() - " + ex.ToString(), Log.Type.Error);
            }
        }
    }

    class BreakForm
    {
        public static string[] breakImages = { "exc1", "exc2", "exc3", "exc4", "exc5", "exc6", "exc7", "exc8",
            "exc9", "exc10", "exc11", "exc12", "exc13", "exc14", "exc15" };
    }
}
