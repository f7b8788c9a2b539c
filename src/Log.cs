/*
 * Appends timestamped lines to one text file per kind and day under the system path. A single lock
 * serializes writers, so lines from different threads do not interleave. The "Error" kind holds
 * exception text, and the "Log" kind holds changes written as "item: old -> new".
 */
using System;
using System.IO;

namespace ZenviNo
{
    /// <summary>
    /// 日志：每天一个文件，放在 Systempath\Log 下
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void SaveError(Exception ex)
        {
            // A null exception writes a line with only the timestamp.
            Append("Error", ex == null ? string.Empty : ex.ToString());
        }

        /// <summary>
        /// 记录参数修改：项目、旧值、新值
        /// </summary>
        public static void SaveLog(string item, string oldValue, string newValue)
        {
            Append("Log", string.Format("{0}: {1} -> {2}", item, oldValue, newValue));
        }

        private static void Append(string kind, string text)
        {
            lock (locker)
            {
                string dir = Configuration.Systempath + @"\Log";
                try
                {
                    Directory.CreateDirectory(dir);
                    // The file is named after the kind and the day as yyyyMMdd, such as "Log_"
                    // plus that date; each line has the time to milliseconds, two spaces, then the
                    // text.
                    File.AppendAllText(dir + @"\" + kind + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  " + text + Environment.NewLine);
                }
                catch (IOException)
                {
                    //日志写不进去时不影响程序（如退出时文件被占用）
                }
            }
        }
    }
}
