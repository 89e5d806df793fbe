/*
 * Tests the screenshot viewer, the start-up removal of old captures, the Clear button and the
 * moving of the data files, using real forms on the test thread. MakeCaptures empties both capture
 * folders and writes a fresh set whose file times carry the given dates, so each test starts from
 * known files. Forms are shown modeless, and their controls or private loader are reached by name
 * or by reflection. Pump and WaitForPage spin the message loop until the UI settles. AnswerModal
 * and MoveAnswering answer the modal windows a click opens, from a timer that ticks inside that
 * window's own loop. Settings and data files that a test moves are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EyeProtectorPro.Screenshot;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class ScreenshotsTests
    {
        /// <summary>
        /// Both folders are resolved once to absolute paths and shared by every test here, so each
        /// test rebuilds their contents with MakeCaptures.
        /// </summary>
        private static readonly string Thumbs = Path.GetFullPath(Global.SCREEN_SHOTS_THUMBS_FOLDER);
        private static readonly string FullSize = Path.GetFullPath(Global.SCREEN_SHOTS_FULLSIZE_FOLDER);

        /// <summary>
        /// Replaces every capture with one per date (thumbnail and full size, same name). The full
        /// size of capture i is 100 + i pixels wide, so a test can tell which one is shown.
        /// </summary>
        private static List<string> MakeCaptures(params DateTime[] dates)
        {
            // Clearing first means files left by an earlier test never change counts, pages or
            // tree nodes.
            foreach (string file in Directory.GetFiles(Thumbs).Concat(Directory.GetFiles(FullSize)))
            {
                File.Delete(file);
            }
            List<string> names = new List<string>();
            for (int i = 0; i < dates.Length; ++i)
            {
                // Two-digit numbers keep name order the same as index order, from capture00 to
                // capture99.
                string name = string.Format("capture{0:00}.jpg", i);
                SaveJpeg(Path.Combine(Thumbs, name), 20, dates[i]);
                // Example: with three dates the full sizes are 100, 101 and 102 pixels wide and
                // every thumbnail is 20 wide; both copies share the name and the date.
                SaveJpeg(Path.Combine(FullSize, name), 100 + i, dates[i]);
                names.Add(name);
            }
            return names;
        }

        private static void SaveJpeg(string path, int width, DateTime date)
        {
            // The blank 15-pixel-high bitmap only has to be a valid JPEG; its width is the one
            // thing the tests read back.
            using (Bitmap bitmap = new Bitmap(width, 15))
            {
                bitmap.Save(path, ImageFormat.Jpeg);
            }
            // The date is set after saving, because writing the file sets its times to now.
            File.SetCreationTime(path, date);
            // Mono reads the creation time as the older of the change and write times.
            File.SetLastWriteTime(path, date);
        }

        /// <summary>
        /// Single throws when no control, or more than one, has that name anywhere below parent, so
        /// a missing or duplicated control fails the test here.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static void Pump(Func<bool> done)
        {
            // The loop ends when done is true or after 10 seconds, with DoEvents letting the forms
            // handle their messages between checks 20 ms apart.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more after the loop, so a timeout fails the test instead of letting it
            // go on with a half-loaded form.
            Assert.True(done());
        }

        /// <summary>
        /// Hands the next modal window (a MessageBox or dialog) to answer, which must close it.
        /// </summary>
        internal static System.Windows.Forms.Timer AnswerModal(Action<Form> answer)
        {
            // Forms already open at the call are never answered, so the caller's own window is not
            // taken for the new modal one.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // A WinForms timer ticks on the UI thread only while messages are pumped, which a
            // modal window's loop does, so answer runs inside that loop.
            timer.Tick += delegate
            {
                // Only a form that is both modal and visible counts, so a window still being built
                // is picked up on a later tick.
                Form modal = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => !known.Contains(f) && f.Modal && f.Visible);
                if (modal != null)
                {
                    // Stopping before answer keeps a later tick, fired while answer clicks
                    // buttons, from handing over the same window again.
                    timer.Stop();
                    answer(modal);
                }
            };
            timer.Start();
            // The caller disposes the timer, usually through using, which also stops it if no
            // modal window ever came.
            return timer;
        }

        private static ViewScreenshotsForm ShowViewer()
        {
            ViewScreenshotsForm form = new ViewScreenshotsForm();
            form.Show();
            // -1 only waits for the first load to end, whatever number of thumbnails it shows.
            WaitForPage(form, -1);
            return form;
        }

        /// <summary>
        /// Waits until the page loader has finished (a page asked for while it runs is dropped)
        /// and, unless count is -1, shows count thumbnails.
        /// </summary>
        private static void WaitForPage(ViewScreenshotsForm form, int count)
        {
            FlowLayoutPanel layout = Find<FlowLayoutPanel>(form, "m_LayoutPanel");
            // The private loader is read by reflection so the wait can follow its IsBusy flag.
            System.ComponentModel.BackgroundWorker loader = (System.ComponentModel.BackgroundWorker)typeof(ViewScreenshotsForm)
                .GetField("m_LoadScreenshotThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            // All three must hold: the worker done, the panel shown again and, if asked, the
            // expected count, such as 3 on the second page of 12 captures.
            Pump(() => !loader.IsBusy && layout.Visible && (count == -1 || layout.Controls.Count == count));
        }

        private static List<PageButton> PageButtons(Form form)
        {
            // Every control in the pages panel is cast to PageButton, so any other kind of control
            // there throws.
            return Find<FlowLayoutPanel>(form, "m_PagesPanel").Controls.Cast<PageButton>().ToList();
        }

        private static DateTime[] TwoDays(int perDay)
        {
            // perDay captures an hour apart from 9:00 on one day, then the same hours on the next
            // day; TwoDays(6) gives 12 captures, index 0 to 5 on the first day and 6 to 11 on the
            // second.
            return Enumerable.Range(0, perDay).Select(i => new DateTime(2026, 3, 10, 9 + i, 0, 0))
                .Concat(Enumerable.Range(0, perDay).Select(i => new DateTime(2026, 3, 11, 9 + i, 0, 0))).ToArray();
        }

        [Fact]
        public void ViewerListsCapturesByDayInPagesOfNine()
        {
            // 12 captures make a full first page of 9 and a second page of 12 - 9 = 3.
            MakeCaptures(TwoDays(6));
            using (ViewScreenshotsForm form = ShowViewer())
            {
                FlowLayoutPanel layout = Find<FlowLayoutPanel>(form, "m_LayoutPanel");
                TreeNode month = Find<TreeView>(form, "m_MenuTree").Nodes["2026"].Nodes["March"];
                // Day nodes are named by day number and listed newest day first.
                Assert.Equal(new[] { "11", "10" }, month.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.StartsWith("11 (", month.Nodes[0].Text);
                Assert.Contains("Breaks: ", month.Nodes[0].ToolTipText);
                Assert.Equal(6, month.Nodes[1].Nodes.Count);
                Assert.Equal(9, layout.Controls.Count);
                // The first thumbnail is the newest capture, index 11, taken at hour 9 + 5 = 14
                // and shown as 02:00 PM.
                Assert.Equal("03-11-2026 02:00 PM", ((PictureUserControl)layout.Controls[0]).Title);

                List<PageButton> pages = PageButtons(form);
                Assert.Equal(new[] { "1", "2" }, pages.Select(p => p.Text));
                Assert.True(pages[0].IsCurrentPage);
                // OnClick is protected, so it is called by reflection to act as a user's click on
                // the second page button.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(pages[1], new object[] { EventArgs.Empty });
                WaitForPage(form, 3);
                Assert.True(pages[1].IsCurrentPage);
                Assert.False(pages[0].IsCurrentPage);

                // Next from the last page wraps to the first.
                Find<Button>(form, "m_NextPageBtn").PerformClick();
                // Nine thumbnails again show that the first page is back.
                WaitForPage(form, 9);
                Assert.True(pages[0].IsCurrentPage);
                form.Close();
            }
        }

        [Fact]
        public void FullscreenStepsThroughTheCapturesNewestFirst()
        {
            // Three captures on one day, full sizes 100, 101 and 102 wide, so each picture shown
            // can be told apart by its width.
            MakeCaptures(new DateTime(2026, 3, 10, 9, 0, 0), new DateTime(2026, 3, 10, 10, 0, 0), new DateTime(2026, 3, 10, 11, 0, 0));
            List<int> widths = new List<int>();
            using (ViewScreenshotsForm form = ShowViewer())
            using (AnswerModal(delegate(Form fullscreen)
                {
                    // Runs inside the fullscreen window's modal loop; reading the width after each
                    // click records which capture the buttons moved to.
                    PictureBox picture = Find<PictureBox>(fullscreen, "m_PictureBox");
                    widths.Add(picture.Image.Width);
                    Find<Button>(fullscreen, "m_NextBtn").PerformClick();
                    widths.Add(picture.Image.Width);
                    Find<Button>(fullscreen, "m_PrevBtn").PerformClick();
                    Find<Button>(fullscreen, "m_PrevBtn").PerformClick();
                    widths.Add(picture.Image.Width);
                    fullscreen.Close();
                }))
            {
                ((PictureUserControl)Find<FlowLayoutPanel>(form, "m_LayoutPanel").Controls[0]).ShowFullscreen();
                // ShowFullscreen returns only once the answer has closed the fullscreen window, so
                // all widths are recorded before the viewer closes.
                form.Close();
            }
            // Newest (102) first, next is the older one (101), two steps back wrap to the oldest (100).
            Assert.Equal(new[] { 102, 101, 100 }, widths);
        }

        [Fact]
        public void DeleteRemovesACaptureAndADay()
        {
            // TwoDays(2) gives capture00 and capture01 on the first day and capture02 and
            // capture03 on the second.
            List<string> names = MakeCaptures(TwoDays(2));
            using (ViewScreenshotsForm form = ShowViewer())
            {
                TreeView tree = Find<TreeView>(form, "m_MenuTree");
                // Deleting goes through the tree's context menu item and acts on whichever node is
                // selected.
                ToolStripItem delete = tree.ContextMenuStrip.Items["deleteToolStripMenuItem"];
                TreeNode month = tree.Nodes["2026"].Nodes["March"];

                // Captures are listed newest first: day 11 holds capture03 and capture02.
                tree.SelectedNode = month.Nodes["11"].Nodes[0];
                // No modal answer is set up here, so a single capture must go without a question;
                // both its files are removed.
                delete.PerformClick();
                Assert.False(File.Exists(Path.Combine(Thumbs, names[3])));
                Assert.False(File.Exists(Path.Combine(FullSize, names[3])));
                Assert.Single(month.Nodes["11"].Nodes);

                // Deleting a whole day asks first; answering Yes removes the day node and both of
                // its captures, leaving only capture02.
                tree.SelectedNode = month.Nodes["10"];
                using (AnswerModal(f => f.DialogResult = DialogResult.Yes))
                {
                    delete.PerformClick();
                }
                Assert.Equal(new[] { "11" }, month.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { names[2] }, Directory.GetFiles(Thumbs).Select(Path.GetFileName));
                Assert.Equal(new[] { names[2] }, Directory.GetFiles(FullSize).Select(Path.GetFileName));
                form.Close();
            }
        }

        [Fact]
        public void PagingRuleNineMakeOnePageAndNoneShowTheNoScreenshotsPanel()
        {
            // Exactly nine captures fill one page, so a single page button is expected.
            MakeCaptures(Enumerable.Range(0, 9).Select(i => new DateTime(2026, 3, 10, 9 + i, 0, 0)).ToArray());
            using (ViewScreenshotsForm form = ShowViewer())
            {
                Assert.Single(PageButtons(form));
                Assert.False(Find<Panel>(form, "uxNoScreenshotsPanel").Visible);
                form.Close();
            }
            // With no dates every capture is deleted and none is made.
            MakeCaptures();
            using (ViewScreenshotsForm form = ShowViewer())
            {
                Assert.Empty(PageButtons(form));
                Assert.Empty(Find<TreeView>(form, "m_MenuTree").Nodes);
                form.Close();
            }
        }

        private static void WithKeepSettings(bool forever, int days, Action action)
        {
            // Only the in-memory settings change; the old values are put back in finally even when
            // action throws, so other tests see them unchanged.
            Properties.Settings settings = Properties.Settings.Default;
            bool oldForever = settings.KeepScreenshotsForever;
            int oldDays = settings.DaysToKeepPictures;
            settings.KeepScreenshotsForever = forever;
            settings.DaysToKeepPictures = days;
            try
            {
                action();
            }
            finally
            {
                settings.KeepScreenshotsForever = oldForever;
                settings.DaysToKeepPictures = oldDays;
            }
        }

        [Fact]
        public void CapturesOlderThanTheDaysToKeepAreRemovedAtStart()
        {
            // With 7 days to keep, the capture 8 days old is removed and the one 6 days old stays.
            List<string> names = MakeCaptures(DateTime.Now.AddDays(-8), DateTime.Now.AddDays(-6));
            WithKeepSettings(false, 7, () => ScreenshotManager.Instance.RemoveOldPictures());
            Assert.Equal(new[] { names[1] }, Directory.GetFiles(Thumbs).Select(Path.GetFileName));
            Assert.Equal(new[] { names[1] }, Directory.GetFiles(FullSize).Select(Path.GetFileName));
        }

        [Fact]
        public void CapturesKeptForeverStayAtStart()
        {
            // Keeping forever overrides the 7 days, so even a capture 400 days old stays.
            MakeCaptures(DateTime.Now.AddDays(-400), DateTime.Now.AddDays(-8));
            WithKeepSettings(true, 7, () => ScreenshotManager.Instance.RemoveOldPictures());
            Assert.Equal(2, Directory.GetFiles(Thumbs).Length);
            Assert.Equal(2, Directory.GetFiles(FullSize).Length);
        }

        [Fact]
        public void ClearOnTheScreenshotsPageRemovesAllCapturesAndData()
        {
            MakeCaptures(TwoDays(1));
            // An entry is put into the data store too, to show that Clear empties it as well as
            // the folders.
            ZipManager.Instance.AddFile("clear.txt", new MemoryStream(Encoding.UTF8.GetBytes("x")));
            using (Form host = new Form())
            using (AnswerModal(f => f.DialogResult = DialogResult.Yes))
            {
                // The page is hosted in a plain form and shown so its controls exist when the
                // button is clicked; the Yes answer is for the question Clear asks.
                host.Controls.Add(new ScreenshotsTabPage_UC());
                host.Show();
                Find<Button>(host, "m_ClearBtn").PerformClick();
            }
            Assert.Empty(Directory.GetFiles(Thumbs));
            Assert.Empty(Directory.GetFiles(FullSize));
            Assert.False(ZipManager.Instance.FileExists("clear.txt"));
        }

        [Fact]
        public void MovedDataFileStaysReadable()
        {
            // A new folder named by a GUID in the temp directory, so no earlier run can have left
            // a data file there.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ZipManager.Instance.AddFile("moved.txt", new MemoryStream(Encoding.UTF8.GetBytes("kept")));
            try
            {
                // MoveDataFile returns true on success; the file must then sit only in the new
                // folder and still give back its entries.
                Assert.True(ZipManager.Instance.MoveDataFile(folder));
                Properties.Settings.Default.ScreenshotFolder = folder;
                Assert.True(File.Exists(Path.Combine(folder, "screens.dat")));
                Assert.False(File.Exists(Path.Combine(Path.GetFullPath(Global.BASE_FOLDER), "screens.dat")));
                MemoryStream content = new MemoryStream();
                ZipManager.Instance.GetFile(content, "moved.txt");
                Assert.Equal("kept", Encoding.UTF8.GetString(content.ToArray()));
            }
            finally
            {
                // Moved back to the base folder and the entry removed, so later tests find the
                // data file where they expect it.
                ZipManager.Instance.MoveDataFile(Global.BASE_FOLDER);
                Properties.Settings.Default.ScreenshotFolder = "";
                ZipManager.Instance.RemoveFile("moved.txt");
            }
        }

        /// <summary>
        /// A new folder that already holds a file of this name, with the text "old".
        /// </summary>
        private static string FolderWith(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), "old");
            return folder;
        }

        /// <summary>
        /// Runs the move, giving the answer to its prompt and to a failure message after it.
        /// </summary>
        private static bool MoveAnswering(DialogResult answer, Func<string, bool> move, string folder)
        {
            // Unlike AnswerModal, this timer answers every visible modal form on every tick, so
            // the overwrite question and any failure message after it get the same answer.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        modal.DialogResult = answer;
                    }
                };
                timer.Start();
                // move runs on this thread and the timer ticks inside the modal loops it opens;
                // the timer is disposed once move returns.
                return move(folder);
            }
        }

        [Fact]
        public void DataFileMovedOntoAnExistingOneReplacesItOnYesAndStaysWhereItIsOnNo()
        {
            string no = FolderWith("screens.dat"), yes = FolderWith("screens.dat");
            string baseFile = Path.Combine(Path.GetFullPath(Global.BASE_FOLDER), "screens.dat");
            ZipManager.Instance.AddFile("moved.txt", new MemoryStream(Encoding.UTF8.GetBytes("kept")));
            try
            {
                // No leaves the data file where it is and returns false, keeping the old file in
                // place; Yes replaces the old file and returns true.
                Assert.False(MoveAnswering(DialogResult.No, ZipManager.Instance.MoveDataFile, no));
                Assert.True(MoveAnswering(DialogResult.Yes, ZipManager.Instance.MoveDataFile, yes));
                Assert.Equal("old", File.ReadAllText(Path.Combine(no, "screens.dat")));
                Assert.False(File.Exists(baseFile));
                MemoryStream content = new MemoryStream();
                ZipManager.Instance.GetFile(content, "moved.txt");
                Assert.Equal("kept", Encoding.UTF8.GetString(content.ToArray()));
            }
            finally
            {
                // Answered Yes so that any question on the way back lets the move happen.
                MoveAnswering(DialogResult.Yes, ZipManager.Instance.MoveDataFile, Global.BASE_FOLDER);
                ZipManager.Instance.RemoveFile("moved.txt");
            }

            // Nothing names the screenshot info file yet, so the test names one.
            System.Reflection.FieldInfo info = typeof(ScreenshotManager).GetField("_dataSetFilename", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The current info file is made here with the text mine and set into the private field
            // by reflection.
            string mine = Path.Combine(FolderWith("screeninfo.dat"), "screeninfo.dat");
            File.WriteAllText(mine, "mine");
            info.SetValue(ScreenshotManager.Instance, mine);
            try
            {
                // No refuses to overwrite the target's file: the result is false and the field
                // still names the old file.
                Assert.False(MoveAnswering(DialogResult.No, ScreenshotManager.Instance.MoveDataFile, FolderWith("screeninfo.dat")));
                Assert.Equal(mine, info.GetValue(ScreenshotManager.Instance));
                yes = FolderWith("screeninfo.dat");
                // Yes moves the file: the target now holds mine and the old path is gone.
                Assert.True(MoveAnswering(DialogResult.Yes, ScreenshotManager.Instance.MoveDataFile, yes));
                Assert.Equal("mine", File.ReadAllText(Path.Combine(yes, "screeninfo.dat")));
                Assert.False(File.Exists(mine));
            }
            finally
            {
                info.SetValue(ScreenshotManager.Instance, null);
            }
        }
    }
}
