using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Настройки рабочего места (и цвета строк Options); хранятся в файле ClientOptions.xml папки данных программы в профиле пользователя
    /// </summary>
    public static class ClientOptionManager
    {
        static ClientOptionManager()
        {
            Load();
        }

        /// <summary>
        /// Файл настроек рабочего места
        /// </summary>
        public static string FileName
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DaldeNia", "ClientOptions.xml");
            }
        }

        /// <summary>
        /// Настройка рабочего места "AddSpecialMarkInTempRegistration"
        /// </summary>
        public static bool AddSpecialMarkInTempRegistration { get; set; }

        /// <summary>
        /// Настройка рабочего места "AddressSmevService"
        /// </summary>
        public static string AddressSmevService { get; set; }

        /// <summary>
        /// Настройка рабочего места "AddressTaltatorOrderService"
        /// </summary>
        public static string AddressTaltatorOrderService { get; set; }

        /// <summary>
        /// Настройка рабочего места "AggregateLimit"
        /// </summary>
        public static string AggregateLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "AllowOtherPersonOperation"
        /// </summary>
        public static bool AllowOtherPersonOperation { get; set; }

        /// <summary>
        /// Настройка рабочего места "CYNODORDepartmentCode"
        /// </summary>
        public static string CYNODORDepartmentCode { get; set; }

        /// <summary>
        /// Настройка рабочего места "CYNODORFileNameVariant"
        /// </summary>
        public static string CYNODORFileNameVariant { get; set; }

        /// <summary>
        /// Настройка рабочего места "CertificateLimit"
        /// </summary>
        public static string CertificateLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "ChangeFns"
        /// </summary>
        public static bool ChangeFns { get; set; }

        /// <summary>
        /// Настройка рабочего места "ChangeFns2016"
        /// </summary>
        public static bool ChangeFns2016 { get; set; }

        /// <summary>
        /// Настройка рабочего места "CheckFine"
        /// </summary>
        public static bool CheckFine { get; set; }

        /// <summary>
        /// Настройка рабочего места "CheckPassportFields"
        /// </summary>
        public static bool CheckPassportFields { get; set; }

        /// <summary>
        /// Настройка рабочего места "CheckupLimit"
        /// </summary>
        public static string CheckupLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "ClientThumbprint"
        /// </summary>
        public static string ClientThumbprint { get; set; }

        /// <summary>
        /// Настройка рабочего места "ConsolidationReportKadmViolCountInsp"
        /// </summary>
        public static int ConsolidationReportKadmViolCountInsp { get; set; }

        /// <summary>
        /// Настройка рабочего места "ConsolidationReportKadmViolCountMonth"
        /// </summary>
        public static int ConsolidationReportKadmViolCountMonth { get; set; }

        /// <summary>
        /// Настройка рабочего места "ConsolidationReportKcer"
        /// </summary>
        public static int ConsolidationReportKcer { get; set; }

        /// <summary>
        /// Настройка рабочего места "ConsolidationReportKload"
        /// </summary>
        public static int ConsolidationReportKload { get; set; }

        /// <summary>
        /// Настройка рабочего места "ConsolidationReportKr"
        /// </summary>
        public static int ConsolidationReportKr { get; set; }

        /// <summary>
        /// Настройка рабочего места "CynodorFileName"
        /// </summary>
        public static string CynodorFileName { get; set; }

        /// <summary>
        /// Настройка рабочего места "CYNODORFileNumber": последний номер файла ответа ФССП
        /// </summary>
        public static long CYNODORFileNumber { get; set; }

        /// <summary>
        /// Настройка рабочего места "CynodorReplyFolder"
        /// </summary>
        public static string CynodorReplyFolder { get; set; }

        /// <summary>
        /// Настройка рабочего места "CynodorRequestFolder"
        /// </summary>
        public static string CynodorRequestFolder { get; set; }

        /// <summary>
        /// Настройка рабочего места "CynodorRequestFolderDecisions"
        /// </summary>
        public static string CynodorRequestFolderDecisions { get; set; }

        /// <summary>
        /// Настройка рабочего места "DeleteSpaceGRZ"
        /// </summary>
        public static bool DeleteSpaceGRZ { get; set; }

        /// <summary>
        /// Настройка рабочего места "FileFolder"
        /// </summary>
        public static string FileFolder { get; set; }

        /// <summary>
        /// Настройка рабочего места "FillKppAndBridgeNotConsider"
        /// </summary>
        public static bool FillKppAndBridgeNotConsider { get; set; }

        /// <summary>
        /// Настройка рабочего места "FolderBackup"
        /// </summary>
        public static string FolderBackup { get; set; }

        /// <summary>
        /// Настройка рабочего места "FullAddressInCertificate"
        /// </summary>
        public static bool FullAddressInCertificate { get; set; }

        /// <summary>
        /// Настройка рабочего места "Grz4ALimit"
        /// </summary>
        public static string Grz4ALimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "GrzLimit"
        /// </summary>
        public static string GrzLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "HideOldActTOTemplates"
        /// </summary>
        public static bool HideOldActTOTemplates { get; set; }

        /// <summary>
        /// Настройка рабочего места "HoursSMEVGetResult"
        /// </summary>
        public static int HoursSMEVGetResult { get; set; }

        /// <summary>
        /// Настройка рабочего места "ImnsFileName"
        /// </summary>
        public static string ImnsFileName { get; set; }

        /// <summary>
        /// Настройка рабочего места "ImnsFileName_2016"
        /// </summary>
        public static string ImnsFileName_2016 { get; set; }

        /// <summary>
        /// Настройка рабочего места "ImnsMoverType"
        /// </summary>
        public static bool ImnsMoverType { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsAllowPrintTD"
        /// </summary>
        public static bool IsAllowPrintTD { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsAutoRebuildIndexes"
        /// </summary>
        public static bool IsAutoRebuildIndexes { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsCarIssueYearRequired"
        /// </summary>
        public static bool IsCarIssueYearRequired { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsCopyQualificationToCertificate"
        /// </summary>
        public static bool IsCopyQualificationToCertificate { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsHideTimeResolution"
        /// </summary>
        public static bool IsHideTimeResolution { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsIssueLamBag"
        /// </summary>
        public static bool IsIssueLamBag { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsMsOfficeVersionEquealOrMore2007"
        /// </summary>
        public static bool IsMsOfficeVersionEquealOrMore2007 { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintChangeDateInPsm"
        /// </summary>
        public static bool IsPrintChangeDateInPsm { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintFIODirectorInPSM"
        /// </summary>
        public static bool IsPrintFIODirectorInPSM { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintFIODirectorInSVR"
        /// </summary>
        public static bool IsPrintFIODirectorInSVR { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintFIODirectorInSVRattr"
        /// </summary>
        public static bool IsPrintFIODirectorInSVRattr { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintFIODirectorInTaxi"
        /// </summary>
        public static bool IsPrintFIODirectorInTaxi { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintFIODirectorInUTM"
        /// </summary>
        public static bool IsPrintFIODirectorInUTM { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsPrintInspectorCheckupDo"
        /// </summary>
        public static bool IsPrintInspectorCheckupDo { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsQrCodeFullSum"
        /// </summary>
        public static bool IsQrCodeFullSum { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsQrCodeShortAddress"
        /// </summary>
        public static bool IsQrCodeShortAddress { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsSelectTopInRegistrationTab"
        /// </summary>
        public static bool IsSelectTopInRegistrationTab { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsShortReasonIssueInPrintSVR"
        /// </summary>
        public static bool IsShortReasonIssueInPrintSVR { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsShowMandatoryField"
        /// </summary>
        public static bool IsShowMandatoryField { get; set; }

        /// <summary>
        /// Настройка рабочего места "IsSmallQRCode"
        /// </summary>
        public static bool IsSmallQRCode { get; set; }

        /// <summary>
        /// Настройка рабочего места "MaxLengthPurposeQRCode"
        /// </summary>
        public static int MaxLengthPurposeQRCode { get; set; } = 210;

        /// <summary>
        /// Настройка рабочего места "MessageOverdueTO"
        /// </summary>
        public static bool MessageOverdueTO { get; set; }

        /// <summary>
        /// Настройка рабочего места "MortgageGroupLimit"
        /// </summary>
        public static string MortgageGroupLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "MortgageOneCarLimit"
        /// </summary>
        public static string MortgageOneCarLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "NameToSpecialNotes"
        /// </summary>
        public static bool NameToSpecialNotes { get; set; }

        /// <summary>
        /// Настройка рабочего места "NextCheckupNumber"
        /// </summary>
        public static int? NextCheckupNumber { get; set; }

        /// <summary>
        /// Настройка рабочего места "NextDateBackup"
        /// </summary>
        public static DateTime? NextDateBackup { get; set; }

        /// <summary>
        /// Настройка рабочего места "NotDisableUTMByCYNODOR"
        /// </summary>
        public static bool NotDisableUTMByCYNODOR { get; set; }

        /// <summary>
        /// Настройка рабочего места "OpenOperationFormAfterAddedPerson"
        /// </summary>
        public static bool OpenOperationFormAfterAddedPerson { get; set; }

        /// <summary>
        /// Настройка рабочего места "OpenRegistrationFormAfterRegistration"
        /// </summary>
        public static bool OpenRegistrationFormAfterRegistration { get; set; }

        /// <summary>
        /// Настройка рабочего места "PeriodBackup"
        /// </summary>
        public static int PeriodBackup { get; set; }

        /// <summary>
        /// Настройка рабочего места "PeriodSMEVGetResult"
        /// </summary>
        public static int PeriodSMEVGetResult { get; set; }

        /// <summary>
        /// Настройка рабочего места "PersonFormInspectorate": инспекция списка лиц (-2 - своя, -1 - все, иначе код)
        /// </summary>
        public static long PersonFormInspectorate { get; set; } = -2;

        /// <summary>
        /// Настройка рабочего места "PrintFIOInLastNameQRCode"
        /// </summary>
        public static bool PrintFIOInLastNameQRCode { get; set; }

        /// <summary>
        /// Настройка рабочего места "PrintPayerIdNumQRCode"
        /// </summary>
        public static bool PrintPayerIdNumQRCode { get; set; }

        /// <summary>
        /// Настройка рабочего места "PrintQR"
        /// </summary>
        public static bool PrintQR { get; set; }

        /// <summary>
        /// Настройка рабочего места "PrintSmallKvit"
        /// </summary>
        public static bool PrintSmallKvit { get; set; }

        /// <summary>
        /// Настройка рабочего места "PrintToPDF"
        /// </summary>
        public static bool PrintToPDF { get; set; }

        /// <summary>
        /// Настройка рабочего места "ProtocolJuridicalLimit"
        /// </summary>
        public static string ProtocolJuridicalLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "ProtocolPhysicalLimit"
        /// </summary>
        public static string ProtocolPhysicalLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "PsmLimit"
        /// </summary>
        public static string PsmLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "RemoveEmptyPositionInQRCODEAddress"
        /// </summary>
        public static bool RemoveEmptyPositionInQRCODEAddress { get; set; }

        /// <summary>
        /// Настройка рабочего места "QRCodeEncoding"
        /// </summary>
        public static string QRCodeEncoding { get; set; }

        /// <summary>
        /// Настройка рабочего места "RemoveCommas"
        /// </summary>
        public static bool RemoveCommas { get; set; }

        /// <summary>
        /// Настройка рабочего места "ResolutionActivateDate"
        /// </summary>
        public static int ResolutionActivateDate { get; set; }

        /// <summary>
        /// Настройка рабочего места "ResolutionLimit"
        /// </summary>
        public static string ResolutionLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "SMEVIsGetAdmViolation"
        /// </summary>
        public static bool SMEVIsGetAdmViolation { get; set; }

        /// <summary>
        /// Настройка рабочего места "SendFgisErp"
        /// </summary>
        public static bool SendFgisErp { get; set; }

        /// <summary>
        /// Настройка рабочего места "SendGisGmp"
        /// </summary>
        public static bool SendGisGmp { get; set; }

        /// <summary>
        /// Настройка рабочего места "ShowPersonDataForm"
        /// </summary>
        public static bool ShowPersonDataForm { get; set; }

        /// <summary>
        /// Настройка рабочего места "ShowPhotoInPersonDataForm"
        /// </summary>
        public static bool ShowPhotoInPersonDataForm { get; set; }

        /// <summary>
        /// Настройка рабочего места "ShowOnlyFullMatchCarsCYNODOR"
        /// </summary>
        public static bool ShowOnlyFullMatchCarsCYNODOR { get; set; }

        /// <summary>
        /// Настройка рабочего места "SpecialNotesToCategories"
        /// </summary>
        public static bool SpecialNotesToCategories { get; set; }

        /// <summary>
        /// Настройка рабочего места "SvrLimit"
        /// </summary>
        public static string SvrLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "SvrNotes"
        /// </summary>
        public static string SvrNotes { get; set; }

        /// <summary>
        /// Настройка рабочего места "SvrNotesLeasingGiver"
        /// </summary>
        public static string SvrNotesLeasingGiver { get; set; }

        /// <summary>
        /// Настройка рабочего места "TempCertificateIssueOperationLimit"
        /// </summary>
        public static string TempCertificateIssueOperationLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "UniversalQueryFindOnlyNotArchiveCars"
        /// </summary>
        public static bool UniversalQueryFindOnlyNotArchiveCars { get; set; }

        /// <summary>
        /// Настройка рабочего места "UniversalQueryIsGenerateFileForAllPersons"
        /// </summary>
        public static bool UniversalQueryIsGenerateFileForAllPersons { get; set; }

        /// <summary>
        /// Настройка рабочего места "TemplatesType"
        /// </summary>
        public static string TemplatesType { get; set; } = "1";

        /// <summary>
        /// Настройка рабочего места "TimeResolutionLimit"
        /// </summary>
        public static string TimeResolutionLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "TransitLimit"
        /// </summary>
        public static string TransitLimit { get; set; }

        /// <summary>
        /// Настройка рабочего места "UseAutoCompleteInspector"
        /// </summary>
        public static bool UseAutoCompleteInspector { get; set; }

        /// <summary>
        /// Настройка рабочего места "UseOldLeasingInfo"
        /// </summary>
        public static bool UseOldLeasingInfo { get; set; }

        /// <summary>
        /// Настройка рабочего места "UsePhotocopy"
        /// </summary>
        public static bool UsePhotocopy { get; set; }

        /// <summary>
        /// Настройка рабочего места "WaitSmev3Answer"
        /// </summary>
        public static bool WaitSmev3Answer { get; set; }

        /// <summary>
        /// Следующий номер файла ответа ФССП (номер запоминается в файле настроек)
        /// </summary>
        public static long GetNextCYNODORFileNumber()
        {
            CYNODORFileNumber++;
            Save();
            return CYNODORFileNumber;
        }

        /// <summary>
        /// Записывает настройки в файл
        /// </summary>
        public static void Save()
        {
            var root = new XElement("ClientOptions");
            foreach (var property in Properties())
            {
                var value = property.GetValue(null);
                if (value != null)
                {
                    root.Add(new XElement(property.Name, Convert.ToString(value is Color ? ColorTranslator.ToHtml((Color)value) : value, CultureInfo.InvariantCulture)));
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            root.Save(FileName);
        }

        /// <summary>
        /// Читает настройки из файла (если он есть)
        /// </summary>
        public static void Load()
        {
            if (!File.Exists(FileName))
            {
                return;
            }
            var root = XElement.Load(FileName);
            foreach (var property in Properties())
            {
                var element = root.Element(property.Name);
                if (element != null)
                {
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(null, type == typeof(Color) ? ColorTranslator.FromHtml(element.Value) : Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture));
                }
            }
        }

        private static IEnumerable<PropertyInfo> Properties()
        {
            return typeof(ClientOptionManager).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Concat(typeof(Options).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(x => x.PropertyType == typeof(Color)))
                .Where(x => x.CanWrite);
        }
    }
}
