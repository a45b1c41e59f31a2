/*
 * Checks the workshop data dialog: OK stores the nine workshop items in the configuration, Cancel
 * stores nothing, and a new dialog shows what was stored. Type fills every text box with a prefix
 * and clicks the button. The test also writes a profile to check that the stored values and the
 * seal number end up in its Profileheader.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ElvaDor.GalderioConfiguration;
using Xunit;

namespace ElvaDor.Tests
{
    public class WorkshopDataTests
    {
        /// <summary>
        /// The nine configuration keys, each with a text box in the dialog named "textBox" plus the
        /// key. The seal number is not among them.
        /// </summary>
        static readonly string[] Keys = { "WSName", "WSAddress", "WSZipCode", "WSCity", "WSCountry", "WSPhoneNumber", "WSFaxNumber", "WSEmail", "WSHomePage" };

        static Action<Form> Type(string prefix, DialogResult result)
        {
            return dialog =>
            {
                foreach (string key in Keys)
                    Ui.Find<TextBox>(dialog, "textBox" + key).Text = prefix + key;
                Ui.Find<TextBox>(dialog, "textBoxWSSealNumber").Text = prefix + "Seal";
                // The click goes through the real button, so whatever its handler does on OK or
                // Cancel is included in the test.
                Ui.Find<Button>(dialog, result == DialogResult.OK ? "buttonOK" : "buttonCancel").PerformClick();
            };
        }

        [Fact]
        public void OkStoresAllNineValuesAndCancelStoresNothing()
        {
            Ui.Run(form =>
            {
                string[] shown = null;
                using (new Dialogs(Type("a", DialogResult.OK)))
                    Assert.Equal(DialogResult.OK, form.formWorkshopData.ShowDialog(form));
                Assert.Equal(Keys.Select(key => "a" + key), Keys.Select(key => XMLSerialize.GetConfigurationValue(key, "")));
                // The seal number is read back from the form, not from the configuration.
                Assert.Equal("aSeal", form.formWorkshopData.GetSealNumber());

                // A new dialog shows what was stored; Cancel stores nothing.
                using (var dialog = new FormWorkshopData())
                using (new Dialogs(d => { shown = Keys.Select(key => Ui.Find<TextBox>(d, "textBox" + key).Text).ToArray(); Type("b", DialogResult.Cancel)(d); }))
                    Assert.Equal(DialogResult.Cancel, dialog.ShowDialog(form));
                // The new dialog's boxes are read before the "b" values are typed in, so they show
                // the "a" values stored earlier.
                Assert.Equal(Keys.Select(key => "a" + key), shown);
                Assert.Equal(Keys.Select(key => "a" + key), Keys.Select(key => XMLSerialize.GetConfigurationValue(key, "")));

                // The seal number of the dialog is saved in the file's header.
                string file = System.IO.Path.Combine(Ui.Home, "profile.xml");
                XMLSerialize.StoreFieldNames(XMLSerialize.OpenTextWriter(file, "ElvaDor", "ElvaDor_Profile_DT.xslt"), true, file, false);
                XmlDocument document = new XmlDocument();
                document.Load(file);
                // The test compares the last WSSealNumber element found under
                // Profileheader/Workshop.
                XmlNodeList seals = document.SelectNodes("/ElvaDor/Profileheader/Workshop/WSSealNumber");
                Assert.Equal("aSeal", seals[seals.Count - 1].InnerText);
                Assert.Equal("aWSCity", document.SelectSingleNode("/ElvaDor/Profileheader/Workshop/WSCity").InnerText);
            });
        }
    }
}
