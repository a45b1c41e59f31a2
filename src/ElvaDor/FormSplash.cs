using System.Windows.Forms;

namespace ElvaDor
{
    /// <summary>
    /// Shown on its own thread while the main window is built.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
