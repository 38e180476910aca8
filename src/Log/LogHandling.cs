using System;
using System.IO;

namespace PromoEngine.Log
{
    /// <summary>
    /// Writes the library's messages to PromoEngine.log beside the program.
    /// </summary>
    public static class LogHandling
    {
        private static readonly object FileLock = new object();

        /// <summary>
        /// Appends the message on a line of its own, after its local time.
        /// </summary>
        public static void LogMessageToDisk(string message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine;
            lock (FileLock)
            {
                File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "PromoEngine.log"), line);
            }
        }
    }
}
