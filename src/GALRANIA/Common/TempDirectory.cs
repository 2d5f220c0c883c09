using System;
using System.IO;

namespace GALRANIA.Common
{
    /// <summary>
    /// One working folder for an exporter under the temp path, shared until Close.
    /// </summary>
    internal static class TempDirectory
    {
        static string m_Path;

        /// <summary>
        /// Takes the first of "id0" to "id(count-1)" that does not exist yet, so two processes
        /// never share a folder. A folder already open is kept.
        /// </summary>
        internal static void Open(string id, int count)
        {
            if (m_Path != null)
                return;
            for (int i = 0; i < count; i++)
            {
                string path = Path.Combine(Path.GetTempPath(), id + i.ToString());
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                    m_Path = path;
                    return;
                }
            }
            throw new Exception("Could not create a temporary directory for " + id + ".");
        }

        internal static void Close()
        {
            if (m_Path != null)
            {
                Directory.Delete(m_Path, true);
                m_Path = null;
            }
        }

        internal static string ShortPath
        {
            get
            {
                if (m_Path == null)
                    throw new Exception("The temporary directory is not open.");
                return m_Path;
            }
        }
    }
}
