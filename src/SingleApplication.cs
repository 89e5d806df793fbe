using System;
using System.IO;

namespace SingleInstance
{
    /// <summary>
    /// Lets one copy of the program run: the first copy holds a lock on a file in the
    /// application-data folder until it ends.
    /// </summary>
    static class SingleApplication
    {
        private static FileStream m_LockFile;

        public static bool Run()
        {
            try
            {
                m_LockFile = new FileStream(EyeProtectorPro.Global.BASE_FOLDER + "\\instance.lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                m_LockFile.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                m_LockFile.Dispose();
                m_LockFile = null;
                return false;
            }
        }
    }
}
