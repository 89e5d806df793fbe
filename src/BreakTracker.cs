using System;

namespace EyeProtectorPro
{
    class BreakTracker
    {
        private static readonly BreakTracker m_Instance = new BreakTracker();
        public static BreakTracker Instance { get { return m_Instance; } }
        public void StartBreak(bool rest) { }
        public void BreakEnded() { }
        public void SkipBreak() { }
        public TimeSpan GetBreakForDate(DateTime date) { return TimeSpan.Zero; }
    }

    class BreakForm
    {
        public static string[] breakImages = { "exc1" };
    }
}
