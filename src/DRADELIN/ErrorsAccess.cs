/*
 * Appends timestamped error entries to Errors.log in the application base directory, built either
 * from an exception or from parts the caller supplies.
 */
using System;
using System.IO;

namespace DRADELIN
{
    /// <summary>
    /// 错误日志：每条记录带日期追加到程序目录下的 Errors.log
    /// </summary>
    public static class ErrorsAccess
    {
        private static readonly object locker = new object();

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Errors.log"); }
        }

        public static void Write(Exception err)
        {
            if (err == null)
                return;
            // TargetSite can be null, and then both header parts are empty strings.
            string type = err.TargetSite != null && err.TargetSite.ReflectedType != null ? err.TargetSite.ReflectedType.FullName : "";
            string method = err.TargetSite != null ? err.TargetSite.ToString() : "";
            Write(type, method, err.ToString(), "");
        }

        public static void Write(string type, string method, string detail, string extra)
        {
            // An entry is a header line "time [type] method", then the detail, then extra on its
            // own line only when extra is non-empty.
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + method + Environment.NewLine
                + detail + (string.IsNullOrEmpty(extra) ? "" : Environment.NewLine + extra) + Environment.NewLine;
            try
            {
                // The lock keeps entries written from several threads of this process from
                // interleaving. An IOException drops the entry instead of propagating.
                lock (locker)
                    File.AppendAllText(LogFile, entry);
            }
            catch (IOException)
            {
            }
        }
    }
}
