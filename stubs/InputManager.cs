// Stand-in for the InputManager library's global keyboard and mouse hooks, which exist on
// Windows only. Installing and uninstalling do nothing; no global events arrive here.
using System;

namespace InputManager
{
    public static class KeyboardHook
    {
        public static event EventHandler KeyDown;
        public static void InstallHook() { }
        public static void UninstallHook() { }
    }

    public static class MouseHook
    {
        public static event EventHandler MouseAction;
        public static void InstallHook() { }
        public static void UninstallHook() { }
    }
}
