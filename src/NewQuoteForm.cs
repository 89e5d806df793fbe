/*
 * Dialog for entering a quote. The embedded QuoteControl has its delete button disabled, and OK
 * copies the control's quote into the public field but sets DialogResult only when both source and
 * quote are non-empty.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class NewQuoteForm : Form
    {
        public QuoteInfo quote;

        public NewQuoteForm()
        {
            InitializeComponent();
            this.TopMost = Properties.Settings.Default.alwaysOnTop;
            this.quoteControl.DeleteEnabled = false;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            quote = this.quoteControl.Quote;
            // Only an exactly empty string is rejected; text made of spaces passes.
            if (quote.Source == "")
            {
                MessageBox.Show("Source can't be blank");
                return;
            }
            else if (quote.Quote == "")
            {
                MessageBox.Show("Quote can't be blank");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
