/*
 * Edits workshop contact details kept as configuration values: the Load handler copies nine stored
 * values into the text boxes, and the OK button's Click handler writes them back under the same
 * keys. Cancel has no handler, so it leaves stored values unchanged. The seal number is never read
 * from or written to configuration; callers read it through GetSealNumber.
 */
using System;
using System.Windows.Forms;
using ElvaDor.GalderioConfiguration;

namespace ElvaDor
{
    public partial class FormWorkshopData : Form
    {
        public FormWorkshopData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first loaded, after InitializeComponent has created the boxes;
        /// each key matches one written in buttonOK_Click.
        /// </summary>
        private void FormWorkshopData_Load(object sender, EventArgs e)
        {
            textBoxWSName.Text = XMLSerialize.GetConfigurationValue("WSName", "");
            textBoxWSAddress.Text = XMLSerialize.GetConfigurationValue("WSAddress", "");
            textBoxWSZipCode.Text = XMLSerialize.GetConfigurationValue("WSZipCode", "");
            textBoxWSCity.Text = XMLSerialize.GetConfigurationValue("WSCity", "");
            textBoxWSCountry.Text = XMLSerialize.GetConfigurationValue("WSCountry", "");
            textBoxWSPhoneNumber.Text = XMLSerialize.GetConfigurationValue("WSPhoneNumber", "");
            textBoxWSFaxNumber.Text = XMLSerialize.GetConfigurationValue("WSFaxNumber", "");
            textBoxWSEmail.Text = XMLSerialize.GetConfigurationValue("WSEmail", "");
            textBoxWSHomePage.Text = XMLSerialize.GetConfigurationValue("WSHomePage", "");
        }

        /// <summary>
        /// The OK button also carries DialogResult.OK, so a modal dialog closes after this handler;
        /// all values are written whether or not they changed.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            XMLSerialize.SetConfigurationValue("WSName", textBoxWSName.Text);
            XMLSerialize.SetConfigurationValue("WSAddress", textBoxWSAddress.Text);
            XMLSerialize.SetConfigurationValue("WSZipCode", textBoxWSZipCode.Text);
            XMLSerialize.SetConfigurationValue("WSCity", textBoxWSCity.Text);
            XMLSerialize.SetConfigurationValue("WSCountry", textBoxWSCountry.Text);
            XMLSerialize.SetConfigurationValue("WSPhoneNumber", textBoxWSPhoneNumber.Text);
            XMLSerialize.SetConfigurationValue("WSFaxNumber", textBoxWSFaxNumber.Text);
            XMLSerialize.SetConfigurationValue("WSEmail", textBoxWSEmail.Text);
            XMLSerialize.SetConfigurationValue("WSHomePage", textBoxWSHomePage.Text);
            if (textBoxWSLatitude != null)
                XMLSerialize.SetConfigurationValue("Latitude", textBoxWSLatitude.Text);
            if (textBoxWSLongitude != null)
                XMLSerialize.SetConfigurationValue("Longitude", textBoxWSLongitude.Text);
        }

        /// <summary>
        /// The box starts empty on each new form, since Load does not fill it.
        /// </summary>
        public string GetSealNumber()
        {
            return textBoxWSSealNumber.Text;
        }       
    }
}
