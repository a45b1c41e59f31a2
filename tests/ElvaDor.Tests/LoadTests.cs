/*
 * Checks that reports and profiles written by StoreFieldNames are read back by LoadFieldNames and
 * LoadXmlFieldNames. Most tests save the window's values, edit the saved XML text, put other
 * values into the window, and then load the file. Dialogs answers the modal dialogs the load opens
 * (a disclaimer, an optional load query, program errors) and records their captions, so each test
 * can check both the dialog sequence and which values reached the window. The last test checks the
 * CRC-32 routine against a known input.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ElvaDor.GalderioConfiguration;
using Xunit;

namespace ElvaDor.Tests
{
    public class LoadTests
    {
        /// <summary>
        /// XPath sections under /ElvaDor that a load has to reproduce exactly: saving again after
        /// the load gives the same OuterXml for each of them.
        /// </summary>
        static readonly string[] Restored = { "DeviceInformationFields", "DeviceParameterFields", "Xtension/TerminalUsage", "Xtension/SrvIds" };

        /// <summary>
        /// Saves the window's values ("v…") as a report, lets edit change its text, then gives the
        /// window other values ("w…"): what a load restores shows as "v…" again.
        /// </summary>
        static string SaveReport(FormElvaDor form, Func<string, string> edit)
        {
            // The "v" fill comes before the save so that the file holds the values a load should
            // bring back.
            SaveTests.Fill(form, "v");
            SaveTests.Save(form, false, false, "report.xml");
            string file = Path.Combine(Ui.Home, "report.xml");
            File.WriteAllText(file, edit(File.ReadAllText(file)));
            // The window is overwritten only after the edit, so any field the load skips still
            // shows "w".
            SaveTests.Fill(form, "w");
            return file;
        }

        /// <summary>
        /// Mirrors FormTechnicalSupport.Decrypt in reverse: the same salt, 1000 iterations, and 32
        /// key bytes followed by 16 IV bytes from one PBKDF2 stream, so Decrypt with the same
        /// password gives the text back.
        /// </summary>
        static string Encrypt(string text, string password)
        {
            using (Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes("ElvaDorSpecialParameters"), 1000))
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes.GetBytes(32);
                aes.IV = keyBytes.GetBytes(16);
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Inserts two special-parameter elements at the very start of DeviceParameterFields. The
        /// first holds the caller's value and the second a fixed value encrypted with the password
        /// "MinimumWeeklyRest".
        /// </summary>
        static string SpecialParameters(string report, string value1)
        {
            return report.Replace("<DeviceParameterFields>", "<DeviceParameterFields>"
                + "<textBoxSpecialParametersValue1 dontRead=\"0\">" + value1 + "</textBoxSpecialParametersValue1>"
                + "<textBoxSpecialParametersValue2 dontRead=\"0\">" + Encrypt("7", "MinimumWeeklyRest") + "</textBoxSpecialParametersValue2>");
        }

        [Fact]
        public void ReportSavedAndOpenedRestoresTheValues()
        {
            Ui.Run(form =>
            {
                // The SrvIds are set as SrvId10 and then SrvId2, and FinishSrvIdFromXml is given
                // their count of 2.
                form.SetSrvIdLastDownloadTime("01.12.2026 10:00");
                form.SetSrvIdFromXml("SrvId10", "J");
                form.SetSrvIdFromXml("SrvId2", "B");
                form.FinishSrvIdFromXml(2);
                SaveTests.Fill(form, "v");
                XmlDocument saved = SaveTests.Save(form, false, false, "report.xml");
                SaveTests.Fill(form, "w");
                // Clearing the time and finishing with zero ids leaves nothing of the first state
                // in the window, so anything the later comparison finds must come from the file.
                form.SetSrvIdLastDownloadTime("");
                form.FinishSrvIdFromXml(0);

                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.OK)))
                {
                    // Only the disclaimer appears, and it is accepted. The call returns false here
                    // even though the values are restored.
                    Assert.False(XMLSerialize.LoadFieldNames(Path.Combine(Ui.Home, "report.xml")));
                    Assert.Equal(new[] { "Disclaimer" }, dialogs.Captions);
                }

                XmlDocument again = SaveTests.Save(form, false, false, "again.xml");
                foreach (string section in Restored)
                    Assert.Equal(saved.SelectSingleNode("/ElvaDor/" + section).OuterXml, again.SelectSingleNode("/ElvaDor/" + section).OuterXml);
                // The first child of SrvIds is skipped. The ids come back as SrvId2 before
                // SrvId10, which is neither the order they were set in nor string order, where
                // "SrvId10" would sort first.
                Assert.Equal(new[] { "SrvId2", "SrvId10" }, again.SelectNodes("/ElvaDor/Xtension/SrvIds/*[position() > 1]").Cast<XmlNode>().Select(n => n.Name));
            });
        }

        [Fact]
        public void FieldMarkedDontReadIsSkippedAndLaterParametersGetTheirWriteMark()
        {
            Ui.Run(form =>
            {
                // Only the second device parameter is marked dontRead="1".
                string file = SaveReport(form, text => text.Replace("<groupBoxVehicleRegistrationNumber dontRead=\"0\">", "<groupBoxVehicleRegistrationNumber dontRead=\"1\">"));
                using (new Dialogs(Dialogs.Result(DialogResult.OK)))
                    Assert.True(XMLSerialize.LoadFieldNames(file));

                string[] names = form.GetDeviceParametersFieldNames();
                // Index 1 keeps the "w" value from before the load, and every other parameter gets
                // its "v" value from the file.
                Assert.Equal(names.Select((name, i) => (i == 1 ? "w" : "v") + name), form.GetDeviceParametersFieldValues());
                // Only the parameters after the skipped one come out writable; indexes 0 and 1 do
                // not.
                Assert.Equal(names.Select((name, i) => i > 1), form.GetDeviceParametersWriteability());
                Assert.Equal("vlabel_TimeDate", form.GetDeviceInformationFieldValues()[0]);
            });
        }

        [Fact]
        public void CancelInTheDisclaimerOrNoInTheLoadQueryChangesNothing()
        {
            Ui.Run(form =>
            {
                // A LoadQueryCaption and LoadQuery are added right after SerializationVersion, so
                // the load asks its own question after the disclaimer.
                string file = SaveReport(form, text => text.Replace("</SerializationVersion>",
                    "</SerializationVersion><LoadQueryCaption>Fleet 7</LoadQueryCaption><LoadQuery>Load the fleet profile?</LoadQuery>"));
                string[] before = form.GetDeviceInformationFieldValues();

                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.Cancel)))
                {
                    // Cancel in the disclaimer ends the load before the query is shown.
                    Assert.False(XMLSerialize.LoadFieldNames(file));
                    Assert.Equal(new[] { "Disclaimer" }, dialogs.Captions);
                }
                string query = null;
                // The second answer reads the query text from the dialog's textBoxLoadQuery and
                // then closes the dialog with No.
                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.OK), d => { query = Ui.Find<TextBox>(d, "textBoxLoadQuery").Text; d.DialogResult = DialogResult.No; }))
                {
                    Assert.False(XMLSerialize.LoadFieldNames(file));
                    Assert.Equal(new[] { "Disclaimer", "Fleet 7" }, dialogs.Captions);
                }
                Assert.Equal("Load the fleet profile?", query);
                // After both refusals the information fields are exactly as they were before.
                Assert.Equal(before, form.GetDeviceInformationFieldValues());

                // Yes loads, and the query goes on into the files saved after it.
                using (new Dialogs(Dialogs.Result(DialogResult.OK), Dialogs.Result(DialogResult.Yes)))
                    XMLSerialize.LoadFieldNames(file);
                Assert.Equal("vlabel_TimeDate", form.GetDeviceInformationFieldValues()[0]);
                // The saved caption is checked in a profile (profile = true).
                Assert.Equal("Fleet 7", SaveTests.Save(form, true, false).SelectSingleNode("/ElvaDor/LoadQueryCaption").InnerText);
            });
        }

        [Fact]
        public void EncryptedSpecialParametersLoadAndUndecryptableOnesEndInAnError()
        {
            Ui.Run(form =>
            {
                // The first special value is encrypted with "MinimumDailyRest", a different
                // password from the one used for the second value.
                string file = SaveReport(form, text => SpecialParameters(text, Encrypt("0815" + "CRC1", "MinimumDailyRest")));
                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.OK)))
                {
                    Assert.False(XMLSerialize.LoadFieldNames(file));
                    Assert.Equal(new[] { "Disclaimer" }, dialogs.Captions);
                }
                // Every device parameter carries its "v" value, so the load went through after
                // decrypting both special values.
                Assert.Equal(form.GetDeviceParametersFieldNames().Select(name => "v" + name), form.GetDeviceParametersFieldValues());

                // The same value encrypted with a wrong password cannot be decrypted correctly by
                // the load.
                file = SaveReport(form, text => SpecialParameters(text, Encrypt("0815" + "CRC1", "WrongPassword")));
                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.OK), Dialogs.Result(DialogResult.OK)))
                {
                    XMLSerialize.LoadFieldNames(file);
                    // The failed decryption shows a "Program error" dialog after the disclaimer.
                    Assert.Equal(new[] { "Disclaimer", "Program error" }, dialogs.Captions);
                }
                // The failed load leaves every parameter at its "w" value.
                Assert.Equal(form.GetDeviceParametersFieldNames().Select(name => "w" + name), form.GetDeviceParametersFieldValues());
            });
        }

        // After two tries the load copies the stylesheets from beside the program, here the test
        // host's folder, which has none: the error is shown as a program error.
        [Fact]
        public void MalformedFileEndsInAnError()
        {
            Ui.Run(form =>
            {
                string file = Path.Combine(Ui.Home, "broken.xml");
                // The file stops in the middle of a closing tag, so it is not well-formed XML.
                File.WriteAllText(file, "<ElvaDor><SerializationVersion>2.4</SerializationVersion><ToolVersion>1.0</ToolVersion><DeviceInformationFields><label_TimeDate dontRead=\"0\">x</label_");
                using (Dialogs dialogs = new Dialogs(Dialogs.Result(DialogResult.OK), Dialogs.Result(DialogResult.OK)))
                {
                    XMLSerialize.LoadFieldNames(file);
                    Assert.Equal(new[] { "Disclaimer", "Program error" }, dialogs.Captions);
                }
            });
        }

        [Fact]
        public void XmlDocumentReadsTheSectionsOfASavedReport()
        {
            Ui.Run(form =>
            {
                // LoadXmlFieldNames reads the file into an XmlDocument instead of into the window,
                // and returns true when the sections it needs are present.
                SaveTests.Fill(form, "v");
                XmlDocument saved = SaveTests.Save(form, false, false, "report.xml");
                string report = Path.Combine(Ui.Home, "report.xml");
                Assert.True(XMLSerialize.LoadXmlFieldNames(report));

                // The GNSS section is optional.
                XmlNode gnss = saved.SelectSingleNode("/ElvaDor/Xtension/GNSSinfo");
                gnss.ParentNode.RemoveChild(gnss);
                saved.Save(report);
                Assert.True(XMLSerialize.LoadXmlFieldNames(report));

                string file = Path.Combine(Ui.Home, "empty.xml");
                File.WriteAllText(file, "<ElvaDor><SerializationVersion>2.4</SerializationVersion></ElvaDor>");
                // A file with nothing but SerializationVersion lacks the sections that are read,
                // and the call throws instead of returning false.
                Assert.ThrowsAny<Exception>(() => XMLSerialize.LoadXmlFieldNames(file));
            });
        }

        [Fact]
        public void Crc32OfTheCheckString()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            // 0xCBF43926 is the standard CRC-32 check value for the ASCII string "123456789".
            Assert.Equal(0xCBF43926u, new tCrc32().RHMI_CRC32(ref data, 9));
            // The length argument limits the bytes read: with 3 only "123" enters the CRC, even
            // though the array holds nine bytes.
            Assert.Equal(0x884863D2u, new tCrc32().RHMI_CRC32(ref data, 3));
        }
    }
}
