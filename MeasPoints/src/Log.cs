/*
 * Appends timestamped lines to a log file in the user's temp folder. Info writes only while
 * DebugEnabled is set, and Error always writes, adding the exception text on a new line when one
 * is given. Both go through Write, which serializes file access with a lock and swallows any
 * failure to write.
 */
using System;
using System.IO;

namespace MeasPoints
{
    /// <summary>
    /// Minimalistický logger do souboru - pomáhá s laděním doplňku.
    /// </summary>
    internal static class Log
    {
        /// <summary>
        /// Shared lock, so calls from different threads append whole lines instead of interleaving
        /// writes to the same file.
        /// </summary>
        private static readonly object Sync = new object();

        public static string FilePath { get; } =
            Path.Combine(Path.GetTempPath(), "MeasPoints.log");

        public static bool DebugEnabled { get; set; }

        public static void Info(string message)
        {
            if (DebugEnabled) Write("INFO ", message);
        }

        public static void Error(string message, Exception ex = null)
        {
            Write("ERROR", ex == null ? message : message + Environment.NewLine + ex);
        }

        private static void Write(string level, string message)
        {
            try
            {
                lock (Sync)
                {
                    File.AppendAllText(FilePath,
                        string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}",
                            DateTime.Now, level, message, Environment.NewLine));
                }
            }
            catch { /* logovani nesmi shodit aplikaci */ }
        }
    }
}
