using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class ScreenshotsTabPage_UC : UserControl
    {
    }
}
