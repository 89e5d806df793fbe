/*
 * A borderless note window that reports each change of its text, position, size and visibility to
 * Notes.Instance under its ID. Mouse handlers on the form move it so the grabbed point stays under
 * the cursor. Handlers on the grip label resize it by how far the cursor has travelled on screen
 * since the press. The m_Loaded flag, set last in the constructor, keeps setup assignments from
 * being reported as edits. Context menu items send delete, hide and topmost requests to
 * Notes.Instance rather than changing the form directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Borderless sticky note. The text is kept through Notes as it is typed; the top strip drags
    /// the note and the corner grip resizes it.
    /// </summary>
    public partial class NoteForm : Form
    {
        /// <summary>
        /// False until the constructor has set location and text; the text, location and size
        /// handlers report nothing while it is false, so setup values are not sent to Notes as
        /// edits.
        /// </summary>
        private bool m_Loaded;

        private bool m_Dragging;
        /// <summary>
        /// Where the press landed, relative to the control that raised MouseDown; it stays fixed
        /// for the whole drag.
        /// </summary>
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        private Point m_CurrentScreenPos;

        private bool m_Resizing;
        private Point m_ResizeStart;
        private Size m_ResizeStartSize;

        public int ID { get; private set; }

        public string NoteText
        {
            get { return m_TextBox.Text; }
            set { m_TextBox.Text = value; }
        }

        public NoteForm(int id, string text, Point location)
        {
            InitializeComponent();
            ID = id;
            Location = location;
            m_TextBox.Text = text;
            // Puts the caret at the start with nothing selected, so the loaded text does not
            // appear highlighted.
            m_TextBox.Select(0, 0);
            // Set last so that none of the assignments above reach Notes.Instance.
            m_Loaded = true;
        }

        private void m_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_Loaded)
                Notes.Instance.Edit(ID, m_TextBox.Text);
        }

        private void NoteForm_LocationChanged(object sender, EventArgs e)
        {
            if (m_Loaded)
                Notes.Instance.UpdatePosition(ID, Location);
        }

        private void NoteForm_SizeChanged(object sender, EventArgs e)
        {
            if (m_Loaded)
                Notes.Instance.UpdateSize(ID, Size);
        }

        private void NoteForm_Load(object sender, EventArgs e)
        {
            // The location set in the constructor was not reported because m_Loaded was still
            // false, so it is reported once here.
            Notes.Instance.UpdatePosition(ID, Location);
        }

        private void NoteForm_VisibleChanged(object sender, EventArgs e)
        {
            // Not gated by m_Loaded, so every show and hide is reported, including the first show
            // and Hide from the link label.
            Notes.Instance.UpdateVisible(ID, Visible);
        }

        #region Dragging

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                m_CurrentScreenPos = PointToScreen(e.Location);
                // Example: a press at (10, 5) with the cursor now at screen (500, 300) moves the
                // form to (490, 295).
                m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
                m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;
                Location = m_NewLocation;
            }
        }

        #endregion Dragging

        #region Resizing

        private void m_GripLbl_MouseDown(object sender, MouseEventArgs e)
        {
            m_Resizing = true;
            // Kept in screen coordinates because the grip moves with the form's corner while the
            // form grows.
            m_ResizeStart = m_GripLbl.PointToScreen(e.Location);
            m_ResizeStartSize = Size;
        }

        private void m_GripLbl_MouseUp(object sender, MouseEventArgs e)
        {
            m_Resizing = false;
        }

        private void m_GripLbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Resizing)
            {
                Point pos = m_GripLbl.PointToScreen(e.Location);
                // Example: start size 200×150 and a press at screen (400, 300), with the cursor
                // now at (430, 280), gives 230×130.
                Size = new Size(m_ResizeStartSize.Width + pos.X - m_ResizeStart.X, m_ResizeStartSize.Height + pos.Y - m_ResizeStart.Y);
            }
        }

        #endregion Resizing

        #region Events

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Hide();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Notes.Instance.Remove(ID);
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the link label, this only reports false to Notes.Instance and does not call
            // Hide here.
            Notes.Instance.UpdateVisible(ID, false);
        }

        private void alwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            Notes.Instance.UpdateTopMost(ID, alwaysOnTopToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Items[0] must stay the Always on Top entry.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (contextMenuStrip1.Items[0] as ToolStripMenuItem).Checked = TopMost;
        }

        private void NoteForm_DoubleClick(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(Cursor.Position);
        }

        #endregion Events
    }
}
