/*
 * Keeps one on-screen note window for each row of the Notes table, and keeps the windows and rows
 * in step. Load builds windows from stored rows, and Add creates a row and its window together.
 * The Update methods copy changes from a window back into its row and then ask DB_Manager to save.
 * Windows and rows are matched through the integer id column, which each NoteForm carries as ID. A
 * free-version flag set by Load caps how many notes Add will create, and count and visibility
 * changes are reported to listeners through two events.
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
    /// works on the same table and the same list of windows.
    /// </summary>
    public class Notes
    {
        /// <summary>
        /// Raised with the number of windows in m_Forms after a window is added or removed.
        /// </summary>
        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        private void FireCountEvent()
        {
            if (Event_CountChanged != null)
                Event_CountChanged(m_Forms.Count);
        }

        /// <summary>
        /// Raised by ShowAll and HideAll only; single-note changes through UpdateVisible do not
        /// raise it.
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
        /// Free-version limit: with two windows open, a third Add is refused.
        /// </summary>
        private const int MAX_COUNT = 2;
        private ShowPurchasePromptDelegate m_PurchasePrompt;
        /// <summary>
        /// Stays false until Load is called, so Add applies no limit before then.
        /// </summary>
        private bool m_IsFreeVersion;
        private DataTable m_Table;

        /// <summary>
        /// Static lock taken by every method that reads or changes the table or the window list,
        /// except Count, VisableCount and GetAllForms.
        /// </summary>
        private static readonly Object m_Lock = new Object();
        private static Notes m_Instance = null;
        public static Notes Instance
        {
            get
            {
                // Created on first access, when the constructor reads the Notes table from
                // DB_Manager.
                if (m_Instance == null)
                    m_Instance = new Notes();

                return m_Instance;
            }
        }

        /// <summary>
        /// Open windows, one per stored row. Their order in the list has no meaning, because
        /// lookups go by ID.
        /// </summary>
        private List<NoteForm> m_Forms = new List<NoteForm>();

        private Notes()
        {
            m_Table = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Notes);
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
                // Counts rows whose visible column is true, reading the table rather than the
                // windows. ShowAll and HideAll change only windows, so they do not affect this
                // count.
                return m_Table.Select("visible='true'").Length;
            }
        }

        /// <summary>
        /// Builds a window for each stored row that has none yet, so calling it again only adds
        /// windows for new rows. It also stores the free-version flag and the prompt that Add uses
        /// later.
        /// </summary>
        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt)
        {
            lock (m_Lock)
            {
                this.m_IsFreeVersion = isFreeVersion;
                this.m_PurchasePrompt = purchasePrompt;

                foreach (DataRow row in m_Table.Rows)
                {
                    NoteForm existingNote = m_Forms.Find(x => x.ID == (int)row["id"]);
                    if (existingNote == null)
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

                        NoteForm note = new NoteForm((int)row["id"], (string)row["text"], position);

                        // The size kept by UpdateSize, when there is one.
                        try
                        {
                            note.Size = new Size((int)row["width"], (int)row["height"]);
                        }
                        catch { }

                        try
                        {
                            // Without a stored flag, the window keeps its default visibility.
                            note.Visible = (bool)row["visible"];
                        }
                        catch { }

                        note.TopMost = (bool)row["topMost"];

                        // Only windows stored as visible are shown. Hidden ones still join
                        // m_Forms, so ShowAll can reveal them.
                        if (note.Visible)
                            note.Show();

                        m_Forms.Add(note);

                        // Fired once per window added, so loading three rows into an empty list
                        // reports 1, then 2, then 3.
                        FireCountEvent();
                    }
                }
            }
        }

        public void Add(string text)
        {
            lock (m_Lock)
            {
                //
                // Free version check (2 only)
                //
                if (m_IsFreeVersion == true)
                {
                    // Counts open windows, not rows.
                    if (Count >= MAX_COUNT)
                    {
                        // The caller-supplied prompt is preferred; a plain message box is the
                        // fallback when Load was given none.
                        if (m_PurchasePrompt != null)
                            m_PurchasePrompt("Please purchase the full version if you want to use more than two Notes");
                        else
                            MessageBox.Show("Please purchase the full version if you want to use more than two Notes");
                        return;
                    }
                }

                DataRow row = m_Table.NewRow();
                row["text"] = text;
                row["visible"] = true;

                m_Table.Rows.Add(row);
                DB_Manager.Instance.Save(true);

                // The window gets the same id as its row, which is how later Edit, Remove and
                // Update calls find both of them.
                NoteForm note = new NoteForm((int)row["id"], text, Point.Empty);
                // No position is stored yet, so Windows chooses where the new note appears.
                note.StartPosition = FormStartPosition.WindowsDefaultLocation;
                note.Show();

                m_Forms.Add(note);

                FireCountEvent();
            }
        }

        public void Edit(int id, string text)
        {
            lock (m_Lock)
            {
                // The int id is formatted into a DataTable filter, and only the first matching row
                // is used.
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["text"] = text;
                    DB_Manager.Instance.Save(true);

                    // Typing in the note already shows the text; setting it again would move the
                    // caret.
                    NoteForm form = m_Forms.Find(x => x.ID == id);
                    if (form != null && form.NoteText != text)
                        form.NoteText = text;
                }
            }
        }

        /// <summary>
        /// Deletes both the window and the row, so a removed note cannot be brought back.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    // The window is found by the row's id. If no window is open, the row is still
                    // deleted.
                    NoteForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                    {
                        form.Close();
                        m_Forms.Remove(form);

                        FireCountEvent();
                    }

                    // Rows are deleted outright here, unlike Stopwatches, which only marks them
                    // removed.
                    m_Table.Rows.Remove(rows[0]);
                    DB_Manager.Instance.Save(true);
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
                    // Position, size, visibility and top-most updates save with false, while Add,
                    // Edit and Remove save with true.
                    DB_Manager.Instance.Save(false);
                }
            }
        }
        public void UpdateSize(int id, Size size)
        {
            lock (m_Lock)
            {
                DataRow[] rowArray = m_Table.Select(String.Format("id='{0}'", id));
                if (rowArray.Length > 0)
                {
                    rowArray[0]["width"] = size.Width;
                    rowArray[0]["height"] = size.Height;
                    DB_Manager.Instance.Save(false);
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
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    NoteForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
                    if (form != null)
                        form.Visible = visible;

                    rows[0]["visible"] = visible;
                    DB_Manager.Instance.Save(false);
                }
            }
        }
        /// <summary>
        /// Changes only the windows. The stored visible flags stay as they were, so the next Load
        /// restores each note's own state.
        /// </summary>
        public void ShowAll()
        {
            lock (m_Lock)
            {
                foreach (NoteForm form in m_Forms)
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
                foreach (NoteForm form in m_Forms)
                {
                    form.Visible = false;
                }

                FireVisibleEvent(false);
            }
        }

        /// <summary>
        /// Returns the window with this id, or null when none is open.
        /// </summary>
        public NoteForm GetNote(int id)
        {
            NoteForm form;

            lock (m_Lock)
            {
                form = m_Forms.Find(x => x.ID == id);
                //form is null if not found
            }
            return form;
        }

        public void UpdateTopMost(int id, bool topMost)
        {
            lock (m_Lock)
            {
                DataRow[] rows = m_Table.Select(String.Format("id='{0}'", id));
                if (rows.Length > 0)
                {
                    NoteForm form = m_Forms.Find(x => x.ID == (int)rows[0]["id"]);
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
        public List<NoteForm> GetAllForms()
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
                    foreach (NoteForm form in m_Forms)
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
                    Log.Instance.Write("Notes.BringAllToFront() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
