/*
 * Keeps the persisted reminder rows in sync with the on-screen AlarmForm windows. A single lazily
 * created instance loads the Alarms table from DB_Manager once, and Load builds one form for each
 * row not flagged removed. Add, Edit, Remove and Recreate change both the row and the matching
 * form, matched by ID, and then save through DB_Manager. Most methods take the shared static lock
 * before touching the table or the form list. Listeners learn the form count through
 * Event_CountChanged and learn about bulk show and hide calls through Event_VisibleChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace EyeProtectorPro
{
    public class Alarms
    {
        /// <summary>
        /// Shared lock held by Load, the add, edit and remove paths, the bulk show and hide calls
        /// and most per-row updates, so that m_Table and m_Forms change together.
        /// </summary>
        private static readonly object m_Lock = new object();

        private static Alarms m_Instance = null;

        /// <summary>
        /// Live windows, at most one per row ID; Load uses this list to skip rows that already have
        /// a form.
        /// </summary>
        private List<AlarmForm> m_Forms = new List<AlarmForm>();

        /// <summary>
        /// Limit on rows not flagged removed in the free version: with two such rows, the check of
        /// 2 &gt;= 2 blocks a third reminder.
        /// </summary>
        private const int MAX_COUNT = 2;

        public delegate void ShowPurchasePromptDelegate(string text);
        private ShowPurchasePromptDelegate m_PurchasePrompt;
        private bool m_IsFreeVersion;

        public static Alarms Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new Alarms();
                }

                return m_Instance;
            }
        }



        /// <summary>
        /// Backing table from DB_Manager; rows are soft-deleted through their "removed" flag rather
        /// than taken out of the table.
        /// </summary>
        DataTable m_Table;

        private Alarms()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Alarms);
        }

        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        /// <summary>
        /// Reports the current form count, so it is raised after every add to or removal from
        /// m_Forms.
        /// </summary>
        private void FireCountEvent()
        {
            if (Event_CountChanged != null)
            {
                Event_CountChanged(m_Forms.Count);
            }
        }

        public delegate void VisibleChangedEvent(bool visible);
        public event VisibleChangedEvent Event_VisibleChanged;
        private void FireVisibleEvent(bool visible)
        {
            if (Event_VisibleChanged != null)
            {
                Event_VisibleChanged(visible);
            }
        }

        /// <summary>
        /// Count of open forms, which can differ from the row count because removed rows keep their
        /// table entries.
        /// </summary>
        public int Count
        {
            get
            {
                try
                {
                    return m_Forms.Count;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public int VisableCount
        {
            get
            {
                try
                {
                    // Counts rows that are neither removed nor hidden by comparing the boolean
                    // columns to string literals in a DataTable filter; any failure yields 0.
                    var rows = m_Table.Select("removed='false' AND visible='true'");
                    return rows.Length;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public string SoundPath
        {
            get; private set;
        }

        /// <summary>
        /// Records the licence mode and the prompt callback used by later Add and Recreate calls,
        /// then creates forms for stored rows. Rows that are removed, or whose ID already has a
        /// form, are skipped, so a repeated call adds no duplicates.
        /// </summary>
        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                m_IsFreeVersion = isFreeVersion;
                m_PurchasePrompt = purchasePrompt;
                foreach (DataRow row in m_Table.Rows)
                {
                    if (!(bool)row["removed"])
                    {
                        AlarmForm form = m_Forms.Find(x => x.ID == (int)row["id"]);
                        if (form == null)
                        {
                            Point pt = Point.Empty;
                            // When a row has no usable x or y value the cast throws and the point
                            // stays at Point.Empty; an X that was already set is kept if only the
                            // Y fails.
                            try
                            {
                                pt.X = (int)row["x"];
                                pt.Y = (int)row["y"];
                            }
                            catch (Exception) { }
                            AlarmForm newForm = new AlarmForm((int)row["id"], (string)row["title"], (string)row["text"], (DateTime)row["date"], (TimeSpan)row["frequency"], pt);
                            try
                            {
                                newForm.SoundPath = (string)row["soundPath"];
                            }
                            catch (Exception) { }
                            // A failed read of "visible" leaves the form's own default; the value
                            // chosen here decides whether Show is called below.
                            try
                            {
                                newForm.Visible = (bool)row["visible"];
                            }
                            catch (Exception) { }
                            newForm.TopMost = (bool)row["topMost"];
                            if (newForm.Visible)
                            {
                                newForm.Show();
                            }
                            m_Forms.Add(newForm);
                            // Raised once per created form, so loading three rows fires the event
                            // three times, with counts 1, 2 and 3.
                            FireCountEvent();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refuses the new reminder in free mode once the limit is reached, showing the purchase
        /// prompt or a message box instead. Otherwise it writes the row, saves it and opens a
        /// visible form at the default window position.
        /// </summary>
        public void Add(string title, string message, DateTime date, TimeSpan frequency, string soundPath, bool hasNote, bool once)
        {
            lock (m_Lock)
            {
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Reminders");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Reminders");
                    }
                    return;
                }

                DataRow row = m_Table.NewRow();
                row["title"] = title;
                row["text"] = message;
                row["frequency"] = frequency;
                row["date"] = date;
                row["soundPath"] = soundPath;
                row["hasNote"] = hasNote;
                row["once"] = once;
                m_Table.Rows.Add(row);
                // The id is read back from the row after it joins the table and is saved, so the
                // form is given whatever value the table holds at that point.
                DB_Manager.Instance.Save(true);

                AlarmForm form = new AlarmForm((int)row["id"], (string)row["title"], (string)row["text"], (DateTime)row["date"], (TimeSpan)row["frequency"], Point.Empty);
                form.SoundPath = soundPath;
                form.StartPosition = FormStartPosition.WindowsDefaultLocation;
                form.Show();

                m_Forms.Add(form);
                FireCountEvent();
            }
        }

        /// <summary>
        /// Updates the stored fields of an existing reminder and the matching open form. The sound
        /// path, position and visibility are not touched here.
        /// </summary>
        public void Edit(int id, string title, string message, DateTime date, TimeSpan frequency, bool hasNote, bool once)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["title"] = title;
                    rows[0]["text"] = message;
                    rows[0]["frequency"] = frequency;
                    rows[0]["date"] = date;
                    rows[0]["hasNote"] = hasNote;
                    rows[0]["once"] = once;
                    DB_Manager.Instance.Save(true);
                }

                AlarmForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                if (form != null)
                {
                    form.Title = title;
                    form.Message = message;
                    // The target moves only when the frequency changes or the new date is still
                    // ahead. With the frequency unchanged and a date in the past, the form keeps
                    // its current target.
                    if (frequency != form.Frequency || date > DateTime.Now)
                    {
                        form.TargetDateTime = date;
                    }
                    form.Frequency = frequency;
                }
            }
        }

        /// <summary>
        /// Closes and forgets the form, then marks the row removed instead of deleting it, which
        /// lets Recreate restore the same ID later.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    AlarmForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                    {
                        // Closing goes through the form's UIThreadInvoke helper, while the list
                        // removal and the count event run on the calling thread.
                        form.UIThreadInvoke(() => { form.Close(); });
                        m_Forms.Remove(form);
                        FireCountEvent();
                    }
                    rows[0]["removed"] = true;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Reopens a soft-deleted reminder, making it visible and not removed again. It is subject
        /// to the same free-version limit as Add, which counts rows that are not removed before the
        /// restore.
        /// </summary>
        public void Recreate(int id)
        {
            lock (m_Lock)
            {
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Reminders");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Reminders");
                    }
                    return;
                }

                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["visible"] = true;
                    rows[0]["removed"] = false;
                    DB_Manager.Instance.Save(true);
                    Point pt = Point.Empty;
                    try
                    {
                        pt.X = (int)rows[0]["x"];
                        pt.Y = (int)rows[0]["y"];
                    }
                    catch (Exception) { }
                    // The form is rebuilt from the stored row and uses the saved position when x
                    // and y can be read.
                    AlarmForm form = new AlarmForm(id, (string)rows[0]["title"], (string)rows[0]["text"], (DateTime)rows[0]["date"], (TimeSpan)rows[0]["frequency"], pt);
                    try
                    {
                        form.SoundPath = (string)rows[0]["soundPath"];
                    }
                    catch (Exception) { }
                    form.TopMost = (bool)rows[0]["topMost"];
                    form.Visible = true;
                    form.Show();
                    m_Forms.Add(form);
                    FireCountEvent();
                }
            }
        }

        /// <summary>
        /// Changes only the stored date; the open form is not updated here.
        /// </summary>
        public void UpdateTargetDate(int id, DateTime date)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["date"] = date;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Persists a window position so that Load and Recreate can place the form there again.
        /// </summary>
        public void UpdatePosition(int id, Point position)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["x"] = position.X;
                    rows[0]["y"] = position.Y;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Applies one sound path to every row and stores it in SoundPath. Runs without the lock
        /// and without a save call.
        /// </summary>
        public void UpdateSoundPath(string soundPath)
        {
            this.SoundPath = soundPath;

            for (int i = 0; i < m_Table.Rows.Count; i++)
            {
                m_Table.Rows[i]["soundPath"] = soundPath;
                try
                {
                    // The form is picked by its position in m_Forms, matching the table row index,
                    // not by ID; any failure is ignored so the remaining rows still receive the
                    // path.
                    m_Forms[i].SoundPath = soundPath;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sets the visibility of one form and records it in the row; even if setting the form
        /// fails, the row is still updated and saved.
        /// </summary>
        public void UpdateVisible(int id, bool visible)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    var form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                    {
                        try
                        {
                            form.Visible = visible;
                        }
                        catch (Exception) { }
                    }

                    rows[0]["visible"] = visible;
                    // Position, visibility, top-most, target date and frequency updates save with
                    // false, while Add, Edit, Remove, Recreate and UpdateNote save with true.
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Same flow as UpdateVisible, applied to the top-most flag.
        /// </summary>
        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    var form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                    {
                        try
                        {
                            form.TopMost = topMost;
                        }
                        catch (Exception) { }
                    }

                    rows[0]["topMost"] = topMost;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Makes every form visible, ignoring failures per form so that one bad window does not
        /// stop the rest. The event is raised even if some forms failed.
        /// </summary>
        public void ShowAll()
        {
            lock (m_Lock)
            {
                try
                {
                    foreach (var form in m_Forms)
                    {
                        try
                        {
                            form.Visible = true;
                        }
                        catch (Exception)
                        { }
                    }
                    // Signals that the bulk show finished; the visible column of the rows is not
                    // changed, so the next Load still uses the stored flags.
                    FireVisibleEvent(true);
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Alarms.ShowAll() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }

        /// <summary>
        /// Mirror of ShowAll: hides every form and raises the event with false, leaving the stored
        /// visible flags as they were.
        /// </summary>
        public void HideAll()
        {
            lock (m_Lock)
            {
                try
                {
                    foreach (var form in m_Forms)
                    {
                        try
                        {
                            form.Visible = false;
                        }
                        catch (Exception)
                        { }
                    }
                    FireVisibleEvent(false);
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Alarms.HideAll() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }

        /// <summary>
        /// Raises only the forms that are currently visible; hidden ones are left alone.
        /// </summary>
        public void BringAllToFront()
        {
            lock (m_Lock)
            {
                try
                {
                    foreach (var form in m_Forms)
                    {
                        try
                        {
                            if (form.Visible)
                            {
                                form.BringToFront();
                            }
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Alarms.BringAllToFront() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }

        /// <summary>
        /// Stores note text for a row and saves it; the hasNote flag is set separately through Add
        /// and Edit.
        /// </summary>
        public void UpdateNote(int id, string note)
        {
            lock (m_Lock)
            {
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["note"] = note;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no row has the ID.
        /// </summary>
        public string GetNote(int id)
        {
            lock (m_Lock)
            {
                string note = "";
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    note = (string)rows[0]["note"];
                }
                return note;
            }
        }

        /// <summary>
        /// Reads the flag without taking the lock; false when the ID is unknown.
        /// </summary>
        public bool HasNote(int id)
        {
            bool hasNote = false;
            var rows = m_Table.Select(string.Format("id='{0}'", id));
            if (rows.Length > 0)
            {
                hasNote = (bool)rows[0]["hasNote"];
            }
            return hasNote;
        }

        /// <summary>
        /// Returns the live DataRow itself, so a caller's changes go straight into the table
        /// without a save; null when the ID is unknown.
        /// </summary>
        public DataRow GetRow(int id)
        {
            var rows = m_Table.Select(string.Format("id='{0}'", id));
            if (rows.Length > 0)
            {
                return rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the frequency of the form and the row together, with no lock and without moving
        /// the target date as Edit can.
        /// </summary>
        public void UpdateFrequency(int id, TimeSpan frequency)
        {
            var rows = m_Table.Select(string.Format("id='{0}'", id));
            if (rows.Length > 0)
            {
                var form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                if (form != null)
                {
                    form.Frequency = frequency;
                }

                rows[0]["frequency"] = frequency;
                DB_Manager.Instance.Save(false);
            }
        }

        /// <summary>
        /// False when the ID is unknown, otherwise the stored "once" flag.
        /// </summary>
        public bool IsRemindOnce(int id)
        {
            lock (m_Lock)
            {
                bool result = false;
                var rows = m_Table.Select(string.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    result = (bool)rows[0]["once"];
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so callers see later adds and removals.
        /// </summary>
        public List<AlarmForm> GetAllForms()
        {
            return m_Forms;
        }

    }
}
