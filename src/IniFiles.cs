/*
 * Stores string settings as key=value lines under [section] headers, reading the whole file into a
 * list of lines on each call. WriteIni and ReadIni share one lookup: FindSection finds the header,
 * the section body runs to the next header line, and FindKey searches only that body. Names match
 * case-insensitively, and the first match wins.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JalbeFen
{
    /// <summary>
    /// Reads and writes key=value pairs under [section] headers in a plain INI text file.
    /// </summary>
    public static class IniFiles
    {
        /// <summary>
        /// Writes or replaces key=value under [section], creating the file or the section when
        /// missing. Returns false when the file cannot be written.
        /// </summary>
        public static bool WriteIni(string section, string key, string value, string path)
        {
            try
            {
                // A missing file starts as an empty list, so the first write creates it with the
                // header and the pair.
                List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
                int start = FindSection(lines, section);
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    // The body ends just before the next header or at the end of the file, so
                    // inserting at end keeps a new key inside its section.
                    int end = start + 1;
                    while (end < lines.Count && !IsSection(lines[end])) end++;
                    int at = FindKey(lines, start + 1, end, key);
                    if (at >= 0)
                        lines[at] = key + "=" + value;
                    else
                        lines.Insert(end, key + "=" + value);
                }
                File.WriteAllLines(path, lines.ToArray());
                return true;
            }
            catch (Exception)
            {
                // Any exception, such as an unwritable path, becomes false. ReadIni has no such
                // catch.
                return false;
            }
        }

        /// <summary>
        /// Returns the value of key under [section], or "" when the file, section or key is missing.
        /// </summary>
        public static string ReadIni(string section, string key, string path)
        {
            if (!File.Exists(path)) return "";
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int start = FindSection(lines, section);
            if (start < 0) return "";
            int end = start + 1;
            while (end < lines.Count && !IsSection(lines[end])) end++;
            int at = FindKey(lines, start + 1, end, key);
            if (at < 0) return "";
            // Everything after the first '=' is the value, so "a=b=c" read under key a gives
            // "b=c".
            return lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Trim('[', ']') strips every leading and trailing bracket, so a header "[[Main]]"
                // also matches section "Main".
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int FindKey(List<string> lines, int from, int to, string key)
        {
            for (int i = from; i < to; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines with no '=' or with a leading '=', so they never match a key.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
