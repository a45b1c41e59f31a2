using System.Windows.Forms;

namespace ElvaDor
{
    /// <summary>
    /// Asked before a profile or report is loaded; Cancel stops the load.
    /// </summary>
    public partial class FormDisclaimerProfile : Form
    {
        public FormDisclaimerProfile()
        {
            InitializeComponent();
        }
    }
}
