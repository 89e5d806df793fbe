using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class DisplayTabPage_UC : UserControl
    {
    }
}
