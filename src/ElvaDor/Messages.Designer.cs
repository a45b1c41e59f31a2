namespace ElvaDor {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElvaDor.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string str00h12h {
            get {
                return ResourceManager.GetString("str00h12h", resourceCulture);
            }
        }

        internal static string str00h12hCAN {
            get {
                return ResourceManager.GetString("str00h12hCAN", resourceCulture);
            }
        }

        internal static string str12h12h {
            get {
                return ResourceManager.GetString("str12h12h", resourceCulture);
            }
        }

        internal static string str12h12hCAN {
            get {
                return ResourceManager.GetString("str12h12hCAN", resourceCulture);
            }
        }

        internal static string str24h {
            get {
                return ResourceManager.GetString("str24h", resourceCulture);
            }
        }

        internal static string strA2Analogous {
            get {
                return ResourceManager.GetString("strA2Analogous", resourceCulture);
            }
        }

        internal static string strA2Digital {
            get {
                return ResourceManager.GetString("strA2Digital", resourceCulture);
            }
        }

        internal static string strA2Military {
            get {
                return ResourceManager.GetString("strA2Military", resourceCulture);
            }
        }

        internal static string strAbout {
            get {
                return ResourceManager.GetString("strAbout", resourceCulture);
            }
        }

        internal static string strAbsenceOfGNSSposition {
            get {
                return ResourceManager.GetString("strAbsenceOfGNSSposition", resourceCulture);
            }
        }

        internal static string strActivated {
            get {
                return ResourceManager.GetString("strActivated", resourceCulture);
            }
        }

        internal static string strAdditionalDataRecordsNotPossible {
            get {
                return ResourceManager.GetString("strAdditionalDataRecordsNotPossible", resourceCulture);
            }
        }

        internal static string strAdditionalDataRecordsPossible {
            get {
                return ResourceManager.GetString("strAdditionalDataRecordsPossible", resourceCulture);
            }
        }

        internal static string strAdjustMenu {
            get {
                return ResourceManager.GetString("strAdjustMenu", resourceCulture);
            }
        }

        internal static string strAdjustMenuWhileDriving {
            get {
                return ResourceManager.GetString("strAdjustMenuWhileDriving", resourceCulture);
            }
        }

        internal static string strADRResetFailed {
            get {
                return ResourceManager.GetString("strADRResetFailed", resourceCulture);
            }
        }

        internal static string strADRResetSuccessful {
            get {
                return ResourceManager.GetString("strADRResetSuccessful", resourceCulture);
            }
        }

        internal static string strAllParametersSuccessfullyRead {
            get {
                return ResourceManager.GetString("strAllParametersSuccessfullyRead", resourceCulture);
            }
        }

        internal static string strAllRightsReserved {
            get {
                return ResourceManager.GetString("strAllRightsReserved", resourceCulture);
            }
        }

        internal static string strAmber {
            get {
                return ResourceManager.GetString("strAmber", resourceCulture);
            }
        }

        internal static string strAppIsUpToDateFmt {
            get {
                return ResourceManager.GetString("strAppIsUpToDateFmt", resourceCulture);
            }
        }

        internal static string strAutoDetection {
            get {
                return ResourceManager.GetString("strAutoDetection", resourceCulture);
            }
        }

        internal static string strAvailability {
            get {
                return ResourceManager.GetString("strAvailability", resourceCulture);
            }
        }

        internal static string strBlue {
            get {
                return ResourceManager.GetString("strBlue", resourceCulture);
            }
        }

        internal static string strBusOff {
            get {
                return ResourceManager.GetString("strBusOff", resourceCulture);
            }
        }

        internal static string strButtonsKBDError {
            get {
                return ResourceManager.GetString("strButtonsKBDError", resourceCulture);
            }
        }

        internal static string strCalibModeRequiredInsertWC {
            get {
                return ResourceManager.GetString("strCalibModeRequiredInsertWC", resourceCulture);
            }
        }

        internal static string strCalibrationError {
            get {
                return ResourceManager.GetString("strCalibrationError", resourceCulture);
            }
        }

        internal static string strCalibrationMemoryReadWriteError {
            get {
                return ResourceManager.GetString("strCalibrationMemoryReadWriteError", resourceCulture);
            }
        }

        internal static string strCANauxBusOff {
            get {
                return ResourceManager.GetString("strCANauxBusOff", resourceCulture);
            }
        }

        internal static string strCANBusAtAPlugWith120OTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtAPlugWith120OTerminator", resourceCulture);
            }
        }

        internal static string strCANBusAtAPlugWithHighImpedanceTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtAPlugWithHighImpedanceTerminator", resourceCulture);
            }
        }

        internal static string strCANBusAtAPlugWithout120OTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtAPlugWithout120OTerminator", resourceCulture);
            }
        }

        internal static string strCANBusAtCPlugWith120OTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtCPlugWith120OTerminator", resourceCulture);
            }
        }

        internal static string strCANBusAtCPlugWithHighImpedanceTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtCPlugWithHighImpedanceTerminator", resourceCulture);
            }
        }

        internal static string strCANBusAtCPlugWithout120OTerminator {
            get {
                return ResourceManager.GetString("strCANBusAtCPlugWithout120OTerminator", resourceCulture);
            }
        }

        internal static string strCANBusOff {
            get {
                return ResourceManager.GetString("strCANBusOff", resourceCulture);
            }
        }

        internal static string strCANCommunicationNoSignal {
            get {
                return ResourceManager.GetString("strCANCommunicationNoSignal", resourceCulture);
            }
        }

        internal static string strCANInternalError {
            get {
                return ResourceManager.GetString("strCANInternalError", resourceCulture);
            }
        }

        internal static string strCardOnly {
            get {
                return ResourceManager.GetString("strCardOnly", resourceCulture);
            }
        }

        internal static string strCardReader1Error {
            get {
                return ResourceManager.GetString("strCardReader1Error", resourceCulture);
            }
        }

        internal static string strCardReader2Error {
            get {
                return ResourceManager.GetString("strCardReader2Error", resourceCulture);
            }
        }

        internal static string strCardsGen1SuppressionChanged_YesNo {
            get {
                return ResourceManager.GetString("strCardsGen1SuppressionChanged_YesNo", resourceCulture);
            }
        }

        internal static string strChangeIMS {
            get {
                return ResourceManager.GetString("strChangeIMS", resourceCulture);
            }
        }

        internal static string strClick4InfoOnDTC {
            get {
                return ResourceManager.GetString("strClick4InfoOnDTC", resourceCulture);
            }
        }

        internal static string strCompanyCard {
            get {
                return ResourceManager.GetString("strCompanyCard", resourceCulture);
            }
        }

        internal static string strConnectedDeviceIsNotSupportedByThisApp {
            get {
                return ResourceManager.GetString("strConnectedDeviceIsNotSupportedByThisApp", resourceCulture);
            }
        }

        internal static string strConnectedToSN {
            get {
                return ResourceManager.GetString("strConnectedToSN", resourceCulture);
            }
        }

        internal static string strControlCard {
            get {
                return ResourceManager.GetString("strControlCard", resourceCulture);
            }
        }

        internal static string strCouldNotConnect {
            get {
                return ResourceManager.GetString("strCouldNotConnect", resourceCulture);
            }
        }

        internal static string strCouldNotCreateXml {
            get {
                return ResourceManager.GetString("strCouldNotCreateXml", resourceCulture);
            }
        }

        internal static string strCouldNotReadCredentials {
            get {
                return ResourceManager.GetString("strCouldNotReadCredentials", resourceCulture);
            }
        }

        internal static string strCouldNotReadSomeParameters {
            get {
                return ResourceManager.GetString("strCouldNotReadSomeParameters", resourceCulture);
            }
        }

        internal static string strCouldNotReadTimer {
            get {
                return ResourceManager.GetString("strCouldNotReadTimer", resourceCulture);
            }
        }

        internal static string strCouldNotSwitchSessionState {
            get {
                return ResourceManager.GetString("strCouldNotSwitchSessionState", resourceCulture);
            }
        }

        internal static string strCredentialsNotFound {
            get {
                return ResourceManager.GetString("strCredentialsNotFound", resourceCulture);
            }
        }

        internal static string strD6WithPulseFactor {
            get {
                return ResourceManager.GetString("strD6WithPulseFactor", resourceCulture);
            }
        }

        internal static string strDAF {
            get {
                return ResourceManager.GetString("strDAF", resourceCulture);
            }
        }

        internal static string strDateNotSet {
            get {
                return ResourceManager.GetString("strDateNotSet", resourceCulture);
            }
        }

        internal static string strDateTime {
            get {
                return ResourceManager.GetString("strDateTime", resourceCulture);
            }
        }

        internal static string strDays {
            get {
                return ResourceManager.GetString("strDays", resourceCulture);
            }
        }

        internal static string strDC {
            get {
                return ResourceManager.GetString("strDC", resourceCulture);
            }
        }

        internal static string strDCWithDM1Light {
            get {
                return ResourceManager.GetString("strDCWithDM1Light", resourceCulture);
            }
        }

        internal static string strDCWithoutROE {
            get {
                return ResourceManager.GetString("strDCWithoutROE", resourceCulture);
            }
        }

        internal static string strDCWithROE {
            get {
                return ResourceManager.GetString("strDCWithROE", resourceCulture);
            }
        }

        internal static string strDeactivated {
            get {
                return ResourceManager.GetString("strDeactivated", resourceCulture);
            }
        }

        internal static string strDeactivatedHigh {
            get {
                return ResourceManager.GetString("strDeactivatedHigh", resourceCulture);
            }
        }

        internal static string strDeactivatedLow {
            get {
                return ResourceManager.GetString("strDeactivatedLow", resourceCulture);
            }
        }

        internal static string strDefault {
            get {
                return ResourceManager.GetString("strDefault", resourceCulture);
            }
        }

        internal static string strDefLoadType_Goods {
            get {
                return ResourceManager.GetString("strDefLoadType_Goods", resourceCulture);
            }
        }

        internal static string strDefLoadType_Passengers {
            get {
                return ResourceManager.GetString("strDefLoadType_Passengers", resourceCulture);
            }
        }

        internal static string strDefLoadType_Undefined {
            get {
                return ResourceManager.GetString("strDefLoadType_Undefined", resourceCulture);
            }
        }

        internal static string strDetailedSpeedDataSuccessfullyLoaded {
            get {
                return ResourceManager.GetString("strDetailedSpeedDataSuccessfullyLoaded", resourceCulture);
            }
        }

        internal static string strDetailSpeedDataFileSelected {
            get {
                return ResourceManager.GetString("strDetailSpeedDataFileSelected", resourceCulture);
            }
        }

        internal static string strDeviationMessage {
            get {
                return ResourceManager.GetString("strDeviationMessage", resourceCulture);
            }
        }

        internal static string strDeviationMessage_YesNo {
            get {
                return ResourceManager.GetString("strDeviationMessage_YesNo", resourceCulture);
            }
        }

        internal static string strDigitalMapIsUpToDate {
            get {
                return ResourceManager.GetString("strDigitalMapIsUpToDate", resourceCulture);
            }
        }

        internal static string strDigitalMapUpdateRequest {
            get {
                return ResourceManager.GetString("strDigitalMapUpdateRequest", resourceCulture);
            }
        }

        internal static string strDisplay {
            get {
                return ResourceManager.GetString("strDisplay", resourceCulture);
            }
        }

        internal static string strDisplayAndTCO1 {
            get {
                return ResourceManager.GetString("strDisplayAndTCO1", resourceCulture);
            }
        }

        internal static string strDisplayIllumination {
            get {
                return ResourceManager.GetString("strDisplayIllumination", resourceCulture);
            }
        }

        internal static string strDoNotSwitchOffPower {
            get {
                return ResourceManager.GetString("strDoNotSwitchOffPower", resourceCulture);
            }
        }

        internal static string strDoubleClick4SrvIdInfo {
            get {
                return ResourceManager.GetString("strDoubleClick4SrvIdInfo", resourceCulture);
            }
        }

        internal static string strDownloadFailed {
            get {
                return ResourceManager.GetString("strDownloadFailed", resourceCulture);
            }
        }

        internal static string strDownloadSrvIds {
            get {
                return ResourceManager.GetString("strDownloadSrvIds", resourceCulture);
            }
        }

        internal static string strDragAndDropError {
            get {
                return ResourceManager.GetString("strDragAndDropError", resourceCulture);
            }
        }

        internal static string strDriverCard {
            get {
                return ResourceManager.GetString("strDriverCard", resourceCulture);
            }
        }

        internal static string strDriverCard1Error {
            get {
                return ResourceManager.GetString("strDriverCard1Error", resourceCulture);
            }
        }

        internal static string strDriverCard2Error {
            get {
                return ResourceManager.GetString("strDriverCard2Error", resourceCulture);
            }
        }

        internal static string strDrivingWithoutCard {
            get {
                return ResourceManager.GetString("strDrivingWithoutCard", resourceCulture);
            }
        }

        internal static string strDsrcFirmwarePercentTransferred {
            get {
                return ResourceManager.GetString("strDsrcFirmwarePercentTransferred", resourceCulture);
            }
        }

        internal static string strDsrcModuleNotAvailable {
            get {
                return ResourceManager.GetString("strDsrcModuleNotAvailable", resourceCulture);
            }
        }

        internal static string strDSRCremoteCommFacilityFault {
            get {
                return ResourceManager.GetString("strDSRCremoteCommFacilityFault", resourceCulture);
            }
        }

        internal static string strDTCAgingCt {
            get {
                return ResourceManager.GetString("strDTCAgingCt", resourceCulture);
            }
        }

        internal static string strDTCAgingCtInfo {
            get {
                return ResourceManager.GetString("strDTCAgingCtInfo", resourceCulture);
            }
        }

        internal static string strDtcColumn7TooltipTextFmtVW {
            get {
                return ResourceManager.GetString("strDtcColumn7TooltipTextFmtVW", resourceCulture);
            }
        }

        internal static string strDTCEFAS3Standard {
            get {
                return ResourceManager.GetString("strDTCEFAS3Standard", resourceCulture);
            }
        }

        internal static string strDTCFirstDateHeader {
            get {
                return ResourceManager.GetString("strDTCFirstDateHeader", resourceCulture);
            }
        }

        internal static string strDTCFirstKMHeader {
            get {
                return ResourceManager.GetString("strDTCFirstKMHeader", resourceCulture);
            }
        }

        internal static string strDTCLastDateHeader {
            get {
                return ResourceManager.GetString("strDTCLastDateHeader", resourceCulture);
            }
        }

        internal static string strDTCLastKMHeader {
            get {
                return ResourceManager.GetString("strDTCLastKMHeader", resourceCulture);
            }
        }

        internal static string strDTCPriority {
            get {
                return ResourceManager.GetString("strDTCPriority", resourceCulture);
            }
        }

        internal static string strDTCPriorityInfo {
            get {
                return ResourceManager.GetString("strDTCPriorityInfo", resourceCulture);
            }
        }

        internal static string strDtcValueNotSet {
            get {
                return ResourceManager.GetString("strDtcValueNotSet", resourceCulture);
            }
        }

        internal static string strDTCVariant1 {
            get {
                return ResourceManager.GetString("strDTCVariant1", resourceCulture);
            }
        }

        internal static string strDTCVariant2 {
            get {
                return ResourceManager.GetString("strDTCVariant2", resourceCulture);
            }
        }

        internal static string strDTCVariant3 {
            get {
                return ResourceManager.GetString("strDTCVariant3", resourceCulture);
            }
        }

        internal static string strDTCVariantVW {
            get {
                return ResourceManager.GetString("strDTCVariantVW", resourceCulture);
            }
        }

        internal static string strDynaFleetReserved {
            get {
                return ResourceManager.GetString("strDynaFleetReserved", resourceCulture);
            }
        }

        internal static string strGalderioNotConnected {
            get {
                return ResourceManager.GetString("strGalderioNotConnected", resourceCulture);
            }
        }

        internal static string strElvaDor {
            get {
                return ResourceManager.GetString("strElvaDor", resourceCulture);
            }
        }

        internal static string strGalderioTrainingBox {
            get {
                return ResourceManager.GetString("strGalderioTrainingBox", resourceCulture);
            }
        }

        internal static string strEight {
            get {
                return ResourceManager.GetString("strEight", resourceCulture);
            }
        }

        internal static string strEnterWorkshopData {
            get {
                return ResourceManager.GetString("strEnterWorkshopData", resourceCulture);
            }
        }

        internal static string strError {
            get {
                return ResourceManager.GetString("strError", resourceCulture);
            }
        }

        internal static string strErrorDisplayingFile {
            get {
                return ResourceManager.GetString("strErrorDisplayingFile", resourceCulture);
            }
        }

        internal static string strErrorGettingGalderioSpecificParameters {
            get {
                return ResourceManager.GetString("strErrorGettingGalderioSpecificParameters", resourceCulture);
            }
        }

        internal static string strErrorInInternalDisplay {
            get {
                return ResourceManager.GetString("strErrorInInternalDisplay", resourceCulture);
            }
        }

        internal static string strErrorPassive {
            get {
                return ResourceManager.GetString("strErrorPassive", resourceCulture);
            }
        }

        internal static string strErrorReadingFile {
            get {
                return ResourceManager.GetString("strErrorReadingFile", resourceCulture);
            }
        }

        internal static string strErrorReadingParameter {
            get {
                return ResourceManager.GetString("strErrorReadingParameter", resourceCulture);
            }
        }

        internal static string strErrorReadingRegistry {
            get {
                return ResourceManager.GetString("strErrorReadingRegistry", resourceCulture);
            }
        }

        internal static string strErrorValueNotAvailable {
            get {
                return ResourceManager.GetString("strErrorValueNotAvailable", resourceCulture);
            }
        }

        internal static string strETachometer {
            get {
                return ResourceManager.GetString("strETachometer", resourceCulture);
            }
        }

        internal static string strEven {
            get {
                return ResourceManager.GetString("strEven", resourceCulture);
            }
        }

        internal static string strEventFaultType {
            get {
                return ResourceManager.GetString("strEventFaultType", resourceCulture);
            }
        }

        internal static string strFctNotAvailable4ConnectedDevice {
            get {
                return ResourceManager.GetString("strFctNotAvailable4ConnectedDevice", resourceCulture);
            }
        }

        internal static string strFileCreated {
            get {
                return ResourceManager.GetString("strFileCreated", resourceCulture);
            }
        }

        internal static string strFileExistsInFolder {
            get {
                return ResourceManager.GetString("strFileExistsInFolder", resourceCulture);
            }
        }

        internal static string strFileExtensionMustBeUPC {
            get {
                return ResourceManager.GetString("strFileExtensionMustBeUPC", resourceCulture);
            }
        }

        internal static string strFilename {
            get {
                return ResourceManager.GetString("strFilename", resourceCulture);
            }
        }

        internal static string strFileOnServerFoundFmt {
            get {
                return ResourceManager.GetString("strFileOnServerFoundFmt", resourceCulture);
            }
        }

        internal static string strFive {
            get {
                return ResourceManager.GetString("strFive", resourceCulture);
            }
        }

        internal static string strFour {
            get {
                return ResourceManager.GetString("strFour", resourceCulture);
            }
        }

        internal static string strGNSSFirmwareIsUpToDate {
            get {
                return ResourceManager.GetString("strGNSSFirmwareIsUpToDate", resourceCulture);
            }
        }

        internal static string strGNSSFirmwareUpdateRequest {
            get {
                return ResourceManager.GetString("strGNSSFirmwareUpdateRequest", resourceCulture);
            }
        }

        internal static string strGreen {
            get {
                return ResourceManager.GetString("strGreen", resourceCulture);
            }
        }

        internal static string strHighestPriority {
            get {
                return ResourceManager.GetString("strHighestPriority", resourceCulture);
            }
        }

        internal static string strHours {
            get {
                return ResourceManager.GetString("strHours", resourceCulture);
            }
        }

        internal static string strImageFile {
            get {
                return ResourceManager.GetString("strImageFile", resourceCulture);
            }
        }

        internal static string strImageFileNotFound {
            get {
                return ResourceManager.GetString("strImageFileNotFound", resourceCulture);
            }
        }

        internal static string strImageNotCompatibleWithTachographHardware {
            get {
                return ResourceManager.GetString("strImageNotCompatibleWithTachographHardware", resourceCulture);
            }
        }

        internal static string strImageNotCompatibleWithTachographSoftware {
            get {
                return ResourceManager.GetString("strImageNotCompatibleWithTachographSoftware", resourceCulture);
            }
        }

        internal static string strIMSConflict {
            get {
                return ResourceManager.GetString("strIMSConflict", resourceCulture);
            }
        }

        internal static string strIMSReminder {
            get {
                return ResourceManager.GetString("strIMSReminder", resourceCulture);
            }
        }

        internal static string strInfoAboutSrvId {
            get {
                return ResourceManager.GetString("strInfoAboutSrvId", resourceCulture);
            }
        }

        internal static string strInfoInterfaceAtD8 {
            get {
                return ResourceManager.GetString("strInfoInterfaceAtD8", resourceCulture);
            }
        }

        internal static string strInfoInterfaceProtocolIIP {
            get {
                return ResourceManager.GetString("strInfoInterfaceProtocolIIP", resourceCulture);
            }
        }

        internal static string strInformation {
            get {
                return ResourceManager.GetString("strInformation", resourceCulture);
            }
        }

        internal static string strInsertWCardIntoTacho {
            get {
                return ResourceManager.GetString("strInsertWCardIntoTacho", resourceCulture);
            }
        }

        internal static string strInsertWorkshopCard {
            get {
                return ResourceManager.GetString("strInsertWorkshopCard", resourceCulture);
            }
        }

        internal static string strInternalErrorInSensor {
            get {
                return ResourceManager.GetString("strInternalErrorInSensor", resourceCulture);
            }
        }

        internal static string strInvalidCredentials {
            get {
                return ResourceManager.GetString("strInvalidCredentials", resourceCulture);
            }
        }

        internal static string strInvalidImageFile {
            get {
                return ResourceManager.GetString("strInvalidImageFile", resourceCulture);
            }
        }

        internal static string strIsDSTOn {
            get {
                return ResourceManager.GetString("strIsDSTOn", resourceCulture);
            }
        }

        internal static string strIVECO {
            get {
                return ResourceManager.GetString("strIVECO", resourceCulture);
            }
        }

        internal static string strKeyIllumination {
            get {
                return ResourceManager.GetString("strKeyIllumination", resourceCulture);
            }
        }

        internal static string strKLine {
            get {
                return ResourceManager.GetString("strKLine", resourceCulture);
            }
        }

        internal static string strKLineAtD7 {
            get {
                return ResourceManager.GetString("strKLineAtD7", resourceCulture);
            }
        }

        internal static string strKmh {
            get {
                return ResourceManager.GetString("strKmh", resourceCulture);
            }
        }

        internal static string strLastDownloadTime {
            get {
                return ResourceManager.GetString("strLastDownloadTime", resourceCulture);
            }
        }

        internal static string strLowestPriority {
            get {
                return ResourceManager.GetString("strLowestPriority", resourceCulture);
            }
        }

        internal static string strM1N1Adapter {
            get {
                return ResourceManager.GetString("strM1N1Adapter", resourceCulture);
            }
        }

        internal static string strMailAddressFormatInvalid {
            get {
                return ResourceManager.GetString("strMailAddressFormatInvalid", resourceCulture);
            }
        }

        internal static string strMAN {
            get {
                return ResourceManager.GetString("strMAN", resourceCulture);
            }
        }

        internal static string strManuallyAndCard {
            get {
                return ResourceManager.GetString("strManuallyAndCard", resourceCulture);
            }
        }

        internal static string strManuallyOnly {
            get {
                return ResourceManager.GetString("strManuallyOnly", resourceCulture);
            }
        }

        internal static string strMANWithDM14 {
            get {
                return ResourceManager.GetString("strMANWithDM14", resourceCulture);
            }
        }

        internal static string strMaxSpeedAt {
            get {
                return ResourceManager.GetString("strMaxSpeedAt", resourceCulture);
            }
        }

        internal static string strMcSwTransferedToVu {
            get {
                return ResourceManager.GetString("strMcSwTransferedToVu", resourceCulture);
            }
        }

        internal static string strUpdateDataTransferedToVu {
            get {
                return ResourceManager.GetString("strUpdateDataTransferedToVu", resourceCulture);
            }
        }

        internal static string strMenu {
            get {
                return ResourceManager.GetString("strMenu", resourceCulture);
            }
        }

        internal static string strMessageBoxCaptionError {
            get {
                return ResourceManager.GetString("strMessageBoxCaptionError", resourceCulture);
            }
        }

        internal static string strMessageBoxCaptionNotice {
            get {
                return ResourceManager.GetString("strMessageBoxCaptionNotice", resourceCulture);
            }
        }

        internal static string strMinutes {
            get {
                return ResourceManager.GetString("strMinutes", resourceCulture);
            }
        }

        internal static string strMonitorMode {
            get {
                return ResourceManager.GetString("strMonitorMode", resourceCulture);
            }
        }

        internal static string strMotionSensor {
            get {
                return ResourceManager.GetString("strMotionSensor", resourceCulture);
            }
        }

        internal static string strMph {
            get {
                return ResourceManager.GetString("strMph", resourceCulture);
            }
        }

        internal static string strNine {
            get {
                return ResourceManager.GetString("strNine", resourceCulture);
            }
        }

        internal static string strNoCANBusAtAPlug {
            get {
                return ResourceManager.GetString("strNoCANBusAtAPlug", resourceCulture);
            }
        }

        internal static string strNoCANBusAtCPlug {
            get {
                return ResourceManager.GetString("strNoCANBusAtCPlug", resourceCulture);
            }
        }

        internal static string strNoCard {
            get {
                return ResourceManager.GetString("strNoCard", resourceCulture);
            }
        }

        internal static string strNoDataAvailable {
            get {
                return ResourceManager.GetString("strNoDataAvailable", resourceCulture);
            }
        }

        internal static string strNoDownloadWhileDriving {
            get {
                return ResourceManager.GetString("strNoDownloadWhileDriving", resourceCulture);
            }
        }

        internal static string strNoDtcFound {
            get {
                return ResourceManager.GetString("strNoDtcFound", resourceCulture);
            }
        }

        internal static string strNoIgnitionButSpeedPulsesPresent {
            get {
                return ResourceManager.GetString("strNoIgnitionButSpeedPulsesPresent", resourceCulture);
            }
        }

        internal static string strNoInfoOnDTC {
            get {
                return ResourceManager.GetString("strNoInfoOnDTC", resourceCulture);
            }
        }

        internal static string strNoMailAddress {
            get {
                return ResourceManager.GetString("strNoMailAddress", resourceCulture);
            }
        }

        internal static string strNoMailAttachment {
            get {
                return ResourceManager.GetString("strNoMailAttachment", resourceCulture);
            }
        }

        internal static string strNone {
            get {
                return ResourceManager.GetString("strNone", resourceCulture);
            }
        }

        internal static string strNoPositionAvailable {
            get {
                return ResourceManager.GetString("strNoPositionAvailable", resourceCulture);
            }
        }

        internal static string strNoSealTextDefined {
            get {
                return ResourceManager.GetString("strNoSealTextDefined", resourceCulture);
            }
        }

        internal static string strNoSensorPowerSupply {
            get {
                return ResourceManager.GetString("strNoSensorPowerSupply", resourceCulture);
            }
        }

        internal static string strNoSpeedSignalFromSensor {
            get {
                return ResourceManager.GetString("strNoSpeedSignalFromSensor", resourceCulture);
            }
        }

        internal static string strNoSwitch {
            get {
                return ResourceManager.GetString("strNoSwitch", resourceCulture);
            }
        }

        internal static string strNotActivated {
            get {
                return ResourceManager.GetString("strNotActivated", resourceCulture);
            }
        }

        internal static string strNotAllowedInOperationalMode {
            get {
                return ResourceManager.GetString("strNotAllowedInOperationalMode", resourceCulture);
            }
        }

        internal static string strNote {
            get {
                return ResourceManager.GetString("strNote", resourceCulture);
            }
        }

        internal static string strOBW_CanMsgSel_CombiVehicleWeight {
            get {
                return ResourceManager.GetString("strOBW_CanMsgSel_CombiVehicleWeight", resourceCulture);
            }
        }

        internal static string strOBW_CanMsgSel_VPG {
            get {
                return ResourceManager.GetString("strOBW_CanMsgSel_VPG", resourceCulture);
            }
        }

        internal static string strOBW_DisplaySel_TotalPayload {
            get {
                return ResourceManager.GetString("strOBW_DisplaySel_TotalPayload", resourceCulture);
            }
        }

        internal static string strOBW_DisplaySel_VehicleAndAxles {
            get {
                return ResourceManager.GetString("strOBW_DisplaySel_VehicleAndAxles", resourceCulture);
            }
        }

        internal static string strOBW_WaitingForValue {
            get {
                return ResourceManager.GetString("strOBW_WaitingForValue", resourceCulture);
            }
        }

        internal static string strOdd {
            get {
                return ResourceManager.GetString("strOdd", resourceCulture);
            }
        }

        internal static string strOff {
            get {
                return ResourceManager.GetString("strOff", resourceCulture);
            }
        }

        internal static string strOn {
            get {
                return ResourceManager.GetString("strOn", resourceCulture);
            }
        }

        internal static string strOnAuxAndMain {
            get {
                return ResourceManager.GetString("strOnAuxAndMain", resourceCulture);
            }
        }

        internal static string strOnAuxOnly {
            get {
                return ResourceManager.GetString("strOnAuxOnly", resourceCulture);
            }
        }

        internal static string strOnLcdOff {
            get {
                return ResourceManager.GetString("strOnLcdOff", resourceCulture);
            }
        }

        internal static string strOnLcdOn {
            get {
                return ResourceManager.GetString("strOnLcdOn", resourceCulture);
            }
        }

        internal static string strOnlyOneFileAllowed {
            get {
                return ResourceManager.GetString("strOnlyOneFileAllowed", resourceCulture);
            }
        }

        internal static string strOnMainOnly {
            get {
                return ResourceManager.GetString("strOnMainOnly", resourceCulture);
            }
        }

        internal static string strOverspeed {
            get {
                return ResourceManager.GetString("strOverspeed", resourceCulture);
            }
        }

        internal static string strOverspeedPreWarning {
            get {
                return ResourceManager.GetString("strOverspeedPreWarning", resourceCulture);
            }
        }

        internal static string strOverspeedPreWarningDTC {
            get {
                return ResourceManager.GetString("strOverspeedPreWarningDTC", resourceCulture);
            }
        }

        internal static string strParameter {
            get {
                return ResourceManager.GetString("strParameter", resourceCulture);
            }
        }

        internal static string strParameterDescription {
            get {
                return ResourceManager.GetString("strParameterDescription", resourceCulture);
            }
        }

        internal static string strParameterNotSupported {
            get {
                return ResourceManager.GetString("strParameterNotSupported", resourceCulture);
            }
        }

        internal static string strParameterNotWritten {
            get {
                return ResourceManager.GetString("strParameterNotWritten", resourceCulture);
            }
        }

        internal static string strParameterSuccessfullyWritten {
            get {
                return ResourceManager.GetString("strParameterSuccessfullyWritten", resourceCulture);
            }
        }

        internal static string strPercentTransferred_Firmware {
            get {
                return ResourceManager.GetString("strPercentTransferred_Firmware", resourceCulture);
            }
        }

        internal static string strPercentTransferred_Parameters {
            get {
                return ResourceManager.GetString("strPercentTransferred_Parameters", resourceCulture);
            }
        }

        internal static string strPercentTransferred_GNSSFirmware {
            get {
                return ResourceManager.GetString("strPercentTransferred_GNSSFirmware", resourceCulture);
            }
        }

        internal static string strPercentTransferred_DigitalMaps {
            get {
                return ResourceManager.GetString("strPercentTransferred_DigitalMaps", resourceCulture);
            }
        }

        internal static string strPinC3 {
            get {
                return ResourceManager.GetString("strPinC3", resourceCulture);
            }
        }

        internal static string strPINRejected {
            get {
                return ResourceManager.GetString("strPINRejected", resourceCulture);
            }
        }

        internal static string strPinSentCheckDisplay {
            get {
                return ResourceManager.GetString("strPinSentCheckDisplay", resourceCulture);
            }
        }

        internal static string strPlaque {
            get {
                return ResourceManager.GetString("strPlaque", resourceCulture);
            }
        }

        internal static string strPleaseDoTerminalConfig {
            get {
                return ResourceManager.GetString("strPleaseDoTerminalConfig", resourceCulture);
            }
        }

        internal static string strPleaseReInstallProgram {
            get {
                return ResourceManager.GetString("strPleaseReInstallProgram", resourceCulture);
            }
        }

        internal static string strPleaseRemoveAllCards {
            get {
                return ResourceManager.GetString("strPleaseRemoveAllCards", resourceCulture);
            }
        }

        internal static string strPortSearch_Canceled {
            get {
                return ResourceManager.GetString("strPortSearch_Canceled", resourceCulture);
            }
        }

        internal static string strPortSearch_ErrorWhileSearching {
            get {
                return ResourceManager.GetString("strPortSearch_ErrorWhileSearching", resourceCulture);
            }
        }

        internal static string strPortSearch_InterfaceNotFound {
            get {
                return ResourceManager.GetString("strPortSearch_InterfaceNotFound", resourceCulture);
            }
        }

        internal static string strPortSearch_NotFoundViaPcHardware {
            get {
                return ResourceManager.GetString("strPortSearch_NotFoundViaPcHardware", resourceCulture);
            }
        }

        internal static string strPrinterError {
            get {
                return ResourceManager.GetString("strPrinterError", resourceCulture);
            }
        }

        internal static string strPrinterPaperOut {
            get {
                return ResourceManager.GetString("strPrinterPaperOut", resourceCulture);
            }
        }

        internal static string strPrinterTestSuccessful {
            get {
                return ResourceManager.GetString("strPrinterTestSuccessful", resourceCulture);
            }
        }

        internal static string strPrinterTestUnSuccessful {
            get {
                return ResourceManager.GetString("strPrinterTestUnSuccessful", resourceCulture);
            }
        }

        internal static string strPriorityFive {
            get {
                return ResourceManager.GetString("strPriorityFive", resourceCulture);
            }
        }

        internal static string strPriorityFour {
            get {
                return ResourceManager.GetString("strPriorityFour", resourceCulture);
            }
        }

        internal static string strPriorityOne {
            get {
                return ResourceManager.GetString("strPriorityOne", resourceCulture);
            }
        }

        internal static string strPrioritySix {
            get {
                return ResourceManager.GetString("strPrioritySix", resourceCulture);
            }
        }

        internal static string strPriorityThree {
            get {
                return ResourceManager.GetString("strPriorityThree", resourceCulture);
            }
        }

        internal static string strPriorityTwo {
            get {
                return ResourceManager.GetString("strPriorityTwo", resourceCulture);
            }
        }

        internal static string strProductID {
            get {
                return ResourceManager.GetString("strProductID", resourceCulture);
            }
        }

        internal static string strProfileReadFromFile {
            get {
                return ResourceManager.GetString("strProfileReadFromFile", resourceCulture);
            }
        }

        internal static string strProfileSavedAsFile {
            get {
                return ResourceManager.GetString("strProfileSavedAsFile", resourceCulture);
            }
        }

        internal static string strProgramError {
            get {
                return ResourceManager.GetString("strProgramError", resourceCulture);
            }
        }

        internal static string strProgramMemoryChecksumError {
            get {
                return ResourceManager.GetString("strProgramMemoryChecksumError", resourceCulture);
            }
        }

        internal static string strProgramVersionV {
            get {
                return ResourceManager.GetString("strProgramVersionV", resourceCulture);
            }
        }

        internal static string strProtocolSelectionD8 {
            get {
                return ResourceManager.GetString("strProtocolSelectionD8", resourceCulture);
            }
        }

        internal static string strPulsesB6B7Identical {
            get {
                return ResourceManager.GetString("strPulsesB6B7Identical", resourceCulture);
            }
        }

        internal static string strPurify {
            get {
                return ResourceManager.GetString("strPurify", resourceCulture);
            }
        }

        internal static string strReadDataFromGalderio {
            get {
                return ResourceManager.GetString("strReadDataFromGalderio", resourceCulture);
            }
        }

        internal static string strReadingParameters {
            get {
                return ResourceManager.GetString("strReadingParameters", resourceCulture);
            }
        }

        internal static string strRecordingUnitInternalError {
            get {
                return ResourceManager.GetString("strRecordingUnitInternalError", resourceCulture);
            }
        }

        internal static string strRed {
            get {
                return ResourceManager.GetString("strRed", resourceCulture);
            }
        }

        internal static string strRemoteCommunicationModule {
            get {
                return ResourceManager.GetString("strRemoteCommunicationModule", resourceCulture);
            }
        }

        internal static string strRENAULT {
            get {
                return ResourceManager.GetString("strRENAULT", resourceCulture);
            }
        }

        internal static string strReportOrProfile {
            get {
                return ResourceManager.GetString("strReportOrProfile", resourceCulture);
            }
        }

        internal static string strReportReadFromFile {
            get {
                return ResourceManager.GetString("strReportReadFromFile", resourceCulture);
            }
        }

        internal static string strReportSavedAsFile {
            get {
                return ResourceManager.GetString("strReportSavedAsFile", resourceCulture);
            }
        }

        internal static string strRequestUploadFailed {
            get {
                return ResourceManager.GetString("strRequestUploadFailed", resourceCulture);
            }
        }

        internal static string strReservedValue {
            get {
                return ResourceManager.GetString("strReservedValue", resourceCulture);
            }
        }

        internal static string strResetADRAreYouSure {
            get {
                return ResourceManager.GetString("strResetADRAreYouSure", resourceCulture);
            }
        }

        internal static string strResetThroughMenu {
            get {
                return ResourceManager.GetString("strResetThroughMenu", resourceCulture);
            }
        }

        internal static string strResetVuFailed {
            get {
                return ResourceManager.GetString("strResetVuFailed", resourceCulture);
            }
        }

        internal static string strResetWithCANMessage {
            get {
                return ResourceManager.GetString("strResetWithCANMessage", resourceCulture);
            }
        }

        internal static string strResistorSelectableViaSoftware {
            get {
                return ResourceManager.GetString("strResistorSelectableViaSoftware", resourceCulture);
            }
        }

        internal static string strResistorSwitchableViaJumper {
            get {
                return ResourceManager.GetString("strResistorSwitchableViaJumper", resourceCulture);
            }
        }

        internal static string strRest {
            get {
                return ResourceManager.GetString("strRest", resourceCulture);
            }
        }

        internal static string strRetrieveOriginalValueFailed {
            get {
                return ResourceManager.GetString("strRetrieveOriginalValueFailed", resourceCulture);
            }
        }

        internal static string strRoutineControlRequestResultsFailed {
            get {
                return ResourceManager.GetString("strRoutineControlRequestResultsFailed", resourceCulture);
            }
        }

        internal static string strRoutineControlStartFailed {
            get {
                return ResourceManager.GetString("strRoutineControlStartFailed", resourceCulture);
            }
        }

        internal static string strRoutineInternalErrorInRoutineStart {
            get {
                return ResourceManager.GetString("strRoutineInternalErrorInRoutineStart", resourceCulture);
            }
        }

        internal static string strRoutinePairingSuccessfullNoResult {
            get {
                return ResourceManager.GetString("strRoutinePairingSuccessfullNoResult", resourceCulture);
            }
        }

        internal static string strRoutinePairingSuccessfullWithResult {
            get {
                return ResourceManager.GetString("strRoutinePairingSuccessfullWithResult", resourceCulture);
            }
        }

        internal static string strRoutinePairingUnsuccessfullNoResult {
            get {
                return ResourceManager.GetString("strRoutinePairingUnsuccessfullNoResult", resourceCulture);
            }
        }

        internal static string strRoutinePairingUnsuccessfullWithResult {
            get {
                return ResourceManager.GetString("strRoutinePairingUnsuccessfullWithResult", resourceCulture);
            }
        }

        internal static string strRoutinePairingWithMotionSensorStep {
            get {
                return ResourceManager.GetString("strRoutinePairingWithMotionSensorStep", resourceCulture);
            }
        }

        internal static string strSaveAsProfile {
            get {
                return ResourceManager.GetString("strSaveAsProfile", resourceCulture);
            }
        }

        internal static string strSaveAsReport {
            get {
                return ResourceManager.GetString("strSaveAsReport", resourceCulture);
            }
        }

        internal static string strSCANIA {
            get {
                return ResourceManager.GetString("strSCANIA", resourceCulture);
            }
        }

        internal static string strSealNumbers {
            get {
                return ResourceManager.GetString("strSealNumbers", resourceCulture);
            }
        }

        internal static string strSealNumbersCalib {
            get {
                return ResourceManager.GetString("strSealNumbersCalib", resourceCulture);
            }
        }

        internal static string strSearchPort_Found {
            get {
                return ResourceManager.GetString("strSearchPort_Found", resourceCulture);
            }
        }

        internal static string strSearchPort_SearchingViaPort {
            get {
                return ResourceManager.GetString("strSearchPort_SearchingViaPort", resourceCulture);
            }
        }

        internal static string strSearchPort_Via {
            get {
                return ResourceManager.GetString("strSearchPort_Via", resourceCulture);
            }
        }

        internal static string strSeconds {
            get {
                return ResourceManager.GetString("strSeconds", resourceCulture);
            }
        }

        internal static string strSendingImage {
            get {
                return ResourceManager.GetString("strSendingImage", resourceCulture);
            }
        }

        internal static string strSendPIN {
            get {
                return ResourceManager.GetString("strSendPIN", resourceCulture);
            }
        }

        internal static string strSensorPowerSupplyAboveMaximum {
            get {
                return ResourceManager.GetString("strSensorPowerSupplyAboveMaximum", resourceCulture);
            }
        }

        internal static string strSensorPowerSupplyBelowMinimum {
            get {
                return ResourceManager.GetString("strSensorPowerSupplyBelowMinimum", resourceCulture);
            }
        }

        internal static string strSensorTachographSignatureMismatch {
            get {
                return ResourceManager.GetString("strSensorTachographSignatureMismatch", resourceCulture);
            }
        }

        internal static string strSerialPortUnknown {
            get {
                return ResourceManager.GetString("strSerialPortUnknown", resourceCulture);
            }
        }

        internal static string strSessionNotOpen {
            get {
                return ResourceManager.GetString("strSessionNotOpen", resourceCulture);
            }
        }

        internal static string strSetParameterFailed {
            get {
                return ResourceManager.GetString("strSetParameterFailed", resourceCulture);
            }
        }

        internal static string strSeven {
            get {
                return ResourceManager.GetString("strSeven", resourceCulture);
            }
        }

        internal static string strSingle {
            get {
                return ResourceManager.GetString("strSingle", resourceCulture);
            }
        }

        internal static string strSix {
            get {
                return ResourceManager.GetString("strSix", resourceCulture);
            }
        }

        internal static string strSlot {
            get {
                return ResourceManager.GetString("strSlot", resourceCulture);
            }
        }

        internal static string strSoftwareUpdate {
            get {
                return ResourceManager.GetString("strSoftwareUpdate", resourceCulture);
            }
        }

        internal static string strSoftwareUpdateFailed {
            get {
                return ResourceManager.GetString("strSoftwareUpdateFailed", resourceCulture);
            }
        }

        internal static string strUpdateFailed_Firmware {
            get {
                return ResourceManager.GetString("strUpdateFailed_Firmware", resourceCulture);
            }
        }

        internal static string strUpdateFailed_GNSSFirmware {
            get {
                return ResourceManager.GetString("strUpdateFailed_GNSSFirmware", resourceCulture);
            }
        }

        internal static string strUpdateFailed_Parameters {
            get {
                return ResourceManager.GetString("strUpdateFailed_Parameters", resourceCulture);
            }
        }

        internal static string strUpdateFailed_DigitalMaps {
            get {
                return ResourceManager.GetString("strUpdateFailed_DigitalMaps", resourceCulture);
            }
        }

        internal static string strSoftwareUpdateRequest {
            get {
                return ResourceManager.GetString("strSoftwareUpdateRequest", resourceCulture);
            }
        }

        internal static string strSpeed {
            get {
                return ResourceManager.GetString("strSpeed", resourceCulture);
            }
        }

        internal static string strSpeedDataTrepFilesAcceptOnly {
            get {
                return ResourceManager.GetString("strSpeedDataTrepFilesAcceptOnly", resourceCulture);
            }
        }

        internal static string strSpeedPulseOutputRecordingUnit {
            get {
                return ResourceManager.GetString("strSpeedPulseOutputRecordingUnit", resourceCulture);
            }
        }

        internal static string strSpeedSensorInvalidSignal {
            get {
                return ResourceManager.GetString("strSpeedSensorInvalidSignal", resourceCulture);
            }
        }

        internal static string strSpeedSensorNoDataLinkSignal {
            get {
                return ResourceManager.GetString("strSpeedSensorNoDataLinkSignal", resourceCulture);
            }
        }

        internal static string strSrvId {
            get {
                return ResourceManager.GetString("strSrvId", resourceCulture);
            }
        }

        internal static string strStandardUDSISO14229 {
            get {
                return ResourceManager.GetString("strStandardUDSISO14229", resourceCulture);
            }
        }

        internal static string strStartingSoftwareUpdate {
            get {
                return ResourceManager.GetString("strStartingSoftwareUpdate", resourceCulture);
            }
        }

        internal static string strStatusConnecting {
            get {
                return ResourceManager.GetString("strStatusConnecting", resourceCulture);
            }
        }

        internal static string strStatusDisconnecting {
            get {
                return ResourceManager.GetString("strStatusDisconnecting", resourceCulture);
            }
        }

        internal static string strStatusReady {
            get {
                return ResourceManager.GetString("strStatusReady", resourceCulture);
            }
        }

        internal static string strStopped {
            get {
                return ResourceManager.GetString("strStopped", resourceCulture);
            }
        }

        internal static string strSummary {
            get {
                return ResourceManager.GetString("strSummary", resourceCulture);
            }
        }

        internal static string strSupportMsgText {
            get {
                return ResourceManager.GetString("strSupportMsgText", resourceCulture);
            }
        }

        internal static string strTachographPowerSupplyAboveMaximum {
            get {
                return ResourceManager.GetString("strTachographPowerSupplyAboveMaximum", resourceCulture);
            }
        }

        internal static string strTachographPowerSupplyBelowMinimum {
            get {
                return ResourceManager.GetString("strTachographPowerSupplyBelowMinimum", resourceCulture);
            }
        }

        internal static string strTachographPowerSupplyNoSignal {
            get {
                return ResourceManager.GetString("strTachographPowerSupplyNoSignal", resourceCulture);
            }
        }

        internal static string strTen {
            get {
                return ResourceManager.GetString("strTen", resourceCulture);
            }
        }

        internal static string strThereIsNoCOMportDefined {
            get {
                return ResourceManager.GetString("strThereIsNoCOMportDefined", resourceCulture);
            }
        }

        internal static string strThisProductIsLicensedFor {
            get {
                return ResourceManager.GetString("strThisProductIsLicensedFor", resourceCulture);
            }
        }

        internal static string strThree {
            get {
                return ResourceManager.GetString("strThree", resourceCulture);
            }
        }

        internal static string strThroughMenuPinA2 {
            get {
                return ResourceManager.GetString("strThroughMenuPinA2", resourceCulture);
            }
        }

        internal static string strTimeConflict {
            get {
                return ResourceManager.GetString("strTimeConflict", resourceCulture);
            }
        }

        internal static string strTimeDateError {
            get {
                return ResourceManager.GetString("strTimeDateError", resourceCulture);
            }
        }

        internal static string strToolStripStatusLabelConnected {
            get {
                return ResourceManager.GetString("strToolStripStatusLabelConnected", resourceCulture);
            }
        }

        internal static string strToolStripStatusLabelConnectedToADevice {
            get {
                return ResourceManager.GetString("strToolStripStatusLabelConnectedToADevice", resourceCulture);
            }
        }

        internal static string strToolStripStatusLabelDisconnected {
            get {
                return ResourceManager.GetString("strToolStripStatusLabelDisconnected", resourceCulture);
            }
        }

        internal static string strToolStripStatusLabelNotConnectedToAnyDevice {
            get {
                return ResourceManager.GetString("strToolStripStatusLabelNotConnectedToAnyDevice", resourceCulture);
            }
        }

        internal static string strTotalVehicleDistanceInquiry {
            get {
                return ResourceManager.GetString("strTotalVehicleDistanceInquiry", resourceCulture);
            }
        }

        internal static string strTransferCompatibilityHeader {
            get {
                return ResourceManager.GetString("strTransferCompatibilityHeader", resourceCulture);
            }
        }

        internal static string strTransferCredential {
            get {
                return ResourceManager.GetString("strTransferCredential", resourceCulture);
            }
        }

        internal static string strTriple {
            get {
                return ResourceManager.GetString("strTriple", resourceCulture);
            }
        }

        internal static string strTwo {
            get {
                return ResourceManager.GetString("strTwo", resourceCulture);
            }
        }

        internal static string strUnexpectedHourValueReceived {
            get {
                return ResourceManager.GetString("strUnexpectedHourValueReceived", resourceCulture);
            }
        }

        internal static string strUnexpectedHourValuesReceived {
            get {
                return ResourceManager.GetString("strUnexpectedHourValuesReceived", resourceCulture);
            }
        }

        internal static string strUnexpectedValueReceived {
            get {
                return ResourceManager.GetString("strUnexpectedValueReceived", resourceCulture);
            }
        }

        internal static string strUniversalETachoCombiinstrument {
            get {
                return ResourceManager.GetString("strUniversalETachoCombiinstrument", resourceCulture);
            }
        }

        internal static string strUnknown {
            get {
                return ResourceManager.GetString("strUnknown", resourceCulture);
            }
        }

        internal static string strUnknownValue {
            get {
                return ResourceManager.GetString("strUnknownValue", resourceCulture);
            }
        }

        internal static string strUnused {
            get {
                return ResourceManager.GetString("strUnused", resourceCulture);
            }
        }

        internal static string strUpdateErrorFmt {
            get {
                return ResourceManager.GetString("strUpdateErrorFmt", resourceCulture);
            }
        }

        internal static string strUploadDataBytesGot {
            get {
                return ResourceManager.GetString("strUploadDataBytesGot", resourceCulture);
            }
        }

        internal static string strUploadFailed {
            get {
                return ResourceManager.GetString("strUploadFailed", resourceCulture);
            }
        }

        internal static string strUploadNoDataAvailable {
            get {
                return ResourceManager.GetString("strUploadNoDataAvailable", resourceCulture);
            }
        }

        internal static string strUploadStarted {
            get {
                return ResourceManager.GetString("strUploadStarted", resourceCulture);
            }
        }

        internal static string strUploadSucceeded {
            get {
                return ResourceManager.GetString("strUploadSucceeded", resourceCulture);
            }
        }

        internal static string strUsingFirstTime {
            get {
                return ResourceManager.GetString("strUsingFirstTime", resourceCulture);
            }
        }

        internal static string strValueCannotBeSet {
            get {
                return ResourceManager.GetString("strValueCannotBeSet", resourceCulture);
            }
        }

        internal static string strValueIsOutOfRange {
            get {
                return ResourceManager.GetString("strValueIsOutOfRange", resourceCulture);
            }
        }

        internal static string strValueNotSet {
            get {
                return ResourceManager.GetString("strValueNotSet", resourceCulture);
            }
        }

        internal static string strVariant10 {
            get {
                return ResourceManager.GetString("strVariant10", resourceCulture);
            }
        }

        internal static string strVariant5 {
            get {
                return ResourceManager.GetString("strVariant5", resourceCulture);
            }
        }

        internal static string strVariant6 {
            get {
                return ResourceManager.GetString("strVariant6", resourceCulture);
            }
        }

        internal static string strVariant7 {
            get {
                return ResourceManager.GetString("strVariant7", resourceCulture);
            }
        }

        internal static string strVariant8 {
            get {
                return ResourceManager.GetString("strVariant8", resourceCulture);
            }
        }

        internal static string strVariant9 {
            get {
                return ResourceManager.GetString("strVariant9", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerAlexanderDennis {
            get {
                return ResourceManager.GetString("strVehicleManufacturerAlexanderDennis", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerAudi {
            get {
                return ResourceManager.GetString("strVehicleManufacturerAudi", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerAutosan {
            get {
                return ResourceManager.GetString("strVehicleManufacturerAutosan", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerBMW {
            get {
                return ResourceManager.GetString("strVehicleManufacturerBMW", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerChevrolet {
            get {
                return ResourceManager.GetString("strVehicleManufacturerChevrolet", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerCitroen {
            get {
                return ResourceManager.GetString("strVehicleManufacturerCitroen", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerDAF {
            get {
                return ResourceManager.GetString("strVehicleManufacturerDAF", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerDaimler {
            get {
                return ResourceManager.GetString("strVehicleManufacturerDaimler", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerDaimlerBenz {
            get {
                return ResourceManager.GetString("strVehicleManufacturerDaimlerBenz", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerDaimlerChrysler {
            get {
                return ResourceManager.GetString("strVehicleManufacturerDaimlerChrysler", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerDennisEagle {
            get {
                return ResourceManager.GetString("strVehicleManufacturerDennisEagle", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerERF {
            get {
                return ResourceManager.GetString("strVehicleManufacturerERF", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerEVOBus {
            get {
                return ResourceManager.GetString("strVehicleManufacturerEVOBus", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerFiat {
            get {
                return ResourceManager.GetString("strVehicleManufacturerFiat", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerFodenUK {
            get {
                return ResourceManager.GetString("strVehicleManufacturerFodenUK", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerFord {
            get {
                return ResourceManager.GetString("strVehicleManufacturerFord", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerFordOtosan {
            get {
                return ResourceManager.GetString("strVehicleManufacturerFordOtosan", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerFreightliner {
            get {
                return ResourceManager.GetString("strVehicleManufacturerFreightliner", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerGM {
            get {
                return ResourceManager.GetString("strVehicleManufacturerGM", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerHino {
            get {
                return ResourceManager.GetString("strVehicleManufacturerHino", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerHonda {
            get {
                return ResourceManager.GetString("strVehicleManufacturerHonda", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerIsuzu {
            get {
                return ResourceManager.GetString("strVehicleManufacturerIsuzu", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerKamaz {
            get {
                return ResourceManager.GetString("strVehicleManufacturerKamaz", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerLada {
            get {
                return ResourceManager.GetString("strVehicleManufacturerLada", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerMazda {
            get {
                return ResourceManager.GetString("strVehicleManufacturerMazda", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerMitsubishi {
            get {
                return ResourceManager.GetString("strVehicleManufacturerMitsubishi", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerNissan {
            get {
                return ResourceManager.GetString("strVehicleManufacturerNissan", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerSubaru {
            get {
                return ResourceManager.GetString("strVehicleManufacturerSubaru", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerToyota {
            get {
                return ResourceManager.GetString("strVehicleManufacturerToyota", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerUniversalNotSpecificOrUnknown {
            get {
                return ResourceManager.GetString("strVehicleManufacturerUniversalNotSpecificOrUnknown", resourceCulture);
            }
        }

        internal static string strVehicleManufacturerWolzhanin {
            get {
                return ResourceManager.GetString("strVehicleManufacturerWolzhanin", resourceCulture);
            }
        }

        internal static string strVehicleMotionConflict {
            get {
                return ResourceManager.GetString("strVehicleMotionConflict", resourceCulture);
            }
        }

        internal static string strVehicleUnit {
            get {
                return ResourceManager.GetString("strVehicleUnit", resourceCulture);
            }
        }

        internal static string strVoltAbbreviation {
            get {
                return ResourceManager.GetString("strVoltAbbreviation", resourceCulture);
            }
        }

        internal static string strVOLVO {
            get {
                return ResourceManager.GetString("strVOLVO", resourceCulture);
            }
        }

        internal static string strVUAlreadyUpToDate {
            get {
                return ResourceManager.GetString("strVUAlreadyUpToDate", resourceCulture);
            }
        }

        internal static string strVuInternalFault {
            get {
                return ResourceManager.GetString("strVuInternalFault", resourceCulture);
            }
        }

        internal static string strVuNotInCalibrationMode {
            get {
                return ResourceManager.GetString("strVuNotInCalibrationMode", resourceCulture);
            }
        }

        internal static string strVUUpdateInProgress {
            get {
                return ResourceManager.GetString("strVUUpdateInProgress", resourceCulture);
            }
        }

        internal static string strVVUSupplyVoltage {
            get {
                return ResourceManager.GetString("strVVUSupplyVoltage", resourceCulture);
            }
        }

        internal static string strVW_CANTimeOutDimmung_01 {
            get {
                return ResourceManager.GetString("strVW_CANTimeOutDimmung_01", resourceCulture);
            }
        }

        internal static string strVW_CANTimeOutGW71 {
            get {
                return ResourceManager.GetString("strVW_CANTimeOutGW71", resourceCulture);
            }
        }

        internal static string strVW_CANTimeoutReset {
            get {
                return ResourceManager.GetString("strVW_CANTimeoutReset", resourceCulture);
            }
        }

        internal static string strWaitingForBootloader {
            get {
                return ResourceManager.GetString("strWaitingForBootloader", resourceCulture);
            }
        }

        internal static string strWGS84_Latitude {
            get {
                return ResourceManager.GetString("strWGS84_Latitude", resourceCulture);
            }
        }

        internal static string strWGS84_Longitude {
            get {
                return ResourceManager.GetString("strWGS84_Longitude", resourceCulture);
            }
        }

        internal static string strWhite {
            get {
                return ResourceManager.GetString("strWhite", resourceCulture);
            }
        }

        internal static string strWithCANAUXHRMessage {
            get {
                return ResourceManager.GetString("strWithCANAUXHRMessage", resourceCulture);
            }
        }

        internal static string strWithCANAUXMessage {
            get {
                return ResourceManager.GetString("strWithCANAUXMessage", resourceCulture);
            }
        }

        internal static string strWithCANGW71Message {
            get {
                return ResourceManager.GetString("strWithCANGW71Message", resourceCulture);
            }
        }

        internal static string strWithCANHRMessage {
            get {
                return ResourceManager.GetString("strWithCANHRMessage", resourceCulture);
            }
        }

        internal static string strWithCANMessage {
            get {
                return ResourceManager.GetString("strWithCANMessage", resourceCulture);
            }
        }

        internal static string strWithCANVehicleDistance {
            get {
                return ResourceManager.GetString("strWithCANVehicleDistance", resourceCulture);
            }
        }

        internal static string strWithDots {
            get {
                return ResourceManager.GetString("strWithDots", resourceCulture);
            }
        }

        internal static string strWithExternC3Pulses {
            get {
                return ResourceManager.GetString("strWithExternC3Pulses", resourceCulture);
            }
        }

        internal static string strWithInternalSource {
            get {
                return ResourceManager.GetString("strWithInternalSource", resourceCulture);
            }
        }

        internal static string strWithSlashes {
            get {
                return ResourceManager.GetString("strWithSlashes", resourceCulture);
            }
        }

        internal static string strWork {
            get {
                return ResourceManager.GetString("strWork", resourceCulture);
            }
        }

        internal static string strWorkshopCard {
            get {
                return ResourceManager.GetString("strWorkshopCard", resourceCulture);
            }
        }

        internal static string strWorkshopDataMissing {
            get {
                return ResourceManager.GetString("strWorkshopDataMissing", resourceCulture);
            }
        }

        internal static string strWriteParamsIntoTacho {
            get {
                return ResourceManager.GetString("strWriteParamsIntoTacho", resourceCulture);
            }
        }

        internal static string strWritingParameters {
            get {
                return ResourceManager.GetString("strWritingParameters", resourceCulture);
            }
        }

        internal static string strYellow {
            get {
                return ResourceManager.GetString("strYellow", resourceCulture);
            }
        }

        internal static string strCouldNotLoadFromServer {
            get {
                return ResourceManager.GetString("strCouldNotLoadFromServer", resourceCulture);
            }
        }

        internal static string strFunctionNotSupportedByVU {
            get {
                return ResourceManager.GetString("strFunctionNotSupportedByVU", resourceCulture);
            }
        }

        internal static string strTimeAdjustmentActive {
            get {
                return ResourceManager.GetString("strTimeAdjustmentActive", resourceCulture);
            }
        }

        internal static string strRoutineSuccessfullWithResult {
            get {
                return ResourceManager.GetString("strRoutineSuccessfullWithResult", resourceCulture);
            }
        }

        internal static string strUrgentNote {
            get {
                return ResourceManager.GetString("strUrgentNote", resourceCulture);
            }
        }

        internal static string strFmtFolderDoesntExsist {
            get {
                return ResourceManager.GetString("strFmtFolderDoesntExsist", resourceCulture);
            }
        }

        internal static string strChangeAllFloppyStatusOnAllTabPages {
            get {
                return ResourceManager.GetString("strChangeAllFloppyStatusOnAllTabPages", resourceCulture);
            }
        }

        internal static string strChangeAllFloppyStatusOnThisTabPage {
            get {
                return ResourceManager.GetString("strChangeAllFloppyStatusOnThisTabPage", resourceCulture);
            }
        }

        internal static string strCopyFromClipboard {
            get {
                return ResourceManager.GetString("strCopyFromClipboard", resourceCulture);
            }
        }

        internal static string strCopyToClipboard {
            get {
                return ResourceManager.GetString("strCopyToClipboard", resourceCulture);
            }
        }

        internal static string strVINhint {
            get {
                return ResourceManager.GetString("strVINhint", resourceCulture);
            }
        }

        internal static string strVIN_WMIsection_invalid {
            get {
                return ResourceManager.GetString("strVIN_WMIsection_invalid", resourceCulture);
            }
        }

        internal static string strVIN_VDSsection_invalid {
            get {
                return ResourceManager.GetString("strVIN_VDSsection_invalid", resourceCulture);
            }
        }

        internal static string strVIN_VISsection_invalid {
            get {
                return ResourceManager.GetString("strVIN_VISsection_invalid", resourceCulture);
            }
        }

        internal static string strNoSerialPortFound {
            get {
                return ResourceManager.GetString("strNoSerialPortFound", resourceCulture);
            }
        }
    }
}
