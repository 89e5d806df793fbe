using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class RegisterTabPage_UC : UserControl
    {
    }
}
