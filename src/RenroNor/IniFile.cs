/*
 * Reads and edits an INI-style text file line by line. Each write loads the whole file, changes or
 * inserts one key=value line and writes everything back. Each read scans from the top and returns
 * the first matching key. Section and key names compare case-insensitively, with surrounding
 * spaces trimmed.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RenroNor
{
    /// <summary>
    /// Settings file in the [section] key=value format, read and written in managed code.
    /// A missing file, section or key reads as "".
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            // Backslashes become the platform separator, so a Windows-style relative path also
            // opens on Unix.
            path = INIPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int end = -1; // строка, после которой дописать ключ в найденной секции
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // A header after the found section ends the search, with end on that section's
                    // last non-blank line.
                    if (end >= 0) break;
                    if (string.Equals(line.Trim('[', ']').Trim(), Section, StringComparison.OrdinalIgnoreCase)) end = i;
                }
                else if (end >= 0)
                {
                    if (line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The whole line is replaced, so the key's spacing and case are rewritten
                        // as given.
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines.ToArray());
                        return;
                    }
                    // Blank lines don't move end, so a new key goes straight after the section's
                    // last entry and before any blank lines that separate it from the next
                    // section.
                    if (line != "") end = i;
                }
            }
            // Section not found: it is appended, with the key right after it. For example, a
            // missing file becomes two lines, [S] then K=V.
            if (end < 0) { lines.Add("[" + Section + "]"); end = lines.Count - 1; }
            lines.Insert(end + 1, Key + "=" + Value);
            File.WriteAllLines(path, lines.ToArray());
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path)) return "";
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                    inSection = string.Equals(line.Trim('[', ']').Trim(), Section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }
    }
}
