/*
 * Tests for notes. Two notes are added and changed through their text box, position, size and
 * context menu, and then the data file is read directly to check what was saved. The kept note is
 * then closed and reloaded, and must come back as it was left.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class NotesTests
    {
        private static void ClickMenu(NoteForm note, string text)
        {
            // Menu items are matched by their display text; First throws if no item has that text.
            note.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
        }

        [Fact]
        public void NotesAreEditedMovedResizedHiddenPutOnTopDeletedAndComeBackAsLeft()
        {
            Notes notes = Notes.Instance;
            notes.Load(false, null);
            notes.Add("first");
            notes.Add("second");
            // The two notes just added are the last two forms in the list.
            NoteForm kept = notes.GetAllForms()[notes.Count - 2];
            NoteForm deleted = notes.GetAllForms()[notes.Count - 1];
            int keptId = kept.ID, deletedId = deleted.ID;

            kept.Controls.Find("m_TextBox", true)[0].Text = "first, edited";
            kept.Location = new Point(320, 210);
            kept.Size = new Size(260, 190);
            ClickMenu(kept, "Always on Top");
            ClickMenu(kept, "Hide");
            ClickMenu(deleted, "Delete");
            // A forced save makes the file below reflect every change made above.
            DB_Manager.Instance.Save(true);

            // What a restart reads: the data file.
            timemanager.Database saved = new timemanager.Database();
            saved.ReadXml(Global.BASE_FOLDER + "\\timemanager.dat");
            // Unlike a removed clock, a deleted note leaves no row in the file.
            Assert.Empty(saved.Tables["Notes"].Select("id='" + deletedId + "'"));
            DataRow row = saved.Tables["Notes"].Select("id='" + keptId + "'")[0];
            Assert.Equal("first, edited", (string)row["text"]);
            // The expected true and false come from the menu clicks: Always on Top set topMost,
            // and Hide cleared visible.
            Assert.Equal(new object[] { 320, 210, 260, 190, false, true },
                new[] { row["x"], row["y"], row["width"], row["height"], row["visible"], row["topMost"] });
            Assert.Null(notes.GetNote(deletedId));

            // Load builds the note again from its row as it was left.
            notes.GetAllForms().Remove(kept);
            kept.Close();
            notes.Load(false, null);
            NoteForm reloaded = notes.GetNote(keptId);
            Assert.Equal(new Point(320, 210), reloaded.Location);
            Assert.Equal(new Size(260, 190), reloaded.Size);
            Assert.True(reloaded.TopMost);
            Assert.False(reloaded.Visible);
            Assert.Equal("first, edited", reloaded.Controls.Find("m_TextBox", true)[0].Text);
            notes.Remove(keptId);
        }
    }
}
