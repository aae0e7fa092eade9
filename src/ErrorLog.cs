/*
 * Appends one line per message to ErrorLog.txt beside the executable, prefixed with the local time
 * to the second; File.AppendAllText creates the file on first use.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace progressTest
{
    /// <summary>
    /// 错误日志：追加写入程序目录下的 ErrorLog.txt
    /// </summary>
    public class ErrorLog
    {
        public static void WriteError(string message)
        {
            string logpath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            File.AppendAllText(logpath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
