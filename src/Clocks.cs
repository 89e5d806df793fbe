/*
 * Keeps the open clock windows in step with the Clocks table. Load opens a ClockForm for each
 * stored row that is not yet open. Add, Edit and Remove change a row and its form together, and
 * the Update methods store what a form reports back. User edits call DB_Manager.Save(true) and
 * frequent form updates call Save(false). Every method that changes state locks the one static
 * object, and the count and visibility events fire while that lock is held. Load must run before
 * Add, since Load sets the free-version flag and the prompt that Add checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace EyeProtectorPro
{
    /// <summary>
    /// Singleton pairing one ClockForm with each row of the Clocks table whose removed flag is
    /// false. Remove only sets that flag. The time zone is stored by its id; a custom clock stores
    /// its own running time instead.
    /// </summary>
    public class Clocks
    {
        /// <summary>
        /// The count sent is m_Forms.Count, the number of open forms, including hidden ones.
        /// </summary>
        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        private void FireCountEvent()
        {
            if (Event_CountChanged != null)
                Event_CountChanged(m_Forms.Count);
        }

        /// <summary>
        /// This event is raised only by ShowAll and HideAll; UpdateVisible does not raise it.
        /// </summary>
        public delegate void VisibleChangedEvent(bool visible);
        public event VisibleChangedEvent Event_VisibleChanged;
        private void FireVisibleEvent(bool visible)
        {
            if (Event_VisibleChanged != null)
                Event_VisibleChanged(visible);
        }

        /// <summary>
        /// When no prompt delegate was given to Load, Add falls back to a MessageBox.
        /// </summary>
        public delegate void ShowPurchasePromptDelegate(string text);

        /// <summary>
        /// The limit counts rows that are not removed, whether their clocks are visible or hidden.
        /// </summary>
        private const int MAX_COUNT = 2;
        private bool m_IsFreeVersion;
        private ShowPurchasePromptDelegate m_PurchasePrompt;

        private DataTable m_Table;

        private static readonly Object m_Lock = new Object();
        private static Clocks m_Instance = null;
        /// <summary>
        /// The first get creates the instance, and its constructor takes the Clocks table from
        /// DB_Manager, so the data file is read before any clock exists.
        /// </summary>
        public static Clocks Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new Clocks();

                return m_Instance;
            }
        }

        /// <summary>
        /// Holds at most one form per id, because Load skips any id already in the list; calling
        /// Load again therefore opens only rows that are new.
        /// </summary>
        private List<ClockForm> m_Forms = new List<ClockForm>();

        private Clocks()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Clocks);
        }

        public int Count
        {
            get
            {
                return m_Forms.Count;
            }
        }

        /// <summary>
        /// total visable and not removed.
        /// </summary>
        public int VisableCount
        {
            get
            {
                // This counts stored rows, while Count counts open forms. For example, after
                // HideAll both numbers keep their values, because HideAll does not change the
                // stored flags.
                return m_Table.Select("removed='false' AND visible='true'").Length;
            }
        }

        /// <summary>
        /// An unknown or empty zone id gives the local zone.
        /// </summary>
        public static TimeZoneInfo FindTimeZone(string id)
        {
            try
            {
                // When the timezone column holds DBNull, the as-cast in Load passes null; the
                // exception this throws is caught and also gives TimeZoneInfo.Local.
                return TimeZoneInfo.FindSystemTimeZoneById(id);
            }
            catch (Exception)
            {
                return TimeZoneInfo.Local;
            }
        }

        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                this.m_IsFreeVersion = isFreeVersion;
                this.m_PurchasePrompt = purchasePrompt;

                foreach (DataRow row in m_Table.Rows)
                {
                    // Removed rows are skipped, and so are ids that already have a form.
                    if (!(bool)row["removed"] && m_Forms.Find(x => x.ID == (int)row["id"]) == null)
                    {
                        // When x or y is DBNull the cast throws and the exception is swallowed, so
                        // whatever was set is kept. For example, x = 120 and y = DBNull give (120,
                        // 0).
                        Point position = Point.Empty;
                        try
                        {
                            position.X = (int)row["x"];
                            position.Y = (int)row["y"];
                        }
                        catch { }

                        // A custom clock with no stored time starts from the current time.
                        DateTime time = row["time"] == DBNull.Value ? DateTime.Now : (DateTime)row["time"];
                        ClockForm form = new ClockForm((int)row["id"], (string)row["title"], (bool)row["military"], position,
                                                       row["format"] as string ?? "", FindTimeZone(row["timezone"] as string),
                                                       row["flag"] as string ?? "", (bool)row["custom"], time);

                        try
                        {
                            // When visible is DBNull the cast throws, and the form keeps the
                            // Visible value it had after construction.
                            form.Visible = (bool)row["visible"];
                        }
                        catch { }

                        form.TopMost = (bool)row["topMost"];

                        if (form.Visible)
                            form.Show();

                        m_Forms.Add(form);

                        // The event fires once for each form added, so listeners see the count
                        // rise one step at a time.
                        FireCountEvent();
                    }
                }
            }
        }

        public void Add(string title, bool military, string format, TimeZoneInfo timeZone, string flag, bool custom, DateTime time)
        {
            lock (m_Lock)
            {
                //
                // Free version check (2 only)
                //
                if (m_IsFreeVersion == true)
                {
                    // Example: with two stored clocks, one of them hidden, Select returns two
                    // rows, and since 2 >= 2 nothing is added. Removed rows do not count toward
                    // the limit.
                    if (m_Table.Select("removed='false'").Length >= MAX_COUNT)
                    {
                        if (m_PurchasePrompt != null)
                            m_PurchasePrompt("Please purchase the full version if you want to use more than two Clocks");
                        else
                            MessageBox.Show("Please purchase the full version if you want to use more than two Clocks");
                        return;
                    }
                }

                // No id is assigned here; the (int) cast below relies on the table filling the id
                // when the row is added.
                DataRow row = m_Table.NewRow();
                row["title"] = title;
                row["military"] = military;
                row["format"] = format;
                row["timezone"] = timeZone.Id;
                row["flag"] = flag;
                row["custom"] = custom;
                row["time"] = time;
                row["visible"] = true;

                m_Table.Rows.Add(row);
                // The new row is written at once instead of waiting for the batch timer.
                DB_Manager.Instance.Save(true);

                ClockForm form = new ClockForm((int)row["id"], title, military, Point.Empty, format, timeZone, flag, custom, time);
                // A new clock has no stored position yet; UpdatePosition records one once the form
                // reports it.
                form.StartPosition = FormStartPosition.WindowsDefaultLocation;
                form.Show();

                m_Forms.Add(form);

                FireCountEvent();
            }
        }

        /// <summary>
        /// Changes the row and any open form.
        /// </summary>
        public void Edit(int id, string title, bool military, string format, TimeZoneInfo timeZone, string flag, bool custom, DateTime time)
        {
            lock (m_Lock)
            {
                // The id is quoted into the filter and converted to the column's type; because it
                // is an int, it cannot change the expression.
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["title"] = title;
                    rows[0]["military"] = military;
                    rows[0]["format"] = format;
                    rows[0]["timezone"] = timeZone.Id;
                    rows[0]["flag"] = flag;
                    rows[0]["custom"] = custom;
                    rows[0]["time"] = time;
                    DB_Manager.Instance.Save(true);

                    // A row with no open form, such as a removed one, has only its stored values
                    // changed.
                    ClockForm form = m_Forms.Find(x => x.ID == id);
                    if (form != null)
                    {
                        form.Title = title;
                        form.Military = military;
                        form.Format = format;
                        form.TimeZone = timeZone;
                        form.Flag = flag;
                        form.CustomTime = time;
                        form.Custom = custom;
                    }
                }
            }
        }

        /// <summary>
        /// Soft delete: the form is closed and the row stays with removed set.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    // The form is closed and dropped from the list before the row is marked, so
                    // the count event already shows the smaller number.
                    ClockForm form = m_Forms.Find(x => x.ID == id);
                    if (form != null)
                    {
                        form.Close();
                        m_Forms.Remove(form);

                        FireCountEvent();
                    }

                    // The row is kept and written at once; from now on Load skips it and it no
                    // longer counts toward MAX_COUNT.
                    rows[0]["removed"] = true;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// A custom clock reports its time every second, so this saves lazily.
        /// </summary>
        public void UpdateCustomTime(int id, DateTime time)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["time"] = time;
                    // Example: a report arrives every second, but the file is written at most once
                    // every five seconds, and the DB_Manager timer writes the last change that is
                    // still pending.
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdatePosition(int id, Point position)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["x"] = position.X;
                    rowArray[0]["y"] = position.Y;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public void UpdateVisible(int id, bool visible)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    ClockForm form = m_Forms.Find(x => x.ID == id);
                    // This changes both the open form and the stored flag, so unlike ShowAll and
                    // HideAll the choice is kept after a restart.
                    if (form != null)
                        form.Visible = visible;

                    rowArray[0]["visible"] = visible;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Only open forms are shown or hidden; stored visible flags are untouched.
        /// </summary>
        public void ShowAll()
        {
            lock (m_Lock)
            {
                foreach (ClockForm form in m_Forms)
                {
                    form.Visible = true;
                }

                // The event fires even when no forms are open.
                FireVisibleEvent(true);
            }
        }
        public void HideAll()
        {
            lock (m_Lock)
            {
                foreach (ClockForm form in m_Forms)
                {
                    form.Visible = false;
                }

                FireVisibleEvent(false);
            }
        }

        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    ClockForm form = m_Forms.Find(x => x.ID == id);
                    if (form != null)
                        form.TopMost = topMost;

                    rows[0]["topMost"] = topMost;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        public List<ClockForm> GetAllForms()
        {
            // The list itself is returned, not a copy, so callers see later Add and Remove changes
            // and must not change it.
            return m_Forms;
        }
    }
}
