/*
 * Keeps one stopwatch window for each live row of the Stopwatches table, and keeps windows and
 * rows in step. Rows are never deleted: Remove closes the window and sets the removed column, so
 * Load skips that row. Recreate can later revive it with its stored title, elapsed ticks, running
 * state, position and top-most flag. Windows and rows are matched by the integer id column, which
 * each StopwatchForm carries as ID. The Update methods copy changes into the row and ask
 * DB_Manager to save, and a free-version flag set by Load caps how many live stopwatches can
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace EyeProtectorPro
{
    /// <summary>
    /// Single shared instance reached through Instance. The constructor is private, so every caller
    /// works on the same table and window list.
    /// </summary>
    public class Stopwatches
    {
        /// <summary>
        /// Raised with the number of open windows whenever Load, Add, Recreate or Remove changes
        /// the list.
        /// </summary>
        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        private void FireCountEvent()
        {
            if (Event_CountChanged != null)
                Event_CountChanged(m_Forms.Count);
        }

        /// <summary>
        /// Raised by ShowAll and HideAll only.
        /// </summary>
        public delegate void VisibleChangedEvent(bool visible);
        public event VisibleChangedEvent Event_VisibleChanged;
        private void FireVisibleEvent(bool visible)
        {
            if (Event_VisibleChanged != null)
                Event_VisibleChanged(visible);
        }

        public delegate void ShowPurchasePromptDelegate(string text);

        /// <summary>
        /// Free-version limit on rows not marked removed. Recreate applies the same limit using a
        /// literal 2.
        /// </summary>
        private const int MAX_COUNT = 2;
        /// <summary>
        /// Stays false until Load runs, so Add and Recreate apply no limit before then.
        /// </summary>
        private bool m_IsFreeVersion;
        private ShowPurchasePromptDelegate m_PurchasePrompt;
                
        private DataTable m_Table;

        /// <summary>
        /// Static lock taken by every method that reads or changes the table or the window list,
        /// except Count, VisableCount and GetAllForms.
        /// </summary>
        private static readonly Object m_Lock = new Object();
        private static Stopwatches m_Instance = null;
        public static Stopwatches Instance
        {
            get
            {
                // Created on first access, when the constructor reads the Stopwatches table from
                // DB_Manager.
                if (m_Instance == null)
                    m_Instance = new Stopwatches();

                return m_Instance;
            }
        }

        private List<StopwatchForm> m_Forms = new List<StopwatchForm>();

        private Stopwatches()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Stopwatches);
        }
        /// <summary>
        /// total count
        /// </summary>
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
                // Remove leaves the visible column as it was. Without the removed test, a
                // stopwatch removed while visible would still be counted.
                DataRow[] rowArray = m_Table.Select("removed='false' AND visible='true'");

                return rowArray.Length;
            }
        }

        /// <summary>
        /// Builds a window for each live row that has none yet. Removed rows are skipped, and
        /// repeated calls only add windows for new rows. It also stores the free-version flag and
        /// the prompt that Add and Recreate use.
        /// </summary>
        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                this.m_IsFreeVersion = isFreeVersion;
                this.m_PurchasePrompt = purchasePrompt;

                foreach (DataRow row in m_Table.Rows)
                {
                    if (!(bool)row["removed"])
                    {
                        StopwatchForm existingForm = m_Forms.Find(x => x.ID == (int)row["id"]);
                        if (existingForm == null)
                        {
                            // A missing or null x or y makes the cast throw. The catch then leaves
                            // Point.Empty, or keeps the X value already read.
                            Point position = Point.Empty;
                            try
                            {
                                position.X = (int)row["x"];
                                position.Y = (int)row["y"];
                            }
                            catch { }

                            StopwatchForm form 
                                = new StopwatchForm((int)row["id"],
                                                    (string)row["title"],
                                                    (bool)row["running"],
                                                    position);

                            // Hands the form the elapsed ticks last stored by UpdateTicks.
                            long ticks = (long)row["ticks"];
                            form.SetTicks(ticks);

                            try
                            {
                                form.Visible = (bool)row["visible"];
                            }
                            catch { }

                            form.TopMost = (bool)row["topMost"];

                            // Only windows stored as visible are shown. Hidden ones still join
                            // m_Forms, so ShowAll can reveal them.
                            if (form.Visible)
                                form.Show();

                            m_Forms.Add(form);

                            // Fired once per window added, so loading two live rows into an empty
                            // list reports 1, then 2.
                            FireCountEvent();
                        }
                    }
                }
            }
        }

        public void Add(string title, string note)
        {
            lock (m_Lock)
            {
                //
                // Free version check (2 only)
                //
                if (m_IsFreeVersion == true)
                {
                    // Counts live rows, not open windows. With two live stopwatches, a third Add
                    // is refused even if one of their windows is hidden.
                    if (m_Table.Select("removed='false'").Length >= MAX_COUNT)
                    {
                        // The caller-supplied prompt is preferred; a message box is the fallback
                        // when Load was given none.
                        if (m_PurchasePrompt != null)
                            m_PurchasePrompt("Please purchase the full version if you want to use more than two Stopwatches");
                        else
                            MessageBox.Show("Please purchase the full version if you want to use more than two Stopwatches");
                        return;
                    }
                }

                DataRow row = m_Table.NewRow();
                row["title"] = title;
                row["visible"] = true;
                row["note"] = note;

                m_Table.Rows.Add(row);
                DB_Manager.Instance.Save(true);

                // A new stopwatch starts stopped, carries the same id as its row, and appears
                // where Windows places it.
                StopwatchForm form = new StopwatchForm((int)row["id"], title, false, Point.Empty);
                form.StartPosition = FormStartPosition.WindowsDefaultLocation;
                form.Show();

                m_Forms.Add(form);

                FireCountEvent();
            }
        }

        /// <summary>
        /// Brings a removed stopwatch back from its row. The limit check runs first, so a refused
        /// call leaves the row untouched. An unknown id passes that check and then returns without
        /// any change.
        /// </summary>
        public void Recreate(int id)
        {
            lock (m_Lock)
            {
                if (m_IsFreeVersion == true)
                {
                    if (m_Table.Select("removed='false'").Length >= 2)
                    {
                        if (m_PurchasePrompt != null)
                            m_PurchasePrompt("Please purchase the full version if you want to use more than two Stopwatches");
                        else
                            MessageBox.Show("Please purchase the full version if you want to use more than two Stopwatches");
                        return;
                    }
                }

                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                // The row is marked visible and live, and saved, before the window is built, so
                // the stored state already matches the window about to open.
                if (rowArray.Length > 0)
                {
                    rowArray[0]["visible"] = true;
                    rowArray[0]["removed"] = false;
                    DB_Manager.Instance.Save(true);
                }

                if (rowArray.Length == 0)
                    return;

                // Same position fallback as Load: a missing or null x or y leaves Point.Empty.
                Point position = Point.Empty;
                try
                {
                    position.X = (int)rowArray[0]["x"];
                    position.Y = (int)rowArray[0]["y"];
                }
                catch { }

                StopwatchForm form
                    = new StopwatchForm(id,
                                        (string)rowArray[0]["title"],
                                        (bool)rowArray[0]["running"],
                                        position);

                long ticks = (long)rowArray[0]["ticks"];
                form.SetTicks(ticks);

                form.TopMost = (bool)rowArray[0]["topMost"];
                // Shown unconditionally, since the row was just marked visible.
                form.Show();

                m_Forms.Add(form);

                FireCountEvent();
            }
        }

        /// <summary>
        /// Stores both title and note, but only the title is pushed to the window; the note is read
        /// back through GetNote.
        /// </summary>
        public void Edit(int id, string title, string note)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    rows[0]["title"] = title;
                    rows[0]["note"] = note;
                    DB_Manager.Instance.Save(true);

                    StopwatchForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                        form.Title = title;
                }
            }
        }

        /// <summary>
        /// Closes the window but keeps the row, marking it removed, so its title, ticks and note
        /// stay available to Recreate.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    StopwatchForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    // If no window is open for this id, the row is still marked removed.
                    if (form != null)
                    {
                        form.Close();
                        m_Forms.Remove(form);

                        FireCountEvent();
                    }

                    rows[0]["removed"] = true;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Stores elapsed ticks and saves with false, as position, visibility and top-most updates
        /// do. Running state, note, Add, Edit, Remove and Recreate save with true.
        /// </summary>
        public void UpdateTicks(int id, long ticks)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["ticks"] = ticks;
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

        public void UpdateRunning(int id, bool running)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["running"] = running;
                    DB_Manager.Instance.Save(true);
                }
            }
        }

        /// <summary>
        /// Sets the window's visibility and also stores it, so the choice survives the next Load.
        /// </summary>
        public void UpdateVisible(int id, bool visible)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    StopwatchForm form = m_Forms.Find(x => x.ID == id);
                    if(form != null)
                        form.Visible = visible;
                    
                    rowArray[0]["visible"] = visible;
                    DB_Manager.Instance.Save(false);
                }
            }
        }
        /// <summary>
        /// Changes only the windows. The stored visible flags stay as they were, so VisableCount,
        /// which reads the table, does not change.
        /// </summary>
        public void ShowAll()
        {
            lock (m_Lock)
            {
                foreach (StopwatchForm form in m_Forms)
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
                foreach (StopwatchForm form in m_Forms)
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
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["note"] = note;
                    DB_Manager.Instance.Save(true);
                }
            }
        }
        /// <summary>
        /// Removed rows still match the id, so their notes stay readable. An unknown id gives an
        /// empty string.
        /// </summary>
        public string GetNote(int id)
        {
            string note;
            lock (m_Lock)
            {
                note = "";

                // The int id is formatted into a DataTable filter, and only the first matching row
                // is used.
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    note = (string)rowArray[0]["note"];
                }
            }
            return note;
        }

        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    StopwatchForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                        form.TopMost = topMost;
                                        
                    rows[0]["topMost"] = topMost;
                    DB_Manager.Instance.Save(false);
                }
            }
        }

        /// <summary>
        /// Returns the live list itself, not a copy, so the caller sees later additions and
        /// removals.
        /// </summary>
        public List<StopwatchForm> GetAllForms()
        {
            return m_Forms;
        }

        public void BringAllToFront()
        {
            lock (m_Lock)
            {
                // The outer catch logs anything thrown by the loop itself.
                try
                {
                    foreach (StopwatchForm form in m_Forms)
                    {
                        // This inner catch skips a window that fails, so the remaining windows are
                        // still brought forward.
                        try
                        {
                            if (form.Visible)
                                form.BringToFront();
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Stopwatches.BringAllToFront() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
