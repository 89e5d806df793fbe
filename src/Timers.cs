/*
 * Keeps one TimerForm window per live row of the Timers table from DB_Manager, and keeps the rows
 * and windows in step. Rows are never deleted here; Remove only sets removed to true, which lets
 * the history form list them and Recreate revive them. Load must run first, because it stores the
 * free-version flag and purchase prompt that Add and Recreate check. Before Load the flag is
 * false, so no limit applies. The static m_Lock serializes the public methods that take it. Each
 * change writes the row and then calls DB_Manager.Instance.Save. Event_CountChanged fires after
 * m_Forms gains or loses a window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace EyeProtectorPro
{
    public class Timers
    {
        public delegate void CountChangedEvent(int count);

        public delegate void VisibleChangedEvent(bool visible);

        public delegate void ShowPurchasePromptDelegate(string text);

        /// <summary>
        /// Static, so one lock guards the table and m_Forms for the single instance.
        /// </summary>
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Free-version limit on rows not flagged removed. With two live rows, Add and Recreate
        /// refuse a third.
        /// </summary>
        private const int MAX_COUNT = 2;

        private static Timers m_Instance = null;

        private ShowPurchasePromptDelegate m_PurchasePrompt;

        private bool m_IsFreeVersion;

        private DataTable m_Table;

        /// <summary>
        /// Open windows, matched to rows by TimerForm.ID. Count reports this list, while
        /// VisableCount queries the table.
        /// </summary>
        private List<TimerForm> m_Forms = new List<TimerForm>();

        public static Timers Instance
        {
            get
            {
                // The instance is created on first access, and its constructor fetches the table
                // then.
                if (m_Instance == null)
                {
                    m_Instance = new Timers();
                }

                return m_Instance;
            }
        }

        private Timers()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Timers);
        }

        public event CountChangedEvent Event_CountChanged;

        private void FireCountEvent()
        {
            if (Event_CountChanged != null)
            {
                Event_CountChanged(m_Forms.Count);
            }
        }

        public event VisibleChangedEvent Event_VisibleChanged;

        private void FireVisibleEvent(bool visible)
        {
            if (Event_VisibleChanged != null)
            {
                Event_VisibleChanged(visible);
            }
        }

        public int Count
        {
            get { return m_Forms.Count; }
        }

        public int VisableCount
        {
            get
            {
                // Counts rows, not windows, so ShowAll and HideAll, which never write the table,
                // do not change this count.
                DataRow[] rows = m_Table.Select("removed='false' AND visible='true'");

                return rows.Length;
            }
        }

        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                m_IsFreeVersion = isFreeVersion;
                m_PurchasePrompt = purchasePrompt;

                foreach (DataRow r in m_Table.Rows)
                {
                    if (!(bool)r["removed"])
                    {
                        // Rows that already have a window are skipped, so a repeated Load only
                        // adds windows that are missing.
                        TimerForm form = m_Forms.Find(x => x.ID == (int)r["id"]);

                        if (form == null)
                        {
                            Point pnt = Point.Empty;

                            // A missing or null x or y makes the cast throw. The window then keeps
                            // Point.Empty for that coordinate. If x succeeds and y fails, only X
                            // is set.
                            try
                            {
                                pnt.X = (int)r["x"];
                                pnt.Y = (int)r["y"];
                            }
                            catch (Exception)
                            {
                            }

                            form = new TimerForm((int)r["id"], (string)r["title"], (bool)r["running"], pnt, (TimeSpan)r["StartTime"]);

                            long ticks = (long)r["ticks"];

                            form.SetTicks(ticks);

                            try
                            {
                                form.SoundPath = (string)r["soundPath"];
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                form.Visible = (bool)r["visible"];
                            }
                            catch (Exception)
                            {
                            }

                            form.TopMost = (bool)r["topMost"];

                            // A row with no usable visible value leaves the window hidden and it
                            // is not shown, but it is still tracked.
                            if (form.Visible)
                            {
                                form.Show();
                            }

                            m_Forms.Add(form);

                            // Fires once per window added, each time with the running count.
                            FireCountEvent();
                        }
                    }
                }
            }
        }

        public void Add(string title, TimeSpan startTime, string soundPath, string note)
        {
            lock (m_Lock)
            {
                // The limit counts live rows in the table, not open windows.
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Timers");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Timers");
                    }

                    return;
                }

                DataRow row = m_Table.NewRow();

                row["title"] = title;

                row["StartTime"] = startTime.Ticks;
                row["soundPath"] = soundPath;
                row["visible"] = true;
                row["note"] = note;

                m_Table.Rows.Add(row);

                // The form's id is read only after the row has been added and saved.
                DB_Manager.Instance.Save(true);

                TimerForm form = new TimerForm((int)row["id"], title, false, Point.Empty, startTime);

                form.SoundPath = soundPath;

                // New timers get a window position chosen by Windows, since no x or y is stored
                // yet.
                form.StartPosition = FormStartPosition.WindowsDefaultLocation;

                form.Show();

                m_Forms.Add(form);

                FireCountEvent();
            }
        }

        public void Recreate(int id)
        {
            lock (m_Lock)
            {
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Timers");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Timers");
                    }

                    return;
                }

                // The id is formatted into a Select filter string; every per-id method below finds
                // its row the same way.
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    // Clearing ticks, running and both timestamps makes the revived timer start
                    // from scratch. Setting removed to false moves the row back into the live set
                    // and out of the history list.
                    rows[0]["ticks"] = 0;
                    rows[0]["visible"] = true;
                    rows[0]["removed"] = false;
                    rows[0]["running"] = false;
                    rows[0]["started"] = DateTime.MinValue;
                    rows[0]["ended"] = DateTime.MinValue;

                    DB_Manager.Instance.Save(true);
                }

                Point pnt = Point.Empty;

                try
                {
                    pnt.X = (int)rows[0]["x"];
                    pnt.Y = (int)rows[0]["y"];
                }
                catch (Exception)
                {
                }

                // The window is always created stopped, in line with running being false.
                TimerForm form = new TimerForm(id, (string)rows[0]["title"], false, pnt, (TimeSpan)rows[0]["StartTime"]);

                try
                {
                    form.SoundPath = (string)rows[0]["soundPath"];
                }
                catch (Exception)
                {
                }

                form.TopMost = (bool)rows[0]["topMost"];

                form.Visible = true;

                form.Show();

                m_Forms.Add(form);

                FireCountEvent();
            }
        }

        public void Edit(int id, string title, TimeSpan startTime, string note)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["title"] = title;

                    rows[0]["StartTime"] = startTime.Ticks;

                    rows[0]["note"] = note;

                    DB_Manager.Instance.Save(true);

                    // Only a timer that has a window is updated on screen. ResetTimer runs after
                    // StartTime changes, so the window counts down from the new length.
                    TimerForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);

                    if (form != null)
                    {
                        form.Title = title;

                        form.StartTime = startTime;
                        form.ResetTimer();
                    }
                }
            }
        }

        public void Remove(int id)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    // The window is closed and dropped from the list before the row is flagged.
                    // Count and the event then show the new number.
                    TimerForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);

                    if (form != null)
                    {
                        form.Close();

                        m_Forms.Remove(form);

                        FireCountEvent();
                    }

                    // The row stays in the table with removed set, which is what the history form
                    // selects.
                    rows[0]["removed"] = true;

                    DB_Manager.Instance.Save(true);
                }
            }
        }

        public void UpdateTicks(int id, long ticks)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["ticks"] = ticks;

                    // Ticks, position, running, visible, timestamps and topMost are saved with
                    // Save(false). Adds, edits, removals and notes use Save(true).
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdatePosition(int id, Point position)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["x"] = position.X;
                    rows[0]["y"] = position.Y;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdateRunning(int id, bool running)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["running"] = running;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdateSoundPath(string soundPath)
        {
            // Writes the path into every row, including removed ones. It pairs row i with window i
            // by position, and an index past the window list throws and is skipped.
            for (int i = 0; i < m_Table.Rows.Count; ++i)
            {
                m_Table.Rows[i]["soundPath"] = soundPath;

                try
                {
                    m_Forms[i].SoundPath = soundPath;
                }
                catch (Exception)
                {
                }
            }
        }

        public void UpdateVisible(int id, bool visible)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    TimerForm form = m_Forms.Find(x => x.ID == id);

                    if (form != null)
                    {
                        // The window and the row are both updated, so the state survives a restart
                        // through Load.
                        form.Visible = visible;
                    }

                    rows[0]["visible"] = visible;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void ShowAll()
        {
            lock (m_Lock)
            {
                // Changes windows only, without writing visible to the table, then tells listeners
                // through Event_VisibleChanged.
                foreach (TimerForm form in m_Forms)
                {
                    form.Visible = true;
                }

                FireVisibleEvent(true);
            }
        }

        public void HideAll()
        {
            lock (m_Lock)
            {
                foreach (TimerForm form in m_Forms)
                {
                    form.Visible = false;
                }

                FireVisibleEvent(false);
            }
        }

        public void UpdateNote(int id, string note)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["note"] = note;

                    DB_Manager.Instance.Save(true);
                }
            }
        }

        public string GetNote(int id)
        {
            lock (m_Lock)
            {
                // An id with no row returns this empty string.
                string note = "";

                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    note = (string)rows[0]["note"];
                }

                return note;
            }
        }

        public DateTime GetStarted(int id)
        {
            lock (m_Lock)
            {
                // An unknown id returns DateTime.MinValue.
                DateTime started = DateTime.MinValue;

                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    // A null start is replaced by the current time in the returned value only. The
                    // row is not written.
                    if (rows[0]["Started"] != DBNull.Value)
                    {
                        // set the started time to the db time
                        started = (DateTime)rows[0]["Started"];
                    }
                    else
                    {
                        // no time in the db set it
                        started = DateTime.Now;
                    }
                }

                return started;
            }
        }

        public void UpdateStarted(int id, DateTime time)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["started"] = time;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdateEnded(int id, DateTime time)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    rows[0]["ended"] = time;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id));

                if (rows.Length > 0)
                {
                    TimerForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);

                    if (form != null)
                    {
                        form.TopMost = topMost;
                    }

                    rows[0]["topMost"] = topMost;

                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public List<TimerForm> GetAllForms()
        {
            // Returns the live list itself, so callers see later adds and removals and read it
            // outside the lock.
            return m_Forms;
        }

        public void BringAllToFront()
        {
            lock (m_Lock)
            {
                try
                {
                    foreach (TimerForm form in m_Forms)
                    {
                        // Each window is tried on its own, so one failure does not stop the rest.
                        // The outer catch logs errors from the loop itself.
                        try
                        {
                            if (form.Visible)
                            {
                                form.BringToFront();
                            }
                        }
                        catch (Exception) { /* ignore */ }
                    }
                }
                catch (Exception e)
                {
                    Log.Instance.Write("Timers.BringAllToFront() - " + e.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
