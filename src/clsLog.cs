/*
 * Formats each message as a timestamped line tagged with its type, echoes it to the trace output
 * and appends it to the day's file under clsGlobal.g_LogPath. File errors are caught and only
 * traced.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace clsLog
{
    public class main
    {
        public enum LogType { Information, Warning, Error }

        /// <summary>
        /// Static because callers make a new main for each message, so appends from all instances
        /// are serialized within the process.
        /// </summary>
        private static readonly object s_Lock = new object();

        #region WriteLogFile
        /// <summary>
        /// append a dated line with its type to the log file of the day in clsGlobal.g_LogPath
        /// </summary>
        public void WriteLogFile(string szText, LogType type)
        {
            DateTime now = DateTime.Now;
            string szLine = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", now, type, szText);
            Trace.WriteLine(szLine);
            try
            {
                string szFile = Path.Combine(clsGlobal.clsGlobal.g_LogPath, string.Format("FolderProtect_{0:yyyyMMdd}.log", now));
                lock (s_Lock)
                {
                    File.AppendAllText(szFile, szLine + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("WriteLogFile: " + ex.Message);
            }
        }
        #endregion
    }
}
