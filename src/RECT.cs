using System.Runtime.InteropServices;

namespace EyeProtectorPro
{
    /// <summary>
    /// Sequential layout keeps the Win32 RECT field order: left, top, right, bottom.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
