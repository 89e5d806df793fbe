using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// The small caption the time bar shows above a hovered button. It never takes the focus, so
    /// the main window keeps getting the mouse events that move and hide it.
    /// </summary>
    public partial class MainGUIBarPopup : Form
    {
        public MainGUIBarPopup()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return m_TitleLbl.Text; }
            set { m_TitleLbl.Text = value; }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
