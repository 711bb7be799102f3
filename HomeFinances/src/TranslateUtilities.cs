/*
 * Handles two UI-language tasks. TranslateText returns its input unchanged, and appends any string
 * not already listed to Language.ini in the application's startup folder. ChangeLanguage saves the
 * chosen culture to the user settings and applies it to the current thread's UI culture, and
 * ToggleLanguage switches between Greek and US English through ChangeLanguage.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;


namespace HomeFinances
{
    public abstract class TranslateUtilities
    {
        public static string TranslateText(string text)
        {
            try
            {
                // The true argument lets the reader detect the file's encoding from a byte order
                // mark; a match must equal a whole line exactly, including case.
                using (StreamReader sr = new StreamReader(Application.StartupPath + @"\Language.ini", true))
                {
                    while (!sr.EndOfStream)
                    {
                        if (sr.ReadLine() == text)
                            return text;
                    }
                }

                // This is reached only when no line matched, so each distinct text is added once;
                // the writer opens in append mode, creating the file if it is absent.
                StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Language.ini", true);
                sw.WriteLine(text);
                sw.Close();
            }
            catch (Exception)
            {
            }

            // Any read or write failure is swallowed, so the caller always gets back the text it
            // passed in.
            return text;
        }

        #region language
        public static void ChangeLanguage(string language)
        {
            HomeFinances.Properties.Settings.Default.CurrentCulture = new CultureInfo(language);
            HomeFinances.Properties.Settings.Default.Save();
            // Only the calling thread's UI culture changes here; the saved setting is what later
            // runs will use.
            Thread.CurrentThread.CurrentUICulture = HomeFinances.Properties.Settings.Default.CurrentCulture;
        }
        public static void ToggleLanguage()
        {
            // Culture names such as "el-GR" are lowered before comparing, so the case does not
            // matter; any culture other than Greek, including English, switches to Greek.
            if (HomeFinances.Properties.Settings.Default.CurrentCulture.Name.ToLowerInvariant() == "el-gr")
                ChangeLanguage("en-us");
            else
                ChangeLanguage("el-gr");
        }
        #endregion
    }
}
