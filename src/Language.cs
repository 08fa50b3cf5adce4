/*
 * Loads a language by reading its embedded file into a fresh table and only then swapping in the
 * table and the code. A missing resource therefore throws before anything changes, and the
 * previous language stays in place.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Program
{
    /// <summary>
    /// The texts of the current language, read from the embedded key=value file
    /// Languages/code.txt (en, pl or sl).
    /// </summary>
    public class Language
    {
        public string strLanguage;
        private Dictionary<string, string> strings;

        public void setLanguage(string code)
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            using (StreamReader reader = new StreamReader(
                typeof(Language).Assembly.GetManifestResourceStream("Languages." + code + ".txt"), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    // Lines with no '=', or that start with one, are skipped. A later duplicate
                    // key overwrites an earlier one, and the value keeps any '=' after the first.
                    if (separator > 0)
                        table[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
            strings = table;
            strLanguage = code;
        }

        public string getString(string key)
        {
            // An unknown key throws KeyNotFoundException. Before the first setLanguage, the table
            // is null.
            return strings[key];
        }
    }
}
