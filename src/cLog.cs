/*
 * Appends messages to a log file under the startup folder, prefixing a non-empty context as
 * "[context] "; one shared lock serializes writes from all threads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Remoting.Contexts;

namespace MainProject
{
    public static class cLog
    {
        private static object lockLog = new Object();
        private static String logFile = System.IO.Path.Combine(Application.StartupPath, @"Log\application.txt");

        public static void Add(String message, String context = "")
        {
            lock (lockLog)
            {
                File.AppendAllText(logFile, (context.Length > 0 ? "[" + context + "] " : "") + message);
            }
        }

        /// <summary>
        /// Unlike Add, this ends with CRLF, so AddLine("ok", "DB") writes "[DB] ok\r\n".
        /// </summary>
        public static void AddLine(String message, String context = "")
        {
            lock (lockLog)
            {
                File.AppendAllText(logFile, (context.Length > 0 ? "[" + context + "] " : "") + message + "\r\n");
            }
        }
    }
}
