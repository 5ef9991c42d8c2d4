using System;
using System.IO;
using CommonLibrary.Classes.ProgrammResourse.Helpers;

namespace LogLibrary
{
    /// <summary>
    /// Appends exceptions to "log.txt" in the program's folder of the user's application data.
    /// </summary>
    public static class Log
    {
        public enum LogLevels { none, error, all }

        /// <summary>
        /// A message is written when its level is at most this level.
        /// </summary>
        public static LogLevels Level = LogLevels.all;

        static readonly object fileLock = new object();

        public static void Write(Exception ex)
        {
            Write(ex, LogLevels.error);
        }

        public static void Write(Exception ex, LogLevels level)
        {
            if (level > Level)
                return;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProgrammInfo.Instance.Name);
            lock (fileLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "log.txt"), DateTime.Now.ToString("s") + " " + ex + Environment.NewLine);
            }
        }
    }
}
