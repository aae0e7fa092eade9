using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using progressTest;

namespace progressTest
{
    public class general_class
    {
        private static string str_global_path = null;

        public static string Str_global_path
        {
            get { return str_global_path; }
            set { str_global_path = value; }
        }



        public void GetFiles(DirectoryInfo directory, string pattern, ref List<string> fileList)
        {
            // Returns without adding anything when the pattern is empty or only whitespace. A null
            // pattern throws here.
            if (directory.Exists && pattern.Trim() != string.Empty && !IsSystemHidden(directory))
            {
                // File listing and subdirectory listing are caught separately. A folder whose
                // files can't be read is still descended into, and an unreadable subtree is only
                // printed and skipped.
                try
                {
                    FileInfo[] files = directory.GetFiles(pattern);
                    foreach (FileInfo fileInfo in files)
                    {
                        fileList.Add(fileInfo.FullName.ToString());
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

                try
                {
                    DirectoryInfo[] dics = directory.GetDirectories();
                    foreach (DirectoryInfo dicInfo in dics)
                    {
                        GetFiles(dicInfo, pattern, ref fileList);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }

        private static bool IsSystemHidden(DirectoryInfo dirInfo)
        {
            // A root directory is never treated as hidden, so a search started at a drive root
            // still runs.
            if (dirInfo.Parent == null)
            {
                return false;
            }

            string strTemp = dirInfo.Attributes.ToString();
            // Skipped only when both the Hidden and System flags are set. Either flag alone is
            // still searched.
            if (strTemp.IndexOf("Hidden") > -1 && strTemp.IndexOf("System") > -1)
            {
                return true;
            }

            return false;
        }



        public string ReadTxtFile(string fileName)
        {
            string sRead = "";

            byte[] buffer = null;

            byte[] bData = new byte[1024];
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    int size = 0;
                    while ((size = fs.Read(bData, 0, bData.Length)) > 0)
                    {
                        ms.Write(bData, 0, size);
                    }
                    buffer = ms.ToArray();
                }
            }
            
            if (null != buffer)
            {
                // The whole file is decoded as gb2312. An empty file gives an empty string.
                sRead = Encoding.GetEncoding("gb2312").GetString(buffer);
            }
            return sRead;
        }

        public static void WaitFunctions(int waitTime)
        {
            if (waitTime <= 0) return;

            DateTime begintime = DateTime.Now;
            int iTime = 0;
            // This busy-waits and blocks the calling thread. Because elapsed time is truncated to
            // whole seconds, waitTime 2 returns once 2.0 s have passed.
            while (iTime < waitTime)
            {
                TimeSpan ts1 = DateTime.Now - begintime;
                iTime = (int)ts1.TotalSeconds;
            }
        }

        public bool IsCorrectFilePath(string filepath)
        {
            // Accepts drive-letter paths such as C:\dir\a.txt. The "" in the verbatim string is
            // one double-quote character among the excluded ones.
            if (Regex.IsMatch(filepath, @"^(?:[a-zA-Z]:\\)(?:[^\/|<>?*:""]*\\)*[^\/|<>?*:""]*$")) 
                return true;
            else if (Path.DirectorySeparatorChar == '/' && Regex.IsMatch(filepath, @"^/(?:[^\/|<>?*:""]*/)*[^\/|<>?*:""]*$"))
                return true;
            else 
                return false;
        }
 


    }
}
