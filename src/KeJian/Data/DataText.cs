using System;

namespace KeJian.Data
{
    /// <summary>
    /// The plain text of the KeJianAsset files: one record a line (LF or CRLF; the last line break
    /// adds none), fields split by '|' (trailing empty ones may be left out), lists in a field by
    /// ',', and an empty index meaning none (-1).
    /// </summary>
    static class DataText
    {
        public static string[] Lines(string text)
        {
            string[] lines = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
            if (lines[lines.Length - 1].Length == 0)
            {
                Array.Resize(ref lines, lines.Length - 1);
            }
            return lines;
        }

        public static string[] Fields(string line, int count)
        {
            string[] fields = line.Split('|');
            Array.Resize(ref fields, count);
            return Array.ConvertAll(fields, f => f ?? string.Empty);
        }

        public static int Index(string value)
        {
            return value.Length == 0 ? -1 : int.Parse(value);
        }

        public static int[] Indexes(string value)
        {
            return value.Length == 0 ? new int[0] : Array.ConvertAll(value.Split(','), int.Parse);
        }

        public static float[] Numbers(string value)
        {
            return Array.ConvertAll(value.Split(','), v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
