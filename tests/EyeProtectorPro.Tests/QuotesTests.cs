/*
 * Tests for quotes kept in quotes.txt. In the current format the file starts with a "quotes" line
 * and then holds one quote@source line per entry; the older format gives each entry as a quote
 * line and a source line, followed by a blank line. The tests edit entries on a DisplayTabPage_UC,
 * save, and then read the file and a fresh page. They use the Find and AnswerModal helpers from
 * ScreenshotsTests and restore the built-in quotes where they changed them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class QuotesTests
    {
        /// <summary>
        /// A full path to the same file QuoteManager reads, so the file's raw text can be checked.
        /// </summary>
        private static readonly string QuotesFile = Path.Combine(Path.GetFullPath(Global.BASE_FOLDER), "quotes.txt");

        private static DisplayTabPage_UC ShowPage(Form host)
        {
            // The page is put on a host form that is then shown, so its controls exist as they do
            // in the app.
            DisplayTabPage_UC page = new DisplayTabPage_UC();
            host.Controls.Add(page);
            host.Show();
            return page;
        }

        private static QuoteControl[] QuoteControls(Control page)
        {
            // Cast throws if the panel holds any control that is not a QuoteControl.
            return ScreenshotsTests.Find<FlowLayoutPanel>(page, "m_QuotesPanel").Controls.Cast<QuoteControl>().ToArray();
        }

        private static void Type(Control parent, string quote, string source)
        {
            // Fills the text boxes by name; this works on a quote's row control as well as on a
            // dialog.
            ScreenshotsTests.Find<TextBox>(parent, "quoteBox").Text = quote;
            ScreenshotsTests.Find<TextBox>(parent, "sourceBox").Text = source;
        }

        [Fact]
        public void AddedEditedAndDeletedQuotesAreSavedInQuotesFormatAndReloaded()
        {
            // Restoring the defaults first makes the starting count known.
            QuoteManager.RestoreDefaultQoutes();
            int defaults = QuoteManager.LoadQuotes().Count;
            using (Form host = new Form())
            {
                DisplayTabPage_UC page = ShowPage(host);
                QuoteControl[] controls = QuoteControls(page);
                Type(controls[0], "Look far away.", "Eye doctor");
                // The second quote is deleted and one is added below, so the count ends where it
                // began.
                ScreenshotsTests.Find<Button>(controls[1], "deleteBtn").PerformClick();
                using (ScreenshotsTests.AnswerModal(delegate(Form form)
                    {
                        Type(form, "Drink water.", "Nurse");
                        // The delegate fills and confirms the dialog that the Add button opens
                        // modally.
                        ScreenshotsTests.Find<Button>(form, "okBtn").PerformClick();
                    }))
                {
                    ScreenshotsTests.Find<Button>(page, "m_AddBtn").PerformClick();
                }
                Assert.Equal(defaults, QuoteControls(page).Length);
                // Saving writes the edited list to quotes.txt.
                page.SaveQuotes();
            }

            string text = File.ReadAllText(QuotesFile);
            // The header line comes first, followed by the edited first quote.
            Assert.StartsWith("quotes\r\nLook far away.@Eye doctor\r\n", text);
            Assert.EndsWith("\r\nDrink water.@Nurse\r\n", text);
            using (Form host = new Form())
            {
                QuoteControl[] reloaded = QuoteControls(ShowPage(host));
                Assert.Equal(defaults, reloaded.Length);
                // ToString joins the quote and its source with " - ".
                Assert.Equal("Look far away. - Eye doctor", reloaded[0].Quote.ToString());
                // The newly added quote is listed last.
                Assert.Equal("Drink water. - Nurse", reloaded[defaults - 1].Quote.ToString());
            }
        }

        [Fact]
        public void RestoreDefaultsBringsTheBuiltInQuotesBack()
        {
            QuoteManager.SaveQuotes(new[] { new QuoteInfo("Mine", "Me") }.ToList());
            using (Form host = new Form())
            using (ScreenshotsTests.AnswerModal(f => f.DialogResult = DialogResult.Yes))
            {
                DisplayTabPage_UC page = ShowPage(host);
                Assert.Single(QuoteControls(page));
                ScreenshotsTests.Find<Button>(page, "m_RestoreBtn").PerformClick();
                Assert.Equal(QuoteManager.LoadQuotes().Count, QuoteControls(page).Length);
                Assert.True(QuoteControls(page).Length > 1);
            }
            // After the restore, the file holds exactly the built-in resource text.
            Assert.Equal(Properties.Resources.quotes, File.ReadAllText(QuotesFile));
            Assert.Contains(QuoteManager.GetRandomQuote().ToString(), QuoteManager.LoadQuotes().Select(q => q.ToString()));
        }

        [Fact]
        public void OldFormatQuotesAreBlankLineSeparatedQuoteThenSource()
        {
            // Old format: quote line, source line, blank line.
            File.WriteAllText(QuotesFile, "Rest often\r\nAnon\r\n\r\nLook up\r\nTeam\r\n\r\n");
            Assert.Equal(new[] { "Rest often - Anon", "Look up - Team" }, QuoteManager.LoadQuotes().Select(q => q.ToString()));
            QuoteManager.RestoreDefaultQoutes();
        }

        [Fact]
        public void RandomQuoteOfAQuotesFileWithEveryEntryDeletedIsEmpty()
        {
            QuoteManager.SaveQuotes(new System.Collections.Generic.List<QuoteInfo>());
            // With no entries left, the random quote has an empty text and source, which reads " -
            // ".
            Assert.Equal(" - ", QuoteManager.GetRandomQuote().ToString());
            QuoteManager.RestoreDefaultQoutes();
        }

        [Fact]
        public void NewQuoteFormRefusesAnEmptyQuoteOrSource()
        {
            using (NewQuoteForm form = new NewQuoteForm())
            {
                form.Show();
                // Each refusal must show its message box and leave the dialog open.
                Assert.Equal("Quote can't be blank", RefusalMessage(form, "", "Anon"));
                Assert.Equal("Source can't be blank", RefusalMessage(form, "Rest often", ""));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // Null means Ok showed no message box; instead the dialog sets DialogResult.OK.
                Assert.Null(RefusalMessage(form, "Rest often", "Anon"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Rest often - Anon", form.quote.ToString());
            }
        }

        /// <summary>
        /// Clicks Ok and returns the text of the message box it shows (Mono keeps it in the box's
        /// msgbox_text field), or null when none shows.
        /// </summary>
        private static string RefusalMessage(NewQuoteForm form, string quote, string source)
        {
            Type(form, quote, source);
            string message = null;
            using (ScreenshotsTests.AnswerModal(delegate(Form box)
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    // Closing the box lets the modal call return, so PerformClick can finish.
                    box.Close();
                }))
            {
                ScreenshotsTests.Find<Button>(form, "okBtn").PerformClick();
            }
            return message;
        }
    }
}
