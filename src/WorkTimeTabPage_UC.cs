using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class WorkTimeTabPage_UC : UserControl
    {
    }
}
