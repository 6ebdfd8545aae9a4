using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Q1
{
    /// <summary>
    /// The settings file in the ini text format: [Section] lines followed by key=value lines.
    /// Written in managed code, so it works where the Windows profile functions do not.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// A missing file, section or key gives the default.
        /// </summary>
        public string IniReadValue(string section, string key, string defaultValue)
        {
            string[] lines = ReadLines();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            if (index < 0)
            {
                return defaultValue;
            }
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key in its section, or adds the key and, if needed, the section. Every
        /// other line is kept. The file is created on the first write.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(ReadLines());
            int sectionEnd;
            int index = FindKey(lines.ToArray(), section, key, out sectionEnd);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        private string[] ReadLines()
        {
            if (!File.Exists(path))
            {
                return new string[0];
            }
            return File.ReadAllLines(path, Encoding.Default);
        }

        /// <summary>
        /// Returns the line of the key in the section, or -1. sectionEnd is the line after the
        /// section's last non-empty line, or -1 when the section is missing.
        /// </summary>
        private static int FindKey(string[] lines, string section, string key, out int sectionEnd)
        {
            string currentSection = "";
            sectionEnd = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    currentSection = text.Substring(1, text.Length - 2).Trim();
                }
                if (!string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (text.Length > 0)
                {
                    sectionEnd = i + 1;
                }
                int index = text.IndexOf('=');
                if (index > 0 && string.Equals(text.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
