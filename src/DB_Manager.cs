using System.Data;

namespace EyeProtectorPro
{
    class DB_Manager
    {
        public enum TABLE_NAME { Notes, Clocks, Stopwatches, Timers, Countdowns, Alarms }
        private static readonly DB_Manager m_Instance = new DB_Manager();
        public static DB_Manager Instance { get { return m_Instance; } }
        private timemanager.Database m_Database = new timemanager.Database();
        public DataTable GetTable(TABLE_NAME table) { return m_Database.Tables[table.ToString()]; }
        public void Save(bool now) { }
    }
}
