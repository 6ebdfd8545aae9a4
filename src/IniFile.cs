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
            if (!File.Exists(path))
            {
                return defaultValue;
            }
            string currentSection = "";
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    currentSection = text.Substring(1, text.Length - 2).Trim();
                    continue;
                }
                int index = text.IndexOf('=');
                if (index > 0 && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(text.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return text.Substring(index + 1).Trim();
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Replaces the key in its section, or adds the key and, if needed, the section. Every
        /// other line is kept. The file is created on the first write.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path, Encoding.Default));
            }
            string currentSection = "";
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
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
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                    return;
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }
    }
}
