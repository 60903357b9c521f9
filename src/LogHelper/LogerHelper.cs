using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LogHelper
{
    /// <summary>
    /// Writes the program's log: one file a day, Log\yyyy-MM-dd.log beside the exe, one line an entry
    /// with its time and level. A failure to write never stops the caller.
    /// </summary>
    public static class LogerHelper
    {
        static readonly object sync = new object();

        public static void DebugLog(string message)
        {
            Write("DEBUG", message);
        }

        public static void InfoLog(string message)
        {
            Write("INFO", message);
        }

        public static void ErrorLog(string message)
        {
            Write("ERROR", message);
        }

        static void Write(string level, string message)
        {
            try
            {
                string dir = Path.Combine(Application.StartupPath, "Log");
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, level, message, Environment.NewLine);
                lock (sync)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
