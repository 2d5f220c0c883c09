using System;
using System.IO;

namespace GALRANIA.Common
{
    /// <summary>
    /// Appends errors to one log file in the user's local application data.
    /// </summary>
    internal static class Log
    {
        internal static string FileName
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GALRANIA", "Log.txt"); }
        }

        internal static void WriteException(string context, Exception e)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.AppendAllText(FileName, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, context, e, Environment.NewLine));
            }
            catch (Exception)
            {
                // Logging must never turn a reported error into another one.
            }
        }
    }
}
