/*
 * Edits one QuoteInfo through two text boxes, writing each change straight into the held object
 * and raising QuoteChanged. The delete button only raises QuoteDeleted and leaves the removal to
 * the listener.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class QuoteControl : UserControl
    {
        /// <summary>
        /// The object is shared, not copied: edits change the instance passed to Quote, so the
        /// owner sees them without reading Quote back.
        /// </summary>
        private QuoteInfo _quote;
        public QuoteInfo Quote
        {
            get
            {
                return _quote;
            }
            set
            {
                // Setting the boxes fires their TextChanged handlers, but the stored values
                // already match, so assigning a quote raises no QuoteChanged.
                _quote = value;
                this.sourceBox.Text = _quote.Source;
                this.quoteBox.Text = _quote.Quote;
            }
        }
        public event EventHandler QuoteChanged;
        public event EventHandler QuoteDeleted;

        public bool DeleteEnabled
        {
            get
            {
                return this.deleteBtn.Enabled;
            }

            set
            {
                this.deleteBtn.Enabled = value;
            }
        }

        public QuoteControl()
        {
            InitializeComponent();
            this.Quote = new QuoteInfo("empty", "empty");
        }

        public QuoteControl(QuoteInfo quote)
        {
            InitializeComponent();
            this.Quote = quote;
        }

        private void quoteBox_TextChanged(object sender, EventArgs e)
        {
            // Line breaks are stored as spaces. Typing a line break between a and b stores "a  b"
            // with two spaces, while the box itself keeps the break.
            if (_quote.Quote != quoteBox.Text)
            {
                _quote.Quote = quoteBox.Text.Replace('\r', ' ').Replace('\n', ' ');
                if (QuoteChanged != null) QuoteChanged(this, new EventArgs());
            }
        }

        private void sourceBox_TextChanged(object sender, EventArgs e)
        {
            if (_quote.Source != sourceBox.Text)
            {
                _quote.Source = sourceBox.Text;
                if (QuoteChanged != null) QuoteChanged(this, new EventArgs());
            }
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (QuoteDeleted != null) QuoteDeleted(this, new EventArgs());
        }
    }

    /// <summary>
    /// Holds the text of one entry; ToString joins the two parts as "quote - source".
    /// </summary>
    public class QuoteInfo
    {
        public String Quote { get; set; }
        public String Source { get; set; }

        public QuoteInfo(String quote, String source)
        {
            this.Quote = quote;
            this.Source = source;
        }

        public override string ToString()
        {
            return Quote + " - " + Source;
        }
    }
}
