/*
 * Reads and writes key=value pairs in an INI file as plain UTF-8 text, without the Win32 profile
 * calls. Both public methods load every line, then ask FindKey for the key's line and for the
 * insertion point after its section. The writer replaces that line, inserts after the section or
 * appends a new section, then rewrites the whole file. Section and key names are trimmed and
 * compared ignoring case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace progressTest
{
    /// <summary>
    /// 读写配置文件(ini)，托管实现，UTF-8 编码
    /// </summary>
    public class read_writing_ini
    {
        //读取键值，文件、节或键不存在时返回空串
        public static string ProfileReadValue(string section, string key, string path)
        {
            // A missing file reads as empty, the same result as a missing section or key.
            if (!File.Exists(path)) return "";

            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.UTF8));
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            if (index < 0) return "";

            string line = lines[index];
            // The value is everything after the first '=', trimmed, so "suffix = sql" gives "sql"
            // and a value may itself contain '='.
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        //写入键值，文件、节或键不存在时创建，存在时替换
        public static void ProfileWriteValue(string section, string key, string value, string path)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);

            // Replacing keeps the key's line position; a new key goes just after the section's
            // last non-empty line, ahead of any blank separator; an unknown section is added at
            // the end of the file.
            if (index >= 0)
                lines[index] = key + "=" + value;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, key + "=" + value);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }

            // UTF8Encoding(false) writes no byte order mark.
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }

        //查找键所在行；sectionEnd 为该节最后一个键值行之后的位置，节不存在时为 -1
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                // A header turns inSection on or off; sectionEnd points just past a matching
                // header so a key can still be added to an empty section.
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection || text.Length == 0) continue;

                // Only non-empty lines in the section move sectionEnd: a header at 0, keys at 1
                // and 2 and a blank at 3 give 3.
                sectionEnd = i + 1;
                int equal = text.IndexOf('=');
                // equal > 0 skips lines with no '=' or with nothing before it.
                if (equal > 0 && string.Equals(text.Substring(0, equal).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
