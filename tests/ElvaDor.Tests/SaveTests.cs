/*
 * Checks the XML that StoreFieldNames writes as a report or a profile, and how the window's write
 * marks, its two check boxes and the no-personal-data option set each field's dontRead attribute
 * and text. Fill puts a known value into every field, Save writes and parses the file, and Section
 * lists the children of one section.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ElvaDor.GalderioConfiguration;
using Xunit;

namespace ElvaDor.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// Gives every field of the window a value: prefix + field name; field 37 a date.
        /// </summary>
        internal static void Fill(FormElvaDor form, string prefix)
        {
            // In each grid, column 1 gets the prefix plus the name in column 0, so every row's
            // expected value can be worked out from its own name.
            foreach (string grid in new[] { "MotionSensor", "SWUpdate", "DTC", "Workshop", "DsrcInfo", "GnssInfo" })
                foreach (DataGridViewRow row in Ui.Find<DataGridView>(form, "dataGridView" + grid).Rows)
                    row.Cells[1].Value = prefix + row.Cells[0].Value;
            foreach (string name in form.GetDeviceInformationFieldNames())
                form.SetDeviceInformationFieldsValue(name, prefix + name, false);
            // Field 37 is label_CardHolderBirthDate, which is given a date so that masking the
            // year can be checked.
            form.SetDeviceInformationFieldsValue(form.GetDeviceInformationFieldNames()[37], "17.05.1980", false);
            foreach (string name in form.GetDeviceParametersFieldNames())
                form.SetDeviceParameterInterfaceValue(name, prefix + name, false);
            foreach (string name in form.GetTerminalUsageFieldNames())
                form.SetTerminalUsageValue(name, prefix + name, false);
        }

        internal static XmlDocument Save(FormElvaDor form, bool profile, bool noPersonalData, string file = "saved.xml")
        {
            file = Path.Combine(Ui.Home, file);
            XMLSerialize.StoreFieldNames(XMLSerialize.OpenTextWriter(file, "ElvaDor", "ElvaDor_FullReport_DT.xslt"), profile, file, noPersonalData);
            // PreserveWhitespace keeps the single-space text of unwritten profile parameters,
            // which the assertions compare as " ".
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.Load(file);
            return document;
        }

        static XmlElement[] Section(XmlDocument document, string path)
        {
            return document.SelectNodes("/ElvaDor/" + path + "/*").Cast<XmlElement>().ToArray();
        }

        [Fact]
        public void ProfileLeavesOutWhatIsNotWrittenReportKeepsAll()
        {
            Ui.Run(form =>
            {
                Fill(form, "v");
                // Only parameter index 1 is marked for writing, so the profile has exactly one
                // parameter with dontRead="0".
                form.SetDeviceParameterGroupWriteChecked(form.GetDeviceParametersFieldNames()[1]);

                XmlDocument profile = Save(form, true, false);
                XmlElement[] information = Section(profile, "DeviceInformationFields");
                // The profile keeps all 38 information elements, each marked dontRead="1". Only
                // label_TimeDate keeps its text and the rest are emptied.
                Assert.Equal(38, information.Length);
                Assert.All(information, field => Assert.Equal("1", field.GetAttribute("dontRead")));
                Assert.Equal("vlabel_TimeDate", information[0].InnerText);
                Assert.All(information.Skip(1), field => Assert.Equal("", field.InnerText));
                XmlElement[] parameters = Section(profile, "DeviceParameterFields");
                Assert.Equal(new[] { "1", "0", "1" }, parameters.Take(3).Select(p => p.GetAttribute("dontRead")));
                Assert.Equal(new[] { " ", "vgroupBoxVehicleRegistrationNumber", " " }, parameters.Take(3).Select(p => p.InnerText));
                foreach (string path in new[] { "MotionSensorFields", "SwUpdateFields", "Xtension/DTC" })
                    Assert.All(Section(profile, path), field => Assert.Equal("1:", field.GetAttribute("dontRead") + ":" + field.InnerText));
                // Workshop data is kept in full in a profile, marked "0", and GNSS info keeps its
                // values as well.
                Assert.All(Section(profile, "Xtension/WorkshopData"), field => Assert.Equal("0:v" + field.Name, field.GetAttribute("dontRead") + ":" + field.InnerText));
                Assert.Equal("vErrorState", profile.SelectSingleNode("/ElvaDor/Xtension/GNSSinfo/ErrorState").InnerText);

                XmlDocument report = Save(form, false, false);
                foreach (string path in new[] { "DeviceInformationFields", "DeviceParameterFields", "MotionSensorFields", "SwUpdateFields", "Xtension/DTC", "Xtension/WorkshopData", "Xtension/TerminalUsage", "Xtension/DSRCinfo" })
                    Assert.All(Section(report, path), field => Assert.Equal("0:" + (field.Name == "label_CardHolderBirthDate" ? "17.05.1980" : "v" + field.Name), field.GetAttribute("dontRead") + ":" + field.InnerText));

                // The two check boxes of the window decide the marks of the report's sections.
                Ui.Find<CheckBox>(form, "checkBoxWriteability").Checked = false;
                Ui.Find<CheckBox>(form, "checkBoxSaveTerminalConfig").Checked = false;
                report = Save(form, false, false);
                foreach (string path in new[] { "DeviceInformationFields", "Xtension/WorkshopData", "Xtension/TerminalUsage" })
                    Assert.All(Section(report, path), field => Assert.Equal("1", field.GetAttribute("dontRead")));
                // Device parameters stay "0" even with both boxes cleared, while the information,
                // workshop and terminal usage sections turn to "1".
                Assert.All(Section(report, "DeviceParameterFields"), field => Assert.Equal("0", field.GetAttribute("dontRead")));
            });
        }

        [Fact]
        public void NoPersonalDataMasksCardHolderAndWorkshopData()
        {
            Ui.Run(form =>
            {
                Fill(form, "v");
                XmlDocument report = Save(form, false, true);
                XmlElement[] information = Section(report, "DeviceInformationFields");
                // Index 36 is replaced by SUPPRESSED, while the birth date at 37 keeps day and
                // month and has its year replaced by "XXXX".
                Assert.Equal("SUPPRESSED", information[36].InnerText);
                Assert.Equal("17.05.XXXX", information[37].InnerText);
                // The card number at index 35 and the terminal usage values are written unmasked.
                Assert.Equal("vlabel_CardNumber", information[35].InnerText);
                Assert.All(Section(report, "Xtension/WorkshopData"), field => Assert.Equal("SUPPRESSED", field.InnerText));
                Assert.Equal("vcomboBox_TerminalD8", Section(report, "Xtension/TerminalUsage")[0].InnerText);
            });
        }
    }
}
