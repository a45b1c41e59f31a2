using System.Windows.Forms;

namespace ElvaDor
{
    /// <summary>
    /// Shows the query that a profile file carries under its caption; No stops the load.
    /// </summary>
    public partial class FormLXML_LoadQuery : Form
    {
        public FormLXML_LoadQuery(string sCaption, string sQueryText)
        {
            InitializeComponent();
            Text = sCaption;
            textBoxLoadQuery.Text = sQueryText;
        }
    }
}
