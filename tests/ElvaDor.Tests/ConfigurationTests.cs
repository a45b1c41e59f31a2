/*
 * Checks the configuration file that XMLSerialize keeps under the test home folder, starting each
 * test from an empty folder. Values are written with SetConfigurationValue and read back with
 * GetConfigurationValue, and the tests also parse the file itself to see what was written.
 */
using System.Xml;
using ElvaDor.GalderioConfiguration;
using Xunit;

namespace ElvaDor.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void ValueIsSetAndReadBackKeepingTheOtherItems()
        {
            Ui.Run(form =>
            {
                // No file yet: the registry has nothing either, so the default comes back.
                Assert.Equal("fallback", XMLSerialize.GetConfigurationValue("WSCity", "fallback"));

                // Two items are set in a row, so the second write has to keep the first one in the
                // file.
                XMLSerialize.SetConfigurationValue("WSCity", "Bremen");
                XMLSerialize.SetConfigurationValue("Port", "COM3");
                Assert.Equal("Bremen", XMLSerialize.GetConfigurationValue("WSCity", ""));
                Assert.Equal("COM3", XMLSerialize.GetConfigurationValue("Port", ""));
                // Baudrate was never set, yet "115200" comes back instead of the empty default, so
                // the configuration supplies its own value for that item.
                Assert.Equal("115200", XMLSerialize.GetConfigurationValue("Baudrate", ""));
                Assert.Equal("default", XMLSerialize.GetConfigurationValue("NoSuchItem", "default"));

                // An empty string is stored as a value of its own and read back as empty, and it
                // leaves Port as it was.
                XMLSerialize.SetConfigurationValue("WSCity", "");
                Assert.Equal("", XMLSerialize.GetConfigurationValue("WSCity", ""));
                Assert.Equal("COM3", XMLSerialize.GetConfigurationValue("Port", ""));
            });
        }

        [Fact]
        public void AdvancedModeIsWrittenOnlyInAdvancedMode()
        {
            Ui.Run(form =>
            {
                // The window starts in advanced mode, so this first write of AdvancedMode is kept.
                Assert.True(form._gbAdvancedMode);
                XMLSerialize.SetConfigurationValue("AdvancedMode", "1");
                Assert.Equal("1", XMLSerialize.GetConfigurationValue("AdvancedMode", ""));

                // Once the flag is cleared, any later write drops the AdvancedMode element from
                // the file but still writes the other items, as the two XPath checks below show.
                form._gbAdvancedMode = false;
                XMLSerialize.SetConfigurationValue("WSName", "North");
                XmlDocument document = new XmlDocument();
                document.Load(Ui.ConfigFile);
                Assert.Null(document.SelectSingleNode("/GalderioConfigurationItems/AdvancedMode"));
                Assert.Equal("North", document.SelectSingleNode("/GalderioConfigurationItems/WSName").InnerText);
            });
        }
    }
}
