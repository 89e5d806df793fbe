/*
 * Win32 appbar interop types: the screen edge values, the appbar message codes numbered from 0 in
 * declaration order, and the data structure that goes with those messages.
 */
using System;
using System.Runtime.InteropServices;


namespace EyeProtectorPro
{
    enum ABEdge
    {
        ABE_LEFT = 0,
        ABE_TOP,
        ABE_RIGHT,
        ABE_BOTTOM
    };

    enum ABMsg
    {
        ABM_NEW = 0,
        ABM_REMOVE,
        ABM_QUERYPOS,
        ABM_SETPOS,
        ABM_GETSTATE,
        ABM_GETTASKBARPOS,
        ABM_ACTIVATE,
        ABM_GETAUTOHIDEBAR,
        ABM_SETAUTOHIDEBAR,
        ABM_WINDOWPOSCHANGED,
        ABM_SETSTATE
    };

    /// <summary>
    /// Win32API AppBar message handling structure
    /// </summary>
    /// <remarks>See shellapi.h for documentation</remarks>
    [StructLayout(LayoutKind.Sequential)]
    struct APPBARDATA
    {
        /// <summary>
        /// Under the Win32 convention for this structure, the caller sets this to the structure's
        /// size in bytes.
        /// </summary>
        public int cbSize;
        public IntPtr hWnd;
        public int uCallbackMessage;
        public int uEdge;
        public RECT rc;
        public IntPtr lParam;
    };

}
