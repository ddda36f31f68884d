using System;
using System.Collections.Generic;
using System.IO;

namespace Torvano.Client.Framework.Personalizition
{
    /// <summary>
    /// The client's texts by category and entry. They are read once, on first use, from
    /// ConstTexts.txt in the program's folder: one text a line, "category|entry|text"; blank lines
    /// and lines starting with "#" are skipped.
    /// </summary>
    public class ConstTexts
    {
        private const string FileName = "ConstTexts.txt";

        private Dictionary<Tuple<int, int>, string> m_Texts;

        private ConstTexts()
        {
        }

        public static ConstTexts Instance { get; } = new ConstTexts();

        /// <summary>
        /// An entry that the file lacks gives an empty string.
        /// </summary>
        public string GetTextFor(int entry, int category)
        {
            if (m_Texts == null)
            {
                m_Texts = LoadTexts();
            }
            string text;
            if (m_Texts.TryGetValue(Tuple.Create(category, entry), out text))
                return text;
            return string.Empty;
        }

        private static Dictionary<Tuple<int, int>, string> LoadTexts()
        {
            Dictionary<Tuple<int, int>, string> ret = new Dictionary<Tuple<int, int>, string>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            foreach (string line in File.ReadAllLines(path))
            {
                if (string.IsNullOrEmpty(line) || line.StartsWith("#"))
                    continue;
                string[] parts = line.Split(new char[] { '|' }, 3);
                ret[Tuple.Create(int.Parse(parts[0]), int.Parse(parts[1]))] = parts[2];
            }
            return ret;
        }
    }
}
