/*
 * Holds every widget table in one process-wide Database. The constructor reads the XML file if it
 * exists, GetTable hands out the live tables, and Save writes the whole Database back as XML.
 * Callers change rows in place and then call Save. Save runs on UI threads and on the timer's
 * thread, and the lock keeps those writes from overlapping.
 */
using System;
using System.Data;
using System.IO;

namespace EyeProtectorPro
{
    /// <summary>
    /// Keeps the widgets' tables in one Database, loaded from and written to a file in
    /// Global.BASE_FOLDER. Save(true) writes at once; Save(false) writes at most every
    /// SAVE_INTERVAL_SECONDS, and a timer writes what is still pending.
    /// </summary>
    class DB_Manager
    {
        /// <summary>
        /// GetTable looks tables up by ToString, so each name must match a table in Database; for
        /// example, Clocks looks up Tables["Clocks"].
        /// </summary>
        public enum TABLE_NAME { Notes, Clocks, Stopwatches, Timers, Countdowns, Alarms }

        private const string DATA_FILE = "timemanager.dat";
        private const int SAVE_INTERVAL_SECONDS = 5;

        private static readonly object m_Lock = new object();
        private static readonly DB_Manager m_Instance = new DB_Manager();

        public static DB_Manager Instance
        {
            get { return m_Instance; }
        }

        private timemanager.Database m_Database = new timemanager.Database();
        /// <summary>
        /// MinValue makes the first Save(false) write at once, because the time since the last save
        /// is then very large.
        /// </summary>
        private DateTime m_LastSave = DateTime.MinValue;
        private bool m_SavePending;
        private System.Timers.Timer m_SaveTimer = new System.Timers.Timer(SAVE_INTERVAL_SECONDS * 1000);

        private DB_Manager()
        {
            try
            {
                // If the file is missing, the tables start empty; if reading fails, the error is
                // logged and whatever was already read is kept.
                if (File.Exists(Global.BASE_FOLDER + '\\' + DATA_FILE))
                {
                    m_Database.ReadXml(Global.BASE_FOLDER + '\\' + DATA_FILE);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Write("DB_Manager.DB_Manager() - " + ex.ToString(), Log.Type.Error);
            }

            // The timer ticks every five seconds on its own thread and checks the flag first, so
            // an idle program does not rewrite the file.
            m_SaveTimer.Elapsed += delegate
            {
                if (m_SavePending)
                {
                    Save(true);
                }
            };
            m_SaveTimer.Start();
        }

        public DataTable GetTable(TABLE_NAME table)
        {
            // The DataTableCollection indexer gives null when no table has that name.
            return m_Database.Tables[table.ToString()];
        }

        public void Save(bool now)
        {
            lock (m_Lock)
            {
                // Example: a Save(false) two seconds after the last write only sets the flag and
                // returns; the next timer tick writes the change.
                if (!now && (DateTime.Now - m_LastSave).TotalSeconds < SAVE_INTERVAL_SECONDS)
                {
                    m_SavePending = true;
                    return;
                }

                try
                {
                    m_Database.WriteXml(Global.BASE_FOLDER + '\\' + DATA_FILE);
                    // The flag is cleared only after a successful write, so after a failure a
                    // pending change is tried again on the next tick.
                    m_LastSave = DateTime.Now;
                    m_SavePending = false;
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("DB_Manager.Save() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
