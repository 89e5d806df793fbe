using System;
using System.Drawing;

namespace EyeProtectorPro
{
    public class Clocks
    {
        public delegate void CountChangedEvent(int count);
        public event CountChangedEvent Event_CountChanged;
        public delegate void VisibleChangedEvent(bool visible);
        public event VisibleChangedEvent Event_VisibleChanged;
        public delegate void ShowPurchasePromptDelegate(string text);
        private static Clocks m_Instance = new Clocks();
        public static Clocks Instance { get { return m_Instance; } }
        public int Count { get { return 0; } }
        public int VisableCount { get { return 0; } }
        public void Load(bool isFreeVersion, ShowPurchasePromptDelegate purchasePrompt) { }
        public void HideAll() { }
        public void ShowAll() { }
        public void UpdateCustomTime(int id, DateTime time) { }
        public void UpdatePosition(int id, Point location) { }
        public void Remove(int id) { }
        public void UpdateVisible(int id, bool visible) { }
        public void UpdateTopMost(int id, bool topMost) { }
    }
}
