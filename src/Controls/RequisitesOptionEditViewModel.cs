using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Controls
{
    /// <summary>
    /// Модель старой формы реквизитов
    /// Отличается он новой формы, тем что использует Option в качестве класса представления, а не свои ViewModel
    /// </summary>
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        /// <summary>
        /// The screen-specific view is kept in its own field. The base class is typed only to
        /// IEditView, so members of IRequisitesOptionView are reachable only through this field.
        /// </summary>
        private IS.DaldeNia.UI.NSI.Views.IRequisitesOptionView _view;

        private Inspectorate _selectedInspectorate;
        /// <summary>
        /// This is a nullable bool, so it has three states. Null is distinct from false, and code
        /// reading it must not fold the two together.
        /// </summary>
        private bool? _isKladrClassifier;

        /// <summary>
        /// Most settings below are RegionOption fields, each holding one setting, while a few are
        /// typed Option. Keep each field's declared type when moving or regrouping fields, because
        /// the two types are not interchangeable.
        /// </summary>
        private RegionOption _checkTransit;
        private RegionOption _checkTempRegistartion; //Проверять, сроки временной регистрации ТС
        private RegionOption _checkMoneyRemains; //Проверять остаток денежных средств на счете 
        private RegionOption _checkRegistrationOrChage; //Проверять при поиске зарегистрированных ТС;
        private RegionOption _checkPersonViolations;
        private RegionOption _specialDocumentCetralStore; // Тип хранения спец.документов обобобщенный централизованый
        private RegionOption _showAttraction; //Отображать раздел аттракционы
        private RegionOption _showTaxi; //Отображать раздел такси
        private RegionOption _isUsmtValidate; //Начинать онлайн обработку с проверки сбора USMT
        private RegionOption _isAllowStringBirthPlace;
        private RegionOption _centralizedMarkReference; // Централизованный справочник марок   
        private RegionOption _showAdditionalCheckupOptions; // Отображать в карточке автомобиля дополнительные поля для заполнения 
        private RegionOption _centralizedAttractionMarkReference; // Централизованный справочник марок аттраци  
        private RegionOption _centralizedEquipmentMarkReference; // Централизованный справочник марок оборудования   
        private RegionOption _centralizedCertificateSpecialMarkReference; // Централизованный справочник марок спецсертификатов   
        /// <summary>
        /// This setting is typed Option, not RegionOption like its neighbours.
        /// </summary>
        private Option _useWindowsAuthentication;
        private RegionOption _banManualEntryCityDistrict; // Запретить ручной ввод Город и Район
        private RegionOption _banManualEntry; // Запретить ручной ввод Улица и Пункт
        private RegionOption _treasureBranch;
        private RegionOption _senderMnemonics; // Мнемоника
        private RegionOption _senderName; // Отправитель
        private RegionOption _recipientMnemonics;
        private RegionOption _recipientName; // Получатель
        private RegionOption _senderIdentifier;
        private RegionOption _onlyFines; // Использовать сервис GIS-GMP только для штрафов
        private RegionOption _allowUniversalExchange; // Разрешить обмен со всеми инспекциями   
        private RegionOption _allowGostaxInspectionCheckup;
        private RegionOption _allowMortgageWithoutSpecialDocument; // Разрешить проводить операцию "Залог" без специального документа.   
        private RegionOption _allowEditAllExamineeExams; // Разрешить редактировать все виды экзаменов, всех экзаменуемых.
        private RegionOption _showWarningMessagesInExam;
        private RegionOption _isQRCodeUsCategorySB;
        private RegionOption _useCustomPaymentNamesQR; // Передавать наименования платежей в QR
        private RegionOption _isGetGostaxByPSM;
        private RegionOption _ePGUSpecificStatus;
        private RegionOption _operationByStatement; // Выводить список доступных операций на основе заявки            
        private RegionOption _smevServiceAddress;
        private RegionOption _orderServiceAddress;
        private RegionOption _isNotAllowRegOperationOnOtherVersion; // Запретить регистрационные операции при работе с версией ПО отличной от фактической.
        /// <summary>
        /// The archive filter uses three separate settings: a cut-off date, a period and an
        /// operation type.
        /// </summary>
        private RegionOption _archiveBeforeDate; // Выводить операции до указанной даты
        private RegionOption _archivePeriod; // Выводить последние операции
        private RegionOption _archiveType; // Выводить операции по типу
        private RegionOption _beginDateLoadGISGMPPayment; // Дата включения платежей ГИС ГМП в ИС
        private RegionOption _periodLoadGISGMPPayment; // Период загрузки исходящих платежей с ГИС ГМП
        private RegionOption _periodLoadGISGMPPaymentPerson; // Период загрузки исходящих платежей с ГИС ГМП – Физические лица                           
        private RegionOption _onlyOneConnectToServer;
        private RegionOption _validPeriodMedicalDocumentInMonth; // Сколько месяцев действителен мед.медицинский документ (Кт, ПСМ)
        private RegionOption _requestSVRInRegistartionCar; // Запрашивать СВР при регистрации ТС      
        private RegionOption _attractionRegistrationSvrRequired; // Для аттракционов регистрация обязательна по СВР
        private RegionOption _attractionRegistrationGrzRequired; // Для аттракционов регистрация обязательна по ГРЗ
        private RegionOption _requestPSMInRegistartionCar; // Запрашивать ПСМ при регистрации ТС   
        private RegionOption _isPsmEasRequired; // Признак обязат. АИС ТО для оформления ПСМ   
        private RegionOption _isNewVerwsionOnPersonFromOtherInspectorateInReplicationData; // Выводить последниюю версию ТС из других инспекций в данных репликации
        private RegionOption _isNecessarilyIdentityDocumentInPhysicalPerson; // Обязательное заполнение документа, удостоверяющего личность, для физического лица   
        private RegionOption _isAllowEditPersonToUnivInspectorateInOnlineMode; // Разрешить редактировать ФЛ/ЮЛ в онлайне из любой инспекции   
        private RegionOption _isEditReceivershipPerson; // Разрешить корректировать сведения о собственнике ТС   
        /// <summary>
        /// The prohibition filter mirrors the archive filter above with its own three settings, so
        /// changing one group does not change the other.
        /// </summary>
        private RegionOption _prohibitionBeforeDate; // Выводить операции до указанной даты
        private RegionOption _prohibitionPeriod; // Выводить последние операции
        private RegionOption _prohibitionType; // Выводить операции по типу 
        private RegionOption _isEnabledAggregateInCarChangeOperation; // Разрешить замену агрегата в операции Внесение изменений"    
        private RegionOption _isWrittenOffProductionOperationDeleteProhibited; // Запрещать удаление операции СПИСАНИЕ
        private RegionOption _isAutoPowerConvertationDisabled; // Отключить автоматический пересчет мощности   
        private RegionOption _isLiquidJuridicalWithActiveCar; // Разрешить прекращение деятельности юр. лицу с активными ТС
        private RegionOption _isEnabledDiscountForChargeEPGU; // Предоставлять скидку при выборе платежей через ЕГПУ
        /// <summary>
        /// Together with the two fields after it, this is a run of Option-typed settings inside the
        /// RegionOption list.
        /// </summary>
        private Option _fileFolderServer; // Использовать файл-серверный вариант                        
        private Option _fullForWorkplace; // Полный вариант для рабочего места
        private Option _useOptimizeSync; // Использовать оптимизированную синхронизацию (Быстрая синхронизация   
        private RegionOption _checkForLatinSymbolsInGrzAndName; // Проверять на наличие символов латиницы в ГРЗ и названии ТС в операции Регистрация нового ТС"     
        private RegionOption _checkExecutiveComplete; // Проверять ввод реквизитов испольнительного производства
        private RegionOption _checkDecisionComplete; // Проверять ввод реквизитов суда в проводимых операциях
        private RegionOption _printSnilsAndInnInQRCode; // Выводить СНИЛС и ИНН в состав закодированных данных в QR-коде аттракциона.  
        private RegionOption _useGISGMPServiceCatalog; // Использовать справочник услуг ГИС ГМП для платежей, зарегистрированных на ФЛ и ЮЛ
        private RegionOption _useGisgmpForAdministrativeViolationDecision;
        private RegionOption _checkupScheduleInterval;
        /// <summary>
        /// The compression flag and its level are stored as two separate Option fields, so each one
        /// is held and changed on its own.
        /// </summary>
        private Option _compressImage; // Сжимать загружаемое изображение  
        private Option _compressImageValue; // Уровень сжатия загружаемого изображения  
        /// <summary>
        /// The size-control flag and its width and height value are likewise two separate Option
        /// fields.
        /// </summary>
        private Option _controlImageSize; // Контролировать размеры загружаемого изображения
        private Option _controlImageSizeValue; // Ширина и высота загружаемого изображения
        private Option _addIpNumToResultFile;
        /// <summary>
        /// This setting is typed Option.
        /// </summary>
        private Option _commentForStatusWithSlotDatetime; // Выводить обязательно комментарий для смены статуса, если в сообщении указывается Дата и время слота
        /// <summary>
        /// This Option-typed flag sits beside the nullable _isKladrClassifier field. The two are
        /// held separately.
        /// </summary>
        private Option _isFiasClassifier; // Использовать новую систему адресов с классификатором «ФИАС»
        private RegionOption _printAttrSvrWithoutPlace; // Выводить в поле «Место эксплуатации аттракциона» перечень мест эксплуатации в свидетельстве вместо наименования субъекта РФ
        /// <summary>
        /// Each numbered print setting is a separate field. The trailing digit is part of the name
        /// and is not an index, so the fields cannot be looped over as an array.
        /// </summary>
        private RegionOption _printRegistrationStatement1;
        private RegionOption _printRegistrationStatement2;
        private RegionOption _printRegistrationStatement3;
        private RegionOption _printRegistrationStatement4;
        /// <summary>
        /// This is the same numbered pattern, for the deregistration statement.
        /// </summary>
        private RegionOption _printDeregistrationStatement1;
        private RegionOption _printDeregistrationStatement2;
        private RegionOption _printDeregistrationStatement3;
        private RegionOption _printDeregistrationStatement4;
        /// <summary>
        /// This is the same numbered pattern, with two certificate statement settings.
        /// </summary>
        private RegionOption _printCertificateStatement1;
        private RegionOption _printCertificateStatement2;
        private RegionOption _CYNODORRequestsCarsAndUtm;
        private RegionOption _FSSPCSVRequestCarsAndUtm;
        private RegionOption _printOldSamplePSM;
        private RegionOption _useNotStandardGisgmpChargeUINGenerationAlgorithm; // Использовать нестандартный алгоритм формирования УИН в номере платежа из ГИС ГМП в Начислениях
        private RegionOption _guardControlBan;
        private RegionOption _isRecipientNameForChargeFromAccount;
        private RegionOption _banDeregistrationWithoutPower; // Запретить снятие с учета ТС без доверенности и при подаче заявления не собственником ТС
        private RegionOption _sendAdViolationToGisGmpWithoutConfirm; // Отправлять в ГИС ГМП постановления без подтверждения
        private RegionOption _surrenderGrzOnDeregistration; // Выводить поле «сдать ГРЗ» на печать при снятии с учета
        private RegionOption _denyEnterIncorrectRequisites; // Запретить вводить неверные реквизиты КЗ
        private RegionOption _showCheckupPerformedInspector; // Выводить ФИО сотрудника, проводившего ТО на печать
        private RegionOption _forbidDecreeSavingWithoutKbkAndOktmo; // Запретить сохранять постановления с пустыми КБК и ОКТМО 
        private RegionOption _conclusionPersonsForUniversalInspection;
        private RegionOption _banManualEntryHome; // Запретить ручной ввод номера дома
        private RegionOption _requiredDiscardPsm;
        private RegionOption _requiredEngineModel; // Обязательное заполнение модели двигателя
        private RegionOption _requiredCaterogyAndEnginePower; // Обязательное заполнение категория ТС и мощности двигателя
        private RegionOption _requiredEngineVolume; // Обязательное заполнение объема двигателя
        private RegionOption _requiredOsago; // Обязательное заполнение полиса ОСАГО
        private RegionOption _validateBirthDate; // Валидировать дату рождения в карточках ФЛ и ЮЛ
        private RegionOption _validateEnginePowerByCategory; // Валидировать мощность двигателя исходя из категории 
        private RegionOption _banEnterAdministrativeViolations;
        private RegionOption _calcDeprivationEndingFromUTMDelivery; // Дата окончания лишения исходя из даты отправки уведомления в УТМ    
        private RegionOption _allowPaymentsBindingFromOtherInspectorate; // Разрешить привязку начислений из других инспекций
        private RegionOption _discountVisibility;
        private RegionOption _printSVRAutoSubstitution;
        private RegionOption _permissionCheckup;
        private RegionOption _notesCertificate;
        private RegionOption _isShowExamOperation;
        private RegionOption _isShowTheoryExamOperation;
        private RegionOption _isShowPracticalExamOperation;
        private RegionOption _isShowTheoryExamOnSafetyUsingOperation;
        private RegionOption _isShowTheoryExamOnPDDOperation;
        private RegionOption _isShowTheoryExamOnSafetyUsingSelfStudyOperation;
        private RegionOption _isShowTheoryExamOnSafetyUsingCarAndequipmentOperation;
        private RegionOption _isShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation;
        private RegionOption _isShowTheoryExamOnPDDSelfStudyOperation;
        private RegionOption _isShowExamSelfStudyOperation;
        private RegionOption _isShowExamComplexOperation;
        private RegionOption _ePGURequiredCommentForRefuse;
        private RegionOption _ePGURequiredCommentForSuccess;
        private RegionOption _isAutoPaymentFine;
        private RegionOption _isProhibitionDuplicateInnKpp;
        private RegionOption _isManyConstraintsOnCar;
        /// <summary>
        /// The slot-related settings are three independent fields.
        /// </summary>
        private RegionOption _timeNighSlot;
        private RegionOption _daySlot;
        private RegionOption _singleSlots;
        /// <summary>
        /// The three text settings are kept apart, one each for MFC, checkup and exam.
        /// </summary>
        private RegionOption _textMFC;
        private RegionOption _textCheckup;
        private RegionOption _textExam;
        private RegionOption _isUsingNewAttractionMarkGroups;
        private RegionOption _gisGmpChargeValidityDays;
        private RegionOption _isEPGUOverdueStatement;
        private RegionOption _oldEpguBacklight;
        private RegionOption _isAutoCreateCharge;
        private RegionOption _nextCheckAtLastDayOfTheMounth;
        private RegionOption _centrilizedWorkOnLineReference;
        private RegionOption _isSpecialProductionWriteoffEnabled;
        private RegionOption _codeProsecutors; // Код прокуратуры
        private RegionOption _nameProsecutors; // Документ о согласовании с прокуратурой (наименование)
        /// <summary>
        /// The four control-authority settings are separate fields, each holding one setting.
        /// </summary>
        private RegionOption _controlAuthorityName;
        private RegionOption _controlAuthorityOgrn;
        private RegionOption _controlAuthorityNumber;
        private RegionOption _controlAuthorityFunctionNumber;
        private RegionOption _fillIdenNomWithDefaultValueInFnsReport; // Заполнять идентификационный номер норматива отчисления с ФНС значением по умолчанию
        private RegionOption _checkPhysicalINN; // Проверять на  дубли ИНН для ФЛ 
        private RegionOption _checkupRequiresPsmAndSvr; // Проверять наличие ПСМ и СРВ на ТС с истекшим ТО в операциях 
        private RegionOption _checkPsmAndSvrIssueDateOnDeregistration; // Проверять даты выдачи ПСМ и СВР, что дата выдачи меньше даты снятия с учета
        private RegionOption _requiredPsmIssueDate;
        private RegionOption _showPresentment;
        /// <summary>
        /// The attraction "not show" settings each control one item on their own. Adding an item
        /// needs a new field of the same kind.
        /// </summary>
        private RegionOption _attractionNotShowRegNumber; // Регистрационный знак аттракциона
        private RegionOption _attractionNotShowPasport; // Реквизиты паспорта ТС аттракциона

        private RegionOption _attractionNotShowExpiryDate; // Срок действия

        private RegionOption _attractionNotShowTenant; // Арендатор

        private RegionOption _attractionNotShowCheckUp;
        private RegionOption _allowAttractionWhithoutIssueYear;
        private RegionOption _allowAttractionWhithoutWorkNumber;
        private RegionOption _isElectronicPassport; // Признак того, что аттракцион - электронное ТС.
        private RegionOption _hideOldFieldsAttractionMark; // Скрыть старые поля справочника аттракционов
        private RegionOption _newTerminologyAttractionMark; // Заменить терминологию справочника аттракционов
        private RegionOption _hideCustomSvrAttraction;
        private RegionOption _checkActivePSMOnRegistration; // Проверять на наличие активных ПСМ при регистрации
        private RegionOption _cyrillicAndLatinCheck; // Проверять на наличие дубля при одинаковом наборе букв кириллицы и латиницы в ГРЗ
        private RegionOption _carRegistrationEndCheck; // В операции "Регистрация ТС" Проверять СВР и ПСМ 
        private RegionOption _periodSendingCharges; // Период для поиска отправленных в ГИС ГМП начислений, по которым будут отсылаться сообщения о визуализации.
        private RegionOption _attrTimeOutNotification; // Напоминать о необходимости выездной проверки аттракциона
        /// <summary>
        /// Two of the attraction field-check periods are separate settings that differ only by the
        /// "Before" suffix. The field comments describe one as before the end of registration or TO
        /// and the other as after it, so keep each pair together when editing.
        /// </summary>
        private RegionOption _sendCheckAttractionDateEndRegistration; // Период прохождения выездной проверки аттракциона до окончания регистрация
        private RegionOption _sendCheckAttractionDateEndRegistrationBefore; // Период прохождения выездной проверки аттракциона после окончания регистрации
        private RegionOption _sendCheckAttractionDateEndPlacement; // Период прохождения выездной проверки аттракциона до окончания размещения
        private RegionOption _sendCheckAttractionDateEndCertificate; // Период прохождения выездной проверки аттракциона до окончания действия
        private RegionOption _sendCheckAttractionDateEndSuspense; // Период прохождения выездной проверки аттракциона до окончания приостановлений
        private RegionOption _sendCheckAttractionDateEndTO; // Период прохождения выездной проверки аттракциона до окончания ТО
        private RegionOption _sendCheckAttractionDateEndTOBefore; // Период прохождения выездной проверки аттракциона после окончания ТО
        private RegionOption _correspondentBankAccount; // Счет банка получателя для начислений ГИС ГМП
        private RegionOption _usmtFileSizeRestriction;
    }
}
