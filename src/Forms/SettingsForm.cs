using System;

namespace EyeProtectorPro.Forms
{
    public enum SettingsTabID
    {
        Home,
        /// <summary>
        /// Breaks = 0 gives it the same value as Home, so General is 1 and a value of 0 cannot tell
        /// Home from Breaks.
        /// </summary>
        Breaks=0,
        General,
        WorkTime,
        Utilities,
        Screenshots,
        Sounds,
        Display,
        Register
    }

    public enum SettingsSubTabID
    {
        None,
        Usability,
        Enforcement
    }
}

namespace EyeProtectorPro
{
    public delegate void SettingsSavedEventHandler(object sender, EventArgs e);
}
