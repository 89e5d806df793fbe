using System;
using System.IO;

namespace EyeProtectorPro
{
    /// <summary>
    /// Appends dated lines to one log file under Global.BASE_FOLDER. The file is created at once,
    /// so its length can always be read.
    /// </summary>
    class Log
    {
        public enum Type { Normal, Error }

        public static readonly string LOG_FILE_PATH = Global.BASE_FOLDER + "\\log.txt";

        private static readonly object m_Lock = new object();
        private static readonly Log m_Instance = new Log();

        public static Log Instance
        {
            get { return m_Instance; }
        }

        public bool ErrorLogged { get; private set; }

        private Log()
        {
            if (!File.Exists(LOG_FILE_PATH))
            {
                File.WriteAllText(LOG_FILE_PATH, "");
            }
        }

        public void Write(string text, Type type)
        {
            lock (m_Lock)
            {
                try
                {
                    File.AppendAllText(LOG_FILE_PATH, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}\r\n", DateTime.Now, type, text));
                }
                catch (Exception) { }

                if (type == Type.Error)
                {
                    ErrorLogged = true;
                }
            }
        }

        public string LogText()
        {
            lock (m_Lock)
            {
                return File.ReadAllText(LOG_FILE_PATH);
            }
        }

        public void Clear()
        {
            lock (m_Lock)
            {
                File.WriteAllText(LOG_FILE_PATH, "");
                ErrorLogged = false;
            }
        }
    }
}
