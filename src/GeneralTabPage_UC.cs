using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class GeneralTabPage_UC : UserControl
    {
    }
}
