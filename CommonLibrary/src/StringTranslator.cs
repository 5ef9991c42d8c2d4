using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace CommonLibrary
{
    /// <summary>
    /// Translates the program's texts with the table of the current UI culture. The table is a
    /// text file beside the program named after the culture, such as "Translation.de-DE.txt",
    /// holding one "text&lt;TAB&gt;translation" pair a line. A text with no translation stays as
    /// it is.
    /// </summary>
    public static class StringTranslator
    {
        #region Private variables

        static Dictionary<string, string> table;
        static readonly object tableLock = new object();

        #endregion

        #region Public methods

        public static string Translate(string text)
        {
            string translation;
            lock (tableLock)
            {
                if (table == null)
                    table = LoadTable(CultureInfo.CurrentUICulture.Name);
                if (text != null && table.TryGetValue(text, out translation))
                    return translation;
            }
            return text;
        }

        #endregion

        #region Private methods

        static Dictionary<string, string> LoadTable(string culture)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translation." + culture + ".txt");
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] pair = line.Split('\t');
                    if (pair.Length == 2)
                        result[pair[0]] = pair[1];
                }
            }
            return result;
        }

        #endregion
    }
}
