/*
 * Appends timestamped lines to a daily file in a Log folder under the path cached as EXEPATH, or
 * under the current directory when none is cached. The shorter overloads funnel into Add(message,
 * type). Plain messages are logged as Info. An exception is logged as Error, after the message on
 * a new line. A shared lock serializes folder creation and appends across threads, and any failure
 * inside is swallowed.
 */
using System;
using System.IO;
using IxsaVo.Rest.Core.BLL;

namespace IxsaVo.Rest.Core.Helper
{
    public enum LogType
    {
        Info,
        Error
    }

    /// <summary>
    /// Appends to Log/yyyyMMdd.log beside the exe.
    /// </summary>
    public static class LogMe
    {
        private static readonly object lockObject = new object();

        public static void Add(string message)
        {
            Add(message, LogType.Info);
        }

        public static void Add(Exception ex, string message)
        {
            Add(message + Environment.NewLine + ex, LogType.Error);
        }

        public static void Add(string message, LogType type)
        {
            try
            {
                var dir = Path.Combine(Convert.ToString(ServiceParamManager.Self.CustomCache.Get("EXEPATH") ?? "."), "Log");
                lock (lockObject)
                {
                    Directory.CreateDirectory(dir);
                    // A line looks like 14:03:07.125 [Error] text: the time to milliseconds, the
                    // type in brackets, then the message.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), $"{DateTime.Now:HH:mm:ss.fff} [{type}] {message}{Environment.NewLine}");
                }
            }
            catch
            {
                // logging never breaks a request
            }
        }
    }
}
