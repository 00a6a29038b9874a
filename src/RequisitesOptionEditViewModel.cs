/*
 * Exposes one inspectorate's stored settings as typed, bindable properties for an edit view, each
 * backed by an Option record whose text ValueData holds the actual value. The payment requisites
 * (INN, KPP, BIK, bank, accounts, recipient, administrative recipient information) are fetched on
 * every access from Client, cast to PlatformOptionDAO, keyed by Current.Inspectorate_Id and an
 * OptionNames code. The remaining settings read and write Option objects held in
 * underscore-prefixed members, encoding flags as "1"/"0", dates and periods as text and archive or
 * prohibition modes as "0", "1" or "2". Many setters take effect only when Current.IsMain is true,
 * the colour properties pass straight through to Options, and only BIKValue raises change
 * notifications and may ask the user a question through the view.
 */
using System;
using System.Drawing;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI
{
    namespace Controls
    {
        public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
        {
            /// <summary>
            /// Plain in-memory flag: it is not stored in any Option and its setter is not gated by
            /// Current.IsMain.
            /// </summary>
            public bool ShowSelectThumbprint { get; set; }
            /// <summary>
            /// Read-only mirror of Current.IsMain, the same test the gated setters below use to
            /// decide whether a write is kept; it raises no change notification of its own.
            /// </summary>
            public bool IsMain { get { return Current.IsMain; } }

            /// <summary>
            /// Reads and writes the ValueData of whatever Option the INN property returns, so every
            /// get and every set performs a fresh Get lookup rather than using a held reference;
            /// unlike BIKValue it raises no PropertyChanged.
            /// </summary>
            public string INNValue
            {
                get { return INN.ValueData; }
                set
                {
                    INN.ValueData = value;
                }
            }

            /// <summary>
            /// The lookup key is the pair Current.Inspectorate_Id and the numeric OptionNames code;
            /// if Client is not a PlatformOptionDAO the cast throws InvalidCastException instead of
            /// returning null.
            /// </summary>
            public Option INN { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.INN); } }

            public string KPPValue
            {
                get { return KPP.ValueData; }
                set
                {
                    KPP.ValueData = value;
                }
            }
            public Option KPP { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.KPP); } }

            /// <summary>
            /// The only requisite whose setter has side effects: it may fill in or replace the bank
            /// name and then notifies the view about both fields.
            /// </summary>
            public string BIKValue
            {
                get { return BIK.ValueData; }
                set
                {
                    // The code is stored before any lookup or prompt, so the new BIK is kept even
                    // if the user later declines the bank name change.
                    BIK.ValueData = value;
                    // A null, empty or whitespace-only BIK skips the bank lookup entirely and
                    // leaves the current bank name untouched; only the notifications below still
                    // fire.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // The bank name is resolved through the BicDAO obtained from GetDAO, using
                        // the code exactly as typed.
                        var bank = GetDAO<BicDAO>().GetBankByCode(value);
                        // When no bank name is entered yet, the resolved name is applied silently,
                        // so the user is only asked when there is something to overwrite.
                        if (string.IsNullOrWhiteSpace(BankValue))
                        {
                            BankValue = bank;
                        }
                        else
                        {
                            // The existing name is replaced only on a Yes answer; for example with
                            // Bank "A" and a new code resolving to "B", answering No leaves BIK
                            // changed and Bank still "A". The question is asked even when the
                            // resolved name equals the current one.
                            if (
                                _view.ShowMessage(string.Format("Изменить наименование банка на \"{0}\"?", bank),
                                    "Внимание", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                            {
                                BankValue = bank;
                            }
                        }
                    }
                    // Both notifications are raised on every path, so a bound bank text box
                    // refreshes after a silent fill, a Yes answer or no lookup at all.
                    OnPropertyChanged("BIKValue");
                    OnPropertyChanged("BankValue");
                }
            }
            /// <summary>
            /// Same per-inspectorate lookup as INN, keyed by OptionNames.BIK; BIKValue reads and
            /// writes through this on every access.
            /// </summary>
            public Option BIK { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.BIK); } }

            /// <summary>
            /// Its setter raises no notification; when it is assigned from BIKValue, the refresh
            /// comes from the BankValue notification raised there.
            /// </summary>
            public string BankValue
            {
                get { return Bank.ValueData; }
                set
                {
                    Bank.ValueData = value;
                }
            }
            /// <summary>
            /// Same lookup pattern keyed by OptionNames.Bank, re-queried on every read of
            /// BankValue.
            /// </summary>
            public Option Bank { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.Bank); } }

            /// <summary>
            /// Like the other requisite values, this writes regardless of Current.IsMain and raises
            /// no PropertyChanged.
            /// </summary>
            public string BankAccountValue
            {
                get { return BankAccount.ValueData; }
                set
                {
                    BankAccount.ValueData = value;
                }
            }
            /// <summary>
            /// Same lookup pattern keyed by OptionNames.BankAccount.
            /// </summary>
            public Option BankAccount { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.BankAccount); } }

            public string RecipientValue
            {
                get { return Recipient.ValueData; }
                set
                {
                    Recipient.ValueData = value;
                }
            }
            /// <summary>
            /// Same lookup pattern keyed by OptionNames.Recipient.
            /// </summary>
            public Option Recipient { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.Recipient); } }

            public string RecipientAccountValue
            {
                get { return RecipientAccount.ValueData; }
                set
                {
                    RecipientAccount.ValueData = value;
                }
            }
            /// <summary>
            /// Same lookup pattern keyed by OptionNames.RecipientAccount.
            /// </summary>
            public Option RecipientAccount { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.RecipientAccount); } }

            /// <summary>
            /// Unlike the requisites above, this works through a held Option in _treasureBranch
            /// instead of a fresh Get lookup.
            /// </summary>
            public string TreasureBranch
            {
                get { return _treasureBranch.ValueData; }
                set
                {
                    // When Current is not the main record the write is dropped silently: no
                    // exception and no notification, so the control keeps showing the typed text
                    // until the property is read again.
                    if (Current.IsMain) 
                        this._treasureBranch.ValueData = value;
                }
            }

            public string SenderMnemonics
            {
                get { return _senderMnemonics.ValueData; }
                set
                {
                    if (Current.IsMain) 
                        this._senderMnemonics.ValueData = value;
                }
            }

            public string SenderName
            {
                get { return _senderName.ValueData; }
                set
                {
                    if (Current.IsMain) 
                     this._senderName.ValueData = value;
                }
            }
            public string RecipientMnemonics
            {
                get { return _recipientMnemonics.ValueData; }
                set
                {
                    if (Current.IsMain) 
                        this._recipientMnemonics.ValueData = value;
                }
            }

            public string RecipientName
            {
                get { return _recipientName.ValueData; }
                set
                {
                    if (Current.IsMain) 
                        this._recipientName.ValueData = value;
                }
            }
            /// <summary>
            /// Same gated text pattern as TreasureBranch, backed by _senderIdentifier.
            /// </summary>
            public string SenderIdentifier
            {
                get
                {
                    return _senderIdentifier.ValueData;
                }
                set
                {
                    if (Current.IsMain) 
                        this._senderIdentifier.ValueData = value;
                }
            }

            /// <summary>
            /// Flags are stored as the text "1" for true and "0" for false; any other stored text,
            /// including null or "true", reads as false, and a gated write normalises it back to
            /// "1" or "0".
            /// </summary>
            public bool OnlyFines
            {
                get
                {
                    // The string comparison tolerates a null ValueData, but _onlyFines itself is
                    // dereferenced with no null check, so the option is expected to be present.
                    return _onlyFines.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._onlyFines.ValueData = value ? "1" : "0";
                }
            }

            public bool AllowUniversalExchange
            {
                get
                {
                    return _allowUniversalExchange.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._allowUniversalExchange.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Same "1"/"0" flag pattern, gated by Current.IsMain and with no null check on the
            /// backing option.
            /// </summary>
            public bool AllowGostaxInspectionCheckup
            {
                get
                {
                    return _allowGostaxInspectionCheckup.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._allowGostaxInspectionCheckup.ValueData = value ? "1" : "0";
                }
            }

            public bool AllowMortgageWithoutSpecialDocument
            {
                get
                {
                    return _allowMortgageWithoutSpecialDocument.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._allowMortgageWithoutSpecialDocument.ValueData = value ? "1" : "0";
                }
            }  
     
            public bool AllowEditAllExamineeExams
            {
                get
                {
                    return _allowEditAllExamineeExams.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._allowEditAllExamineeExams.ValueData = value ? "1" : "0";
                }
            }

            public bool ShowWarningMessagesInExam
            {
                get
                {
                    return _showWarningMessagesInExam.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._showWarningMessagesInExam.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// The property name and the backing member name differ (_isQRCodeUsCategorySB); the
            /// stored encoding is the same "1"/"0" as the other flags.
            /// </summary>
            public bool IsQRCodeUseCategory
            {
                get
                {
                    return _isQRCodeUsCategorySB.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._isQRCodeUsCategorySB.ValueData = value ? "1" : "0";
                }
            }
            public bool UseCustomPaymentNamesQR
            {
                get
                {
                    return _useCustomPaymentNamesQR.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain) 
                        this._useCustomPaymentNamesQR.ValueData = value ? "1" : "0";
                }
            }
            /// <summary>
            /// Derived and read-only: true only when both QR choices are off, for example
            /// UseCustomPaymentNamesQR false and IsQRCodeUseCategory false gives true, and either
            /// one true gives false. It raises no notification when those two change.
            /// </summary>
            public bool DefaultVariantNamesQR
            {
                get
                {
                    return !UseCustomPaymentNamesQR && !IsQRCodeUseCategory;
                }
            }
            /// <summary>
            /// Определяет, будет ли операция смены агрегата или шасси с автомобиля, к шасси которого был привязан агрегат в доступных
            /// </summary>
            public bool IsEnabledAggregateInCarChangeOperation
            {
                get
                {
                    return _isEnabledAggregateInCarChangeOperation.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._isEnabledAggregateInCarChangeOperation.ValueData = value ? "1" : "0";
                }
            }

            public bool IsWritenOffProductionOperationDeleteProhibited
            {
                get
                {
                    // Calling Equals on ValueData, unlike the == comparison used elsewhere,
                    // requires ValueData to be non-null; a null value throws
                    // NullReferenceException rather than reading as false.
                    return _isWrittenOffProductionOperationDeleteProhibited.ValueData.Equals("1");
                }
                set
                {
                    if (Current.IsMain)
                        this._isWrittenOffProductionOperationDeleteProhibited.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Позволяет учитывать спец. списание по производству при сравнении двигателей
            /// </summary>
            public bool IsSpecialProductionWriteoffEnabled
            {
                get
                {
                    // Same Equals-based read as the flag above, so a null ValueData throws instead
                    // of reading false.
                    return _isSpecialProductionWriteoffEnabled.ValueData.Equals("1");
                }
                set
                {
                    if (Current.IsMain)
                        this._isSpecialProductionWriteoffEnabled.ValueData = value ? "1" : "0";
                }
            }

            public bool IsAutoPowerConvertationDisabled
            {
                get
                {
                    // Same Equals-based read; the stored value must be non-null text.
                    return _isAutoPowerConvertationDisabled.ValueData.Equals("1");
                }
                set
                {
                    if (Current.IsMain)
                        _isAutoPowerConvertationDisabled.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Requisite-style value re-fetched through AdministrativeRecipientInformation on every
            /// access and written regardless of Current.IsMain.
            /// </summary>
            public string AdministrativeRecipientInformationValue
            {
                get { return AdministrativeRecipientInformation.ValueData; }
                set
                {
                    AdministrativeRecipientInformation.ValueData = value;
                }
            }
            public Option AdministrativeRecipientInformation { get { return ((PlatformOptionDAO)Client).Get(Current.Inspectorate_Id, (long)OptionNames.AdministrativeRecipientInformation); } }

            /// <summary>
            /// This flag's setter is not gated by Current.IsMain, so it can be changed on any
            /// inspectorate's record.
            /// </summary>
            public bool UseOptimizeSync
            {
                get
                {
                    return _useOptimizeSync.ValueData == "1";
                }
                set
                {
                    this._useOptimizeSync.ValueData = value ? "1" : "0";
                }
            }


            /// <summary>
            /// Colour settings are not per-inspectorate Option records: each property forwards get
            /// and set to the matching member of Options, with no Current.IsMain gate and no
            /// notification.
            /// </summary>
            public Color JuridicalPersonIsLiquidated
            {
                get { return Options.JuridicalPersonIsLiquidated; }
                set { Options.JuridicalPersonIsLiquidated = value; }
            }

            public Color SMEVQueryResult20MinutesColorValue
            {
                get { return Options.SMEVQueryResult20MinutesColor; }
                set { Options.SMEVQueryResult20MinutesColor = value; }
            }

            public Color SMEVQueryResult120MinutesColorValue
            {
                get { return Options.SMEVQueryResult120MinutesColor; }
                set { Options.SMEVQueryResult120MinutesColor = value; }
            }

            /// <summary>
            /// Reads and writes Options.SMEVQueryResultMore120MinutesColor, as the body shows.
            /// </summary>
            public Color SMEVQueryResultMore20MinutesColorValue
            {
                get { return Options.SMEVQueryResultMore120MinutesColor; }
                set { Options.SMEVQueryResultMore120MinutesColor = value; }
            }

            public Color MandatoryFieldColorValue
            {
                get { return Options.MandatoryFieldColor; }
                set { Options.MandatoryFieldColor = value; }
            }

            public Color GetByGRZColorValue
            {
                get { return Options.IsGetByGRZColor; }
                set { Options.IsGetByGRZColor = value; }
            }

            public Color WithoutCheckupColorValue
            {
                get { return Options.HasNoCheckupColor; }
                set { Options.HasNoCheckupColor = value; }
            }

            public Color LeasingColorValue
            {
                get { return Options.LeasingColor; }
                set { Options.LeasingColor = value; }
            }

            public Color ConstraintColorValue
            {
                get { return Options.ConstraintColor; }
                set { Options.ConstraintColor = value; }
            }

            public Color MortgageCarColorValue
            {
                get { return Options.MortgageColor; }
                set { Options.MortgageColor = value; }
            }

            public Color StealingColorValue
            {
                get { return Options.StealingColor; }
                set { Options.StealingColor = value; }
            }

            public Color DeprivationColorValue
            {
                get { return Options.DeprivationColor; }
                set { Options.DeprivationColor = value; }
            }

            public Color IsLostUTMColorValue
            {
                get { return Options.IsLostUTMColor; }
                set { Options.IsLostUTMColor = value; }
            }

            public Color IsNotValidUTMColorValue
            {
                get { return Options.IsNotValidUTMColor; }
                set { Options.IsNotValidUTMColor = value; }
            }

            public Color IsStealingUTMColorValue
            {
                get { return Options.IsStealingUTMColor; }
                set { Options.IsStealingUTMColor = value; }
            }


            /// <summary>
            /// From here on, getters check that the backing option exists and read false when it is
            /// missing, while the setters still write to it directly, so a gated write expects the
            /// option to be present.
            /// </summary>
            public bool CheckTransit
            {
                get
                {
                    return _checkTransit!=null && _checkTransit.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._checkTransit.ValueData = value ? "1" : "0";
                }
            }

            public bool IsGetGostaxByPSM
            {
                get
                {
                    return _isGetGostaxByPSM != null && _isGetGostaxByPSM.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._isGetGostaxByPSM.ValueData = value ? "1" : "0";
                }
            }

            public bool EPGUSpecificStatus
            {
                get
                {
                    return _ePGUSpecificStatus != null && _ePGUSpecificStatus.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._ePGUSpecificStatus.ValueData = value ? "1" : "0";
                }
            }

            //Включение положения по конкретным видам заявлений
            public bool OperationByStatement
            {
                // Same null-guarded flag pattern, backed by _operationByStatement and gated by
                // Current.IsMain.
                get
                {
                    return _operationByStatement != null && _operationByStatement.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._operationByStatement.ValueData = value ? "1" : "0";
                }
            }


            public bool CheckTempRegistartion
            {
                get
                {
                    return _checkTempRegistartion != null && _checkTempRegistartion.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._checkTempRegistartion.ValueData = value ? "1" : "0";
                }
            }

            public bool CheckMoneyRemains
            {
                get
                {
                    return _checkMoneyRemains != null && _checkMoneyRemains.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._checkMoneyRemains.ValueData = value ? "1" : "0";
                }
            }

            public bool CheckRegistrationOrChage
            {
                get
                {
                    return _checkRegistrationOrChage != null && _checkRegistrationOrChage.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._checkRegistrationOrChage.ValueData = value ? "1" : "0";
                }
            }

            public bool CheckPersonViolations
            {
                get
                {
                    return _checkPersonViolations != null && _checkPersonViolations.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _checkPersonViolations.ValueData = value ? "1" : "0";
                }
            }

            public bool ShowAttraction
            {
                get
                {
                    return _showAttraction != null && _showAttraction.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _showAttraction.ValueData = value ? "1" : "0";
                }
            }

            public bool ShowTaxi
            {
                get
                {
                    return _showTaxi != null && _showTaxi.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _showTaxi.ValueData = value ? "1" : "0";
                }
            }

            public bool IsUsmtValidate
            {
                get
                {
                    return _isUsmtValidate != null && _isUsmtValidate.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _isUsmtValidate.ValueData = value ? "1" : "0";
                }
            }

            public bool IsAllowStringBirthPlace
            {
                get
                {
                    return _isAllowStringBirthPlace != null && _isAllowStringBirthPlace.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _isAllowStringBirthPlace.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Null-guarded flag, gated by Current.IsMain like the other centralised reference
            /// switches that follow.
            /// </summary>
            public bool CentralizedMarkReference
            {
                get
                {
                    return _centralizedMarkReference != null && _centralizedMarkReference.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _centralizedMarkReference.ValueData = value ? "1" : "0";
                }
            }

            
            public bool ShowAdditionalCheckupOptions
            {
                get
                {
                    return _showAdditionalCheckupOptions != null && _showAdditionalCheckupOptions.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _showAdditionalCheckupOptions.ValueData = value ? "1" : "0";
                }
            }

            public bool CentralizedAttractionMarkReference
            {
                get
                {
                    return _centralizedAttractionMarkReference != null && _centralizedAttractionMarkReference.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _centralizedAttractionMarkReference.ValueData = value ? "1" : "0";
                }
            }

            public bool CentralizedEquipmentMarkReference
            {
                get
                {
                    return _centralizedEquipmentMarkReference != null && _centralizedEquipmentMarkReference.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _centralizedEquipmentMarkReference.ValueData = value ? "1" : "0";
                }
            }

            public bool CentralizedCertificateSpecialMarkReference
            {
                get
                {
                    return _centralizedCertificateSpecialMarkReference != null && _centralizedCertificateSpecialMarkReference.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _centralizedCertificateSpecialMarkReference.ValueData = value ? "1" : "0";
                }
            }

            public bool SpecialDocumentCetralStore
            {
                get
                {
                    return _specialDocumentCetralStore != null && _specialDocumentCetralStore.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        _specialDocumentCetralStore.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// A missing option reads as an empty string, but an option whose ValueData is null
            /// returns null; the text is stored as given, with no trimming or validation.
            /// </summary>
            public string SmevServiceAddress
            {
                get 
                {
                    return _smevServiceAddress == null ? string.Empty : _smevServiceAddress.ValueData;
                }
                set
                {
                    if (Current.IsMain)
                        this._smevServiceAddress.ValueData = value;
                }
            }

            /// <summary>
            /// Адрес сервиса заказов
            /// </summary>
            public string OrderServiceAddress
            {
                // Same read rule as SmevServiceAddress: empty string only when the option itself
                // is missing.
                get
                {
                    return _orderServiceAddress == null ? string.Empty : _orderServiceAddress.ValueData;
                }
                set
                {
                    if (Current.IsMain)
                        this._orderServiceAddress.ValueData = value;
                }
            }

            /// <summary>
            /// Null-guarded "1"/"0" flag gated by Current.IsMain.
            /// </summary>
            public bool IsNotAllowRegOperationOnOtherVersion
            {
                get
                {
                    return _isNotAllowRegOperationOnOtherVersion != null &&
                           _isNotAllowRegOperationOnOtherVersion.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._isNotAllowRegOperationOnOtherVersion.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Its setter has no Current.IsMain gate, unlike the neighbouring flags, so it is
            /// writable on any record.
            /// </summary>
            public bool NotesCertificate
            {
                get
                {
                    return _notesCertificate != null &&
                           _notesCertificate.ValueData == "1";
                }
                set
                {
                    this._notesCertificate.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли комплексные экз. операции в меню
            /// </summary>
            public bool IsShowExamComplexOperation
            {
                get
                {
                    return _isShowExamComplexOperation != null && _isShowExamComplexOperation.ValueData == "1";
                }
                // The menu-visibility flags from here through IsShowExamOperation share one
                // pattern: null-guarded reads that give false for a missing option, and ungated
                // writes of "1" or "0".
                set
                {
                    this._isShowExamComplexOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли самостоятельные практические экз. операции в меню
            /// </summary>
            public bool IsShowExamSelfStudyOperation
            {
                get
                {
                    return _isShowExamSelfStudyOperation != null && _isShowExamSelfStudyOperation.ValueData == "1";
                }
                set
                {
                    this._isShowExamSelfStudyOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли самостоятельные теоретические экз. операции (ПДД) в меню
            /// </summary>
            public bool IsShowTheoryExamOnPDDSelfStudyOperation
            {
                get
                {
                    return _isShowTheoryExamOnPDDSelfStudyOperation != null && _isShowTheoryExamOnPDDSelfStudyOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnPDDSelfStudyOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли самостоятельные теоретические экз. операции по безопасной эксплуатации машин и оборудования в меню
            /// </summary>
            public bool IsShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation
            {
                get
                {
                    return _isShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation != null && _isShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnSafetyUsingCarAndequipmentSelfStudyOperation.ValueData = value ? "1" : "0";
                }
            }


            /// <summary>
            /// Показывать ли теоретические экз. операции по безопасной эксплуатации машин и оборудования в меню
            /// </summary>
            public bool IsShowTheoryExamOnSafetyUsingCarAndequipmentOperation
            {
                get
                {
                    return _isShowTheoryExamOnSafetyUsingCarAndequipmentOperation != null && _isShowTheoryExamOnSafetyUsingCarAndequipmentOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnSafetyUsingCarAndequipmentOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли самостоятельные теоретические экз. операции (ДБ) в меню
            /// </summary>
            public bool IsShowTheoryExamOnSafetyUsingSelfStudyOperation
            {
                get
                {
                    return _isShowTheoryExamOnSafetyUsingSelfStudyOperation != null && _isShowTheoryExamOnSafetyUsingSelfStudyOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnSafetyUsingSelfStudyOperation.ValueData = value ? "1" : "0";
                }
            }


            /// <summary>
            /// Показывать ли теоретические экз. операции (ПДД) в меню
            /// </summary>
            public bool IsShowTheoryExamOnPDDOperation
            {
                get
                {
                    return _isShowTheoryExamOnPDDOperation != null && _isShowTheoryExamOnPDDOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnPDDOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли теоретические экз. операции (ДБ) в меню
            /// </summary>
            public bool IsShowTheoryExamOnSafetyUsingOperation
            {
                get
                {
                    return _isShowTheoryExamOnSafetyUsingOperation != null && _isShowTheoryExamOnSafetyUsingOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOnSafetyUsingOperation.ValueData = value ? "1" : "0";
                }
            }


            /// <summary>
            /// Показывать ли практические экз. операции в меню
            /// </summary>
            public bool IsShowPracticalExamOperation
            {
                get
                {
                    return _isShowPracticalExamOperation != null && _isShowPracticalExamOperation.ValueData == "1";
                }
                set
                {
                    this._isShowPracticalExamOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли теоретические экз. операции в меню
            /// </summary>
            public bool IsShowTheoryExamOperation
            {
                get
                {
                    return _isShowTheoryExamOperation != null && _isShowTheoryExamOperation.ValueData == "1";
                }
                set
                {
                    this._isShowTheoryExamOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Показывать ли экз. операции в меню
            /// </summary>
            public bool IsShowExamOperation
            {
                get
                {
                    return _isShowExamOperation != null && _isShowExamOperation.ValueData == "1";
                }
                set
                {
                    this._isShowExamOperation.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Unlike the null-guarded flags above, this group reads its backing option directly,
            /// so the option must be loaded before the property is read.
            /// </summary>
            public bool EPGURequiredCommentForRefuse
            {
                get
                {
                    return _ePGURequiredCommentForRefuse.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._ePGURequiredCommentForRefuse.ValueData = value ? "1" : "0";
                }
            }

            /// <summary>
            /// Same unguarded read; the gated setter stores "1" or "0" only when Current is main.
            /// </summary>
            public bool IsAutoCreateCharge
            {
                get
                {
                    return _isAutoCreateCharge.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                    this._isAutoCreateCharge.ValueData = value ? "1" : "0";
                }
            }

            public bool NextCheckAtLastDayOfTheMounth
            {
                get
                {
                    return _nextCheckAtLastDayOfTheMounth.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                    this._nextCheckAtLastDayOfTheMounth.ValueData = value ? "1" : "0";
                }
            }
            public bool CentrilizedWorkOnLineReference
            {
                get
                {
                    return _centrilizedWorkOnLineReference.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                    this._centrilizedWorkOnLineReference.ValueData = value ? "1" : "0";
                }
            }

            public bool EPGURequiredCommentForSuccess
            {
                get
                {
                    return _ePGURequiredCommentForSuccess.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        this._ePGURequiredCommentForSuccess.ValueData = value ? "1" : "0";
                }
            }


            /// <summary>
            /// Dates are stored as text; the getter parses it and the setter formats it, both using
            /// the current culture.
            /// </summary>
            public DateTime ArchiveBeforeDate
            {
                get
                {
                    DateTime res;
                    // A missing option or text that does not parse both yield DateTime.Now, so the
                    // displayed default moves on with every read until a date is stored.
                    if(_archiveBeforeDate == null || !DateTime.TryParse(_archiveBeforeDate.ValueData, out res))
                        return DateTime.Now;
                    return res;
                }
                set
                {
                    // DateTime.ToString uses the culture's general format, which TryParse accepts
                    // under the same culture but which drops fractional seconds; a value saved
                    // under one culture may not parse under another and would then read back as
                    // DateTime.Now.
                    if (Current.IsMain)
                        this._archiveBeforeDate.ValueData = value.ToString();     
                }
            }

            /// <summary>
            /// A nullable whole-number period stored as text; null means no period.
            /// </summary>
            public int? ArchivePeriod
            {
                get
                {
                    int res;
                    // Empty, non-numeric or out-of-range text reads as null, as does a missing
                    // option.
                    if (_archivePeriod == null || !int.TryParse(_archivePeriod.ValueData, out res))
                        return default(int?);
                    return res;
                }
                set
                {
                    if (Current.IsMain)
                    {
                        // null is stored as the empty string so the getter maps it back to null;
                        // for example 30 is stored as "30" and reads back as 30.
                        if(value.HasValue)
                            this._archivePeriod.ValueData = value.ToString();
                        else
                            this._archivePeriod.ValueData = "";        
                    }
                }
            }

            /// <summary>
            /// IsArchiveType0, IsArchiveType1 and IsArchiveType2 share the single _archiveType
            /// option as a three-way choice; with a stored value of "0", "1" or "2" exactly one
            /// reads true, and anything else makes all three false.
            /// </summary>
            public bool IsArchiveType0
            {
                get
                {
                    return _archiveType != null && _archiveType.ValueData == "0";
                }
                set
                {
                    // Only a true assignment writes; false is ignored, so when a radio group
                    // clears the old choice and sets the new one, the new code survives in either
                    // order. For example moving from 0 to 2 ignores IsArchiveType0 = false and
                    // stores "2".
                    if (Current.IsMain)
                        if (value) _archiveType.ValueData = "0";      
                }
            }

            /// <summary>
            /// Second member of the _archiveType choice; assigning true stores "1", false changes
            /// nothing.
            /// </summary>
            public bool IsArchiveType1
            {
                get
                {
                    return _archiveType != null && _archiveType.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        if (value) _archiveType.ValueData = "1";
                }
            }

            /// <summary>
            /// Third member of the _archiveType choice; assigning true stores "2", false changes
            /// nothing.
            /// </summary>
            public bool IsArchiveType2
            {
                get
                {
                    return _archiveType != null && _archiveType.ValueData == "2";
                }
                set
                {
                    if (Current.IsMain)
                        if (value) _archiveType.ValueData = "2";
                }
            }

            /// <summary>
            /// Same date handling as ArchiveBeforeDate: culture-dependent text, with DateTime.Now
            /// returned when the option is missing or the text does not parse.
            /// </summary>
            public DateTime ProhibitionBeforeDate
            {
                get
                {
                    DateTime res;
                    if (_prohibitionBeforeDate == null || !DateTime.TryParse(_prohibitionBeforeDate.ValueData, out res))
                        return DateTime.Now;
                    return res;
                }
                set
                {
                    if (Current.IsMain)
                    this._prohibitionBeforeDate.ValueData = value.ToString();
                }
            }

            /// <summary>
            /// Same nullable period handling as ArchivePeriod, backed by _prohibitionPeriod.
            /// </summary>
            public int? ProhibitionPeriod
            {
                get
                {
                    int res;
                    if (_prohibitionPeriod == null || !int.TryParse(_prohibitionPeriod.ValueData, out res))
                        return default(int?);
                    return res;
                }
                set
                {
                    if (Current.IsMain)
                    {
                        // As with ArchivePeriod, null is written as the empty string, which the
                        // getter reads back as null.
                        if (value.HasValue)
                            this._prohibitionPeriod.ValueData = value.ToString();
                        else
                            this._prohibitionPeriod.ValueData = "";
                    }
                }
            }

            /// <summary>
            /// First member of the three-way choice over _prohibitionType, completed by
            /// IsProhibitionType1 and IsProhibitionType2 below; only a true assignment writes.
            /// </summary>
            public bool IsProhibitionType0
            {
                get
                {
                    return _prohibitionType != null && _prohibitionType.ValueData == "0";
                }
                set
                {
                    if (Current.IsMain)
                        if (value) _prohibitionType.ValueData = "0";
                }
            }

            /// <summary>
            /// The getter reads false for a missing option, while the setter writes
            /// unconditionally, with no Current.IsMain gate.
            /// </summary>
            public bool PrintSVRAutoSubstitution
            {
                get { return _printSVRAutoSubstitution != null && _printSVRAutoSubstitution.ValueData == "1"; }
                set { _printSVRAutoSubstitution.ValueData = value ? "1" : "0"; }
            }

            /// <summary>
            /// Same pattern as PrintSVRAutoSubstitution: null-guarded read and an ungated write of
            /// "1" or "0".
            /// </summary>
            public bool PermissionCheckup
            {
                get { return _permissionCheckup != null && _permissionCheckup.ValueData == "1"; }
                set { _permissionCheckup.ValueData = value ? "1" : "0"; }
            }

            /// <summary>
            /// Second member of the _prohibitionType choice; assigning true stores "1", false is
            /// ignored.
            /// </summary>
            public bool IsProhibitionType1
            {
                get
                {
                    return _prohibitionType != null && _prohibitionType.ValueData == "1";
                }
                set
                {
                    if (Current.IsMain)
                        if (value) _prohibitionType.ValueData = "1";
                }
            }

            /// <summary>
            /// Third member of the _prohibitionType choice; assigning true stores "2", false is
            /// ignored.
            /// </summary>
            public bool IsProhibitionType2
            {
                get
                {
                    return _prohibitionType != null && _prohibitionType.ValueData == "2";
                }
                set
                {
                    if (Current.IsMain)
                        if (value) _prohibitionType.ValueData = "2";
                }
            }
        }
    }
}
