using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace QualeRia.Utils
{
    /// <summary>
    /// Reads and writes an INI file ("[Section]" lines and "key=value" lines) in managed code.
    /// A missing file, section or key gives back the caller's default, null included.
    /// Section and key names are matched without regard to case, as Windows does.
    /// </summary>
    public class ClassINI
    {
        private readonly string path;

        /// <summary>
        /// The callers write Windows paths ("Languages\\default.ini"); the separator is turned
        /// into the platform's own.
        /// </summary>
        public ClassINI(string path)
        {
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public string GetString(string section, string key, string defaultValue = null)
        {
            string currentSection = null;
            foreach (string raw in ReadLines())
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith(";") || !Same(currentSection, section))
                {
                    continue;
                }
                if (Same(line.Substring(0, eq).Trim(), key))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return defaultValue;
        }

        public int GetInt32(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetString(section, key), out value) ? value : defaultValue;
        }

        public void WriteValue(string section, string key, int value)
        {
            WriteValue(section, key, value.ToString());
        }

        /// <summary>
        /// Replaces the key's line in its section, or adds the key at the end of the section,
        /// or adds the section at the end of the file.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(ReadLines());
            string currentSection = null;
            int insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                if (!Same(currentSection, section))
                {
                    continue;
                }
                if (line.Length > 0)
                {
                    insertAt = i + 1;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith(";") && Same(line.Substring(0, eq).Trim(), key))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                    return;
                }
            }
            if (insertAt < 0)
            {
                int header = lines.FindIndex(l => l.Trim().StartsWith("[") && Same(l.Trim().Trim('[', ']').Trim(), section));
                if (header < 0)
                {
                    lines.Add("[" + section + "]");
                    header = lines.Count - 1;
                }
                insertAt = header + 1;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        private string[] ReadLines()
        {
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0];
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
