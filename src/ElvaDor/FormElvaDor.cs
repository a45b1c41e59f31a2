/*
 * Shows the device's sections as grids with a field-name column and a value column, and fills the
 * names at construction. The public getters and setters read and write those grids by field name,
 * or as arrays in row order. Open and Save hand a chosen file to XMLSerialize, and saving first
 * opens a writer with a profile or report stylesheet. SrvId entries are buffered one at a time and
 * reach the history grid only when FinishSrvIdFromXml runs. So the last-download time and every
 * entry must be set before that call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ElvaDor.GalderioConfiguration;

namespace ElvaDor
{
    /// <summary>
    /// The main window. Each section of the device is a list of fields (the element names of the
    /// profile and report files) with their current values; no device supplies them here, so they
    /// are edited in the window and read from or saved to files.
    /// </summary>
    public partial class FormElvaDor : Form
    {
        /// <summary>
        /// Raised once, when the window has been shown; Program then closes the splash.
        /// </summary>
        public event EventHandler LoadCompleted;

        /// <summary>
        /// Created once and reused by every Workshop data menu click; a form closed after
        /// ShowDialog is hidden rather than disposed, so it can be shown again.
        /// </summary>
        public FormWorkshopData formWorkshopData = new FormWorkshopData();

        /// <summary>
        /// The folder of the configuration file, the same one that GetConfigurationValue reads.
        /// </summary>
        public string gsMyDocumentsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ElvaDor");

        /// <summary>
        /// Set only in the constructor from the configuration file; it is true only when the stored
        /// AdvancedMode value equals "1".
        /// </summary>
        public bool _gbAdvancedMode;

        /// <summary>
        /// Buffered while a file is read and shown by FinishSrvIdFromXml, then written out by
        /// WriteSrvIdHistoryListToXML.
        /// </summary>
        private string sSrvIdLastDownloadTime = "";
        /// <summary>
        /// Holds entries in arrival order until FinishSrvIdFromXml sorts and clears them.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> aSrvIdsFromXml = new List<KeyValuePair<string, string>>();

        public FormElvaDor()
        {
            InitializeComponent();
            // CreateDirectory does nothing when the folder exists, so every start makes sure files
            // can be saved there.
            Directory.CreateDirectory(gsMyDocumentsPath);
            _gbAdvancedMode = XMLSerialize.GetConfigurationValue("AdvancedMode", "1") == "1";

            // Fields 36 and 37 are the card holder's name and birth date, which StoreFieldNames masks for no personal data
            AddFields(dataGridViewDeviceInformation,
                "label_TimeDate", "label_VuManufacturerName", "label_VuManufacturerAddress", "label_VuPartNumber",
                "label_VuSerialNumber", "label_VuManufacturingDate", "label_VuApprovalNumber", "label_VuSoftwareVersion",
                "label_VuSoftwareInstallationDate", "label_HardwareVersion", "label_BootloaderVersion", "label_ParameterVersion",
                "label_SensorSerialNumber", "label_SensorApprovalNumber", "label_SensorPairingDate", "label_VehicleIdentificationNumber",
                "label_VehicleRegistrationNation", "label_VehicleRegistrationNumber", "label_WVehicleCharacteristicConstant", "label_KConstantOfRecordingEquipment",
                "label_LTyreCircumference", "label_TyreSize", "label_AuthorisedSpeed", "label_OdometerValue",
                "label_LastCalibrationDate", "label_NextCalibrationDate", "label_CalibrationPurpose", "label_WorkshopName",
                "label_WorkshopAddress", "label_WorkshopCardNumber", "label_WorkshopCardExpiryDate", "label_DsrcSerialNumber",
                "label_GnssSerialNumber", "label_CardSlot1", "label_CardSlot2", "label_CardNumber",
                "label_CardHolderName", "label_CardHolderBirthDate");
            // Row order is fixed here, and every getter returns its arrays in this order, so index
            // i of the names, values and writeability arrays is the same field.
            AddFields(dataGridViewDeviceParameters,
                "groupBoxVehicleIdentificationNumber", "groupBoxVehicleRegistrationNumber", "groupBoxWVehicleCharacteristicConstant",
                "groupBoxKConstantOfRecordingEquipment", "groupBoxLTyreCircumference", "groupBoxTyreSize", "groupBoxAuthorisedSpeed");
            AddFields(dataGridViewMotionSensor, "label_MotionSensorSerialNumber", "label_MotionSensorApprovalNumber", "label_MotionSensorPairingDate");
            AddFields(dataGridViewSWUpdate, "textBoxSWUpdateImageFile");
            AddFields(dataGridViewDTC, "comboBox_DTCXtendedFormat", "comboBox_DTCVariant");
            AddFields(dataGridViewWorkshop, "textBoxWorkshopName", "textBoxWorkshopAddress", "textBoxWorkshopCardNumber");
            AddFields(dataGridViewTerminalUsage, "comboBox_TerminalD8", "comboBox_TerminalCAN", "comboBox_TerminalKLine");
            AddFields(dataGridViewDsrcInfo, "DsrcSerialNumber", "DsrcFirmwareVersion");
            AddFields(dataGridViewGnssInfo, "GnssSerialNumber", "GnssFirmwareVersion", "ErrorState");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Without a subscriber the event is null, so it is raised only when someone listens.
            if (LoadCompleted != null)
                LoadCompleted(this, e);
        }

        /// <summary>
        /// Adds one row per name with an empty value, in argument order; repeated names are not
        /// checked and become separate rows.
        /// </summary>
        private static void AddFields(DataGridView grid, params string[] aFieldNames)
        {
            foreach (string sFieldName in aFieldNames)
                grid.Rows.Add(sFieldName, "");
        }

        private static string[] GetFieldNames(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray();
        }

        private static string[] GetFieldValues(DataGridView grid)
        {
            // EndEdit commits a cell still being typed in, so its text is included; a null cell
            // becomes "", so no entry is null.
            grid.EndEdit();
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[1].Value ?? "").ToArray();
        }

        /// <summary>
        /// Sets the cell in the given column of the named field; a name the section does not show changes nothing.
        /// </summary>
        private static void SetField(DataGridView grid, string sFieldName, int column, object value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Every row with this name is set, so duplicated names all change together.
                if ((string)row.Cells[0].Value == sFieldName)
                    row.Cells[column].Value = value;
            }
        }

        /// <summary>
        /// Writes the section as nested elements, each field name becoming an element name. For
        /// example, the DSRC grid gives DSRCinfo containing DsrcSerialNumber with dontRead="0" and
        /// its value as text. The names must therefore be valid XML names.
        /// </summary>
        private static void WriteFieldsToXML(XmlTextWriter formWriter, string sElementName, DataGridView grid)
        {
            string[] aNames = GetFieldNames(grid);
            string[] aValues = GetFieldValues(grid);
            formWriter.WriteStartElement(sElementName);
            for (int i = 0; i < aNames.Length; i++)
            {
                formWriter.WriteStartElement(aNames[i]);
                formWriter.WriteAttributeString("dontRead", "0");
                formWriter.WriteString(aValues[i]);
                formWriter.WriteEndElement();
            }
            formWriter.WriteEndElement();
        }

        public string[] GetDeviceInformationFieldNames() { return GetFieldNames(dataGridViewDeviceInformation); }
        public string[] GetDeviceInformationFieldValues() { return GetFieldValues(dataGridViewDeviceInformation); }
        public string[] GetDeviceParametersFieldNames() { return GetFieldNames(dataGridViewDeviceParameters); }
        public string[] GetDeviceParametersFieldValues() { return GetFieldValues(dataGridViewDeviceParameters); }
        public string[] GetMotionSensorFieldNames() { return GetFieldNames(dataGridViewMotionSensor); }
        public string[] GetMotionSensorFieldValues() { return GetFieldValues(dataGridViewMotionSensor); }
        /// <summary>
        /// The SW update section has exactly one row, added in the constructor, so only element 0
        /// is returned.
        /// </summary>
        public string GetSWUpdateFieldNames() { return GetFieldNames(dataGridViewSWUpdate)[0]; }
        public string GetSWUpdateFieldValues() { return GetFieldValues(dataGridViewSWUpdate)[0]; }
        public string[] GetDTCFieldNames() { return GetFieldNames(dataGridViewDTC); }
        public string[] GetDTCFieldValues() { return GetFieldValues(dataGridViewDTC); }
        public string[] GetWorkshopFieldNames() { return GetFieldNames(dataGridViewWorkshop); }
        public string[] GetWorkshopFieldValues() { return GetFieldValues(dataGridViewWorkshop); }
        public string[] GetTerminalUsageFieldNames() { return GetFieldNames(dataGridViewTerminalUsage); }
        public string[] GetTerminalUsageFieldValues() { return GetFieldValues(dataGridViewTerminalUsage); }

        public bool[] GetDeviceParametersWriteability()
        {
            dataGridViewDeviceParameters.EndEdit();
            // true.Equals is true only for a cell holding a boxed true; an empty cell (null) or
            // false counts as not writeable.
            return dataGridViewDeviceParameters.Rows.Cast<DataGridViewRow>().Select(row => true.Equals(row.Cells[2].Value)).ToArray();
        }

        public bool GetWriteability() { return checkBoxWriteability.Checked; }
        public bool SaveTerminalConfig() { return checkBoxSaveTerminalConfig.Checked; }

        // bVersion10: the value comes from a file of serialization version 1.0
        public void SetDeviceInformationFieldsValue(string sFieldName, string sValue, bool bVersion10) { SetField(dataGridViewDeviceInformation, sFieldName, 1, sValue); }
        public void SetDeviceParameterInterfaceValue(string sInterfaceID, string sValue, bool bVersion10) { SetField(dataGridViewDeviceParameters, sInterfaceID, 1, sValue); }
        /// <summary>
        /// Only sets the write flag; nothing here clears it, so a flag set by one load stays set
        /// during later loads.
        /// </summary>
        public void SetDeviceParameterGroupWriteChecked(string sInterfaceID) { SetField(dataGridViewDeviceParameters, sInterfaceID, 2, true); }
        public void SetTerminalUsageValue(string sFieldName, string sValue, bool bVersion10) { SetField(dataGridViewTerminalUsage, sFieldName, 1, sValue); }

        public void SetSrvIdLastDownloadTime(string sValue)
        {
            sSrvIdLastDownloadTime = sValue;
        }

        public void SetSrvIdFromXml(string sElementName, string sValue)
        {
            aSrvIdsFromXml.Add(new KeyValuePair<string, string>(sElementName, sValue));
        }

        /// <summary>
        /// Sorts the nCount entries read from a file by their number and shows them as the SrvId history.
        /// </summary>
        public void FinishSrvIdFromXml(int nCount)
        {
            // Keeps only the first nCount entries, then orders by key length and then ordinally,
            // so numbered keys sort by number. For example, "SrvId10" (7 characters) follows
            // "SrvId2" (6 characters), whereas a plain ordinal sort would put "SrvId10" first.
            var aSorted = aSrvIdsFromXml.Take(nCount).OrderBy(entry => entry.Key.Length).ThenBy(entry => entry.Key, StringComparer.Ordinal).ToList();
            // The buffer is emptied so the next file starts with no leftover entries; the grid is
            // cleared so old history is replaced, not appended to.
            aSrvIdsFromXml.Clear();
            dataGridViewSrvIdHistory.Rows.Clear();
            foreach (var entry in aSorted)
                dataGridViewSrvIdHistory.Rows.Add(entry.Key, entry.Value);
            // Uses the time stored by SetSrvIdLastDownloadTime, which must be called before this
            // for the label to be current.
            labelSrvIdLastDownloadTime.Text = "Last download time: " + sSrvIdLastDownloadTime;
        }

        public void WriteSrvIdHistoryListToXML(XmlTextWriter formWriter)
        {
            // Writes the history in grid order after LastDownloadTime, using each row's first cell
            // as element name and its second cell as text. This is the same shape of element name
            // and value that SetSrvIdFromXml takes in.
            formWriter.WriteStartElement("SrvIds");
            formWriter.WriteElementString("LastDownloadTime", sSrvIdLastDownloadTime);
            foreach (DataGridViewRow row in dataGridViewSrvIdHistory.Rows)
                formWriter.WriteElementString((string)row.Cells[0].Value, (string)row.Cells[1].Value);
            formWriter.WriteEndElement();
        }

        public void WriteDsrcInfoToXML(XmlTextWriter formWriter) { WriteFieldsToXML(formWriter, "DSRCinfo", dataGridViewDsrcInfo); }
        public void WriteGnssInfoToXML(XmlTextWriter formWriter) { WriteFieldsToXML(formWriter, "GNSSinfo", dataGridViewGnssInfo); }

        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "ElvaDor files (*.xml)|*.xml|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // A true result is reported to the user with the message that some parameters
                // could not be read; the load itself is not undone.
                if (XMLSerialize.LoadFieldNames(dialog.FileName))
                    MessageBox.Show(Messages.strCouldNotReadSomeParameters, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SaveAs(bool bProfile, string sStylesheetName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "ElvaDor files (*.xml)|*.xml";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The root element is named ElvaDor, and the stylesheet name decides whether the
                // file is styled as a profile or as a full report.
                XmlTextWriter formWriter = XMLSerialize.OpenTextWriter(dialog.FileName, "ElvaDor", sStylesheetName);
                // Passes the file name and the No personal data menu state, which decide whether
                // personal fields such as card holder name and birth date are masked.
                XMLSerialize.StoreFieldNames(formWriter, bProfile, dialog.FileName, toolStripMenuItemNoPersonalData.Checked);
            }
        }

        private void toolStripMenuItemSaveAsProfile_Click(object sender, EventArgs e)
        {
            // A profile differs from a report here only in the flag passed and the stylesheet
            // named.
            SaveAs(true, "ElvaDor_Profile_DT.xslt");
        }

        private void toolStripMenuItemSaveAsReport_Click(object sender, EventArgs e)
        {
            SaveAs(false, "ElvaDor_FullReport_DT.xslt");
        }

        private void toolStripMenuItemWorkshopData_Click(object sender, EventArgs e)
        {
            formWorkshopData.ShowDialog(this);
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
