/*
 * Exposes settings for editing an Option as bindable properties drawn from two stores. The first
 * is ClientOptionManager: those setters change a value only when it differs, and then save it at
 * once. The second is option records held in private fields, each keeping its value as ValueData
 * text. Flags read true only when that text is exactly "1" and are written as "1" or "0"; numbers
 * are parsed with int.TryParse; empty texts fall back to built-in templates. Setters guarded by
 * Current.IsMain drop changes outside the main instance, and no record setter here saves anything,
 * since each only changes ValueData.
 */
using System;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Inspectorate = IS.DaldeNia.Platform.Core.Data.Inspectorate;
using IS.DaldeNia.DAL.EPGU;

namespace IS.DaldeNia.UI.NSI.Controls
{
    /// <summary>
    /// Вьюмодель редактирования сущности <see cref="Option"/>
    /// </summary>
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        #region Properties
        /// <summary>
        /// Признак необходимости печали ФИО директора в свидетельствах о регистрации
        /// </summary>
        public bool IsPrintFIODirectorInSVR
        {
            get { return ClientOptionManager.IsPrintFIODirectorInSVR; }

            set
            {
                // The value is written and saved only when it actually differs, so rebinding the
                // same value causes no save. The ClientOptionManager-backed properties below
                // repeat this compare-then-save pattern, and none of them raises
                // OnPropertyChanged.
                if (ClientOptionManager.IsPrintFIODirectorInSVR != value)
                {
                    ClientOptionManager.IsPrintFIODirectorInSVR = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Признак необходимости печали ФИО директора в псм
        /// </summary>
        public bool IsPrintFIODirectorInPSM
        {
            get { return ClientOptionManager.IsPrintFIODirectorInPSM; }

            set
            {
                if (ClientOptionManager.IsPrintFIODirectorInPSM != value)
                {
                    ClientOptionManager.IsPrintFIODirectorInPSM = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Признак необходимости печали ФИО директора в АТТЕСТАТЕ
        /// </summary>
        public bool IsPrintFIODirectorInSVRattr
        {
            get { return ClientOptionManager.IsPrintFIODirectorInSVRattr; }

            set
            {
                if (ClientOptionManager.IsPrintFIODirectorInSVRattr != value)
                {
                    ClientOptionManager.IsPrintFIODirectorInSVRattr = value;
                    ClientOptionManager.Save();
                }
            }
        }

        public bool IsPrintFIODirectorInTaxi
        {
            get { return ClientOptionManager.IsPrintFIODirectorInTaxi; }

            set
            {
                if (ClientOptionManager.IsPrintFIODirectorInTaxi != value)
                {
                    ClientOptionManager.IsPrintFIODirectorInTaxi = value;
                    ClientOptionManager.Save();
                }
            }
        }

        public bool IsAllowPrintTD
        {
            get { return ClientOptionManager.IsAllowPrintTD; }

            set
            {
                if (ClientOptionManager.IsAllowPrintTD != value)
                {
                    ClientOptionManager.IsAllowPrintTD = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Признак необходимости копирования квалификационного класса в свидетельство
        /// </summary>
        public bool IsCopyQualificationToCertificate
        {
            get { return ClientOptionManager.IsCopyQualificationToCertificate; }

            set
            {
                if (ClientOptionManager.IsCopyQualificationToCertificate != value)
                {
                    ClientOptionManager.IsCopyQualificationToCertificate = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Признак необходимости отправки начислений через web-сервисы
        /// </summary>
        public bool UseGISGMPServiceCatalog
        {
            // A missing record reads false, and only the exact text "1" counts as true, so "0",
            // null, "true" or " 1" all read false. The other record-backed flags read their values
            // the same way.
            get { return _useGISGMPServiceCatalog != null && _useGISGMPServiceCatalog.ValueData == "1"; }

            set
            {
                // Outside the main instance the assignment is dropped: the record keeps its old
                // text and no change notification is raised. The setter requires the record to be
                // loaded, because unlike the getter it does not check the field for null.
                if (Current.IsMain)
                {
                    _useGISGMPServiceCatalog.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости отправки начислений за административный протокол через web-сервисы
        /// </summary>
        public bool UseGisgmpForAdministrativeViolationDecision
        {
            get
            {
                return _useGisgmpForAdministrativeViolationDecision != null &&
                    _useGisgmpForAdministrativeViolationDecision.ValueData == "1";
            }

            set
            {
                // The same main-instance rule applies, and the getter splits the same null-and-"1"
                // test over two lines.
                if (Current.IsMain)
                {
                    _useGisgmpForAdministrativeViolationDecision.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости генерации УИН специенного алгоритма (18 цифр - СО+017+...)
        /// </summary>
        public bool UseNotStandartGisgmpChargeUINGenerationAlgorithm
        {
            get
            {
                return _useNotStandardGisgmpChargeUINGenerationAlgorithm != null && 
                    _useNotStandardGisgmpChargeUINGenerationAlgorithm.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _useNotStandardGisgmpChargeUINGenerationAlgorithm.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Плановый интервал для предоставления слотов
        /// </summary>
        public int? CheckupScheduleInterval
        {
            get
            {
                int intValue;
                // Null is returned both when the record is missing and when its text is not an
                // integer. For example, "15" gives 15, while "", null or "15 min" give null.
                if (_checkupScheduleInterval != null && int.TryParse(_checkupScheduleInterval.ValueData, out intValue))
                {
                    return intValue;
                }

                return null;
            }
            set
            {
                // A value is stored as decimal text, so 15 becomes "15". Clearing the interval
                // stores null, which the getter then reads back as null.
                if (value.HasValue)
                {
                    _checkupScheduleInterval.ValueData = value.ToString();
                }
                else
                {
                    _checkupScheduleInterval.ValueData = null;
                }

                // Notification comes before the schedule check, so the new interval is already
                // stored and shown when any warning appears.
                OnPropertyChanged(() => CheckupScheduleInterval);

                // EPGUSlotsScheduleDAO is queried with the current time and the interval just
                // stored, read back through the getter, and a warning is shown when it returns any
                // schedules. The warning does not undo the change, and unlike many flag setters
                // this one has no Current.IsMain guard.
                if (GetDAO<EPGUSlotsScheduleDAO>().GetForCheckExists(DateTime.Now, CheckupScheduleInterval).Count > 0)
                {
                    MessageBox.Show(
                        "В базе данных существуют актуальные расписания, которые создавались с другим значением периода. После изменения периода они могут работать некорректно!");
                }
            }
        }

        /// <summary>
        /// Признак необходимости перехода на старый алгоритм получения получателя платежа при оплате с р/с
        /// </summary>
        public bool IsRecipientNameForChargeFromAccount
        {
            // This flag follows the same rules: only exact "1" text reads true, and writes are
            // applied only in the main instance.
            get { return _isRecipientNameForChargeFromAccount != null && _isRecipientNameForChargeFromAccount.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _isRecipientNameForChargeFromAccount.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости проверки латинских символов в марке гос. рег. знака и модели.
        /// </summary>
        public bool CheckForLatinSymbolsInGrzAndName
        {
            get { return _checkForLatinSymbolsInGrzAndName != null && _checkForLatinSymbolsInGrzAndName.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    // As with the other guarded flags, a change made outside the main instance is
                    // silently kept out of the record.
                    _checkForLatinSymbolsInGrzAndName.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости проверки полноты заполнения атрибутов заявления на исполнительное производство
        /// </summary>
        public bool CheckExecutiveComplete
        {
            get { return _checkExecutiveComplete != null && _checkExecutiveComplete.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _checkExecutiveComplete.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости проверки полноты заполнения атрибутов постановления
        /// </summary>
        public bool CheckDecisionComplete
        {
            get { return _checkDecisionComplete != null && _checkDecisionComplete.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _checkDecisionComplete.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак того, что печатать СНИЛС и ИДЕНТИФИКАТОР ЗАЯВИТЕЛЯ в QR-коде на заявлениях
        /// </summary>
        public bool PrintSnilsAndInnInQRCode
        {
            get { return _printSnilsAndInnInQRCode != null && _printSnilsAndInnInQRCode.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _printSnilsAndInnInQRCode.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Признак необходимости сжатия сканов 
        /// </summary>
        public bool CompressImage
        {
            get { return _compressImage != null && _compressImage.ValueData == "1"; }

            set
            {
                // Turning compression on also sets CompressImageValue to 50, and turning it off
                // clears it to null. Any percentage entered earlier is overwritten, so enabling
                // after a custom 70 gives 50 again. CompressImageValue raises its own notification
                // before this one.
                _compressImage.ValueData = value ? "1" : "0";
                // The (int?) cast gives both branches of the conditional the common type int?,
                // which is needed to assign null to CompressImageValue.
                CompressImageValue = value ? 50 : (int?)null;
                OnPropertyChanged(() => CompressImage);
            }
        }

        /// <summary>
        /// Значение компрессии в процентах
        /// </summary>
        public int? CompressImageValue
        {
            get
            {
                int intValue;
                // Missing or non-numeric text reads as null, so after CompressImage is switched
                // off this value reads null.
                if (_compressImageValue != null && int.TryParse(_compressImageValue.ValueData, out intValue))
                {
                    return intValue;
                }

                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    // The percentage is stored as plain decimal text with no range check, so 0,
                    // 150 or -5 are written exactly as given.
                    _compressImageValue.ValueData = value.ToString();
                }
                else
                {
                    _compressImageValue.ValueData = null;
                }

                OnPropertyChanged(() => CompressImageValue);
            }
        }

        /// <summary>
        /// Признак того, что нужно контролировать размер скана 
        /// </summary>
        public bool ControlImageSize
        {
            get { return _controlImageSize != null && _controlImageSize.ValueData == "1"; }

            set
            {
                // Enabling size control resets the limit to 1024 and disabling clears it to null.
                // For example, re-enabling after a custom 2048 brings the limit back to 1024, and
                // the limit's own notification is raised before this one.
                _controlImageSize.ValueData = value ? "1" : "0";
                ControlImageSizeValue = value ? 1024 : (int?)null;
                OnPropertyChanged(() => ControlImageSize);
            }
        }

        /// <summary>
        /// Максимальный размер одного скана в килобайтах
        /// </summary>
        public int? ControlImageSizeValue
        {
            get
            {
                int intValue;
                // Missing or non-numeric text reads as null, the same value that ControlImageSize
                // writes when size control is switched off.
                if (_controlImageSizeValue != null && int.TryParse(_controlImageSizeValue.ValueData, out intValue))
                {
                    return intValue;
                }

                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    _controlImageSizeValue.ValueData = value.ToString();
                }
                else
                {
                    _controlImageSizeValue.ValueData = null;
                }

                OnPropertyChanged(() => ControlImageSizeValue);
            }
        }

        public bool AdIpNumToResultFile
        {
            // From here through BanDeregistrationWithoutPower, the record setters have no
            // Current.IsMain guard. They change the record in any instance and notify on every
            // assignment, even when the value is unchanged.
            get { return _addIpNumToResultFile != null && _addIpNumToResultFile.ValueData == "1"; }

            set
            {
                _addIpNumToResultFile.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => AdIpNumToResultFile);
            }
        }

        /// <summary>
        /// Текст для статуса "Запись на прием к инспектору" со слотом
        /// </summary>
        public string CommentForStatusWithSlotDatetime
        {
            get
            {
                // Only the stored text is checked for emptiness, not the record, so the record
                // must be loaded before this is read. Null or empty text yields the built-in
                // template, and its brace tokens such as {Дата} and {Адрес} are returned verbatim.
                if (string.IsNullOrEmpty(_commentForStatusWithSlotDatetime.ValueData))
                {
                    return "Вам необходимо явиться в инспекцию гостехнадзора {Инспекция (краткое)} {Дата} к {Время (ч)} ч. {Время (мин)} мин. по адресу: {Адрес}, с оригиналами документов, указанных в заявлении. Телефон для справок: {Телефон}.";
                }
                return _commentForStatusWithSlotDatetime.ValueData;
            }
            set
            {
                // The text is stored as given. Assigning an empty string makes the getter fall
                // back to the template again, so the template cannot be replaced by blank text.
                _commentForStatusWithSlotDatetime.ValueData = value;
                OnPropertyChanged(() => CommentForStatusWithSlotDatetime);
            }
        }

        /// <summary>
        /// Thumbprint сертфиката для подписи плательщиков при работе с Gisgmp
        /// </summary>
        public string ClientThumbprint
        {
            get { return ClientOptionManager.ClientThumbprint; }
            set
            {
                // This is ordinary string equality, so a thumbprint differing only in letter case
                // or spacing counts as a change and is saved.
                if (ClientOptionManager.ClientThumbprint != value)
                {
                    ClientOptionManager.ClientThumbprint = value;
                    ClientOptionManager.Save();
                }
            }
        }

        public bool PrintRegistrationStatement1
        {
            get { return _printRegistrationStatement1 != null && _printRegistrationStatement1.ValueData == "1"; }

            set
            {
                // Each numbered statement flag is its own record, so setting one does not clear
                // the others and any combination can be on at once.
                _printRegistrationStatement1.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintRegistrationStatement1);
            }
        }

        public bool PrintAttrSvrWithoutPlace
        {
            get { return _printAttrSvrWithoutPlace != null && _printAttrSvrWithoutPlace.ValueData == "1"; }

            set
            {
                _printAttrSvrWithoutPlace.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintAttrSvrWithoutPlace);
            }
        }

        public bool PrintRegistrationStatement2
        {
            get { return _printRegistrationStatement2 != null && _printRegistrationStatement2.ValueData == "1"; }

            set
            {
                _printRegistrationStatement2.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintRegistrationStatement2);
            }
        }

        public bool PrintRegistrationStatement3
        {
            get { return _printRegistrationStatement3 != null && _printRegistrationStatement3.ValueData == "1"; }

            set
            {
                _printRegistrationStatement3.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintRegistrationStatement3);
            }
        }

        public bool PrintRegistrationStatement4
        {
            get { return _printRegistrationStatement4 != null && _printRegistrationStatement4.ValueData == "1"; }

            set
            {
                _printRegistrationStatement4.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintRegistrationStatement4);
            }
        }

        public bool PrintDeregistrationStatement1
        {
            get { return _printDeregistrationStatement1 != null && _printDeregistrationStatement1.ValueData == "1"; }

            set
            {
                // The deregistration and certificate statement flags follow the same independent,
                // unguarded pattern as the registration ones.
                _printDeregistrationStatement1.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintDeregistrationStatement1);
            }
        }

        public bool PrintDeregistrationStatement2
        {
            get { return _printDeregistrationStatement2 != null && _printDeregistrationStatement2.ValueData == "1"; }

            set
            {
                _printDeregistrationStatement2.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintDeregistrationStatement2);
            }
        }

        public bool PrintDeregistrationStatement3
        {
            get { return _printDeregistrationStatement3 != null && _printDeregistrationStatement3.ValueData == "1"; }

            set
            {
                _printDeregistrationStatement3.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintDeregistrationStatement3);
            }
        }

        public bool PrintDeregistrationStatement4
        {
            get { return _printDeregistrationStatement4 != null && _printDeregistrationStatement4.ValueData == "1"; }

            set
            {
                _printDeregistrationStatement4.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintDeregistrationStatement4);
            }
        }

        public bool PrintCertificateStatement1
        {
            get { return _printCertificateStatement1 != null && _printCertificateStatement1.ValueData == "1"; }

            set
            {
                _printCertificateStatement1.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintCertificateStatement1);
            }
        }

        public bool PrintCertificateStatement2
        {
            get { return _printCertificateStatement2 != null && _printCertificateStatement2.ValueData == "1"; }

            set
            {
                _printCertificateStatement2.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintCertificateStatement2);
            }
        }

        public bool PrintOldSamplePSM
        {
            // The null-conditional form gives the same result as the other flags: a missing record
            // or null text reads false, and only "1" reads true.
            get { return _printOldSamplePSM?.ValueData?.Equals("1") ?? false; }

            set
            {
                _printOldSamplePSM.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => PrintOldSamplePSM);
            }
        }

        public bool FSSPrequestsCarsAndUtm
        {
            // The property name and its backing field differ. Bindings use FSSPrequestsCarsAndUtm
            // while the value is stored in _CYNODORRequestsCarsAndUtm.
            get { return _CYNODORRequestsCarsAndUtm != null && _CYNODORRequestsCarsAndUtm.ValueData == "1"; }

            set
            {
                _CYNODORRequestsCarsAndUtm.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => FSSPrequestsCarsAndUtm);
            }
        }

        public bool FSSPCSVrequestsCarsAndUtm
        {
            // The CSV variant is a separate record from the one above, so the two request flags
            // can be set independently.
            get { return _FSSPCSVRequestCarsAndUtm != null && _FSSPCSVRequestCarsAndUtm.ValueData == "1"; }

            set
            {
                _FSSPCSVRequestCarsAndUtm.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => FSSPCSVrequestsCarsAndUtm);
            }
        }

        public bool GuardControlBan
        {
            get { return _guardControlBan != null && _guardControlBan.ValueData == "1"; }

            set
            {
                _guardControlBan.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => GuardControlBan);
            }
        }

        public bool BanDeregistrationWithoutPower
        {
            get { return _banDeregistrationWithoutPower != null && _banDeregistrationWithoutPower.ValueData == "1"; }

            set
            {
                _banDeregistrationWithoutPower.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => BanDeregistrationWithoutPower);
            }
        }

        /// <summary>
        /// Список инспекций
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        /// <summary>
        /// Выбранная инспекция
        /// </summary>
        public Inspectorate SelectedInspectorate
        {
            get
            {
                return _selectedInspectorate;
            }
            set
            {
                // Inspectorates are compared by Id, not by reference. Assigning another instance
                // with the same Id keeps the old instance and raises nothing, and null to null is
                // also no change. Moving from null to an inspectorate, or back to null, counts as
                // a change because one side lifts to a null Id.
                if (_selectedInspectorate?.Id != value?.Id)
                {
                    _selectedInspectorate = value;
                    OnPropertyChanged(() => SelectedInspectorate);
                }
            }
        }

        /// <summary>
        /// Признак того, что нарушения нужно отправлять в ГИС без подтверждения оплаты
        /// </summary>
        public bool SendAdmViolationsToGisGmpWithoutConfirm
        {
            get { return _sendAdViolationToGisGmpWithoutConfirm != null && _sendAdViolationToGisGmpWithoutConfirm.ValueData == "1"; }

            set
            {
                // Setting this to true only changes the stored flag; nothing here sends anything
                // or checks payment state.
                _sendAdViolationToGisGmpWithoutConfirm.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => SendAdmViolationsToGisGmpWithoutConfirm);
            }
        }

        public bool SurrenderGrzOnDeregistration
        {
            get { return _surrenderGrzOnDeregistration != null && _surrenderGrzOnDeregistration.ValueData == "1"; }

            set
            {
                _surrenderGrzOnDeregistration.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => SurrenderGrzOnDeregistration);
            }
        }

        public bool DenyEnterIncorrectRequisites
        {
            get { return _denyEnterIncorrectRequisites != null && _denyEnterIncorrectRequisites.ValueData == "1"; }

            set
            {
                _denyEnterIncorrectRequisites.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => DenyEnterIncorrectRequisites);
            }
        }

        public bool ShowCheckupPerformedInspector
        {
            get { return _showCheckupPerformedInspector != null && _showCheckupPerformedInspector.ValueData == "1"; }

            set
            {
                // From here through IsProhibitionDuplicateInnKpp, the setters use the
                // main-instance guard again. Changes outside the main instance are ignored, and
                // none of these setters raises a change notification.
                if (Current.IsMain)
                {
                    _showCheckupPerformedInspector.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool ForbidDecreeSavingWithoutKbkAndOktmo
        {
            get { return _forbidDecreeSavingWithoutKbkAndOktmo != null && _forbidDecreeSavingWithoutKbkAndOktmo.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _forbidDecreeSavingWithoutKbkAndOktmo.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool ConclusionPersonsForUniversalInspection
        {
            get { return _conclusionPersonsForUniversalInspection != null && _conclusionPersonsForUniversalInspection.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _conclusionPersonsForUniversalInspection.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool RequiredDiscardPsm
        {
            get { return _requiredDiscardPsm != null && _requiredDiscardPsm.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _requiredDiscardPsm.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool BanManualEntryHome
        {
            get { return _banManualEntryHome != null && _banManualEntryHome.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _banManualEntryHome.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool DiscountVisibility
        {
            get { return _discountVisibility != null && _discountVisibility.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _discountVisibility.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool IsAutoPaymentFine
        {
            get { return _isAutoPaymentFine != null && _isAutoPaymentFine.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _isAutoPaymentFine.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool IsEnabledDiscountForChargeEPGU
        {
            get { return _isEnabledDiscountForChargeEPGU != null && _isEnabledDiscountForChargeEPGU.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    // Like its neighbours, this flag is read-only in effect outside the main
                    // instance: the getter still reports the stored value, but assignments are
                    // discarded.
                    _isEnabledDiscountForChargeEPGU.ValueData = value ? "1" : "0";
                }
            }
        }


        public bool RequiredEngineModel
        {
            get { return _requiredEngineModel != null && _requiredEngineModel.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _requiredEngineModel.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool RequiredCaterogyAndEnginePower
        {
            get { return _requiredCaterogyAndEnginePower != null && _requiredCaterogyAndEnginePower.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _requiredCaterogyAndEnginePower.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool RequiredEngineVolume
        {
            get { return _requiredEngineVolume != null && _requiredEngineVolume.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _requiredEngineVolume.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool RequiredOsago
        {
            get { return _requiredOsago != null && _requiredOsago.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _requiredOsago.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool ValidateBirthDate
        {
            get { return _validateBirthDate != null && _validateBirthDate.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _validateBirthDate.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool ValidateEnginePowerByCategory
        {
            get { return _validateEnginePowerByCategory != null && _validateEnginePowerByCategory.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _validateEnginePowerByCategory.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool BanEnterAdministrativeViolations
        {
            get { return _banEnterAdministrativeViolations != null && _banEnterAdministrativeViolations.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _banEnterAdministrativeViolations.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool CalcDeprivationEndingFromUTMDelivery
        {
            get { return _calcDeprivationEndingFromUTMDelivery != null && _calcDeprivationEndingFromUTMDelivery.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _calcDeprivationEndingFromUTMDelivery.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool AllowPaymentsBindingFromOtherInspectorate
        {
            get { return _allowPaymentsBindingFromOtherInspectorate != null && _allowPaymentsBindingFromOtherInspectorate.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _allowPaymentsBindingFromOtherInspectorate.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool IsProhibitionDuplicateInnKpp
        {
            get { return _isProhibitionDuplicateInnKpp != null && _isProhibitionDuplicateInnKpp.ValueData == "1"; }

            set
            {
                if (Current.IsMain)
                {
                    _isProhibitionDuplicateInnKpp.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool IsManyConstraintsOnCar
        {
            get { return _isManyConstraintsOnCar != null && _isManyConstraintsOnCar.ValueData == "1"; }

            set
            {
                // Unlike the guarded flags just above, this setter has no main-instance guard and
                // notifies on every assignment.
                _isManyConstraintsOnCar.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => IsManyConstraintsOnCar);
            }
        }

        public int TimeNighSlot
        {
            get
            {
                int a;
                // Zero, non-numeric text and a missing record all read as 24, so 24 is the
                // effective default. For example, "0" gives 24, "12" gives 12, and a negative
                // number such as "-3" passes through unchanged.
                if (_timeNighSlot != null && int.TryParse(_timeNighSlot.ValueData, out a))
                {
                    if (a == 0)
                    {
                        return 24;
                    }

                    return a;
                }

                return 24;
            }

            set
            {
                // Storing 0 writes "0", which the getter turns back into 24, so zero cannot be
                // read back through this property.
                _timeNighSlot.ValueData = value.ToString();
                OnPropertyChanged(() => TimeNighSlot);
            }
        }

        public int DaySlot
        {
            get
            {
                int a;
                // The same defaulting applies with 30 in place of 24: "0", unparseable text or a
                // missing record give 30, and "14" gives 14.
                if (_daySlot != null && int.TryParse(_daySlot.ValueData, out a))
                {
                    if (a == 0)
                    {
                        return 30;
                    }

                    return a;
                }

                return 30;
            }

            set
            {
                // No range check is made, so any int, including 0, is stored as text; 0 then reads
                // back as 30.
                _daySlot.ValueData = value.ToString();
                OnPropertyChanged(() => DaySlot);
            }
        }

        public bool SingleSlots
        {
            get { return _singleSlots != null && _singleSlots.ValueData == "1"; }

            set
            {
                _singleSlots.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => SingleSlots);
            }
        }

        public string TextMFC
        {
            get
            {
                // As with the slot-status text, a null or empty ValueData returns a built-in
                // template whose {ДАТА} token is returned verbatim. The record itself must already
                // be loaded.
                if (string.IsNullOrEmpty(_textMFC.ValueData))
                {
                    return "Необходимо представить оригиналы документов в МФЦ до {ДАТА}. Подробнее смотрите в личном кабинете на портале.";
                }
                return _textMFC.ValueData;
            }
            set
            {
                // Assigning an empty string brings back the template on the next read rather than
                // storing blank text for display.
                _textMFC.ValueData = value;
                OnPropertyChanged(() => TextMFC);
            }
        }

        public string TextCheckup
        {
            get
            {
                // The same empty-text fallback as TextMFC applies, using a different built-in
                // template for checkups.
                if (string.IsNullOrEmpty(_textCheckup.ValueData))
                {
                    return "Вам назначен осмотр техники на {ДАТА}. Подробнее смотрите в личном кабинете на портале.";
                }
                return _textCheckup.ValueData;
            }
            set
            {
                _textCheckup.ValueData = value;
                OnPropertyChanged(() => TextCheckup);
            }
        }

        public string TextExam
        {
            get
            {
                // The same empty-text fallback applies, with an exam template that also contains
                // the {ДАТА} token.
                if (string.IsNullOrEmpty(_textExam.ValueData))
                {
                    return "Вам назначен экзамен на {ДАТА}. Подробнее смотрите в личном кабинете на портале.";
                }
                return _textExam.ValueData;
            }
            set
            {
                _textExam.ValueData = value;
                OnPropertyChanged(() => TextExam);
            }
        }

        public bool IsUsingNewAttractionMarkGroups
        {
            // Only the text is null-checked, not the record, so the field must be loaded. Null
            // text reads false and only "1" reads true.
            get { return _isUsingNewAttractionMarkGroups.ValueData?.Equals("1") ?? false; }
            set
            {
                _isUsingNewAttractionMarkGroups.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => IsUsingNewAttractionMarkGroups);
            }
        }

        public bool IsEPGUOverdueStatement
        {
            // This is a plain comparison: null text reads false, but the record itself must exist
            // since the field is not checked for null.
            get { return _isEPGUOverdueStatement.ValueData == "1"; }
            set
            {
                if (Current.IsMain)
                {
                    _isEPGUOverdueStatement.ValueData = value ? "1" : "0";
                }
            }
        }

        public bool IsFiasClassifier
        {
            // Changing this flag raises no notification for IsKladrClassifier, whose default is
            // derived from it, so bindings to that property are not told to reread.
            get { return _isFiasClassifier.ValueData == "1"; }

            set
            {
                _isFiasClassifier.ValueData = value ? "1" : "0";
                OnPropertyChanged(() => IsFiasClassifier);
            }
        }

        public bool IsKladrClassifier
        {
            // _isKladrClassifier is a nullable override. Until it is set, the value is the inverse
            // of the stored FIAS flag, so "1" gives false and "0" or null give true. After any
            // assignment the override wins, regardless of later FIAS changes.
            get => _isKladrClassifier ?? _isFiasClassifier.ValueData != "1";
            set
            {
                // The choice is kept only in this field and is never written to an option record's
                // ValueData, unlike the other settings here.
                _isKladrClassifier = value;
                OnPropertyChanged(() => IsKladrClassifier);
            }
        }
        #endregion

    }
}
