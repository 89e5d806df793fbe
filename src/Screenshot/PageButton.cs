using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro.Screenshot
{
    /// <summary>
    /// One page number in the screenshots viewer's page bar. The viewer sets Text, Tag (the
    /// zero-based page) and Click; the current page is drawn highlighted.
    /// </summary>
    public class PageButton : Label
    {
        private bool m_IsCurrentPage;

        public bool IsCurrentPage
        {
            get
            {
                return m_IsCurrentPage;
            }
            set
            {
                m_IsCurrentPage = value;
                this.BackColor = value ? SystemColors.Highlight : SystemColors.Control;
                this.ForeColor = value ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }

        public PageButton()
        {
            this.AutoSize = false;
            this.Size = new Size(30, 30);
            this.Margin = new Padding(1);
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Hand;
        }
    }
}
