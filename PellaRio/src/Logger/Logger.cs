using System;
using System.IO;

namespace Logger
{
    /// <summary>
    /// Appends errors to PellaRio.log beside the program.
    /// </summary>
    public static class Logger
    {
        public static void Log(Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PellaRio.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
        }
    }
}
