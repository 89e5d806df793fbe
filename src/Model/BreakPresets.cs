/*
 * Break preset choices; Custom is 0, the enum default.
 */
using System.Windows.Forms;

namespace EyeProtectorPro.Model
{
    public enum BreakPresets
    {
        Custom,
        Low,
        Medium,
        High,
        Hourly
    }
}
