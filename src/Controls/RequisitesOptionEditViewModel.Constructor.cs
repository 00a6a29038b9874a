/*
 * Loads the editor's option settings when the editor opens. It adapts the view to
 * IRequisitesOptionView and calls Client.DeleteFromLocal on Model. It then reads option rows from
 * OptionDAO, most of them scoped to the current inspectorate, and region rows from
 * RegionOptionDAO, scoped by type id alone, into the partial class's fields. Next it tries to read
 * claim state, discarding any failure, and loads BIC codes. Last, it raises a change notification
 * for IsMain and builds a code-sorted inspectorate view whose selection depends on whether the
 * client is main.
 */
namespace IS.DaldeNia.UI.NSI.Controls
{
    using Common.ViewModels;
    using DAL.Common;
    using Platform.Core.Data.Consts;
    using Platform.Core.Data.Enum;
    using Platform.DAL.Common;
    using System.Linq;
    using Platform.Core.Data;
    using UI.NSI.ViewModels.ClaimStateManager;
    using UI.NSI.Views;
    using ViewModels.Forms;
    using DAL.Payment;

    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Platform.Core.Data.Option, OptionDAO, IEditView>
    {
        /// <summary>
        /// Field initializers run before the base constructor, so claimProvider exists by the time
        /// the constructor body calls GetState.
        /// </summary>
        ClaimStateProvider claimProvider = new ClaimStateProvider();
        /// <summary>
        /// Default instance that stays in place when claimProvider.GetState throws in the try block
        /// below, so claimState is not left null by a failed read.
        /// </summary>
        ClaimState claimState = new ClaimState();

        /// <summary>
        /// Everything after the base call reads through Current, so Current.Inspectorate_Id, IsMain
        /// and IsOnlineClient must already hold the session's values when this runs.
        /// </summary>
        public RequisitesOptionEditViewModel(ExecuteType executeType, Platform.Core.Data.Option item, IEditView view) : base(executeType, item, view)
        {
            // The "as" cast yields null instead of throwing when the passed view does not
            // implement IRequisitesOptionView, so _view is non-null only for views of that
            // interface.
            _view = view as IRequisitesOptionView;

            Client.DeleteFromLocal(Model);

            // Each OptionDAO.Get call below takes the inspectorate id first and the option type
            // second, so the rows loaded here belong to whichever inspectorate Current points at.
            var dao = GetDAO<OptionDAO>();
            _compressImage = dao.Get(Current.Inspectorate_Id, PlatformOptionTypeConst.CompressImage);
            _compressImageValue = dao.Get(Current.Inspectorate_Id, PlatformOptionTypeConst.CompressImageValue);

            _controlImageSize = dao.Get(Current.Inspectorate_Id, PlatformOptionTypeConst.ControlImageSize);
            _controlImageSizeValue = dao.Get(Current.Inspectorate_Id, PlatformOptionTypeConst.ControlImageSizeValue);

            // Option types without named constants are passed as raw long literals, but the lookup
            // still pairs them with the current inspectorate id.
            _fileFolderServer = dao.Get(Current.Inspectorate_Id, 59L);            
            _fullForWorkplace = dao.Get(Current.Inspectorate_Id, 72L);            

            // Unlike its neighbours, this lookup passes only the option type id and no
            // inspectorate id.
            _useOptimizeSync = dao.GetByOptionTypeId(77L);
            _useWindowsAuthentication = dao.Get(Current.Inspectorate_Id, 41L);
            _addIpNumToResultFile = dao.Get(Current.Inspectorate_Id, 117L);
            _commentForStatusWithSlotDatetime = dao.Get(Current.Inspectorate_Id, 190L);
            // Only a client that is both not main and online reads this flag from the zero
            // inspectorate that InspectorateDAO returns; for example, IsMain=false with
            // IsOnlineClient=true uses that inspectorate's Id, while IsMain=true or an offline
            // client uses Current.Inspectorate_Id.
            if (!Current.IsMain && Current.IsOnlineClient)
                _isFiasClassifier = dao.Get(GetDAO<InspectorateDAO>().GetZeroInspectorate(null).Id, PlatformOptionTypeConst.IsFiasClassifier);
            else
                _isFiasClassifier = dao.Get(Current.Inspectorate_Id, PlatformOptionTypeConst.IsFiasClassifier);

            // RegionOptionDAO.Get takes a single type id with no inspectorate argument, so every
            // field filled from dao2 is keyed by type id alone, unlike the OptionDAO rows above.
            RegionOptionDAO dao2 = GetDAO<RegionOptionDAO>();
            // This is the only row turned into a value at once: ShowSelectThumbprint is true only
            // when ValueData is exactly "1", so "0", "true", " 1" or a null ValueData all give
            // false.
            ShowSelectThumbprint = dao2.Get(119L).ValueData == "1";
            // Every other dao2 field keeps whatever object Get returns rather than a converted
            // value.
            _isGetGostaxByPSM = dao2.Get(69L);
            _checkTransit = dao2.Get(17L);
            _checkTempRegistartion = dao2.Get(23L);
            _checkMoneyRemains = dao2.Get(11L);
            _checkRegistrationOrChage = dao2.Get(28L);
            _specialDocumentCetralStore = dao2.Get(27L);
            _centralizedMarkReference = dao2.Get(12L);
            _centralizedAttractionMarkReference = dao2.Get(15L);            
            // The type ids are not read in numeric order, so a field's place in this list says
            // nothing about its id; each field reads exactly the one row named on its line.
            _centralizedEquipmentMarkReference = dao2.Get(172L);            
            _centralizedCertificateSpecialMarkReference = dao2.Get(96L);
            _showAttraction = dao2.Get(33L);            
            _showTaxi = dao2.Get(71L);            
            _isUsmtValidate = dao2.Get(106L);            
            _isAllowStringBirthPlace = dao2.Get(105L);            
            _banManualEntryCityDistrict = dao2.Get(42L);
            _banManualEntry = dao2.Get(43L);
            _treasureBranch = dao2.Get(61L);
            _senderMnemonics = dao2.Get(66L);
            _senderName = dao2.Get(65L); 
            _recipientMnemonics = dao2.Get(64L);
            _recipientName = dao2.Get(63L); 
            _senderIdentifier = dao2.Get(62L); 
            _onlyFines = dao2.Get(67L); 
            _allowUniversalExchange = dao2.Get(73L); 
            _allowGostaxInspectionCheckup = dao2.Get(74L); 
            _allowMortgageWithoutSpecialDocument = dao2.Get(75L); 
            _smevServiceAddress = dao2.Get(68L); 
            _orderServiceAddress = dao2.Get(76L);            
            _isNotAllowRegOperationOnOtherVersion = dao2.Get(78L);            
            _requestSVRInRegistartionCar = dao2.Get(91L);            
            _attractionRegistrationSvrRequired = dao2.Get(253L);            
            _attractionRegistrationGrzRequired = dao2.Get(321L);            
            _attractionNotShowRegNumber = dao2.Get(322L);            
            _attractionNotShowPasport = dao2.Get(323L);            
            _attractionNotShowExpiryDate = dao2.Get(324L);            
            _attractionNotShowTenant = dao2.Get(325L);            
            _attractionNotShowCheckUp = dao2.Get(326L);            
            _allowAttractionWhithoutWorkNumber = dao2.Get(328L);            
            _allowAttractionWhithoutIssueYear = dao2.Get(329L);            
            _requestPSMInRegistartionCar = dao2.Get(94L);            
            _isPsmEasRequired = dao2.Get(224L);            
            _beginDateLoadGISGMPPayment = dao2.Get(79L);            
            _periodLoadGISGMPPayment = dao2.Get(80L);            
            _periodLoadGISGMPPaymentPerson = dao2.Get(170L);            
            _onlyOneConnectToServer = dao2.Get(89L);            
            _validPeriodMedicalDocumentInMonth = dao2.Get(90L);            
            _isNewVerwsionOnPersonFromOtherInspectorateInReplicationData = dao2.Get(92L);            
            _isNecessarilyIdentityDocumentInPhysicalPerson = dao2.Get(93L);            
            _isAllowEditPersonToUnivInspectorateInOnlineMode = dao2.Get(95L);            
            _isEditReceivershipPerson = dao2.Get(191L);            
            _archiveBeforeDate = dao2.Get(102L);            
            _archivePeriod = dao2.Get(100L);            
            _archiveType = dao2.Get(101L);            
            _prohibitionBeforeDate = dao2.Get(167L);            
            _prohibitionPeriod = dao2.Get(165L);            
            _prohibitionType = dao2.Get(166L);            
            _showAdditionalCheckupOptions = dao2.Get(97L);            
            _checkForLatinSymbolsInGrzAndName = dao2.Get(109L);            
            _checkExecutiveComplete = dao2.Get(110L);            
            _checkDecisionComplete = dao2.Get(111L);            
            _printSnilsAndInnInQRCode = dao2.Get(112L);            
            _useGISGMPServiceCatalog = dao2.Get(108L);            
            _useGisgmpForAdministrativeViolationDecision = dao2.Get(118L);            
            _checkupScheduleInterval = dao2.Get(120L);            
            _printRegistrationStatement1 = dao2.Get(121L);            
            // This line sits between the registration-statement reads but uses a type id far from
            // theirs, so find fields by name rather than by position.
            _printAttrSvrWithoutPlace = dao2.Get(375L);            
            _printRegistrationStatement2 = dao2.Get(122L);            
            _printRegistrationStatement3 = dao2.Get(123L);            
            _printRegistrationStatement4 = dao2.Get(134L);            
            _printDeregistrationStatement1 = dao2.Get(124L);            
            _printDeregistrationStatement2 = dao2.Get(125L);            
            _printDeregistrationStatement3 = dao2.Get(126L);            
            _printDeregistrationStatement4 = dao2.Get(135L);            
            _printCertificateStatement1 = dao2.Get(127L);            
            _printCertificateStatement2 = dao2.Get(128L);            
            _CYNODORRequestsCarsAndUtm = dao2.Get(129L);            
            _FSSPCSVRequestCarsAndUtm = dao2.Get(130L);            
            _ePGUSpecificStatus = dao2.Get(138L);            
            _operationByStatement = dao2.Get(139L);            
            _printOldSamplePSM = dao2.Get(235L);            
            _useNotStandardGisgmpChargeUINGenerationAlgorithm = dao2.Get(131L);
            _guardControlBan = dao2.Get(132L);
            _isRecipientNameForChargeFromAccount = dao2.Get(206L);            
            _banDeregistrationWithoutPower = dao2.Get(189L);            
            _sendAdViolationToGisGmpWithoutConfirm = dao2.Get(140L);            
            _surrenderGrzOnDeregistration = dao2.Get(143L);
            _denyEnterIncorrectRequisites = dao2.Get(144L);
            _showCheckupPerformedInspector = dao2.Get(145L);
            _forbidDecreeSavingWithoutKbkAndOktmo = dao2.Get(146L);
            _conclusionPersonsForUniversalInspection = dao2.Get(147L); 
            _banManualEntryHome = dao2.Get(155L); 
            _isProhibitionDuplicateInnKpp = dao2.Get(209L); 
            _requiredDiscardPsm = dao2.Get(148L); 
            _requiredEngineModel = dao2.Get(149L); 
            _requiredCaterogyAndEnginePower = dao2.Get(150L); 
            _requiredEngineVolume = dao2.Get(151L); 
            _requiredOsago = dao2.Get(152L); 
            _validateBirthDate = dao2.Get(153L); 
            _validateEnginePowerByCategory = dao2.Get(154L);
            _banEnterAdministrativeViolations = dao2.Get(157L); 
            _discountVisibility = dao2.Get(158L);            
            _calcDeprivationEndingFromUTMDelivery = dao2.Get(159L);            
            _allowPaymentsBindingFromOtherInspectorate = dao2.Get(160L);            
            _printSVRAutoSubstitution = dao2.Get(168L);            
            _permissionCheckup = dao2.Get(169L);            
            _notesCertificate = dao2.Get(171L);   
            _isShowExamOperation = dao2.Get(182L);            
            _isShowTheoryExamOperation = dao2.Get(178L);            
            _isShowPracticalExamOperation = dao2.Get(179L);            
            _isShowTheoryExamOnSafetyUsingOperation = dao2.Get(180L);            
            _isShowTheoryExamOnPDDOperation = dao2.Get(181L);            
            _isShowTheoryExamOnSafetyUsingSelfStudyOperation = dao2.Get(173L);            
            _isShowTheoryExamOnSafetyUsingCarAndequipmentOperation = dao2.Get(174L);            
            _isShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation = dao2.Get(175L);            
            _isShowTheoryExamOnPDDSelfStudyOperation = dao2.Get(176L);            
            _isShowExamSelfStudyOperation = dao2.Get(177L);            
            _isShowExamComplexOperation = dao2.Get(183L);    
            _ePGURequiredCommentForRefuse = dao2.Get(187L);
            _ePGURequiredCommentForSuccess = dao2.Get(188L); 
            _isAutoPaymentFine = dao2.Get(207L);
            _allowEditAllExamineeExams = dao2.Get(210L);
            _showWarningMessagesInExam = dao2.Get(226L);            
            _isQRCodeUsCategorySB = dao2.Get(212L);             
            _useCustomPaymentNamesQR = dao2.Get(225L);             
            _isEnabledAggregateInCarChangeOperation = dao2.Get(222L);             
            _isWrittenOffProductionOperationDeleteProhibited = dao2.Get(252L);             
            _isAutoPowerConvertationDisabled = dao2.Get(258L);             
            _isLiquidJuridicalWithActiveCar = dao2.Get(211L);
            _isEnabledDiscountForChargeEPGU = dao2.Get(223L);
            _isManyConstraintsOnCar = dao2.Get(227L);
            // Like the other dao2 reads, these assignments store raw rows without parsing them
            // into times, counts or flags at this point.
            _timeNighSlot = dao2.Get(230L);
            _singleSlots = dao2.Get(231L);
            _textMFC = dao2.Get(232L);
            _textCheckup = dao2.Get(233L);
            _textExam = dao2.Get(234L);
            _isUsingNewAttractionMarkGroups = dao2.Get(242L);
            _gisGmpChargeValidityDays = dao2.Get(244L);
            _isEPGUOverdueStatement = dao2.Get(245L);
            _daySlot = dao2.Get(249L);
            _oldEpguBacklight = dao2.Get(257L);
            _isAutoCreateCharge = dao2.Get(259L);
            _nextCheckAtLastDayOfTheMounth = dao2.Get(266L);
            _centrilizedWorkOnLineReference = dao2.Get(267L);
            _isSpecialProductionWriteoffEnabled = dao2.Get(268L);
            _codeProsecutors = dao2.Get(236L);
            _nameProsecutors = dao2.Get(237L);
            _controlAuthorityName = dao2.Get(238L);
            _controlAuthorityOgrn = dao2.Get(239L);
            _controlAuthorityNumber = dao2.Get(240L);
            _controlAuthorityFunctionNumber = dao2.Get(241L);
            _fillIdenNomWithDefaultValueInFnsReport = dao2.Get(269L);
            _checkPhysicalINN = dao2.Get(313L);
            _checkupRequiresPsmAndSvr = dao2.Get(314L);
            _checkPsmAndSvrIssueDateOnDeregistration = dao2.Get(315L);
            _requiredPsmIssueDate = dao2.Get(316L);
            _showPresentment = dao2.Get(319L);
            _isElectronicPassport = dao2.Get(327L);
            _hideOldFieldsAttractionMark = dao2.Get(331L);
            _newTerminologyAttractionMark = dao2.Get(332L);
            _hideCustomSvrAttraction = dao2.Get(337L);
            _checkActivePSMOnRegistration = dao2.Get(339L);
            _cyrillicAndLatinCheck = dao2.Get(365L);
            _carRegistrationEndCheck = dao2.Get(390L);
            // Its type id falls between those of neighbouring reads, which again shows that ids
            // here follow no sequence.
            _periodSendingCharges = dao2.Get(371L);
            _attrTimeOutNotification = dao2.Get(358L);
            _sendCheckAttractionDateEndRegistration = dao2.Get(354L);
            _sendCheckAttractionDateEndPlacement = dao2.Get(355L);
            _sendCheckAttractionDateEndCertificate = dao2.Get(356L);
            _sendCheckAttractionDateEndSuspense = dao2.Get(357L);
            _sendCheckAttractionDateEndTO = dao2.Get(320L);
            _sendCheckAttractionDateEndTOBefore = dao2.Get(391L);
            _sendCheckAttractionDateEndRegistrationBefore = dao2.Get(392L);
            _correspondentBankAccount = dao2.Get(393L);
            // This is the last option read; everything below loads lookup data and selection state
            // rather than option rows.
            _usmtFileSizeRestriction = dao2.Get(395L);
            
            // The catch has no exception type, so any failure in GetState is dropped and
            // construction goes on with the default claimState from the field initializer.
            try
            {
                claimState = claimProvider.GetState();
            }
            catch
            {}

            // Only the Code of each BIC row is kept; ToList takes every row GetAll returns, in the
            // order it returns them, with no sorting or de-duplication.
            ListBIC = GetDAO<BicDAO>().GetAll().Select(x => x.Code).ToList();

            // The expression lambda names the IsMain property for the notification, so bindings on
            // IsMain re-read it once construction reaches this point.
            this.OnPropertyChanged(() => IsMain);

            // Sorting by Code before ToList fixes the order of the materialized list that
            // ListCollectionView wraps, so the inspectorate list is shown in code order.
            var inspectorates = GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Code).ToList();
            InspectorateList = new System.Windows.Data.ListCollectionView(inspectorates);

            // On the main client no inspectorate is preselected; otherwise the one whose Id equals
            // Current.Inspectorate_Id is chosen, SingleOrDefault gives null when none matches and
            // throws if more than one does.
            if (Current.IsMain)
                SelectedInspectorate = null;
            else
                SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
        }
    }

}
