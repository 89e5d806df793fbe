/*
 * Edits the text lists that QuoteManager keeps, one list per QuoteType chosen in the combo box.
 * Choosing a type loads its list once into m_Texts and rebuilds the panel. Adding and deleting
 * change that cached list and the panel together, and nothing reaches disk until SaveQuotes writes
 * every list that was loaded. Restore Defaults goes to QuoteManager at once and then reloads the
 * list, which drops unsaved edits for that type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// The Display page: the editor of the quote texts, one QuoteControl per entry. Each file is
    /// read when first chosen and written by SaveQuotes on the settings window's OK.
    /// </summary>
    public partial class DisplayTabPage_UC : UserControl
    {
        /// <summary>
        /// Only the types opened in this control are cached, so SaveQuotes leaves the files of
        /// unvisited types untouched.
        /// </summary>
        private Dictionary<QuoteManager.QuoteType, List<QuoteInfo>> m_Texts = new Dictionary<QuoteManager.QuoteType, List<QuoteInfo>>();
        private QuoteManager.QuoteType m_Type;

        public DisplayTabPage_UC()
        {
            InitializeComponent();
            foreach (QuoteManager.QuoteType type in Enum.GetValues(typeof(QuoteManager.QuoteType)))
            {
                m_TextCombo.Items.Add(type);
            }
            // Setting the index raises SelectedIndexChanged, which loads and shows the first type,
            // so m_Type has an entry in m_Texts before any button can be clicked.
            m_TextCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// quotes.txt has its own reader and writer; the other files go through LoadText and
        /// SaveText.
        /// </summary>
        private static List<QuoteInfo> LoadTexts(QuoteManager.QuoteType type)
        {
            if (type == QuoteManager.QuoteType.Quote)
            {
                return QuoteManager.LoadQuotes();
            }
            return QuoteManager.LoadText(type);
        }

        public void SaveQuotes()
        {
            foreach (KeyValuePair<QuoteManager.QuoteType, List<QuoteInfo>> texts in m_Texts)
            {
                if (texts.Key == QuoteManager.QuoteType.Quote)
                {
                    QuoteManager.SaveQuotes(texts.Value);
                }
                else
                {
                    QuoteManager.SaveText(texts.Key, texts.Value);
                }
            }
        }

        private void ShowTexts()
        {
            m_QuotesPanel.SuspendLayout();
            // Disposing a control removes it from the panel, so the loop always takes index 0
            // until the panel is empty.
            while (m_QuotesPanel.Controls.Count > 0)
            {
                m_QuotesPanel.Controls[0].Dispose();
            }
            foreach (QuoteInfo quote in m_Texts[m_Type])
            {
                AddQuoteControl(quote);
            }
            m_QuotesPanel.ResumeLayout();
        }

        private QuoteControl AddQuoteControl(QuoteInfo quote)
        {
            // The text is set last, so the quote box wraps at its final width.
            QuoteControl quoteControl = new QuoteControl();
            quoteControl.Width = m_QuotesPanel.ClientSize.Width - 25;
            quoteControl.QuoteDeleted += new EventHandler(quoteControl_QuoteDeleted);
            quoteControl.Parent = m_QuotesPanel;
            quoteControl.Quote = quote;
            return quoteControl;
        }

        private void quoteControl_QuoteDeleted(object sender, EventArgs e)
        {
            QuoteControl quoteControl = (QuoteControl)sender;
            // The entry is removed by reference, which works because every shown control was given
            // an entry from m_Texts[m_Type], the type still on display.
            m_Texts[m_Type].Remove(quoteControl.Quote);
            quoteControl.Dispose();
        }

        private void m_TextCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Type = (QuoteManager.QuoteType)m_TextCombo.SelectedItem;
            if (!m_Texts.ContainsKey(m_Type))
            {
                m_Texts[m_Type] = LoadTexts(m_Type);
            }
            ShowTexts();
        }

        private void m_AddBtn_Click(object sender, EventArgs e)
        {
            using (NewQuoteForm form = new NewQuoteForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_Texts[m_Type].Add(form.quote);
                    // The new entry goes to the end of the list and of the panel, and the panel
                    // scrolls to show it.
                    m_QuotesPanel.ScrollControlIntoView(AddQuoteControl(form.quote));
                }
            }
        }

        private void m_RestoreBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Replace these texts with the built-in ones?", "Restore Defaults?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            // The defaults are written by QuoteManager at once, not on SaveQuotes.
            if (m_Type == QuoteManager.QuoteType.Quote)
            {
                QuoteManager.RestoreDefaultQoutes();
            }
            else
            {
                QuoteManager.RestoreDefaultText(m_Type);
            }
            // Only this type's cached list is replaced; edits to other types still wait for
            // SaveQuotes.
            m_Texts[m_Type] = LoadTexts(m_Type);
            ShowTexts();
        }
    }
}
