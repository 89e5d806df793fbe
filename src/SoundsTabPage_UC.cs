using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class SoundsTabPage_UC : UserControl
    {
    }
}
