/*
 * Reads, writes and randomly picks quotes kept as text files under Global.BASE_FOLDER, one file
 * per QuoteType, with defaults taken from built-in resources. Each entry is one line holding the
 * quote and its source separated by '@'. The main quotes file also starts with a "quotes" header
 * line and can fall back to an older layout in which blank lines separate entries. Missing or
 * unreadable files are rebuilt from the resource text, and I/O errors are logged rather than
 * thrown, except in the two restore methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace EyeProtectorPro
{
    class QuoteManager
    {
        public enum QuoteType { Quote, Health, Verse, Weight, Finance, Social, Depression, Relationship, Custom }

        /// <summary>
        /// Every QuoteType value has an entry, so each lookup by type below finds a path; the paths
        /// are joined with a backslash.
        /// </summary>
        private static Dictionary<QuoteType, string> filePaths = new Dictionary<QuoteType, string>
        {
            {QuoteType.Quote, Global.BASE_FOLDER + @"\quotes.txt"},
            {QuoteType.Verse, Global.BASE_FOLDER + @"\verses.txt"},
            {QuoteType.Health, Global.BASE_FOLDER + @"\health.txt"},
            {QuoteType.Finance, Global.BASE_FOLDER + @"\finance.txt"},
            {QuoteType.Social, Global.BASE_FOLDER + @"\social.txt"},
            {QuoteType.Weight, Global.BASE_FOLDER + @"\weight.txt"},
            {QuoteType.Depression, Global.BASE_FOLDER + @"\depression.txt"},
            {QuoteType.Relationship, Global.BASE_FOLDER + @"\relationship.txt"},
            {QuoteType.Custom, Global.BASE_FOLDER + @"\custom.txt"}
         };

        /// <summary>
        /// Overwrites only the main quotes file with the built-in text; exceptions are not caught
        /// here.
        /// </summary>
        public static void RestoreDefaultQoutes()
        {
            using (StreamWriter sw = new StreamWriter(filePaths[QuoteType.Quote], false))
            {
                sw.Write(Properties.Resources.quotes);
            }
        }

        public static List<QuoteInfo> LoadQuotes()
        {            
            List<QuoteInfo> quoteList = new List<QuoteInfo>();

            try
            {
                string quoteText;
                // When the file is missing, the built-in text is parsed but nothing is written to
                // disk.
                if (!File.Exists(filePaths[QuoteType.Quote]))
                {
                    quoteText = Properties.Resources.quotes;
                }
                else
                {
                    using (StreamReader sr = new StreamReader(filePaths[QuoteType.Quote]))
                    {
                        quoteText = sr.ReadToEnd();
                    }
                }

                string[] lines = quoteText.Split('\n');
                // The header must be "quotes" followed by CR LF, which is what SaveQuotes writes;
                // any other first line takes the old-format path, which reads the file from disk
                // again. The header line has no '@', so the length check skips it.
                if (lines[0] == "quotes\r")//new format
                {
                    foreach (string str in lines)
                    {
                        string trimline = str.TrimEnd('\r');
                        // "Be kind@Anon" gives the quote "Be kind" and the source "Anon"; "a@b@c"
                        // keeps a and b and drops c; a line with no '@' is skipped.
                        string[] strSplit = trimline.Split('@');
                        if (strSplit.Length >= 2)
                        {
                            quoteList.Add(new QuoteInfo(strSplit[0], strSplit[1]));
                        }
                    }
                }
                else
                {
                    //old format.
                    quoteList = LoadOldQuoteFormat();
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.LoadQuotes() - " + exc.ToString(), Log.Type.Error);
                // After any load error the main file is replaced by the built-in text, discarding
                // what it held, and the list built so far, which may be partial or empty, is
                // returned.
                RestoreDefaultQoutes();
            }

            return quoteList;
        }

        /// <summary>
        /// In the old format an entry spans several non-blank lines, the quote first and the source
        /// second, and a blank line or the end of the file ends it.
        /// </summary>
        public static List<QuoteInfo> LoadOldQuoteFormat()
        {
            List<QuoteInfo> quoteList = new List<QuoteInfo>();
            TextReader reader = null;
            try
            {
                reader = new StreamReader(filePaths[QuoteType.Quote]);
                string quoteText = reader.ReadToEnd();

                string[] lines = quoteText.Split('\n');
                string quote = "";
                string[] parts;
                // The appended empty string flushes the last entry when the file does not end with
                // a blank line.
                foreach (string str in lines.Concat(new[] { "" }))
                {
                    if (str.Trim().Length == 0)
                    {
                        if (quote.Length > 0)
                        {
                            parts = quote.Split('@');
                            if (parts.Length >= 2)
                            {
                                quoteList.Add(new QuoteInfo(parts[0], parts[1]));
                            }
                            quote = "";
                        }
                    }
                    else
                    {
                        // Each non-blank line is trimmed and followed by '@'. "Be kind", "Anon"
                        // and then a blank line build "Be kind@Anon@", which splits into "Be
                        // kind", "Anon" and "", giving the source "Anon". A one-line entry "Hi"
                        // becomes "Hi@" and gets an empty source, and lines past the second are
                        // dropped.
                        quote = quote + str.Trim() + '@';
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.LoadOldQuoteFormat() - " + exc.ToString(), Log.Type.Error);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return quoteList;
        }

        /// <summary>
        /// Writes the CR LF header first so LoadQuotes takes the new-format path on the next read;
        /// the file is truncated before writing. A quote that contains '@' reloads cut at that '@',
        /// and the part after it becomes the source.
        /// </summary>
        public static void SaveQuotes(List<QuoteInfo> quoteList)
        {
            try
            {
                using (TextWriter tw = new StreamWriter(filePaths[QuoteType.Quote], false))
                {
                    tw.NewLine = "\r\n";
                    tw.WriteLine("quotes");
                    foreach (QuoteInfo quoteInfo in quoteList)
                    {
                        tw.WriteLine(quoteInfo.Quote + "@" + quoteInfo.Source);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.SaveQuotes() - " + exc.ToString(), Log.Type.Error);
            }
        }

        public static QuoteInfo GetRandomQuote()
        {
            // Reloads the file on every call, so entries saved with SaveQuotes are picked from at
            // once.
            List<QuoteInfo> quoteList = LoadQuotes();
            
            // The tick count is truncated to int for the seed. Next's upper bound is exclusive, so
            // the index runs from 0 to Count - 1. A file with no entries gives an empty quote.
            Random random = new Random((int)DateTime.Now.Ticks);
            return quoteList.Count > 0 ? quoteList[random.Next(0, quoteList.Count)] : new QuoteInfo("", "");
        }

        /// <summary>
        /// Custom has no resource and falls to the default case, so its file is written empty. Like
        /// RestoreDefaultQoutes, this overwrites the file and lets exceptions escape.
        /// </summary>
        public static void RestoreDefaultText(QuoteType file)
        {
            string fileName = filePaths[file];

            string text = "";
            switch (file)
            {
                case QuoteType.Finance:
                    text = Properties.Resources.finance;
                    break;
                case QuoteType.Health:
                    text = Properties.Resources.health;
                    break;
                case QuoteType.Quote:
                    text = Properties.Resources.quotes;
                    break;
                case QuoteType.Social:
                    text = Properties.Resources.social;
                    break;
                case QuoteType.Verse:
                    text = Properties.Resources.verses;
                    break;
                case QuoteType.Weight:
                    text = Properties.Resources.weight;
                    break;
                case QuoteType.Depression:
                    text = Properties.Resources.depression;
                    break;
                case QuoteType.Relationship:
                    text = Properties.Resources.relationship;
                    break;
                default:
                    break;
            }

            using (StreamWriter sw = new StreamWriter(fileName, false))
            {
                sw.Write(text);
            }
        }

        public static List<QuoteInfo> LoadText(QuoteType file)
        {
            string fileName = filePaths[file];
            
            List<QuoteInfo> quoteList = new List<QuoteInfo>();

            string content = "";

            //if file doesn't exist for some reason...
            if (!File.Exists(fileName)) RestoreDefaultText(file);

            // A missing file has already been recreated from its default above. A read error is
            // logged and leaves content empty, which parses to no entries.
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    content = sr.ReadToEnd();
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.LoadText() - Reading text file - " + Path.GetFileName(fileName) + " - " + exc.ToString(), Log.Type.Error);
            }

            //if error reading file. try and restore default file.
            try
            {
                // Uses the same line rule as the main file's new format but with no header; a
                // trailing CR is trimmed, so files with LF or CR LF line ends both parse.
                string[] lines = content.Split('\n');
                
                foreach (string str in lines)
                {
                    string trimline = str.TrimEnd('\r');
                    string[] strSplit = trimline.Split('@');
                    if (strSplit.Length >= 2)
                    {
                        quoteList.Add(new QuoteInfo(strSplit[0], strSplit[1]));
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.LoadText() - Parsing strings - " + Path.GetFileName(fileName) + " - " + exc.ToString(), Log.Type.Error);
                // Restoring rewrites the file for the next call; this call still returns whatever
                // was parsed before the error.
                RestoreDefaultText(file);

            }

            return quoteList;
        }

        /// <summary>
        /// Writes no header line, which matches what LoadText expects; lines end with the writer's
        /// default newline.
        /// </summary>
        public static void SaveText(QuoteType file, List<QuoteInfo> list)
        {
            string fileName = filePaths[file];
            
            try
            {
                using (TextWriter tw = new StreamWriter(fileName, false))
                {
                    foreach (QuoteInfo quoteInfo in list)
                    {
                        tw.WriteLine(quoteInfo.Quote + "@" + quoteInfo.Source);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("QuoteManager.SaveText() - " + Path.GetFileName(fileName) + " - " + exc.ToString(), Log.Type.Error);
            }
        }

        /// <summary>
        /// Unlike GetRandomQuote, an empty list yields null, so callers must check for it; an empty
        /// Custom file gives null.
        /// </summary>
        public static QuoteInfo GetRandomText(QuoteType file)
        {
            List<QuoteInfo> quoteList = LoadText(file);

            if (quoteList.Count > 0)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                return quoteList[random.Next(0, quoteList.Count)];
            }
            else
            {
                return null;
            }
        }
    }
}
