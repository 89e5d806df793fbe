/*
 * Declares the user32 and gdi32 entry points for drawing a per-pixel-alpha layered window. The
 * usual order is to get a screen DC, create a compatible memory DC, select a bitmap into it and
 * call UpdateLayeredWindow with a BLENDFUNCTION, then select the old object back and release or
 * delete each handle. Only GetDC and CreateCompatibleDC pass through wrappers that turn an
 * exception into IntPtr.Zero; the other methods are the bare imports.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace EyeProtectorPro
{
    /// <summary>
    /// The user32 / gdi32 calls SplashForm draws its layered window with. GetDC and
    /// CreateCompatibleDC are called before SplashForm's try block, so where the libraries are
    /// missing (Mono) they give IntPtr.Zero instead of throwing; the calls inside it then fail there.
    /// </summary>
    class API
    {
        public const byte AC_SRC_OVER = 0;
        public const byte AC_SRC_ALPHA = 1;
        public const int ULW_ALPHA = 2;

        /// <summary>
        /// Pack = 1 with four byte fields gives the packed four-byte layout that the native blend
        /// pointer expects, so the field order must stay as declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error give the reason after this returns false.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        [DllImport("user32.dll", EntryPoint = "GetDC", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr NativeGetDC(IntPtr hWnd);

        public static IntPtr GetDC(IntPtr hWnd)
        {
            try
            {
                return NativeGetDC(hWnd);
            }
            catch (Exception)
            {
                // Any exception from loading or calling the import ends here, so callers test for
                // the same IntPtr.Zero that a failed native call returns.
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Each handle from GetDC is given back through ReleaseDC, while a DC from
        /// CreateCompatibleDC is freed with DeleteDC instead.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr NativeCreateCompatibleDC(IntPtr hDC);

        public static IntPtr CreateCompatibleDC(IntPtr hDC)
        {
            try
            {
                return NativeCreateCompatibleDC(hDC);
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// The return value is the object that was selected before. Select it back before calling
        /// DeleteObject on the bitmap, because GDI does not delete an object that is still selected
        /// into a DC.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true)]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
