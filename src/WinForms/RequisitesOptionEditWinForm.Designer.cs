using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class RequisitesOptionEditWinForm
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private BindingSource viewModelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private FlowLayoutPanel panelCommands;
        private LookUpEdit lookUpInspectorate;
        private DateEdit dateSynchronizationLog;
        private SimpleButton btnCleanSynchronizationLog;
        private SimpleButton btnUpdateAttractionMarkGroups;
        private SimpleButton btnChangeAddressClassifier;
        private SimpleButton btnSetNullPeriodLoadGISGMPPayment;

        /// <summary>
        /// Поля карточки: страница на группу настроек; строка "вид:свойство модели:имя поля"
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            viewModelBindingSource = new BindingSource(components);
            tabControl1 = new TabControl { Dock = DockStyle.Fill };
            editFormButtonsControl1 = new EditFormButtonsControl { Dock = DockStyle.Bottom, Height = 36 };
            panelCommands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            lookUpInspectorate = new LookUpEdit { Name = "lookUpInspectorate", Width = 200 };
            lookUpInspectorate.Properties.DisplayMember = "Name";
            dateSynchronizationLog = new DateEdit { Name = "dateSynchronizationLog", Width = 120 };
            dateSynchronizationLog.EditValue = DateTime.Today;
            btnCleanSynchronizationLog = new SimpleButton { Text = "Очистить журнал обмена до даты", AutoSize = true };
            btnCleanSynchronizationLog.Click += btnCleanSynchronizationLog_Click;
            btnUpdateAttractionMarkGroups = new SimpleButton { Text = "Перейти на группы марок привлечения", AutoSize = true };
            btnUpdateAttractionMarkGroups.Click += btnUpdateAttractionMarkGroups_Click;
            btnChangeAddressClassifier = new SimpleButton { Text = "Сменить классификатор адресов", AutoSize = true };
            btnChangeAddressClassifier.Click += btnChangeAddressClassifier_Click;
            btnSetNullPeriodLoadGISGMPPayment = new SimpleButton { Text = "Сбросить период загрузки платежей ГИС ГМП", AutoSize = true };
            btnSetNullPeriodLoadGISGMPPayment.Click += btnSetNullPeriodLoadGISGMPPayment_Click;
            panelCommands.Controls.AddRange(new Control[]
            {
                lookUpInspectorate, dateSynchronizationLog, btnCleanSynchronizationLog, btnUpdateAttractionMarkGroups,
                btnChangeAddressClassifier, btnSetNullPeriodLoadGISGMPPayment
            });

            AddPage("Реквизиты и цвета", new[]
            {
                "Check:ShowSelectThumbprint:editShowSelectThumbprint",
                "Text:INNValue:editINNValue",
                "Text:KPPValue:editKPPValue",
                "Text:BIKValue:editBIKValue",
                "Text:BankValue:editBankValue",
                "Text:BankAccountValue:editBankAccountValue",
                "Text:RecipientValue:editRecipientValue",
                "Text:RecipientAccountValue:editRecipientAccountValue",
                "Text:TreasureBranch:editTreasureBranch",
                "Text:SenderMnemonics:editSenderMnemonics",
                "Text:SenderName:editSenderName",
                "Text:RecipientMnemonics:editRecipientMnemonics",
                "Text:RecipientName:editRecipientName",
                "Text:SenderIdentifier:editSenderIdentifier",
                "Check:OnlyFines:editOnlyFines",
                "Check:AllowUniversalExchange:editAllowUniversalExchange",
                "Check:AllowGostaxInspectionCheckup:editAllowGostaxInspectionCheckup",
                "Check:AllowMortgageWithoutSpecialDocument:editAllowMortgageWithoutSpecialDocument",
                "Check:AllowEditAllExamineeExams:editAllowEditAllExamineeExams",
                "Check:ShowWarningMessagesInExam:editShowWarningMessagesInExam",
                "Check:IsQRCodeUseCategory:editIsQRCodeUseCategory",
                "Check:UseCustomPaymentNamesQR:editUseCustomPaymentNamesQR",
                "Check:IsEnabledAggregateInCarChangeOperation:editIsEnabledAggregateInCarChangeOperation",
                "Check:IsWritenOffProductionOperationDeleteProhibited:editIsWritenOffProductionOperationDeleteProhibited",
                "Check:IsSpecialProductionWriteoffEnabled:editIsSpecialProductionWriteoffEnabled",
                "Check:IsAutoPowerConvertationDisabled:editIsAutoPowerConvertationDisabled",
                "Text:AdministrativeRecipientInformationValue:editAdministrativeRecipientInformationValue",
                "Check:UseOptimizeSync:editUseOptimizeSync",
                "Color:JuridicalPersonIsLiquidated:editJuridicalPersonIsLiquidated",
                "Color:SMEVQueryResult20MinutesColorValue:editSMEVQueryResult20MinutesColorValue",
                "Color:SMEVQueryResult120MinutesColorValue:editSMEVQueryResult120MinutesColorValue",
                "Color:SMEVQueryResultMore20MinutesColorValue:editSMEVQueryResultMore20MinutesColorValue",
                "Color:MandatoryFieldColorValue:editMandatoryFieldColorValue",
                "Color:GetByGRZColorValue:editGetByGRZColorValue",
                "Color:WithoutCheckupColorValue:editWithoutCheckupColorValue",
                "Color:LeasingColorValue:editLeasingColorValue",
                "Color:ConstraintColorValue:editConstraintColorValue",
                "Color:MortgageCarColorValue:editMortgageCarColorValue",
                "Color:StealingColorValue:editStealingColorValue",
                "Color:DeprivationColorValue:editDeprivationColorValue",
                "Color:IsLostUTMColorValue:editIsLostUTMColorValue",
                "Color:IsNotValidUTMColorValue:editIsNotValidUTMColorValue",
                "Color:IsStealingUTMColorValue:editIsStealingUTMColorValue",
                "Check:CheckTransit:editCheckTransit",
                "Check:IsGetGostaxByPSM:editIsGetGostaxByPSM",
                "Check:EPGUSpecificStatus:editEPGUSpecificStatus",
                "Check:OperationByStatement:editOperationByStatement",
                "Check:CheckTempRegistartion:editCheckTempRegistartion",
                "Check:CheckMoneyRemains:editCheckMoneyRemains",
                "Check:CheckRegistrationOrChage:editCheckRegistrationOrChage",
                "Check:CheckPersonViolations:editCheckPersonViolations",
                "Check:ShowAttraction:editShowAttraction",
                "Check:ShowTaxi:editShowTaxi",
                "Check:IsUsmtValidate:editIsUsmtValidate",
                "Check:IsAllowStringBirthPlace:editIsAllowStringBirthPlace",
                "Check:CentralizedMarkReference:editCentralizedMarkReference",
                "Check:ShowAdditionalCheckupOptions:editShowAdditionalCheckupOptions",
                "Check:CentralizedAttractionMarkReference:editCentralizedAttractionMarkReference",
                "Check:CentralizedEquipmentMarkReference:editCentralizedEquipmentMarkReference",
                "Check:CentralizedCertificateSpecialMarkReference:editCentralizedCertificateSpecialMarkReference",
                "Check:SpecialDocumentCetralStore:editSpecialDocumentCetralStore",
                "Text:SmevServiceAddress:editSmevServiceAddress",
                "Text:OrderServiceAddress:editOrderServiceAddress",
                "Check:IsNotAllowRegOperationOnOtherVersion:editIsNotAllowRegOperationOnOtherVersion",
                "Check:NotesCertificate:editNotesCertificate",
                "Check:IsShowExamComplexOperation:editIsShowExamComplexOperation",
                "Check:IsShowExamSelfStudyOperation:editIsShowExamSelfStudyOperation",
                "Check:IsShowTheoryExamOnPDDSelfStudyOperation:editIsShowTheoryExamOnPDDSelfStudyOperation",
                "Check:IsShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation:editIsShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation",
                "Check:IsShowTheoryExamOnSafetyUsingCarAndequipmentOperation:editIsShowTheoryExamOnSafetyUsingCarAndequipmentOperation",
                "Check:IsShowTheoryExamOnSafetyUsingSelfStudyOperation:editIsShowTheoryExamOnSafetyUsingSelfStudyOperation",
                "Check:IsShowTheoryExamOnPDDOperation:editIsShowTheoryExamOnPDDOperation",
                "Check:IsShowTheoryExamOnSafetyUsingOperation:editIsShowTheoryExamOnSafetyUsingOperation",
                "Check:IsShowPracticalExamOperation:editIsShowPracticalExamOperation",
                "Check:IsShowTheoryExamOperation:editIsShowTheoryExamOperation",
                "Check:IsShowExamOperation:editIsShowExamOperation",
                "Check:EPGURequiredCommentForRefuse:editEPGURequiredCommentForRefuse",
                "Check:IsAutoCreateCharge:editIsAutoCreateCharge",
                "Check:NextCheckAtLastDayOfTheMounth:editNextCheckAtLastDayOfTheMounth",
                "Check:CentrilizedWorkOnLineReference:editCentrilizedWorkOnLineReference",
                "Check:EPGURequiredCommentForSuccess:editEPGURequiredCommentForSuccess",
                "Date:ArchiveBeforeDate:editArchiveBeforeDate",
                "Text:ArchivePeriod:editArchivePeriod",
                "Check:IsArchiveType0:editIsArchiveType0",
                "Check:IsArchiveType1:editIsArchiveType1",
                "Check:IsArchiveType2:editIsArchiveType2",
                "Date:ProhibitionBeforeDate:editProhibitionBeforeDate",
                "Text:ProhibitionPeriod:editProhibitionPeriod",
                "Check:IsProhibitionType0:editIsProhibitionType0",
                "Check:PrintSVRAutoSubstitution:editPrintSVRAutoSubstitution",
                "Check:PermissionCheckup:editPermissionCheckup",
                "Check:IsProhibitionType1:editIsProhibitionType1",
                "Check:IsProhibitionType2:editIsProhibitionType2"
            });
            AddPage("Региональные и бланки", new[]
            {
                "Check:IsLiquidJuridicalWithActiveCar:editIsLiquidJuridicalWithActiveCar",
                "Check:RequestSVRInRegistartionCar:editRequestSVRInRegistartionCar",
                "Check:AttractionRegistrationSvrRequired:editAttractionRegistrationSvrRequired",
                "Check:AttractionNotShowRegNumber:editAttractionNotShowRegNumber",
                "Check:AttractionNotShowPasport:editAttractionNotShowPasport",
                "Check:AttractionNotShowExpiryDate:editAttractionNotShowExpiryDate",
                "Check:AttractionNotShowTenant:editAttractionNotShowTenant",
                "Check:AttractionNotShowCheckUp:editAttractionNotShowCheckUp",
                "Check:AllowAttractionWhithoutWorkNumber:editAllowAttractionWhithoutWorkNumber",
                "Check:AllowAttractionWhithoutIssueYear:editAllowAttractionWhithoutIssueYear",
                "Check:AttractionRegistrationGrzRequired:editAttractionRegistrationGrzRequired",
                "Check:RequestPSMInRegistartionCar:editRequestPSMInRegistartionCar",
                "Check:IsPsmEasRequired:editIsPsmEasRequired",
                "Check:IsNewVerwsionOnPersonFromOtherInspectorateInReplicationData:editIsNewVerwsionOnPersonFromOtherInspectorateInReplicationData",
                "Check:IsNecessarilyIdentityDocumentInPhysicalPerson:editIsNecessarilyIdentityDocumentInPhysicalPerson",
                "Check:IsAllowEditPersonToUnivInspectionInOnlineMode:editIsAllowEditPersonToUnivInspectionInOnlineMode",
                "Check:IsEditReceiverShipPerson:editIsEditReceiverShipPerson",
                "Date:BeginDateLoadGISGMPPayment:editBeginDateLoadGISGMPPayment",
                "Text:PeriodLoadGISGMPPayment:editPeriodLoadGISGMPPayment",
                "Text:PeriodLoadGISGMPPaymentPerson:editPeriodLoadGISGMPPaymentPerson",
                "Text:GisGmpChargeValidityDays:editGisGmpChargeValidityDays",
                "Text:PeriodSendingCharges:editPeriodSendingCharges",
                "Check:OnlyOneConnectToServer:editOnlyOneConnectToServer",
                "Text:ValidPeriodMedicalDocumentInMonth:editValidPeriodMedicalDocumentInMonth",
                "Check:UseWindowsAuthentication:editUseWindowsAuthentication",
                "Text:FileFolderServer:editFileFolderServer",
                "Check:FullForWorkplace:editFullForWorkplace",
                "Check:BanManualEntryCityDistrict:editBanManualEntryCityDistrict",
                "Check:BanManualEntry:editBanManualEntry",
                "Text:PsmLimitBegin:textEditPsmB",
                "Text:PsmLimitEnd:textEditPsmE",
                "Text:SvrLimitBegin:textEditSvrB",
                "Text:SvrLimitEnd:textEditSvrE",
                "Text:GrzLimitBegin:textEditGrzB",
                "Text:GrzLimitEnd:textEditGrzE",
                "Text:Grz4ALimitBegin:textEditGrz4AB",
                "Text:Grz4ALimitEnd:textEditGrz4AE",
                "Text:CheckupLimitBegin:textEditCheckupB",
                "Text:CheckupLimitEnd:textEditCheckupE",
                "Text:AggregateLimitBegin:textEditAggregateB",
                "Text:AggregateLimitEnd:textEditAggregateE",
                "Text:MortgageGroupLimitBegin:textEditMortgageGroupB",
                "Text:MortgageGroupLimitEnd:textEditMortgageGroupE",
                "Text:MortgageOneCarLimitBegin:textEditMortgageOneCarB"
            });
            AddPage("Бланки и печать", new[]
            {
                "Text:MortgageOneCarLimitEnd:textEditMortgageOneCarE",
                "Text:TransitLimitBegin:textEditTransitB",
                "Text:TransitLimitEnd:textEditTransitE",
                "Text:CertificateLimitBegin:textEditCertificateB",
                "Text:CertificateLimitEnd:textEditCertificateE",
                "Text:TimeResolutionLimitBegin:textEditTimeResolutionB",
                "Text:TimeResolutionLimitEnd:textEditTimeResolutionE",
                "Text:TempCertificateIssueOperationLimitBegin:textEditTempCertificateIssueOperationB",
                "Text:TempCertificateIssueOperationLimitEnd:textEditTempCertificateIssueOperationE",
                "Text:ResolutionLimitBegin:textEditResolutionB",
                "Text:ResolutionLimitEnd:textEditResolutionE",
                "Text:ProtocolPhysicalLimitBegin:textEditProtocolPhysicalB",
                "Text:ProtocolPhysicalLimitEnd:textEditProtocolPhysicalE",
                "Text:ProtocolJuridicalLimitBegin:textEditProtocolJuridicalB",
                "Text:ProtocolJuridicalLimitEnd:textEditProtocolJuridicalE",
                "Text:FileFolder:editFileFolder",
                "Check:IsQrCodeFullSum:editIsQrCodeFullSum",
                "Check:IsQrCodeShortAddress:editIsQrCodeShortAddress",
                "Check:IsSmallQRCode:editIsSmallQRCode",
                "Check:DeleteSpaceGRZ:editDeleteSpaceGRZ",
                "Check:IsCarIssueYearRequired:editIsCarIssueYearRequired",
                "Check:IsShortReasonIssueInPrintSVR:editIsShortReasonIssueInPrintSVR",
                "Text:ResolutionActivateDate:editResolutionActivateDate",
                "Text:MaxLengthPurposeQRCode:editMaxLengthPurposeQRCode",
                "Check:IsSelectTopInRegistrationTab:editIsSelectTopInRegistrationTab",
                "Check:ShowPersonDataForm:editShowPersonDataForm",
                "Check:IsIssueLamBag:editIsIssueLamBag",
                "Check:UsePhotocopy:editUsePhotocopy",
                "Check:AllowOtherPersonOperation:editAllowOtherPersonOperation",
                "Check:CheckFine:editCheckFine",
                "Check:FillKppAndBridgeNotConsider:editFillKppAndBridgeNotConsider",
                "Check:ShowPhotoInPersonDataForm:editShowPhotoInPersonDataForm",
                "Check:AddSpecialMarkInTempRegistration:editAddSpecialMarkInTempRegistration",
                "Check:OpenRegistrationFormAfterRegistration:editOpenRegistrationFormAfterRegistration",
                "Check:OpenOperationFormAfterAddedPerson:editOpenOperationFormAfterAddedPerson",
                "Check:PrintFullAddressInCertificate:editPrintFullAddressInCertificate"
            });
            AddPage("Рабочее место", new[]
            {
                "Check:MessageOverdueTO:editMessageOverdueTO",
                "Check:HideOldActTOTemplates:editHideOldActTOTemplates",
                "Check:PrintQR:editPrintQR",
                "Check:PrintSmallKvit:editPrintSmallKvit",
                "Check:SendGisGmp:editSendGisGmp",
                "Check:SendFgisErp:editSendFgisErp",
                "Check:CheckPassportFields:editCheckPassportFields",
                "Check:NotDisableUTMByCYNODOR:editNotDisableUTMByCYNODOR",
                "Check:RemoveCommasInDocuments:editRemoveCommasInDocuments",
                "Check:IsPrintInspectorCheckupDo:editIsPrintInspectorCheckupDo",
                "Text:NextCheckupNumber:editNextCheckupNumber",
                "Check:IsHideTimeResolution:editIsHideTimeResolution",
                "Check:CynodorFilenameVariantDefault:editCynodorFilenameVariantDefault",
                "Check:CynodorFileNameVariantVolgograd:editCynodorFileNameVariantVolgograd",
                "Check:CynodorFileNameVariantKrasnoyarsk:editCynodorFileNameVariantKrasnoyarsk",
                "Check:CynodorFileNameVariantRostov:editCynodorFileNameVariantRostov",
                "Text:CYNODORFileNameVariant:editCYNODORFileNameVariant",
                "Text:CYNODORDepartmentCode:editCYNODORDepartmentCode",
                "Text:PO_Bank:editPO_Bank",
                "Text:RayonNumber:editRayonNumber",
                "Check:ImnsMoverType:editImnsMoverType",
                "Text:ImnsFileName:editImnsFileName",
                "Text:ImnsFileName_2016:editImnsFileName_2016",
                "Check:ChangeFns:editChangeFns",
                "Check:ChangeFns2016:editChangeFns2016",
                "Check:NameToSpecialNotes:editNameToSpecialNotes",
                "Check:SpecialNotesToCategories:editSpecialNotesToCategories",
                "Check:IsPrintChangeDateInPsm:editIsPrintChangeDateInPsm",
                "Check:PrintToPDF:editPrintToPDF",
                "Text:CynodorFileName:editCynodorFileName",
                "Text:UseWordTemplates:editUseWordTemplates",
                "Check:IsMsOfficeEquealOrMore2007:editIsMsOfficeEquealOrMore2007",
                "Text:SvrNotes:editSvrNotes",
                "Text:SvrNotesLeasingGiver:editSvrNotesLeasingGiver",
                "Check:UseOldLeasingInfo:editUseOldLeasingInfo",
                "Text:ConsolidationReportKadmViolCountInsp:editConsolidationReportKadmViolCountInsp",
                "Text:ConsolidationReportKadmViolCountMonth:editConsolidationReportKadmViolCountMonth",
                "Text:ConsolidationReportKcer:editConsolidationReportKcer",
                "Text:ConsolidationReportKload:editConsolidationReportKload",
                "Text:ConsolidationReportKr:editConsolidationReportKr",
                "Check:IsShowMandatoryField:editIsShowMandatoryField",
                "Check:UseAutoComplete:editUseAutoComplete",
                "Text:QRCodeEncoding:editQRCodeEncoding",
                "Check:PrintFIOInLastNameQRCode:editPrintFIOInLastNameQRCode",
                "Check:PrintPayerIdNumQRCode:editPrintPayerIdNumQRCode",
                "Text:PeriodSMEVGetResult:editPeriodSMEVGetResult",
                "Check:WaitSmev3Answer:editWaitSmev3Answer",
                "Text:HoursSMEVGetResult:editHoursSMEVGetResult",
                "Check:SMEVIsGetAdmViolation:editSMEVIsGetAdmViolation",
                "Check:PrintFIODirectorInUTM:editPrintFIODirectorInUTM"
            });
            AddPage("Обмен и СМЭВ", new[]
            {
                "Check:IsPrintFIODirectorInSVR:editIsPrintFIODirectorInSVR",
                "Check:IsPrintFIODirectorInPSM:editIsPrintFIODirectorInPSM",
                "Check:IsPrintFIODirectorInSVRattr:editIsPrintFIODirectorInSVRattr",
                "Check:IsPrintFIODirectorInTaxi:editIsPrintFIODirectorInTaxi",
                "Check:IsAllowPrintTD:editIsAllowPrintTD",
                "Check:IsCopyQualificationToCertificate:editIsCopyQualificationToCertificate",
                "Check:UseGISGMPServiceCatalog:editUseGISGMPServiceCatalog",
                "Check:UseGisgmpForAdministrativeViolationDecision:editUseGisgmpForAdministrativeViolationDecision",
                "Check:UseNotStandartGisgmpChargeUINGenerationAlgorithm:editUseNotStandartGisgmpChargeUINGenerationAlgorithm",
                "Text:CheckupScheduleInterval:editCheckupScheduleInterval",
                "Check:IsRecipientNameForChargeFromAccount:editIsRecipientNameForChargeFromAccount",
                "Check:CheckForLatinSymbolsInGrzAndName:editCheckForLatinSymbolsInGrzAndName",
                "Check:CheckExecutiveComplete:editCheckExecutiveComplete",
                "Check:CheckDecisionComplete:editCheckDecisionComplete",
                "Check:PrintSnilsAndInnInQRCode:editPrintSnilsAndInnInQRCode",
                "Check:CompressImage:editCompressImage",
                "Text:CompressImageValue:editCompressImageValue",
                "Check:ControlImageSize:editControlImageSize",
                "Text:ControlImageSizeValue:editControlImageSizeValue",
                "Check:AdIpNumToResultFile:editAdIpNumToResultFile",
                "Text:CommentForStatusWithSlotDatetime:editCommentForStatusWithSlotDatetime",
                "Text:ClientThumbprint:editClientThumbprint",
                "Check:PrintRegistrationStatement1:editPrintRegistrationStatement1",
                "Check:PrintAttrSvrWithoutPlace:editPrintAttrSvrWithoutPlace",
                "Check:PrintRegistrationStatement2:editPrintRegistrationStatement2",
                "Check:PrintRegistrationStatement3:editPrintRegistrationStatement3",
                "Check:PrintRegistrationStatement4:editPrintRegistrationStatement4",
                "Check:PrintDeregistrationStatement1:editPrintDeregistrationStatement1",
                "Check:PrintDeregistrationStatement2:editPrintDeregistrationStatement2",
                "Check:PrintDeregistrationStatement3:editPrintDeregistrationStatement3",
                "Check:PrintDeregistrationStatement4:editPrintDeregistrationStatement4",
                "Check:PrintCertificateStatement1:editPrintCertificateStatement1",
                "Check:PrintCertificateStatement2:editPrintCertificateStatement2",
                "Check:PrintOldSamplePSM:editPrintOldSamplePSM",
                "Check:FSSPrequestsCarsAndUtm:editFSSPrequestsCarsAndUtm",
                "Check:FSSPCSVrequestsCarsAndUtm:editFSSPCSVrequestsCarsAndUtm",
                "Check:GuardControlBan:editGuardControlBan",
                "Check:BanDeregistrationWithoutPower:editBanDeregistrationWithoutPower",
                "Check:SendAdmViolationsToGisGmpWithoutConfirm:editSendAdmViolationsToGisGmpWithoutConfirm",
                "Check:SurrenderGrzOnDeregistration:editSurrenderGrzOnDeregistration",
                "Check:DenyEnterIncorrectRequisites:editDenyEnterIncorrectRequisites",
                "Check:ShowCheckupPerformedInspector:editShowCheckupPerformedInspector",
                "Check:ForbidDecreeSavingWithoutKbkAndOktmo:editForbidDecreeSavingWithoutKbkAndOktmo",
                "Check:ConclusionPersonsForUniversalInspection:editConclusionPersonsForUniversalInspection",
                "Check:RequiredDiscardPsm:editRequiredDiscardPsm",
                "Check:BanManualEntryHome:editBanManualEntryHome",
                "Check:DiscountVisibility:editDiscountVisibility",
                "Check:IsAutoPaymentFine:editIsAutoPaymentFine",
                "Check:IsEnabledDiscountForChargeEPGU:editIsEnabledDiscountForChargeEPGU",
                "Check:RequiredEngineModel:editRequiredEngineModel",
                "Check:RequiredCaterogyAndEnginePower:editRequiredCaterogyAndEnginePower",
                "Check:RequiredEngineVolume:editRequiredEngineVolume",
                "Check:RequiredOsago:editRequiredOsago",
                "Check:ValidateBirthDate:editValidateBirthDate",
                "Check:ValidateEnginePowerByCategory:editValidateEnginePowerByCategory",
                "Check:BanEnterAdministrativeViolations:editBanEnterAdministrativeViolations",
                "Check:CalcDeprivationEndingFromUTMDelivery:editCalcDeprivationEndingFromUTMDelivery",
                "Check:AllowPaymentsBindingFromOtherInspectorate:editAllowPaymentsBindingFromOtherInspectorate",
                "Check:IsProhibitionDuplicateInnKpp:editIsProhibitionDuplicateInnKpp",
                "Check:IsManyConstraintsOnCar:editIsManyConstraintsOnCar",
                "Text:TimeNighSlot:editTimeNighSlot",
                "Text:DaySlot:editDaySlot",
                "Check:SingleSlots:editSingleSlots",
                "Text:TextMFC:editTextMFC",
                "Text:TextCheckup:editTextCheckup",
                "Text:TextExam:editTextExam",
                "Check:IsUsingNewAttractionMarkGroups:editIsUsingNewAttractionMarkGroups",
                "Check:IsEPGUOverdueStatement:editIsEPGUOverdueStatement",
                "Check:IsFiasClassifier:editIsFiasClassifier",
                "Check:IsKladrClassifier:editIsKladrClassifier"
            });
            AddPage("Прочее", new[]
            {
                "Text:AddressSmevService:editAddressSmevService",
                "Text:AddressTaltatorOrderService:editAddressTaltatorOrderService",
                "Check:OldEpguBacklight:editOldEpguBacklight",
                "Text:CodeProsecutors:editCodeProsecutors",
                "Text:NameProsecutors:editNameProsecutors",
                "Text:ControlAuthorityName:editControlAuthorityName",
                "Text:ControlAuthorityOgrn:editControlAuthorityOgrn",
                "Text:ControlAuthorityNumber:editControlAuthorityNumber",
                "Text:ControlAuthorityFunctionNumber:editControlAuthorityFunctionNumber",
                "Check:FillIdenNomWithDefaultValueInFnsReport:editFillIdenNomWithDefaultValueInFnsReport",
                "Check:CheckPhysicalINN:editCheckPhysicalINN",
                "Check:CheckupRequiresPsmAndSvr:editCheckupRequiresPsmAndSvr",
                "Check:CheckPsmAndSvrIssueDateOnDeregistration:editCheckPsmAndSvrIssueDateOnDeregistration",
                "Check:RequiredPsmIssueDate:editRequiredPsmIssueDate",
                "Check:ShowPresentment:editShowPresentment",
                "Check:IsElectronicPassport:editIsElectronicPassport",
                "Check:HideOldFieldsAttractionMark:editHideOldFieldsAttractionMark",
                "Check:NewTerminologyAttractionMark:editNewTerminologyAttractionMark",
                "Check:HideCustomSvrAttraction:editHideCustomSvrAttraction",
                "Check:CheckActivePSMOnRegistration:editCheckActivePSMOnRegistration",
                "Check:CyrillicAndLatinCheck:editCyrillicAndLatinCheck",
                "Check:CarRegistrationEndCheckEnabled:editCarRegistrationEndCheckEnabled",
                "Check:SendCheckAttractionDateEndRegistration:editSendCheckAttractionDateEndRegistration",
                "Check:SendCheckAttractionDateEndPlacement:editSendCheckAttractionDateEndPlacement",
                "Check:SendCheckAttractionDateEndCertificate:editSendCheckAttractionDateEndCertificate",
                "Check:SendCheckAttractionDateEndSuspense:editSendCheckAttractionDateEndSuspense",
                "Check:SendCheckAttractionDateEndTO:editSendCheckAttractionDateEndTO",
                "Check:SendCheckAttractionDateEndTOBefore:editSendCheckAttractionDateEndTOBefore",
                "Check:SendCheckAttractionDateEndRegistrationBefore:editSendCheckAttractionDateEndRegistrationBefore",
                "Check:AttrTimeOutNotification:editAttrTimeOutNotification",
                "Text:CorrespondentBankAccountValue:editCorrespondentBankAccountValue",
                "Text:USMTFileSizeRestriction:editUSMTFileSizeRestriction"
            });

            ClientSize = new Size(900, 640);
            Controls.Add(tabControl1);
            Controls.Add(panelCommands);
            Controls.Add(editFormButtonsControl1);
            Name = "RequisitesOptionEditWinForm";
            Text = "Реквизиты и системные настройки";
        }

        private void AddPage(string title, string[] fields)
        {
            var page = new TabPage(title) { AutoScroll = true };
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top };
            foreach (var field in fields)
            {
                var parts = field.Split(':');
                Control editor;
                string property;
                switch (parts[0])
                {
                    case "Check":
                        editor = new CheckEdit { Text = string.Empty };
                        property = "Checked";
                        break;
                    case "Date":
                        editor = new DateEdit();
                        property = "EditValue";
                        break;
                    case "Color":
                        editor = new Panel { Width = 60, Height = 20, BorderStyle = BorderStyle.FixedSingle };
                        editor.Click += (s, e) => ChooseColor((Control)s);
                        property = "BackColor";
                        break;
                    default:
                        editor = new TextEdit { Width = 300 };
                        property = "EditValue";
                        break;
                }
                editor.Name = parts[2];
                editor.DataBindings.Add(new Binding(property, viewModelBindingSource, parts[1], true, DataSourceUpdateMode.OnPropertyChanged));
                table.Controls.Add(new Label { Text = parts[1], AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(editor);
            }
            page.Controls.Add(table);
            tabControl1.TabPages.Add(page);
        }
    }
}
