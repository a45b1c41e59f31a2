/*
 * Saves and restores the main form's state as an XML profile, and keeps single user settings in a
 * small XML configuration file with a registry fallback. Saving starts with OpenTextWriter, which
 * writes the declaration and the stylesheet link. StoreFieldNames then writes the root, the header
 * and each field section, and closes the writer. LoadFieldNames reads the same sections back in
 * the same order with a forward-only reader, hands the values to the form's setters, and returns
 * whether any value was left out. Static fields hold the load-query caption and text, plus a
 * checksum and raw text that link pairs of special-parameter elements; these are shared by the
 * methods and kept across calls. GetConfigurationValue and SetConfigurationValue read and rewrite
 * the configuration file item by item, while LoadXmlFieldNames walks a profile through DOM lookups
 * of the last element of each name.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO;
using Microsoft.Win32;

namespace ElvaDor.GalderioConfiguration
{
    /// <summary>
    /// All members are static. The methods that use the main form look it up through
    /// Application.OpenForms by the name formElvaDor, so they need that form to be open: when it is
    /// not, the cast yields null and the first call on the form throws.
    /// </summary>
    class XMLSerialize
    {
        /// <summary>
        /// Caption of the load query read from the last loaded profile. StoreFieldNames writes it
        /// back as LoadQueryCaption only when it is non-empty, so a profile saved after loading
        /// another keeps that profile's query.
        /// </summary>
        static string gsLoadQueryCaptionText = "";
        /// <summary>
        /// Text of the load query, kept and written back the same way as the caption; during
        /// loading it is also the text shown in the confirmation dialog.
        /// </summary>
        static string gsLoadQueryText = "";
        /// <summary>
        /// Checksum of the raw text of textBoxSpecialParametersValue1 or Value3, set when that
        /// element is read and compared when Value2 or Value4 follows. ResetValues does not clear
        /// it, so it carries over from one load to the next.
        /// </summary>
        static private UInt32 gu4FileCRC = 0;
        /// <summary>
        /// Raw, still encrypted text that produced gu4FileCRC. The Value2 and Value4 branches
        /// recompute the checksum over this string, which is why the odd-numbered element has to
        /// come before its partner in the file.
        /// </summary>
        static private string gsSpecialParametersValue = string.Empty;

        /// <summary>
        /// Clears the two load-query fields so a new load starts without the previous file's query.
        /// LoadFieldNames calls it only after the disclaimer is accepted, so a cancelled load keeps
        /// the old texts.
        /// </summary>
        public static void ResetValues()
        {
            gsLoadQueryCaptionText = "";
            gsLoadQueryText = "";
        }

        /// <summary>
        /// Creates the writer that StoreFieldNames fills and closes. A null encoding makes
        /// XmlTextWriter write UTF-8 without an encoding attribute, and an existing file at savName
        /// is replaced.
        /// </summary>
        public static XmlTextWriter OpenTextWriter(string savName, string doctypeName, string stylesheetName)
        {
            XmlTextWriter formWriter = new XmlTextWriter(savName, null);

            formWriter.Formatting = Formatting.Indented;

            // The declaration has to be written before the processing instruction, because nothing
            // may come before it in an XML document.
            formWriter.WriteStartDocument();
            // Builds the pseudo-attributes of the xml-stylesheet instruction; for example, the
            // name Profile.xslt gives type="text/xsl" href="Profile.xslt", with the name inserted
            // exactly as passed.
            string sXslLink = string.Format("type=\"text/xsl\" href=\"{0}\"", stylesheetName);
            formWriter.WriteProcessingInstruction("xml-stylesheet", sXslLink);
            // The writer is returned open at document level; StoreFieldNames writes the root
            // element, so no other content may be written in between.
            return formWriter;
        }

        /// <summary>
        /// Store Fields and their values to a profile. 
        /// </summary>
        /// <param name="formWriter">XML formater</param>
        /// <param name="writeAsProfile">if true the values will not be stored (-> Workshop profile)</param>
        public static void StoreFieldNames(XmlTextWriter formWriter, bool writeAsProfile, string fileName, bool bNoPersonalData)
        {
            // Workshop items copied into the profile header from the user configuration. Each name
            // is looked up with the empty default at the same index, so both arrays must stay the
            // same length.
            string[] aConfigItemNames = { "WSName", "WSAddress", "WSZipCode", "WSCity", "WSCountry", "WSPhoneNumber", "WSFaxNumber", "WSEmail", "WSHomePage", "WSSealNumber", "WSLatitude", "WSLongitude" };
            string[] aConfigItemDefaults = { "", "", "", "", "", "", "", "", "", "", "", "" };

            // Every section below is taken from this form. If the form is not open, the first call
            // on it throws and the catch shows the exception text.
            FormElvaDor form = (FormElvaDor)Application.OpenForms["formElvaDor"];

            try
            {
                // The element order written here is the order LoadFieldNames expects, because its
                // reader moves forward only: version, optional load query, tool version, header,
                // the four field sections, then Xtension.
                formWriter.WriteStartElement("ElvaDor");

                formWriter.WriteStartElement("SerializationVersion");
                // LoadFieldNames looks for LoadQueryCaption and LoadQuery only in files whose
                // version compares as 2.4 or higher, so this value decides whether those elements
                // are read back.
                formWriter.WriteString("2.4");
                formWriter.WriteEndElement();

                // Both query elements are left out while their text is empty, which is the state
                // after ResetValues, or after a load of a file that had no query.
                if (gsLoadQueryCaptionText != string.Empty)
                {
                    formWriter.WriteStartElement("LoadQueryCaption");
                    formWriter.WriteString(gsLoadQueryCaptionText);
                    formWriter.WriteEndElement();
                }

                if (gsLoadQueryText != string.Empty)
                {
                    formWriter.WriteStartElement("LoadQuery");
                    formWriter.WriteString(gsLoadQueryText);
                    formWriter.WriteEndElement();
                }

                formWriter.WriteStartElement("ToolVersion");
                formWriter.WriteString(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                formWriter.WriteEndElement();

                // Names and values are parallel arrays: each value is taken at the index of its
                // name, so the form must return them in the same order and at equal length.
                string[] aFieldNames = form.GetDeviceInformationFieldNames();
                string[] aFieldValues = form.GetDeviceInformationFieldValues();

                // Files at 1.0 and 1.1 have no header; for later versions the loader steps over
                // its children without applying any of them.
                formWriter.WriteStartElement("Profileheader");
                
                formWriter.WriteStartElement("FileName");
                formWriter.WriteString(fileName);
                formWriter.WriteEndElement();

                formWriter.WriteStartElement("SaveDatetime");
                // UTC time converted with the current culture's default pattern, so the text
                // depends on the regional settings of the saving machine.
                formWriter.WriteString(DateTime.UtcNow.ToString());
                formWriter.WriteEndElement();

                formWriter.WriteStartElement("Workshop");
                // Writes one element per configured item. Each value comes from the configuration
                // file or, when that file does not exist, from the registry.
                for (int i = 0; i < aConfigItemNames.Length; i++)
                {
                    formWriter.WriteStartElement(aConfigItemNames[i]);
                    formWriter.WriteString(GetConfigurationValue(aConfigItemNames[i], aConfigItemDefaults[i]));
                    formWriter.WriteEndElement();
                }
                // the seal number was before in the tacho card (as well as name and address)
                formWriter.WriteStartElement("WSSealNumber");
                // Taken from the form's workshop data, not from the configuration. It is written
                // after the configured items, so the last WSSealNumber in the header carries the
                // form's current seal number.
                formWriter.WriteString(form.formWorkshopData.GetSealNumber());
                formWriter.WriteEndElement();
                formWriter.WriteEndElement(); //Workshop

                formWriter.WriteEndElement(); // ProfileHeader

                formWriter.WriteStartElement("DeviceInformationFields");

                for (int i = 0; i < aFieldNames.Length; i++)
                {
                    formWriter.WriteStartElement(aFieldNames[i]);
                    // Full save: the dontRead attribute tells the loader whether to apply the
                    // value, and the form's writeability decides it for all information fields
                    // alike.
                    if (!writeAsProfile)
                    {
                        if (form.GetWriteability())
                        {
                            formWriter.WriteAttributeString("dontRead", "0");
                        }
                        else
                        {
                            formWriter.WriteAttributeString("dontRead", "1");
                        }

                        if (bNoPersonalData)
                        {
                            // Indices 36 and 37 of the field arrays are changed when personal data
                            // is excluded; every other field keeps its value.
                            switch (i)
                            {
                                case 36:
                                    // The value at index 36 is replaced as a whole.
                                    formWriter.WriteString("SUPPRESSED");
                                    break;

                                case 37:
                                    // Letzte 4 Stellen der Datumsangabe ausmaskieren
                                    string sDateWithMaskedDay = aFieldValues[i];
                                    // Masks the last four characters when there are at least four;
                                    // for example, ABCDEFGH becomes ABCDXXXX. A shorter value is
                                    // written unchanged.
                                    if (sDateWithMaskedDay.Length >= 4)
                                    {
                                        sDateWithMaskedDay = sDateWithMaskedDay.Substring(0, sDateWithMaskedDay.Length - 4);
                                        sDateWithMaskedDay += "XXXX";
                                    }
                                    formWriter.WriteString(sDateWithMaskedDay);
                                    break;

                                default:
                                    formWriter.WriteString(aFieldValues[i]);
                                    break;
                            }
                        }
                        else
                        {
                            formWriter.WriteString(aFieldValues[i]);
                        }
                    }
                    else
                    {
                        // Profile save: every information field is marked not to be read back and
                        // is written empty; label_TimeDate is the only field that keeps its value.
                        formWriter.WriteAttributeString("dontRead", "1");
                        if (aFieldNames[i] == "label_TimeDate")
                        {
                            // Datum / Uhrzeit Tag No Pers Daten
                            formWriter.WriteString(aFieldValues[i]);
                        }
                        else
                        {
                            formWriter.WriteString("");
                        }
                    }
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement(); // DeviceInformationFields

                string[] aGroupBoxNames = form.GetDeviceParametersFieldNames();
                string[] aGroupBoxValues = form.GetDeviceParametersFieldValues();
                // The writeability flags run parallel to the names, so this array needs at least
                // as many entries as aGroupBoxNames.
                bool[] aGroupBoxWriteability = form.GetDeviceParametersWriteability();

                formWriter.WriteStartElement("DeviceParameterFields");

                for (int i = 0; i < aGroupBoxNames.Length; i++)
                {
                    formWriter.WriteStartElement(aGroupBoxNames[i]);

                    // The & operator evaluates both sides, so the writeability array is indexed on
                    // every pass. A blank is written only when saving a profile and the form
                    // reports the parameter as not writeable; every other parameter keeps its
                    // value with dontRead 0.
                    if (writeAsProfile & !aGroupBoxWriteability[i])
                    {
                        // für Client - Profil: Werte welche nicht schreibbar sind werden nicht in die Datei geschrieben
                        formWriter.WriteAttributeString("dontRead", "1");
                        formWriter.WriteString(" "); // this blank is necessary to surpress the warning about content="0" of xml file
                    }
                    else
                    {
                        formWriter.WriteAttributeString("dontRead", "0");
                        formWriter.WriteString(aGroupBoxValues[i]);
                    }

                    formWriter.WriteEndElement(); // groupBox...
                }
                formWriter.WriteEndElement(); // DeviceParameterFields

                string[] aMotionSensorNames = form.GetMotionSensorFieldNames();
                string[] aMotionSensorValues = form.GetMotionSensorFieldValues();

                formWriter.WriteStartElement("MotionSensorFields");

                for (int i = 0; i < aMotionSensorNames.Length; i++)
                {
                    formWriter.WriteStartElement(aMotionSensorNames[i]);
                    // Motion sensor values are kept only in a full save. The loader reads these
                    // elements to move past them but applies none of them.
                    if (!writeAsProfile)
                    {
                        formWriter.WriteAttributeString("dontRead", "0");
                        formWriter.WriteString(aMotionSensorValues[i]);
                    }
                    else
                    {
                        // Nur zum Client - Profil gehörende Felder
                        formWriter.WriteAttributeString("dontRead", "1");
                        formWriter.WriteString("");
                    }
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement(); // MotionSensorFields

                string sSwUpdateName = form.GetSWUpdateFieldNames();
                string sSwUpdateValue = form.GetSWUpdateFieldValues();

                formWriter.WriteStartElement("SwUpdateFields");
                // The software update section holds a single element, and its name comes from the
                // form.
                formWriter.WriteStartElement(sSwUpdateName);
                if (!writeAsProfile)
                {
                    formWriter.WriteAttributeString("dontRead", "0");
                    formWriter.WriteString(sSwUpdateValue);
                }
                else
                {
                    formWriter.WriteAttributeString("dontRead", "1");
                    formWriter.WriteString("");
                }
                formWriter.WriteEndElement();

                formWriter.WriteEndElement(); // SwUpdateFields


                string[] aDTCNames = form.GetDTCFieldNames();
                string[] aDTCValues = form.GetDTCFieldValues();

                string[] aWorkshopNames = form.GetWorkshopFieldNames();
                string[] aWorkshopValues = form.GetWorkshopFieldValues();

                string[] aTerminalNames = form.GetTerminalUsageFieldNames();
                string[] aTerminalValues = form.GetTerminalUsageFieldValues();

                // Xtension groups all the later sections. A loader that finds no Xtension element
                // ends after the sections before it.
                formWriter.WriteStartElement("Xtension");
                
                // Analog Adapter Format dtc
                formWriter.WriteStartElement("DTC");

                // DTC values are handled like motion sensor values: blanked in a profile, and on
                // load only read past.
                for (int i = 0; i < aDTCNames.Length; i++)
                {
                    formWriter.WriteStartElement(aDTCNames[i]);
                    if (!writeAsProfile)
                    {
                        formWriter.WriteAttributeString("dontRead", "0");
                        formWriter.WriteString(aDTCValues[i]);
                    }
                    else
                    {
                        // Nur zum Client - Profil gehörende Felder
                        formWriter.WriteAttributeString("dontRead", "1");
                        formWriter.WriteString("");
                    }
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement();

                // Analog Adapter unterstützt, aber nicht im Client Profil
                formWriter.WriteStartElement("WorkshopData");

                for (int i = 0; i < aWorkshopNames.Length; i++)
                {
                    formWriter.WriteStartElement(aWorkshopNames[i]);
                    // Workshop data does not depend on writeAsProfile. Its values are written in
                    // both modes; only the form's writeability and bNoPersonalData change what is
                    // written.
                    if (form.GetWriteability())
                    {
                        formWriter.WriteAttributeString("dontRead", "0");
                    }
                    else
                    {
                        formWriter.WriteAttributeString("dontRead", "1");
                    }

                    if (bNoPersonalData)
                    {
                        // Every workshop value is replaced, not masked.
                        formWriter.WriteString("SUPPRESSED");
                    }
                    else
                    {
                        formWriter.WriteString(aWorkshopValues[i]);
                    }
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement();

                // Analog Adapter unterstützt, aber nicht im Client Profil
                formWriter.WriteStartElement("TerminalUsage");
                
                for (int i = 0; i < aTerminalNames.Length; i++)
                {
                    formWriter.WriteStartElement(aTerminalNames[i]);
                    // Terminal usage values are always written; SaveTerminalConfig only decides
                    // whether the loader applies them.
                    if (form.SaveTerminalConfig())
                    {
                        formWriter.WriteAttributeString("dontRead", "0");
                    }
                    else
                    {
                        formWriter.WriteAttributeString("dontRead", "1");
                    }
                    formWriter.WriteString(aTerminalValues[i]);
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement();

                // Output SrvId configuration
                form.WriteSrvIdHistoryListToXML(formWriter);

                // Output DSRC Info
                form.WriteDsrcInfoToXML(formWriter);

                form.WriteGnssInfoToXML(formWriter);

                formWriter.WriteEndElement(); // Xtension

                formWriter.WriteEndElement(); // ElvaDor

                // Closing ends the open elements and flushes the file, so the writer from
                // OpenTextWriter must not be used after this call returns.
                formWriter.Close();
            }
            catch (Exception ex)
            {
                // Any failure is reported by showing the full exception text, and the method then
                // returns normally.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true when the first version is numerically at least the second. Both strings go
        /// through float.Parse under the current culture, so each must read as a single decimal
        /// number. For example, 2.4 against 2.4 gives true, 2.2 against 2.4 gives false, and 2.10
        /// parses as 2.1, which counts as lower than 2.4. A string that does not parse throws.
        /// </summary>
        public static bool CompareVersion(string sActualVersion, string sCompareVersion)
        {
            // '1.2'
            bool bCompare = false;
            float fCompareVersion = float.Parse(sActualVersion);
            float fVersion = float.Parse(sCompareVersion);

            if (fCompareVersion >= fVersion)
            {
                bCompare = true;
            }

            return bCompare;
        }

        /// <summary>
        /// Loads a profile into the main form. It returns true when at least one value was not
        /// applied, either because of its dontRead attribute or because a SrvIds child had an
        /// unexpected name. It returns false when the user declines the disclaimer or the load
        /// query, and also when every value was applied.
        /// </summary>
        public static bool LoadFieldNames(string fileName)
        {
            // Set when the caption element is missing on a pass, so later passes stop looking for
            // it.
            bool bCompCaption = false;
            // Set once the user has accepted the load query, so a retry after an exception does
            // not ask again.
            bool bCompLoadQueryText = false;
            // Caption shown on the query dialog; it keeps the product name when the file gives no
            // caption.
            string sDispCaption = Application.ProductName;
            // Counts the SrvId entries handed to the form, so that FinishSrvIdFromXml runs only
            // when there was at least one.
            int nSrvIdCount = 0;

            FormDisclaimerProfile formD = new FormDisclaimerProfile();
            // Any result other than OK cancels before the file is opened, so the form and the
            // query fields stay as they were.
            if (formD.ShowDialog() != DialogResult.OK)
            {
                return false;
            }


            ResetValues();
            FormElvaDor form = (FormElvaDor)Application.OpenForms["formElvaDor"];

            // This reader may be replaced by the retry handler, which closes the old reader and
            // opens a new one on the same file.
            XmlTextReader formReader = new XmlTextReader(fileName);

            bool bWarning = false;

            // Ignoring DTD processing means a DOCTYPE in the file is neither processed nor
            // rejected.
            formReader.DtdProcessing = DtdProcessing.Ignore;

            try
            {
                // Makes up to three passes over the file. A pass that succeeds ends with break.
                // The first failure only reopens the file; the second also copies missing
                // stylesheets next to it; the third shows the error.
                for (int nTry = 0; nTry < 3; nTry++)
                {
                    try
                    {
                        // Moves past the declaration, the processing instruction and any
                        // whitespace to the root element.
                        formReader.MoveToContent(); // tag GalderioSerivceTool
                        formReader.ReadStartElement("ElvaDor"); // serviceTool-config ...

                        formReader.ReadStartElement("SerializationVersion");
                        string sSerVersion = formReader.ReadString();
                        formReader.ReadEndElement();

                        // The two optional query elements are read only from files at version 2.4
                        // or later. When an element is missing, ReadStartElement throws before
                        // consuming anything, so the reader stays on the next element.
                        if (bCompCaption == false)
                        {
                            if (CompareVersion(sSerVersion, "2.4"))
                            {
                                try
                                {
                                    formReader.ReadStartElement("LoadQueryCaption");
                                    sDispCaption = formReader.ReadString();
                                    // A caption that is empty, or only a line break followed by a
                                    // blank, falls back to the product name.
                                    if ((sDispCaption == string.Empty) | (sDispCaption == "\r\n "))
                                    {
                                        sDispCaption = Application.ProductName;
                                    }
                                    formReader.ReadEndElement();
                                    gsLoadQueryCaptionText = sDispCaption;
                                }
                                catch (Exception)
                                {
                                    // No caption element here, so later passes skip this lookup.
                                    bCompCaption = true;
                                }
                            }
                        }
                        if (bCompLoadQueryText == false)
                        {
                            if (CompareVersion(sSerVersion, "2.4"))
                            {
                                try
                                {
                                    formReader.ReadStartElement("LoadQuery");
                                    string sDispQueryText = formReader.ReadString();
                                    gsLoadQueryText = sDispQueryText;

                                    // The dialog shows the caption and query text from the file
                                    // and asks whether to go on with the load.
                                    FormLXML_LoadQuery formQ = new FormLXML_LoadQuery(sDispCaption, sDispQueryText);
                                    formQ.ShowDialog();
                                    // Answering No stops the load before any field section is
                                    // read, so nothing has reached the form yet; any other answer
                                    // continues.
                                    if (formQ.DialogResult == DialogResult.No)
                                    {
                                        formQ.Dispose();
                                        formReader.Close();
                                        return false;
                                    }
                                    formQ.Dispose();
                                    formReader.ReadEndElement();
                                    bCompLoadQueryText = true;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // The tool version is required at this position; it is read but not used.
                        formReader.ReadStartElement("ToolVersion");
                        string sToolVersion = formReader.ReadString();
                        formReader.ReadEndElement();


                        // Files at 1.0 and 1.1 have no Profileheader, so only later versions step
                        // over it.
                        if (!sSerVersion.Equals("1.1") && !sSerVersion.Equals("1.0"))
                        {
                            if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                            {
                                // Header children are stepped over with Read and Skip, in the
                                // order they are written, and none of their values is applied.
                                formReader.ReadStartElement("Profileheader");
                                formReader.Read(); // FileName
                                formReader.Skip();

                                formReader.Read(); // SaveDatetime
                                formReader.Skip();

                                formReader.Read(); // Workshop
                                // here no profile is to interpret again
                                formReader.Skip();

                                formReader.ReadEndElement(); // ProfileHeader
                            }
                            else
                            {
                                // An empty header element is consumed as a single node.
                                formReader.Read();
                            }
                        }

                        // Every section follows the same pattern. An element with content is
                        // entered, and its children are read until the reader is no longer on a
                        // start element; then the end tag is consumed. An empty section is
                        // consumed with Read.
                        if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                        {
                            formReader.ReadStartElement("DeviceInformationFields");

                            try
                            {
                                while (true)
                                {
                                    // es wird das XML File gelesen und in der groupbox unter dem jeweiligen Label eingetragen
                                    if (!formReader.IsStartElement()) break;

                                    // Empty child elements carry no value and are stepped over.
                                    if (formReader.IsEmptyElement)
                                    {
                                        formReader.Read();
                                        continue;
                                    }

                                    string sElementName = formReader.Name;
                                    // 2 means no dontRead attribute was found. It is treated like
                                    // 0, so values from files without the attribute are applied.
                                    string sDontRead = "2";

                                    if (formReader.HasAttributes)
                                    {
                                        for (int i = 0; i < formReader.AttributeCount; i++)
                                        {
                                            // MoveToAttribute leaves the reader on an attribute.
                                            // ReadStartElement below calls MoveToContent, which
                                            // moves back to the owning element before reading it.
                                            formReader.MoveToAttribute(i);

                                            if (formReader.Name == "dontRead")
                                            {
                                                sDontRead = formReader.Value;
                                                break;
                                            }
                                        }
                                    }

                                    formReader.ReadStartElement();
                                    string elementValue = formReader.ReadString();
                                    formReader.ReadEndElement();

                                    // A skipped value only sets bWarning, which ends up as the
                                    // return value.
                                    if (sDontRead == "0" || sDontRead == "2")
                                    {
                                        // The last argument tells the form whether the file is at
                                        // version 1.0.
                                        form.SetDeviceInformationFieldsValue(sElementName, elementValue, sSerVersion == "1.0");
                                    }
                                    else
                                    {
                                        bWarning = true;
                                    }
                                }

                                // Consumes the end tag of DeviceInformationFields after the last
                                // child.
                                formReader.ReadEndElement();
                            }
                            catch (XmlException)
                            {
                                // On malformed content the handler still tries to close the
                                // section. If that throws too, the outer handler starts the next
                                // pass.
                                formReader.ReadEndElement();
                            }
                        }
                        else
                        {
                            formReader.Read();
                        }

                        if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                        {
                            // Parameters use the same section structure, with extra handling for
                            // empty elements and the special-parameter pairs.
                            formReader.ReadStartElement("DeviceParameterFields");

                            try
                            {
                                while (true)
                                {
                                    if (!formReader.IsStartElement()) break;

                                    string sInterfaceID = formReader.Name;

                                    // An empty parameter element still counts: when it is
                                    // readable, the form receives an empty value for that
                                    // parameter.
                                    if (formReader.IsEmptyElement)
                                    {
                                        string sEmptyElementDontRead = "2";

                                        if (formReader.HasAttributes)
                                        {
                                            for (int i = 0; i < formReader.AttributeCount; i++)
                                            {
                                                formReader.MoveToAttribute(i);
                                                if (formReader.Name == "dontRead")
                                                {
                                                    sEmptyElementDontRead = formReader.Value;
                                                    break;
                                                }
                                            }
                                        }
                                        // Read runs before the decision, so the reader has already
                                        // left the empty element when the form is updated.
                                        formReader.Read();
                                        if (sEmptyElementDontRead == "0" || sEmptyElementDontRead == "2")
                                        {
                                            // '------------ SnM Profil: GroupBoxes für die kein Schreibrecht vorhanden ist, stehen nicht in der XML Datei ---
                                            form.SetDeviceParameterInterfaceValue(sInterfaceID, "", sSerVersion == "1.0");

                                            // if nobody else has written before => check this group always
                                            if (bWarning)
                                            {
                                                // it is not true, that all values are right, check them all
                                                form.SetDeviceParameterGroupWriteChecked(sInterfaceID);
                                            }
                                        }
                                        else
                                        {
                                            // An empty element marked with another dontRead value
                                            // sets nothing and only raises the warning.
                                            bWarning = true;
                                        }
                                        continue;
                                    }

                                    string sDontRead = "2";

                                    if (formReader.HasAttributes)
                                    {
                                        for (int i = 0; i < formReader.AttributeCount; i++)
                                        {
                                            formReader.MoveToAttribute(i);
                                            if (formReader.Name == "dontRead")
                                            {
                                                sDontRead = formReader.Value;
                                                break;
                                            }
                                        }
                                    }

                                    formReader.ReadStartElement();
                                    string elementValue = formReader.ReadString();
                                    // Value1 holds encrypted text. Its checksum over the ASCII
                                    // bytes and the raw text are kept in the static fields, and
                                    // the decrypted text without its last four characters is what
                                    // reaches the form; for example, a decrypted ABCDEFGH1234
                                    // becomes ABCDEFGH. A decrypted text shorter than four
                                    // characters makes Substring throw, which sends the pass into
                                    // the retry handler.
                                    if (sInterfaceID == "textBoxSpecialParametersValue1")
                                    {
                                        byte[] arr = System.Text.Encoding.ASCII.GetBytes(elementValue);
                                        tCrc32 MyFileCRC = new tCrc32();
                                        // The string length is passed as the byte count; the two
                                        // match because ASCII encoding yields one byte per
                                        // character.
                                        gu4FileCRC = MyFileCRC.RHMI_CRC32(ref arr, (UInt32)elementValue.Length);
                                        gsSpecialParametersValue = elementValue;
                                        string str = FormTechnicalSupport.Decrypt(elementValue, "MinimumDailyRest");
                                        str = str.Substring(0, str.Length - 4);
                                        elementValue = str;
                                    }
                                    // Value2 is checked against the stored checksum from the
                                    // preceding Value1. On a mismatch a message is shown, and in
                                    // either case the form receives an empty value for this
                                    // element.
                                    if (sInterfaceID == "textBoxSpecialParametersValue2")
                                    {
                                        byte[] arr = System.Text.Encoding.ASCII.GetBytes(gsSpecialParametersValue);
                                        tCrc32 MyFileCRC = new tCrc32();

                                        UInt32 u4FileCRC = MyFileCRC.RHMI_CRC32(ref arr, (UInt32)gsSpecialParametersValue.Length);
                                        if (u4FileCRC == gu4FileCRC)
                                        {
                                            string str = FormTechnicalSupport.Decrypt(elementValue, "MinimumWeeklyRest");
                                        }
                                        else
                                        {
                                            MessageBox.Show("Authentication 1 errors", "Error");
                                        }

                                        elementValue = string.Empty;
                                    }
                                    // Same handling as Value1, so a Value3 element replaces the
                                    // checksum and raw text that Value4 is then checked against.
                                    if (sInterfaceID == "textBoxSpecialParametersValue3")
                                    {
                                        byte[] arr = System.Text.Encoding.ASCII.GetBytes(elementValue);
                                        tCrc32 MyFileCRC = new tCrc32();
                                        gu4FileCRC = MyFileCRC.RHMI_CRC32(ref arr, (UInt32)elementValue.Length);
                                        gsSpecialParametersValue = elementValue;
                                        string str = FormTechnicalSupport.Decrypt(elementValue, "MinimumDailyRest");
                                        str = str.Substring(0, str.Length - 4);
                                        elementValue = str;
                                    }
                                    // Same check as Value2, using the state left by Value3.
                                    if (sInterfaceID == "textBoxSpecialParametersValue4")
                                    {
                                        byte[] arr = System.Text.Encoding.ASCII.GetBytes(gsSpecialParametersValue);
                                        tCrc32 MyFileCRC = new tCrc32();

                                        UInt32 u4FileCRC = MyFileCRC.RHMI_CRC32(ref arr, (UInt32)gsSpecialParametersValue.Length);
                                        if (u4FileCRC == gu4FileCRC)
                                        {
                                            string str = FormTechnicalSupport.Decrypt(elementValue, "MinimumWeeklyRest");
                                        }
                                        else
                                        {
                                            MessageBox.Show("Authentication 2 errors", "Error");
                                        }

                                        elementValue = string.Empty;
                                    }

                                    // The end tag is consumed only after the value is processed.
                                    // An exception during decryption is not an XmlException, so it
                                    // leaves the section and reaches the retry handler.
                                    formReader.ReadEndElement();

                                    if (sDontRead == "0" || sDontRead == "2")
                                    {
                                        // Once any earlier value has been skipped, every parameter
                                        // applied afterwards also has its group marked for
                                        // writing. Parameters applied before the first skipped
                                        // value are not marked.
                                        form.SetDeviceParameterInterfaceValue(sInterfaceID, elementValue, sSerVersion == "1.0");

                                        // if nobody else has written before => check this group always
                                        if (bWarning)
                                        {
                                            // it is not true, that all values are right, check them all
                                            form.SetDeviceParameterGroupWriteChecked(sInterfaceID);
                                        }
                                    }
                                    else
                                    {
                                        bWarning = true;
                                    }
                                }

                                formReader.ReadEndElement();
                            }
                            catch (XmlException)
                            {
                                formReader.ReadEndElement();
                            }
                        }
                        else
                        {
                            formReader.Read();
                        }

                        if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                        {
                            // Children of the motion sensor, software update, DTC and workshop
                            // data sections are read only to move past them; none reaches the
                            // form.
                            formReader.ReadStartElement("MotionSensorFields");

                            try
                            {
                                while (true)
                                {
                                    if (!formReader.IsStartElement()) break;

                                    if (formReader.IsEmptyElement)
                                    {
                                        formReader.Read();
                                        continue;
                                    }

                                    formReader.ReadStartElement();
                                    formReader.ReadString();
                                    formReader.ReadEndElement();
                                }
                                formReader.ReadEndElement();
                            }
                            catch (XmlException)
                            {
                                formReader.ReadEndElement();
                            }
                        }
                        else
                        {
                            formReader.Read();
                        }

                        if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                        {
                            formReader.ReadStartElement("SwUpdateFields");

                            try
                            {
                                while (true)
                                {
                                    if (!formReader.IsStartElement()) break;

                                    if (formReader.IsEmptyElement)
                                    {
                                        formReader.Read();
                                        continue;
                                    }

                                    formReader.ReadStartElement();
                                    formReader.ReadString();
                                    formReader.ReadEndElement();
                                }
                                formReader.ReadEndElement();
                            }
                            catch (XmlException)
                            {
                                formReader.ReadEndElement();
                            }
                        }
                        else
                        {
                            formReader.Read();
                        }

                        if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                        {
                            // From here the extension sections are read in the order
                            // StoreFieldNames writes them.
                            formReader.ReadStartElement("Xtension"); // analog Adapter Formate

                            if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("DTC");

                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;

                                        if (formReader.IsEmptyElement)
                                        {
                                            formReader.Read();
                                            continue;
                                        }

                                        formReader.ReadStartElement();
                                        formReader.ReadString();
                                        formReader.ReadEndElement();
                                    }
                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }
                            else
                            {
                                formReader.Read();
                            }

                            if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("WorkshopData"); // analog Adapter Formate

                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;

                                        if (formReader.IsEmptyElement)
                                        {
                                            formReader.Read();
                                            continue;
                                        }

                                        formReader.ReadStartElement();
                                        formReader.ReadString();
                                        formReader.ReadEndElement();
                                    }

                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }
                            else
                            {
                                formReader.Read();
                            }

                            if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("TerminalUsage"); // analog Adapter Formate

                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;

                                        string sElementName = formReader.Name;

                                        // Terminal usage handles empty elements the same way as
                                        // device parameters: a readable empty element sets an
                                        // empty value in the form.
                                        if (formReader.IsEmptyElement)
                                        {
                                            string sEmptyElementDontRead = "2";

                                            if (formReader.HasAttributes)
                                            {
                                                for (int i = 0; i < formReader.AttributeCount; i++)
                                                {
                                                    formReader.MoveToAttribute(i);
                                                    if (formReader.Name == "dontRead")
                                                    {
                                                        sEmptyElementDontRead = formReader.Value;
                                                        break;
                                                    }
                                                }
                                            }
                                            formReader.Read();
                                            if (sEmptyElementDontRead == "0" || sEmptyElementDontRead == "2")
                                            {
                                                form.SetTerminalUsageValue(sElementName, "", sSerVersion == "1.0");
                                            }
                                            else
                                            {
                                                bWarning = true;
                                            }
                                            continue;
                                        }

                                        string sDontRead = "2";

                                        if (formReader.HasAttributes)
                                        {
                                            for (int i = 0; i < formReader.AttributeCount; i++)
                                            {
                                                formReader.MoveToAttribute(i);
                                                if (formReader.Name == "dontRead")
                                                {
                                                    sDontRead = formReader.Value;
                                                    break;
                                                }
                                            }
                                        }

                                        formReader.ReadStartElement();
                                        string elementValue = formReader.ReadString();

                                        formReader.ReadEndElement();

                                        if (sDontRead == "0" || sDontRead == "2")
                                        {
                                            form.SetTerminalUsageValue(sElementName, elementValue, sSerVersion == "1.0");
                                        }
                                        else
                                        {
                                            bWarning = true;
                                        }
                                    }

                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }
                            else
                            {
                                formReader.Read();
                            }

                            // SrvIds, DSRCinfo and GNSSinfo are each optional and are checked by
                            // name, so a missing one leaves the reader in place for the next
                            // check.
                            if (formReader.IsStartElement("SrvIds") && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("SrvIds");
                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;
                                        else
                                        {
                                            string sElementName = formReader.Name;
                                            if (!formReader.IsEmptyElement)
                                            {
                                                string sDontRead = "";
                                                if (formReader.HasAttributes)
                                                {
                                                    for (int i = 0; i < formReader.AttributeCount; i++)
                                                    {
                                                        formReader.MoveToAttribute(i);

                                                        if (formReader.Name == "dontRead")
                                                        {
                                                            sDontRead = formReader.Value;
                                                            break;
                                                        }
                                                    }
                                                }

                                                formReader.ReadStartElement();
                                                string sElementValue = formReader.ReadString();
                                                formReader.ReadEndElement();

                                                // LastDownloadTime with text sets the download time.
                                                // An empty LastDownloadTime falls through to the
                                                // next test, and since its name does not contain
                                                // SrvId, it sets bWarning.
                                                if (sElementName == "LastDownloadTime" && sElementValue != "")
                                                {
                                                    form.SetSrvIdLastDownloadTime(sElementValue);
                                                }
                                                else if (sElementName.Contains("SrvId"))
                                                {
                                                    // Any name containing SrvId counts, for example
                                                    // SrvId1. The total goes to FinishSrvIdFromXml after
                                                    // the file is closed.
                                                    nSrvIdCount++;
                                                    form.SetSrvIdFromXml(sElementName, sElementValue);
                                                }
                                                else
                                                {
                                                    bWarning = true; // Unclear what this would mean
                                                }
                                            }
                                            else
                                                formReader.Read();
                                        }
                                    }

                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }

                            // DSRCinfo children are read only to move past them; their values
                            // reach no form setter.
                            if (formReader.IsStartElement("DSRCinfo") && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("DSRCinfo");
                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;
                                        else
                                        {
                                            string sElementName = formReader.Name;
                                            if (!formReader.IsEmptyElement)
                                            {
                                                string sDontRead = "";
                                                if (formReader.HasAttributes)
                                                {
                                                    for (int i = 0; i < formReader.AttributeCount; i++)
                                                    {
                                                        formReader.MoveToAttribute(i);

                                                        if (formReader.Name == "dontRead")
                                                        {
                                                            sDontRead = formReader.Value;
                                                            break;
                                                        }
                                                    }
                                                }

                                                formReader.ReadStartElement();
                                                string sElementValue = formReader.ReadString();
                                                formReader.ReadEndElement();
                                            }
                                            else
                                                formReader.Read();
                                        }
                                    }

                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }

                            // GNSSinfo is consumed the same way as DSRCinfo.
                            if (formReader.IsStartElement("GNSSinfo") && !formReader.IsEmptyElement)
                            {
                                formReader.ReadStartElement("GNSSinfo");
                                try
                                {
                                    while (true)
                                    {
                                        if (!formReader.IsStartElement()) break;
                                        else
                                        {
                                            string sElementName = formReader.Name;
                                            if (!formReader.IsEmptyElement)
                                            {
                                                string sDontRead = "";
                                                if (formReader.HasAttributes)
                                                {
                                                    for (int i = 0; i < formReader.AttributeCount; i++)
                                                    {
                                                        formReader.MoveToAttribute(i);

                                                        if (formReader.Name == "dontRead")
                                                        {
                                                            sDontRead = formReader.Value;
                                                            break;
                                                        }
                                                    }
                                                }

                                                formReader.ReadStartElement();
                                                string sElementValue = formReader.ReadString();
                                                formReader.ReadEndElement();
                                            }
                                            else
                                                formReader.Read();
                                        }
                                    }

                                    formReader.ReadEndElement();
                                }
                                catch (XmlException)
                                {
                                    formReader.ReadEndElement();
                                }
                            }
                        }
                        else
                        {
                            // Without Xtension the load ends here. No SrvId can have been counted
                            // at this point, because SrvIds sits inside Xtension.
                            formReader.Read();
                            formReader.Close();
                            return bWarning;
                        }

                        // Consumes the root end tag; a missing or misplaced end tag throws and
                        // sends the pass into the retry handler.
                        formReader.ReadEndElement();
                        formReader.Close();

                        // Final processing of SrvId entries
                        if (nSrvIdCount > 0)
                        {
                            form.FinishSrvIdFromXml(nSrvIdCount); // sort SrvId history and activate
                        }

                        // Leaves the retry loop after a complete pass.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // First failure: values applied by the failed pass stay in the form, and
                        // the reopened file is read again from its start, so those values are
                        // applied a second time. The flags and counters of this method keep their
                        // values across passes.
                        if (nTry == 0)
                        {
                            formReader.Close();
                            formReader = new XmlTextReader(fileName);
                            formReader.DtdProcessing = DtdProcessing.Ignore;
                            // Reopening sets the same DTD setting as the first reader, so every
                            // pass parses the file the same way.
                            continue;
                        }
                        // Second failure: each stylesheet missing beside the profile is copied
                        // from the Stylesheet folder under the program's start path, then one more
                        // pass runs. A copy that fails throws out to the outer handler.
                        if (nTry == 1)
                        {
                            // stylesheets in myDocuments are perhaps missing or older than
                            // stylesheets available at installation folder
                            formReader.Close();
                            formReader = new XmlTextReader(fileName);
                            formReader.DtdProcessing = DtdProcessing.Ignore;

                            // Folder of the profile file; each stylesheet name is joined to it
                            // with a backslash.
                            string pathBaseFolder = Path.GetDirectoryName(fileName);

                            if (!File.Exists(pathBaseFolder + @"\GALDERIOProfile.css"))
                            {
                                // Overwrite is set to true, but a copy runs only when the target
                                // does not exist, so stylesheets already present are left as they
                                // are.
                                File.Copy(Application.StartupPath + @"\Stylesheet\GALDERIOProfile.css", pathBaseFolder + @"\GALDERIOProfile.css", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\GALDERIOProfileB.css"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\GALDERIOProfileB.css", pathBaseFolder + @"\GALDERIOProfileB.css", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_Profile_DT.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_Profile_DT.xslt",
                                    pathBaseFolder + @"\ElvaDor_Profile_DT.xslt", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_FullReport_DT.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_FullReport_DT.xslt",
                                    pathBaseFolder + @"\ElvaDor_FullReport_DT.xslt", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_CalibReport_DT.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_CalibReport_DT.xslt",
                                    pathBaseFolder + @"\ElvaDor_CalibReport_DT.xslt", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_FullReport_ST.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_FullReport_ST.xslt",
                                    pathBaseFolder + @"\ElvaDor_FullReport_ST.xslt", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_CalibReport_ST.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_CalibReport_ST.xslt",
                                    pathBaseFolder + @"\ElvaDor_CalibReport_ST.xslt", true);
                            }

                            if (!File.Exists(pathBaseFolder + @"\ElvaDor_Profile_ST.xslt"))
                            {
                                File.Copy(Application.StartupPath + @"\Stylesheet\ElvaDor_Profile_ST.xslt",
                                    pathBaseFolder + @"\ElvaDor_Profile_ST.xslt", true);
                            }

                            continue;
                        }
                        // Third failure: the reader is closed and the error text shown. The loop
                        // then ends, and the method returns whatever bWarning holds.
                        formReader.Close();
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when a retry step throws, for example a failing stylesheet copy; the
                // warning state gathered so far is still returned.
                formReader.Close();
                MessageBox.Show(ex.ToString(), Messages.strProgramError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bWarning;
        }

        /// <summary>
        /// Looks up one item of the user configuration file and returns its text. It returns
        /// defaultValue when the item is missing or written as a self-closing element. The registry
        /// is asked only when the file does not exist.
        /// </summary>
        public static string GetConfigurationValue(string configItemName, string defaultValue)
        {
            // try to read user settings in order to prevent return setting to defaults
            string sMyDocuments = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // The path is the Documents folder, then a folder named after the executing assembly,
            // then ElvaDor.Config.xml.
            string sConfigFile =
              Path.Combine(String.Format(@"{0}\{1}", sMyDocuments, Assembly.GetExecutingAssembly().GetName().Name), @"ElvaDor.Config.xml");

            // fallback is default values - but these also may be overwritten from predecessor version settings
            // if the settings file does not exist, these are read from the registry
            string sConfigItemValue = defaultValue;
            // Set only when the item was found in the file or read from the registry; it decides
            // whether the read value or the default is returned.
            bool bBreakLoop = false;

            XmlTextReader formReader = null;
            try
            {
                formReader = new XmlTextReader(sConfigFile);
                formReader.DtdProcessing = DtdProcessing.Ignore;
                // The first content element must be GalderioConfigurationItems. ReadStartElement
                // throws otherwise, and the general handler shows the error.
                if (formReader.IsStartElement() && !formReader.IsEmptyElement)
                {
                    formReader.ReadStartElement("GalderioConfigurationItems");
                    try
                    {
                        bool bEndOfItems = false;
                        // Scans the items in file order and stops at the first element with the
                        // wanted name. Every element before it, including SerializationVersion,
                        // ToolVersion and HelpFile, is read the same way, which is how HelpFile
                        // can be looked up like any item.
                        while (true)
                        {
                            // es wird das XML File gelesen und im Formular unter dem jeweiligen Label eingetragen
                            if (!formReader.IsStartElement())
                            {
                                bEndOfItems = true;
                                break;
                            }

                            if (formReader.IsEmptyElement)
                            {
                                string sElementName = formReader.Name;
                                formReader.Read();
                                // A self-closing element with the wanted name ends the scan
                                // without setting bBreakLoop, so the default is returned; for
                                // example, <Port/> gives COM1 when COM1 is the default passed in.
                                if (configItemName != sElementName) continue;
                                break;
                            }

                            string sElementName2 = formReader.Name;
                            formReader.ReadStartElement();
                            // Overwritten for every element read; only a name match below makes
                            // this value the result.
                            sConfigItemValue = formReader.ReadString();
                            formReader.ReadEndElement();
                            if (configItemName == sElementName2)
                            {
                                bBreakLoop = true;
                                break;
                            }
                        }

                        // The end tag is consumed only when the scan reached the end of the items;
                        // after a match, the reader is closed in the middle of the document.
                        if (bEndOfItems)
                        {
                            formReader.ReadEndElement();
                        }
                    }
                    catch (XmlException)
                    {
                        formReader.ReadEndElement();
                    }

                }
                else
                {
                    formReader.Read();
                }
                formReader.Close();
            }
            catch (System.IO.FileNotFoundException)
            {
                try
                {
                    // Registry fallback under HKEY_CURRENT_USER. GetValue returns defaultValue
                    // when the value name is absent.
                    sConfigItemValue = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Example Vendor\GALDERIO_ServiceTool", configItemName, defaultValue);
                    bBreakLoop = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), Messages.strProgramError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception ex)
            {
                // Any other failure, such as a malformed file, is shown to the user, and the
                // default is returned.
                if (formReader != null) formReader.Close();
                MessageBox.Show(ex.ToString(), Messages.strProgramError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (bBreakLoop) return sConfigItemValue;
            else
                // nothing was found - return default to calling method
                return defaultValue;
        }

        // Save values to configuration file in user files (management of User settings by Visual Studio only available for VC +)
        public static void SetConfigurationValue(string configItemName, string configItemValue)
        {
            // Rewrites the whole configuration file with one item changed. Every item is first
            // read back through GetConfigurationValue, the given item is replaced, and then all
            // items are written out in array order. The file is written under
            // form.gsMyDocumentsPath, while the reads use the path that GetConfigurationValue
            // builds itself.
            FormElvaDor form = (FormElvaDor)Application.OpenForms["formElvaDor"];

            string sConfigFile = Path.Combine(form.gsMyDocumentsPath, "ElvaDor.Config.xml");
            // first read all existing values
            string sHelpFile = GetConfigurationValue("HelpFile", "ElvaDor 1.0.1.120 Manual.pdf");
            // File version of the running assembly, written as ToolVersion.
            string sToolVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(
                                  System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

            // AdvancedMode, at index 18, is the last item. Every loop below stops before it unless
            // the form is in advanced mode.
            string[] aConfigItemNames = 
                       { "Baudrate", 
                         "Color", 
                         "CurrentUICulture", 
                         "ExpertMode", 
                         "Port", 
                         "LogLevel",
                         "WSName",
                         "WSAddress",
                         "WSZipCode",
                         "WSCity",
                         "WSCountry",
                         "WSPhoneNumber",
                         "WSFaxNumber",
                         "WSEmail",
                         "WSHomePage",
                         "WSSealNumber",
                         "WSLatitude",
                         "WSLongitude",
                         "AdvancedMode"
                       };

            // Defaults run parallel to the names. The array is reused to hold the current values,
            // so after the first loop each entry is the stored value or this default.
            string[] aConfigItemDefaults = 
                       {"115200",
                         "1324", 
                         "en", 
                         "0", 
                         "COM1", 
                         "1", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "", 
                         "1"
                       };

            try
            {
                for (int i = 0; i < aConfigItemNames.Length; i++)
                {
                    // For example, with _gbAdvancedMode false, items 0 to 17 are read, changed and
                    // written, and AdvancedMode is left out of the new file.
                    if (i == 18 && !form._gbAdvancedMode) break;
                    // Each call opens and scans the file again, so all reads must finish before
                    // the writer below is created, because creating the writer replaces the file.
                    aConfigItemDefaults[i] = GetConfigurationValue(aConfigItemNames[i], aConfigItemDefaults[i]);
                }

                XmlTextWriter formWriter = new XmlTextWriter(sConfigFile, null);
                formWriter.Formatting = Formatting.Indented;

                for (int i = 0; i < aConfigItemNames.Length; i++)
                {
                    if (i == 18 && !form._gbAdvancedMode) break;
                    // An unknown item name changes nothing, and the file is still rewritten with
                    // the current values. AdvancedMode can only be set while in advanced mode.
                    if (configItemName == aConfigItemNames[i])
                    {
                        aConfigItemDefaults[i] = configItemValue;
                        break;
                    }
                }

                // No WriteStartDocument call comes before the root, so the file has no XML
                // declaration; GetConfigurationValue reads it without one.
                formWriter.WriteStartElement("GalderioConfigurationItems");

                formWriter.WriteStartElement("SerializationVersion");
                // 2.2 marks the configuration file format. It is written, but
                // GetConfigurationValue treats it like any other element.
                formWriter.WriteString("2.2");
                formWriter.WriteEndElement();

                formWriter.WriteStartElement("ToolVersion");
                formWriter.WriteString(sToolVersion);
                formWriter.WriteEndElement();

                formWriter.WriteStartElement("HelpFile");
                formWriter.WriteString(sHelpFile);
                formWriter.WriteEndElement();

                for (int i = 0; i < aConfigItemNames.Length; i++)
                {
                    if (i == 18 && !form._gbAdvancedMode) break;
                    formWriter.WriteStartElement(aConfigItemNames[i]);
                    formWriter.WriteString(aConfigItemDefaults[i]);
                    formWriter.WriteEndElement();
                }

                formWriter.WriteEndElement();

                formWriter.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown.
                MessageBox.Show(ex.ToString(), Messages.strProgramError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // read out a value from an element (the last instance) of the XML doc "pParent" and return it to "nValue"
        // X Path is a similar method imlpemented in the XML library
        private static XmlElement GetLastElement(XmlElement pParent, string sName)
        {
            // Returns the last element named sName anywhere below pParent, in document order, or
            // null when there is none. GetElementsByTagName searches all descendants, not only
            // direct children, so a nested element with the same name also counts.
            XmlNodeList pDeviceNodes;
            int nNumberOfNodes;

            XmlElement pDeviceParameterElement;

            pDeviceNodes = pParent.GetElementsByTagName(sName);
            nNumberOfNodes = pDeviceNodes.Count;

            if (nNumberOfNodes > 0)
            {
                // Takes index Count - 1; for example, three matches give the one at index 2.
                pDeviceParameterElement = (XmlElement)pDeviceNodes[nNumberOfNodes - 1];
            }
            else
            {
                pDeviceParameterElement = null;
            }

            return pDeviceParameterElement;
        }


        /// <summary>
        /// Same lookup as GetLastElement, but returns the trimmed inner text of the last match, or
        /// sDefault when nothing matches. InnerText joins the text of all descendants of that
        /// element.
        /// </summary>
        private static string GetLastElementText(XmlElement pParent, string sName, string sDefault = null)
        {
            XmlNodeList pDeviceNodes;
            int nNumberOfNodes;

            XmlElement pDeviceParameterElement;

            pDeviceNodes = pParent.GetElementsByTagName(sName);
            nNumberOfNodes = pDeviceNodes.Count;

            string sValue;

            if (nNumberOfNodes > 0)
            {
                pDeviceParameterElement = (XmlElement)pDeviceNodes[nNumberOfNodes - 1];
                sValue = pDeviceParameterElement.InnerText.Trim();
            }
            else
            {
                sValue = sDefault;
            }

            return sValue;
        }

        /// <summary>
        /// Loads a whole profile into a DOM. For each field name the form lists, it looks up the
        /// last element of that name inside the matching section, then finds the extension
        /// sections. It returns true once the document has loaded; Load throws on a missing or
        /// malformed file.
        /// </summary>
        public static bool LoadXmlFieldNames(string xmlFile)
        {
            XmlElement pParent;
            XmlElement pDeviceNode;
            string sDefault = null;

            FormElvaDor form = (FormElvaDor)Application.OpenForms["formElvaDor"];

            XmlDocument pDocument = new XmlDocument();
            // A null resolver keeps Load from fetching external resources, such as a referenced
            // DTD.
            pDocument.XmlResolver = null;
            pDocument.Load(xmlFile);
            pParent = pDocument.DocumentElement;
            // Version extrahieren

            string sSerVersion = GetLastElementText(pParent, "SerializationVersion", sDefault);

            string[] aGroupBoxNames = form.GetDeviceInformationFieldNames();

            // When a profile lacks this section, GetLastElement returns null, and the lookups
            // below that use the returned element throw.
            pDeviceNode = GetLastElement(pParent, "DeviceInformationFields");

            for (int i = 0; i < aGroupBoxNames.Length; i++)
            {
                string sGroupBoxValue = GetLastElementText(pDeviceNode, aGroupBoxNames[i], sDefault);
            }

            pDeviceNode = GetLastElement(pParent, "DeviceParameterFields");


            aGroupBoxNames = form.GetDeviceParametersFieldNames();

            for (int i = 0; i < aGroupBoxNames.Length; i++)
            {
                string sGroupBoxValue = GetLastElementText(pDeviceNode, aGroupBoxNames[i], sDefault);
            }

            pDeviceNode = GetLastElement(pParent, "MotionSensorFields");

            // MOTION SENSOR void nicht, ist im Servicetool auch nicht vorhanden
            pDeviceNode = GetLastElement(pParent, "SwUpdateFields");

            // LxSW void nicht, ist im Servicetool auch nicht vorhanden
            pDeviceNode = GetLastElement(pParent, "Xtension");

            // Analog Adapter
            XmlElement pDTC = GetLastElement(pDeviceNode, "DTC");

            // Looks up comboBox_DTCXtendedFormat inside the DTC section, taking its last instance.
            string sDTCXtended = GetLastElementText(pDTC, "comboBox_DTCXtendedFormat");

            //   2. Analog Adapter
            GetLastElement(pDeviceNode, "WorkshopData"); // analog Adapter 
            GetLastElement(pDeviceNode, "TerminalUsage"); // analog Adapter 
            GetLastElement(pDeviceNode, "DSRCinfo"); // analog Adapter 
            XmlElement pGnssInfo = GetLastElement(pDeviceNode, "GNSSinfo"); // analog Adapter 

            // GNSSinfo is optional (LoadFieldNames reads it only where it stands)
            string sGnssErrorState = pGnssInfo == null ? sDefault : GetLastElementText(pGnssInfo, "ErrorState", sDefault);

            return true;
        }
    }
}
