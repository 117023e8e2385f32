using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace 播放器后台进程结束器V1._
{
    /// <summary>
    /// The program's settings: a UTF-8 INI file, setting.ini, beside the exe. Options live in the
    /// default section, monitored items in "backRecord" as "name=main,helper". A missing file reads
    /// as empty and is created by the first write.
    /// </summary>
    class softSetting
    {
        private const string defaultSection = "setting";

        private string iniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.ini");

        /// <summary>
        /// Reads a key of the default section: "NOSET" when it is absent.
        /// </summary>
        public void LoadOptions(string key, out string value)
        {
            List<string> lines = med_readLines();

            int at = med_findKey(lines, defaultSection, key);

            value = (at < 0) ? "NOSET" : med_valueOf(lines[at]);
        }

        /// <summary>
        /// Writes key=value into section, where "" means the default section.
        /// </summary>
        public void SetOptions(string key, string value, string section)
        {
            if (section == "")
            {
                section = defaultSection;
            }

            List<string> lines = med_readLines();

            int end;

            int at = med_findKey(lines, section, key, out end);

            if (at >= 0)
            {
                lines[at] = key + "=" + value;
            }
            else if (end >= 0)
            {
                lines.Insert(end, key + "=" + value);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }

            File.WriteAllLines(iniPath, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// Gives the section as two parallel arrays, [0] the names and [1] the values; null when
        /// the section has no entry.
        /// </summary>
        public string[][] med_recItems(string section)
        {
            List<string> lines = med_readLines();

            int end;

            List<int> entries = med_entriesOf(lines, section, out end);

            if (entries.Count == 0)
            {
                return null;
            }

            string[] names = new string[entries.Count];

            string[] values = new string[entries.Count];

            for (int i = 0; i < entries.Count; i++)
            {
                names[i] = med_keyOf(lines[entries[i]]);
                values[i] = med_valueOf(lines[entries[i]]);
            }

            return new string[][] { names, values };
        }

        /// <summary>
        /// Removes a monitored item by its display name: "" when done, else why it was not.
        /// </summary>
        public string med_removeItem(string name)
        {
            try
            {
                List<string> lines = med_readLines();

                int at = med_findKey(lines, "backRecord", name);

                if (at < 0)
                {
                    return "没有找到监控项目 " + name;
                }

                lines.RemoveAt(at);

                File.WriteAllLines(iniPath, lines.ToArray(), Encoding.UTF8);

                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        private List<string> med_readLines()
        {
            if (!File.Exists(iniPath))
            {
                return new List<string>();
            }

            return new List<string>(File.ReadAllLines(iniPath, Encoding.UTF8));
        }

        /// <summary>
        /// The line indexes of the section's entries. end is where a new entry of it goes, -1 when
        /// the file has no such section.
        /// </summary>
        private List<int> med_entriesOf(List<string> lines, string section, out int end)
        {
            List<int> entries = new List<int>();

            bool inside = false;

            end = -1;

            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inside = (line.Substring(1, line.Length - 2) == section);

                    if (inside)
                    {
                        end = i + 1;
                    }
                }
                else if (inside && line.Contains("="))
                {
                    entries.Add(i);
                    end = i + 1;
                }
            }

            return entries;
        }

        private int med_findKey(List<string> lines, string section, string key)
        {
            int end;

            return med_findKey(lines, section, key, out end);
        }

        private int med_findKey(List<string> lines, string section, string key, out int end)
        {
            foreach (int i in med_entriesOf(lines, section, out end))
            {
                if (med_keyOf(lines[i]) == key)
                {
                    return i;
                }
            }

            return -1;
        }

        private static string med_keyOf(string line)
        {
            return line.Substring(0, line.IndexOf('=')).Trim();
        }

        private static string med_valueOf(string line)
        {
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }
    }
}
