/*
 * Keeps countdown windows in step with the Countdowns table held by DB_Manager. Each non-removed
 * row gets at most one CountdownForm in m_Forms, matched by id. Load builds forms from stored rows
 * and records the free-version flag and the purchase prompt. Add, Edit, Remove and Recreate change
 * a row, save through DB_Manager, and create, update or close the matching form, while the Update
 * methods write single fields back. Every method except GetAllForms and the property getters holds
 * the static m_Lock, and the count and visibility events are raised while that lock is held.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EyeProtectorPro
{
    /// <summary>
    /// Single shared instance reached through Instance; the private constructor stops other code
    /// from creating more.
    /// </summary>
    public class Countdowns
    {
        public static Countdowns Instance
        {
            get
            {
                // Created on first access, and the constructor fetches the table at that moment,
                // so DB_Manager must be usable before Instance is first read.
                if (m_Instance == null)
                {
                    m_Instance = new Countdowns();
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// Static, so calls from any thread to the methods that lock on it run one at a time.
        /// </summary>
        private static readonly Object m_Lock = new Object();
        private static Countdowns m_Instance = null;
        /// <summary>
        /// Open forms, at most one per row id as far as Load checks; Load, Add and Recreate append
        /// to it and Remove takes forms out.
        /// </summary>
        private List<CountdownForm> m_Forms = new List<CountdownForm>();
        public delegate void ShowPurchasePromptDelegate(string text);
        /// <summary>
        /// Optional callback for the upgrade message; when it is null, Add and Recreate fall back
        /// to a MessageBox.
        /// </summary>
        private ShowPurchasePromptDelegate m_PurchasePrompt;
        /// <summary>
        /// Set only by Load, so before Load runs it is false and Add and Recreate apply no limit.
        /// </summary>
        private bool m_IsFreeVersion;
        private System.Data.DataTable m_Table;
        /// <summary>
        /// Limit on non-removed rows in the free version: with two rows already not removed, Select
        /// returns 2, 2 &gt;= 2 holds, and a third Add or Recreate is refused.
        /// </summary>
        private const int MAX_COUNT = 2;

        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        /// <summary>
        /// Reports the number of forms, not rows, so hidden forms count but removed rows do not.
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

        private Countdowns()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Countdowns);
        }

        public int Count
        {
            get { return m_Forms.Count; }
        }

        /// <summary>
        /// Counts stored rows that are not removed and are marked visible; ShowAll and HideAll
        /// change only the forms, so they leave this count as it was.
        /// </summary>
        public int VisableCount
        {
            get
            {
                System.Data.DataRow[] rows = m_Table.Select("removed='false' AND visible='true'");
                return rows.Length;
                
            }
        }

        public string SoundPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Stores the licence flag and prompt, then builds a form for each stored row that is not
        /// marked removed.
        /// </summary>
        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                m_IsFreeVersion = isFreeVersion;
                m_PurchasePrompt=purchasePrompt;
                foreach (System.Data.DataRow row in m_Table.Rows)
                {
                    if (!(bool)row["removed"])
                    {
                        // Rows that already have a form are skipped, so calling Load again only
                        // adds forms for rows that are new since the last call.
                        CountdownForm form = m_Forms.Find(x => x.ID == ((int)row["id"]));
                        if (form == null)
                        {
                            Point point = Point.Empty;
                            // If reading x or y throws, the point keeps whatever was set before
                            // the failure, (0,0) when X itself fails.
                            try
                            {
                                point.X = (int)row["x"];
                                point.Y = (int)row["y"];
                            }
                            catch (Exception) { }
                            TimeSpan reminder = TimeSpan.Zero;
                            // A null reminder in the table becomes TimeSpan.Zero.
                            if (row["reminder"] != DBNull.Value)
                            {
                                reminder = (TimeSpan)row["reminder"];
                            }
                            CountdownForm f = new CountdownForm((int)row["id"], (string)row["title"], point,
                                    (DateTime)row["date"], reminder);
                            try
                            {
                                f.SoundPath = (string)row["soundPath"];
                            }
                            catch (Exception) { }
                            // If the visible column cannot be read as bool, the form keeps its own
                            // initial Visible value.
                            try
                            {
                                f.Visible = (bool)row["visible"];
                            }
                            catch (Exception) { }
                            if (f.Visible)
                            {
                                f.Show();
                            }
                            m_Forms.Add(f);
                            // The count event fires once for each form created, not once per Load.
                            FireCountEvent();
                        }
                    }
                }
            }
        }

        public void Add(string title, DateTime target, string soundPath, string note, TimeSpan reminder)
        {
            lock (m_Lock)
            {
                // Counts every non-removed row, visible or hidden, whether or not a form exists
                // for it.
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Countdowns");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Countdowns");
                    }
                    return;
                }
                System.Data.DataRow row = m_Table.NewRow();
                row["title"] = title;
                row["soundPath"] = soundPath;
                row["note"] = note;
                row["reminder"] = reminder;
                row["started"] = DateTime.Now;
                // If storing the date throws, the error is logged and the row is still added
                // without it, while the form still receives the target.
                try
                {
                    row["date"] = target;
                }
                catch (Exception err)
                {
                    Log.Instance.Write("Countdown.Add() - Date:" + target.ToString("MM-dd-yyyy HH:mm") + " - " + err.ToString(), Log.Type.Error);
                }
                // The row is added and saved before the form is built, and the form takes its id
                // from the row afterwards.
                m_Table.Rows.Add(row);
                DB_Manager.Instance.Save(true);

                CountdownForm f = new CountdownForm((int)row["id"], title, Point.Empty,
                    target, reminder);
                // No stored position exists yet, so Windows chooses where the new window appears.
                f.StartPosition = FormStartPosition.WindowsDefaultLocation;
                f.Show();
                f.SoundPath = soundPath;
                m_Forms.Add(f);
                FireCountEvent();
            }
        }

        /// <summary>
        /// Row and form are updated separately: an unknown id in the table still updates a matching
        /// form, and a row without a form is still saved; the sound path is not changed here.
        /// </summary>
        public void Edit(int id, string title, DateTime target, string note, TimeSpan reminder)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["title"] = title;
                    rows[0]["note"] = note;
                    rows[0]["reminder"] = reminder;
                    try
                    {
                        rows[0]["date"] = target;
                    }
                    catch (Exception err)
                    {
                        Log.Instance.Write("Countdown.Edit() - " + err.ToString(), Log.Type.Error);
                    }
                    DB_Manager.Instance.Save(true);
                }
                CountdownForm form = m_Forms.Find(x => x.ID == id);
                if (form != null)
                {
                    form.Title = title;
                    form.EndDate = target;
                    form.Reminder = reminder;
                }
            }
        }

        /// <summary>
        /// Removal only sets the removed flag and keeps the row, which is what lets Recreate
        /// restore it later; the count event fires only when a form was found and closed.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["removed"] = true;
                    DB_Manager.Instance.Save(true);
                    CountdownForm f = m_Forms.Find(x => x.ID == ((int)rows[0]["id"]));
                    if (f != null)
                    {
                        f.Close();
                        m_Forms.Remove(f);
                        FireCountEvent();
                    }
                }
            }
        }

        /// <summary>
        /// Restores a removed row and opens a new form for it, applying the same free-version limit
        /// as Add.
        /// </summary>
        public void Recreate(int id)
        {
            lock (m_Lock)
            {
                // The limit check runs before the id lookup, so the prompt appears even when the
                // id matches no row.
                if (m_IsFreeVersion && m_Table.Select("removed='false'").Length >= MAX_COUNT)
                {
                    if (m_PurchasePrompt != null)
                    {
                        m_PurchasePrompt("Please purchase the full version if you want to use more than two Countdowns");
                    }
                    else
                    {
                        MessageBox.Show("Please purchase the full version if you want to use more than two Countdowns");
                    }
                    return;
                }
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    // Clears the ended time with DateTime.MinValue and marks the row visible and
                    // not removed again.
                    rows[0]["ended"] = DateTime.MinValue;
                    rows[0]["visible"] = true;
                    rows[0]["removed"] = false;
                    DB_Manager.Instance.Save(true);
                }
                if (rows.Length == 0)
                    return;
                // Position, reminder and sound path are rebuilt from the row in the same way Load
                // does it.
                Point point = Point.Empty;
                try
                {
                    point.X = (int)rows[0]["x"];
                    point.Y = (int)rows[0]["y"];
                }
                catch (Exception) { }
                TimeSpan reminder = TimeSpan.Zero;
                if (rows[0]["reminder"] != DBNull.Value)
                {
                    reminder = (TimeSpan)rows[0]["reminder"];
                }
                CountdownForm form = new CountdownForm(id, (string)rows[0]["title"], point,
                        (DateTime)rows[0]["date"], reminder);
                try
                {
                    form.SoundPath = (string)rows[0]["soundPath"];
                }
                catch (Exception) { }
                form.Visible = true;
                form.StartPosition = FormStartPosition.WindowsDefaultLocation;
                form.Show();
                m_Forms.Add(form);
                FireCountEvent();
            }
        }

        /// <summary>
        /// Layout fields such as position, visibility and topmost are saved with Save(false), while
        /// content changes such as title, note and times use Save(true).
        /// </summary>
        public void UpdatePosition(int id, Point position)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["x"] = position.X;
                    rows[0]["y"] = position.Y;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Sets the shared SoundPath and writes it into every table row, removed ones included,
        /// pairing row i with form i by position; a failure on the form side is swallowed so the
        /// remaining rows are still updated.
        /// </summary>
        public void UpdateSoundPath(string soundPath)
        {
            lock (m_Lock)
            {
                SoundPath = soundPath;
                for (int i = 0; i < m_Table.Rows.Count; i++)
                {
                    m_Table.Rows[i]["soundPath"] = soundPath;
                    try
                    {
                        m_Forms[i].SoundPath = soundPath;
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Persists visibility and changes the form, but raises no visibility event; that event
        /// belongs to ShowAll and HideAll.
        /// </summary>
        public void UpdateVisible(int id, bool visible)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    CountdownForm f = m_Forms.Find(x => x.ID == ((int)rows[0]["id"]));
                    if (f != null)
                    {
                        f.Visible = visible;
                    }
                    rows[0]["visible"] = visible;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Changes only the open forms, not the stored visible column, then announces the new
        /// overall state.
        /// </summary>
        public void ShowAll()
        {
            lock (m_Lock)
            {
                foreach (CountdownForm f in m_Forms)
                {
                    f.Visible = true;
                }
                FireVisibleEvent(true);
            }
        }

        public void HideAll()
        {
            lock (m_Lock)
            {
                foreach (CountdownForm f in m_Forms)
                {
                    f.Visible = false;
                }
                FireVisibleEvent(false);
            }
        }

        /// <summary>
        /// A note for an unknown id is dropped without error.
        /// </summary>
        public void UpdateNote(int id, string note)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["note"] = note;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no row has this id.
        /// </summary>
        public string GetNote(int id)
        {
            string note = "";
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    note = (string)rows[0]["note"];
                }
            }
            return note;
        }

        /// <summary>
        /// Returns DateTime.MinValue when no row matches, and the current time when the row exists
        /// but has no started value.
        /// </summary>
        public DateTime GetStarted(int id)
        {
            DateTime time = DateTime.MinValue;
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    if (rows[0]["Started"] != DBNull.Value)
                    {
                        time = (DateTime)rows[0]["Started"];
                    }
                    else
                    {
                        time = DateTime.Now;
                    }
                }
                
            }
            return time;
        }

        /// <summary>
        /// Overwrites the start time that Add sets to the creation moment.
        /// </summary>
        public void UpdateStarted(int id, DateTime time)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["started"] = time;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Recreate later resets this column to DateTime.MinValue.
        /// </summary>
        public void UpdateEnded(int id, DateTime time)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    rows[0]["ended"] = time;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Like UpdateVisible, the form changes at once and the row is saved with Save(false).
        /// </summary>
        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                System.Data.DataRow[] rows = m_Table.Select(string.Format("id='{0}'", id.ToString()));
                if (rows.Length > 0)
                {
                    CountdownForm form = m_Forms.Find(x => x.ID == ((int)rows[0]["id"]));
                    if (form != null)
                    {
                        form.TopMost = topMost;
                    }
                    rows[0]["topMost"] = topMost;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Hands out the live list itself, not a copy, and without taking the lock, so callers see
        /// later changes and anything they change affects this class.
        /// </summary>
        public List<CountdownForm> GetAllForms()
        {
            return m_Forms;
        }

        /// <summary>
        /// The inner catch skips a form that fails so the rest are still brought forward; the outer
        /// catch logs anything thrown while enumerating the list.
        /// </summary>
        public void BringAllToFront()
        {
            lock (m_Lock)
            {
                try
                {
                    foreach (CountdownForm form in m_Forms)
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
                catch (Exception e)
                {
                    Log.Instance.Write("Countdowns.BringAllToFront() - " + e.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
