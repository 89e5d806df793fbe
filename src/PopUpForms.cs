using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class AlarmPopUpForm : Form
    {
        public AlarmPopUpForm(int id, DateTime startTime, DateTime now, string message, bool stopReminding) { }
    }
    public class CountdownPopUpForm : Form
    {
        public CountdownPopUpForm(int id, TimeSpan reminder) { }
    }
    public class StopwatchNoteForm : Form
    {
        public StopwatchNoteForm(int id, TimeSpan elapsed) { }
    }
    public class TimerForm : Form
    {
        public TimerForm(int id, string title, bool running, Point location, TimeSpan startTime) { ID = id; }
        public int ID { get; private set; }
        public void SetTicks(long ticks) { }
        public string SoundPath { get; set; }
        public string Title { get; set; }
        public TimeSpan StartTime { get; set; }
        public void ResetTimer() { }
    }
    public class NoteForm : Form
    {
        public NoteForm(int id, string text, Point location) { ID = id; }
        public int ID { get; private set; }
    }
    public class MainGUIBarPopup : Form
    {
        public string Title { get; set; }
    }
    public class ImageButton : Control
    {
        public void SetImages(Image normal, Image over, Image down) { }
    }
    public class HomeTabButton : Control
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public Image IconImage { get; set; }
    }
    public class ProgressBar : Control
    {
        public int MaxValue { get; set; }
        public int Value { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public Color GlowColor { get; set; }
        public Color HighlightColor { get; set; }
    }
}

namespace EyeProtectorPro.Screenshot
{
    public class PictureUserControl : Control
    {
        public PictureUserControl(string title) { Title = title; }
        public string Title { get; private set; }
        public Image Image { get; set; }
        public string ImageFileName { get; set; }
        public void ShowFullscreen() { }
    }
    public class PageButton : Control
    {
        public bool IsCurrentPage { get; set; }
    }
}
