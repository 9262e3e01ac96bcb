using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MyControl
{
    /// <summary>
    /// INI 配置文件的读写（托管代码，每次调用都重新读写文件）
    /// </summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so reads give "" and the first write creates the
            // file.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            // Section names match case-insensitively, with spaces inside the brackets ignored.
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]") && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 找到节的范围：start 为节头所在行，end 为下一节头（或文件尾）
        /// </summary>
        private static int FindSection(List<string> lines, string section, out int end)
        {
            int start = lines.FindIndex(l => IsSection(l, section));
            end = lines.Count;
            if (start >= 0)
            {
                for (int i = start + 1; i < lines.Count; i++)
                {
                    // Any line starting with "[" ends the section, even if it is not a valid
                    // header. Example: ["[a]","x=1","[b]"] gives start 0, end 2.
                    if (lines[i].TrimStart().StartsWith("["))
                    {
                        end = i;
                        break;
                    }
                }
            }
            return start;
        }

        private static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // The line splits at its first "=", so a value may contain "=". A line starting
                // with "=" is never a key. The first matching key wins.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 读取值，没有时返回空字符串
        /// </summary>
        public string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int end;
            int start = FindSection(lines, section, out end);
            int i = start < 0 ? -1 : FindKey(lines, start, end, key);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入值，节或键不存在时添加
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int end;
            int start = FindSection(lines, section, out end);
            // A new section is appended at the end of the file.
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
                end = lines.Count;
            }
            int i = FindKey(lines, start, end, key);
            if (i < 0)
                lines.Insert(end, key + "=" + value);
            else
                lines[i] = key + "=" + value;
            // The whole file is rewritten in UTF-8 with a BOM. The key's stored spelling becomes
            // the one passed in.
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 删除整个节
        /// </summary>
        public void EraseSection(string section)
        {
            List<string> lines = ReadLines();
            int end;
            int start = FindSection(lines, section, out end);
            if (start < 0)
                return;
            // Removes the header through the line before the next header, including blank and
            // comment lines.
            lines.RemoveRange(start, end - start);
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
