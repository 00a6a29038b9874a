/*
 * Turns string-valued option records into typed properties that the settings edit form binds to.
 * Each property reads the ValueData text of its backing option object and converts it to a bool,
 * int?, DateTime or string, and its setter converts the value back to text and stores it. Flags
 * store "1" for true and "0" for false, while numeric and date options fall back to fixed defaults
 * when the text is absent or unparseable. Most setters write only when Current.IsMain is true, so
 * elsewhere an edit is discarded and the getter keeps returning the stored text. Each series range
 * is held as one "begin-end" string, which a Begin/End property pair splits at the first hyphen,
 * rebuilds on edit and checks for order, asking the view to clear a rejected field.
 */
using System;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Controls
{
    using System.Windows;

    using IS.DaldeNia.Platform.DAL.Common;

    /// <summary>
    /// Модель представления формы редактирования настройки
    /// </summary>
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        #region "Свойства"

        #region "Реквизиты"
        /// <summary>
        /// Default-false flag: reads true only when the option object exists and its text is
        /// exactly "1". A null object or any other text, such as "0" or "", reads as false.
        /// </summary>
        public bool IsLiquidJuridicalWithActiveCar
        {
            get
            {
                return (_isLiquidJuridicalWithActiveCar != null && _isLiquidJuridicalWithActiveCar.ValueData == "1");
            }
            set
            {
                // The gate shared by most setters in this class: the stored text changes only when
                // Current.IsMain is true. Otherwise the assigned value is dropped with no message,
                // and the next read returns the old stored value.
                if (Current.IsMain)
                {
                    _isLiquidJuridicalWithActiveCar.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-false flag with the same "1"/"0" encoding and the same Current.IsMain gate as
        /// the flag above.
        /// </summary>
        public bool RequestSVRInRegistartionCar
        {
            get
            {
                return (_requestSVRInRegistartionCar != null && _requestSVRInRegistartionCar.ValueData == "1");
            }
            set
            {
                if (Current.IsMain)
                {
                    _requestSVRInRegistartionCar.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag: when the option object is null, the null-conditional chain yields
        /// null and ?? supplies true. When the object is present, the flag is true only for ordinal
        /// equality with "1".
        /// </summary>
        public bool AttractionRegistrationSvrRequired
        {
            get
            {
                // Worked cases: ValueData "1" gives true, "0" gives false, and a null option
                // object gives true. This differs from the flags that use != null && == "1", where
                // a null object gives false.
                return _attractionRegistrationSvrRequired?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionRegistrationSvrRequired.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag: reads true when its option object is null, and otherwise only when
        /// the stored text is exactly "1".
        /// </summary>
        public bool AttractionNotShowRegNumber
        {
            get
            {
                return _attractionNotShowRegNumber?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionNotShowRegNumber.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag read the same way as the ones above; writes pass the Current.IsMain
        /// gate and store "1" or "0".
        /// </summary>
        public bool AttractionNotShowPasport
        {
            get
            {
                return _attractionNotShowPasport?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionNotShowPasport.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag; a missing option object reads as true, so the form shows it checked
        /// until a "0" is stored.
        /// </summary>
        public bool AttractionNotShowExpiryDate
        {
            get
            {
                return _attractionNotShowExpiryDate?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionNotShowExpiryDate.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag with the same null-coalescing read and the same gated "1"/"0" write.
        /// </summary>
        public bool AttractionNotShowTenant
        {
            get
            {
                return _attractionNotShowTenant?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionNotShowTenant.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag; a present option whose text is anything but "1" reads as false.
        /// </summary>
        public bool AttractionNotShowCheckUp
        {
            get
            {
                return _attractionNotShowCheckUp?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionNotShowCheckUp.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag: an absent option reads as true, so this behaviour is on unless "0"
        /// (or other non-"1" text) is stored.
        /// </summary>
        public bool AllowAttractionWhithoutWorkNumber
        {
            get
            {
                return _allowAttractionWhithoutWorkNumber?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _allowAttractionWhithoutWorkNumber.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag, read and written exactly like the flag above.
        /// </summary>
        public bool AllowAttractionWhithoutIssueYear
        {
            get
            {
                return _allowAttractionWhithoutIssueYear?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _allowAttractionWhithoutIssueYear.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-true flag; it is the last of the null-coalescing group, and the flags that
        /// follow default to false instead.
        /// </summary>
        public bool AttractionRegistrationGrzRequired
        {
            get
            {
                return _attractionRegistrationGrzRequired?.ValueData.Equals("1") ?? true;
            }
            set
            {
                if (Current.IsMain)
                {
                    _attractionRegistrationGrzRequired.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Default-false flag: a null option object reads as false, unlike the default-true flags
        /// just above.
        /// </summary>
        public bool RequestPSMInRegistartionCar
        {
            get
            {
                return (_requestPSMInRegistartionCar != null && _requestPSMInRegistartionCar.ValueData == "1");
            }
            set
            {
                if (Current.IsMain)
                {
                    _requestPSMInRegistartionCar.ValueData = value ? "1" : "0";
                }
            }
        }     
        /// <summary>
        /// Default-false flag with the same gated "1"/"0" write.
        /// </summary>
        public bool IsPsmEasRequired
        {
            get
            {
                return (_isPsmEasRequired != null && _isPsmEasRequired.ValueData == "1");
            }
            set
            {
                if (Current.IsMain)
                {
                    _isPsmEasRequired.ValueData = value ? "1" : "0";
                }
            }
        }
        /// <summary>
        /// Создавать новую версию персоны при репликации другого УГК
        /// </summary>
        public bool IsNewVerwsionOnPersonFromOtherInspectorateInReplicationData
        {
            // A missing option object or any text other than "1" reads as false, so the described
            // behaviour is off by default.
            get
            {
                return _isNewVerwsionOnPersonFromOtherInspectorateInReplicationData != null &&
                       _isNewVerwsionOnPersonFromOtherInspectorateInReplicationData.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _isNewVerwsionOnPersonFromOtherInspectorateInReplicationData.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Default-false flag; the setter's conditional expression stores "1" for true and "0" for
        /// false, and only when Current.IsMain is true.
        /// </summary>
        public bool IsNecessarilyIdentityDocumentInPhysicalPerson
        {
            get
            {
                return _isNecessarilyIdentityDocumentInPhysicalPerson != null &&
                       _isNecessarilyIdentityDocumentInPhysicalPerson.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _isNecessarilyIdentityDocumentInPhysicalPerson.ValueData = value
                     ? "1"
                     : "0";
                }
            }
        }

        /// <summary>
        /// Разрешать редактирование персон других управлений в сетевом режиме
        /// </summary>
        public bool IsAllowEditPersonToUnivInspectionInOnlineMode
        {
            // This reads a field whose name differs from the property name. Null or non-"1" text
            // gives false.
            get
            {
                return _isAllowEditPersonToUnivInspectorateInOnlineMode != null &&
                       _isAllowEditPersonToUnivInspectorateInOnlineMode.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _isAllowEditPersonToUnivInspectorateInOnlineMode.ValueData = value
                     ? "1"
                     : "0";
                }
            }
        }

        /// <summary>
        /// Default-false flag, gated on Current.IsMain like the others.
        /// </summary>
        public bool IsEditReceiverShipPerson
        {
            get
            {
                return (_isEditReceivershipPerson != null && _isEditReceivershipPerson.ValueData == "1");
            }
            set
            {
                if (Current.IsMain)
                {
                    _isEditReceivershipPerson.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Parses the stored text with DateTime.TryParse under the current culture. A missing
        /// option or unparseable text yields DateTime.Now, so the returned value moves forward on
        /// every read until a valid date is stored.
        /// </summary>
        public DateTime BeginDateLoadGISGMPPayment {
            get
            {
                DateTime result;
                // The ternary short-circuits: when the option object is null, TryParse is not
                // reached, and result is read only on the successful-parse branch.
                return _beginDateLoadGISGMPPayment == null || !DateTime.TryParse(_beginDateLoadGISGMPPayment.ValueData, out result) ? DateTime.Now : result;
            }
            set
            {
                if (Current.IsMain)
                {
                    // Stored with DateTime.ToString in the current culture's default format, which
                    // the getter's TryParse reads back under that same culture.
                    _beginDateLoadGISGMPPayment.ValueData = value.ToString();
                }
            }
        }

        #region "Выгрузка данных из ГИС ГМП"

        /// <summary>
        /// Returns null, meaning no period, when the option object is missing or its text is not an
        /// integer. Otherwise it returns the parsed number, including zero or negatives.
        /// </summary>
        public int? PeriodLoadGISGMPPayment
        {
            get
            {
                int result;
                return _periodLoadGISGMPPayment == null || !int.TryParse(_periodLoadGISGMPPayment.ValueData, out result)
                    ? (int?)null
                    : result;
            }
            set
            {
                if (Current.IsMain)
                {
                    // A null assignment stores "", which int.TryParse rejects, so the getter reads
                    // it back as null; a number is stored as its decimal text.
                    if (value.HasValue)
                        _periodLoadGISGMPPayment.ValueData = value.ToString();
                    else
                        _periodLoadGISGMPPayment.ValueData = "";                    
                }
            }
        }

        /// <summary>
        /// The result is not null in any case despite the int? type. A missing option, non-integer
        /// text, or a value of zero or less all read as 365; for example "0" gives 365, "-3" gives
        /// 365 and "30" gives 30.
        /// </summary>
        public int? PeriodLoadGISGMPPaymentPerson
        {
            get
            {
                int tempValue;
                // TryParse runs only when the option object exists, and tempValue > 0 is checked
                // only after a successful parse, so tempValue is never read unassigned.
                return new int?(_periodLoadGISGMPPaymentPerson != null && int.TryParse(_periodLoadGISGMPPaymentPerson.ValueData, out tempValue) && tempValue > 0
                    ? tempValue 
                    : 365);
            }
            set
            {
                if (Current.IsMain)
                {
                    // A null assignment stores "365", matching the getter's fallback. Assigning 0
                    // or a negative number stores that text, but the getter still reads it as 365.
                    if (value.HasValue)
                        _periodLoadGISGMPPaymentPerson.ValueData = value.ToString();
                    else
                        _periodLoadGISGMPPaymentPerson.ValueData = "365";
                }
            }
        }

        /// <summary>
        /// Returns the stored day count, or 5 when the option object is missing or its text is not
        /// an integer. int.TryParse returns false for null text, which covers the missing-object
        /// case through the null-conditional.
        /// </summary>
        public int? GisGmpChargeValidityDays
        {
            get
            {
                // The initial 0 is overwritten by TryParse in both outcomes, so the fallback 5
                // comes only from the assignment below.
                var result = 0;

                // On a failed parse the getter writes 5 back through its own setter and returns 5.
                // The write-back persists only when Current.IsMain is true; otherwise each read
                // repeats the fallback. Zero or negative stored values parse successfully and are
                // returned unchanged.
                if (!int.TryParse(_gisGmpChargeValidityDays?.ValueData, out result))
                    GisGmpChargeValidityDays = result = 5;

                return result;
            }
            set
            {
                // A null value stores "5", the same default the getter falls back to; the write is
                // skipped unless Current.IsMain is true.
                if (Current.IsMain)
                    _gisGmpChargeValidityDays.ValueData = value?.ToString() ?? "5";
            }
        }

        /// <summary>
        /// Период рассылки начислений из ГИС ГМП
        /// </summary>
        public int? PeriodSendingCharges
        {
            // Defaults to 7 when the option object is missing or its text is not an integer.
            // Unlike the 365-day period there is no positivity check, so a stored "0" reads as 0
            // and "-2" reads as -2.
            get
            {
                int tempValue;
                return new int?(_periodSendingCharges != null && int.TryParse(_periodSendingCharges.ValueData, out tempValue)
                    ? tempValue
                    : 7);
            }
            set
            {
                // A null value stores "7", so clearing the field reads back as the default; the
                // write is gated on Current.IsMain.
                if (Current.IsMain)
                    _periodSendingCharges.ValueData = value?.ToString() ?? "7";
            }
        }

        /// <summary>
        /// Default-false flag: it is true only for stored text "1", and writes are gated on
        /// Current.IsMain.
        /// </summary>
        public bool OnlyOneConnectToServer
        {
            get
            {
                return (_onlyOneConnectToServer != null && _onlyOneConnectToServer.ValueData == "1");
            }
            set
            {
                if (Current.IsMain)
                {
                    _onlyOneConnectToServer.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as PeriodLoadGISGMPPayment: null for missing or non-integer text,
        /// otherwise the parsed month count with no range check.
        /// </summary>
        public int? ValidPeriodMedicalDocumentInMonth
        {
            get
            {
                int result;
                return _validPeriodMedicalDocumentInMonth == null ||
                       !int.TryParse(_validPeriodMedicalDocumentInMonth.ValueData, out result)
                           ? (int?) null
                           : result;
            }
            set
            {
                if (Current.IsMain)
                {
                    // Null is stored as "", which the getter turns back into null; any other value
                    // is stored as decimal text.
                    if (value.HasValue)
                        _validPeriodMedicalDocumentInMonth.ValueData = value.ToString();
                    else
                        _validPeriodMedicalDocumentInMonth.ValueData = "";
                }
            }
        }
        
        /// <summary>
        /// Default-false flag whose setter has no Current.IsMain check, so it writes the option
        /// text on any instance.
        /// </summary>
        public bool UseWindowsAuthentication
        {
            get
            {
                return (_useWindowsAuthentication != null && _useWindowsAuthentication.ValueData == "1");
            }
            set
            {               
                _useWindowsAuthentication.ValueData = value ? "1" : "0";               
            }
        }

        /// <summary>
        /// Passes the option text through unchanged in both directions, with no conversion, no
        /// default and no Current.IsMain check.
        /// </summary>
        public string FileFolderServer
        {
            get
            {
                return _fileFolderServer.ValueData;
            }
            set
            {
                _fileFolderServer.ValueData = value;
            }
        }

        /// <summary>
        /// Default-false flag with an ungated setter, like UseWindowsAuthentication.
        /// </summary>
        public bool FullForWorkplace
        {
            get
            {
                return _fullForWorkplace != null && _fullForWorkplace.ValueData == "1";
            }
            set
            {
                _fullForWorkplace.ValueData = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Default-false flag, gated on Current.IsMain.
        /// </summary>
        public bool BanManualEntryCityDistrict
        {
            get
            {
                return _banManualEntryCityDistrict != null && _banManualEntryCityDistrict.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _banManualEntryCityDistrict.ValueData = value ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Default-false flag, gated on Current.IsMain; it is separate from the city-district flag
        /// above and stored in its own option.
        /// </summary>
        public bool BanManualEntry
        {
            get
            {
                return _banManualEntry != null && _banManualEntry.ValueData == "1";
            }
            set
            {
                if (Current.IsMain)
                {
                    _banManualEntry.ValueData = value ? "1" : "0";
                }
            }
        }

        #region "Поля для всего лимита серии ПСМ"

        /// <summary>
        /// _psmLimit holds the whole range as "begin-end", and this property returns the text
        /// before the first hyphen. It returns "" when the field is null or has no hyphen; for
        /// example "AB0000001-AB0000500" gives "AB0000001".
        /// </summary>
        public string PsmLimitBegin
        {
            get
            {
                // The split uses the first hyphen, so a hyphen typed inside a bound moves the
                // split point, and both getters then return different halves.
                return _psmLimit != null ? (_psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(0, _psmLimit.IndexOf("-")) : "") : "";
            }
            set
            {
                // The order check runs only when the new lower bound is exactly 9 characters and
                // the current upper bound is longer than one character, so shorter input while
                // typing is stored unchecked. String.Compare is a culture-sensitive comparison:
                // "AB0000600" against an upper bound of "AB0000500" compares greater and is
                // rejected.
                if (PsmLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, PsmLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    // On rejection the lower bound is dropped but the hyphen and upper bound are
                    // kept: "AB0000001-AB0000500" becomes "-AB0000500". With no hyphen present,
                    // only "-" remains.
                    _psmLimit = (_psmLimit != null && _psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(_psmLimit.IndexOf("-"), _psmLimit.Length - _psmLimit.IndexOf("-")) : "-");
                    // Asks the view to empty the named text editor so the rejected lower bound is
                    // not left on screen.
                    _view.ClearTextEdit("textEditPsmB");
                }
                else
                {
                    // Accepted input is prefixed to the existing "-end" part, or to "-" when there
                    // is none, and the whole string is upper-cased. Typing "ab0000001" against
                    // "-AB0000500" stores "AB0000001-AB0000500".
                    _psmLimit = (value + (_psmLimit != null && _psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(_psmLimit.IndexOf("-"), _psmLimit.Length - _psmLimit.IndexOf("-")) : "-")).ToUpper();
                }
                // Raises change notification for this property only; PsmLimitEnd is not re-raised,
                // although it is rebuilt from the same string.
                OnPropertyChanged(() => PsmLimitBegin);
            }
        }

        /// <summary>
        /// Returns the text after the first hyphen, or "" when the field is null or has no hyphen;
        /// "AB0000001-" gives "".
        /// </summary>
        public string PsmLimitEnd
        {
            get
            {
                return _psmLimit != null ? (_psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(_psmLimit.IndexOf("-") + 1, _psmLimit.Length - _psmLimit.IndexOf("-") - 1) : "") : "";
            }
            set
            {
                // Mirrors the lower-bound check: a 9-character upper bound is rejected when it
                // compares below a lower bound that is longer than one character.
                if (PsmLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, PsmLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    // On rejection the lower bound and hyphen are kept and the upper bound is
                    // dropped: "AB0000001-AB0000500" becomes "AB0000001-".
                    _psmLimit = (_psmLimit != null && _psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(0, _psmLimit.IndexOf("-") + 1) : "-");
                    // Clears the upper-bound editor so the rejected value is not shown.
                    _view.ClearTextEdit("textEditPsmE");
                }
                else
                {
                    // Appends the value after the kept "begin-" prefix, or after "-" when there is
                    // no hyphen, then upper-cases the combined string.
                    _psmLimit = ((_psmLimit != null && _psmLimit.IndexOf("-") != -1 ? _psmLimit.Substring(0, _psmLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => PsmLimitEnd);
            }
        }

        #endregion
        #region "Поля для всего лимита серии СВР"

        /// <summary>
        /// Uses the same "begin-end" scheme as the PSM range, applied to _svrLimit, and returns ""
        /// for a null field or a missing hyphen.
        /// </summary>
        public string SvrLimitBegin
        {
            get
            {
                return _svrLimit != null ? (_svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(0, _svrLimit.IndexOf("-")) : "") : "";                
            }
            set
            {
                // Checks against SvrLimitEnd only for a 9-character value; a rejected value leaves
                // "-end" in _svrLimit and clears textEditSvrB.
                if (SvrLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, SvrLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _svrLimit = (_svrLimit != null && _svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(_svrLimit.IndexOf("-"), _svrLimit.Length - _svrLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditSvrB");
                }
                else
                {
                    _svrLimit = (value + (_svrLimit != null && _svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(_svrLimit.IndexOf("-"), _svrLimit.Length - _svrLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => SvrLimitBegin);
            }
        }

        /// <summary>
        /// Returns the part of _svrLimit after the first hyphen.
        /// </summary>
        public string SvrLimitEnd
        {
            get
            {
                return _svrLimit != null ? (_svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(_svrLimit.IndexOf("-") + 1, _svrLimit.Length - _svrLimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // Rejects a 9-character upper bound that sorts below SvrLimitBegin, keeping
                // "begin-" and clearing textEditSvrE.
                if (SvrLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, SvrLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _svrLimit = (_svrLimit != null && _svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(0, _svrLimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditSvrE");
                }
                else
                {
                    _svrLimit = ((_svrLimit != null && _svrLimit.IndexOf("-") != -1 ? _svrLimit.Substring(0, _svrLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }                
                OnPropertyChanged(() => SvrLimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии ПСМ с ГРЗ"

        /// <summary>
        /// Uses the same range scheme over _grzLimit; the lower bound is the text before the first
        /// hyphen.
        /// </summary>
        public string GrzLimitBegin
        {
            get
            {
                return _grzLimit != null ? (_grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(0, _grzLimit.IndexOf("-")) : "") : "";
                
            }
            set
            {
                // The order check and rejection path match the PSM lower bound; on rejection
                // textEditGrzB is cleared.
                if (GrzLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, GrzLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _grzLimit = (_grzLimit != null && _grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(_grzLimit.IndexOf("-"), _grzLimit.Length - _grzLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditGrzB");
                }
                else
                {
                    _grzLimit = (value + (_grzLimit != null && _grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(_grzLimit.IndexOf("-"), _grzLimit.Length - _grzLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => GrzLimitBegin);
            }
        }

        /// <summary>
        /// Returns the upper bound of _grzLimit, or "" when the field is null or has no hyphen.
        /// </summary>
        public string GrzLimitEnd
        {
            get
            {
                return _grzLimit != null ? (_grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(_grzLimit.IndexOf("-") + 1, _grzLimit.Length - _grzLimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // Rejects a 9-character upper bound below GrzLimitBegin, keeping the lower bound
                // and clearing textEditGrzE.
                if (GrzLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, GrzLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _grzLimit = (_grzLimit != null && _grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(0, _grzLimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditGrzE");
                }
                else
                {
                    _grzLimit = ((_grzLimit != null && _grzLimit.IndexOf("-") != -1 ? _grzLimit.Substring(0, _grzLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => GrzLimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии ПСМ c ГРЗ из госпитализации"

        /// <summary>
        /// Uses the same range scheme over _grz4ALimit, which is a separate stored range from
        /// _grzLimit.
        /// </summary>
        public string Grz4ALimitBegin
        {
            get
            {
                return _grz4ALimit != null ? (_grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(0, _grz4ALimit.IndexOf("-")) : "") : "";
                
            }
            set
            {
                // On rejection _grz4ALimit keeps only "-end" and textEditGrz4AB is cleared;
                // accepted input is upper-cased with the kept upper bound.
                if (Grz4ALimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, Grz4ALimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _grz4ALimit = (_grz4ALimit != null && _grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(_grz4ALimit.IndexOf("-"), _grz4ALimit.Length - _grz4ALimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditGrz4AB");
                }
                else
                {
                    _grz4ALimit = (value + (_grz4ALimit != null && _grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(_grz4ALimit.IndexOf("-"), _grz4ALimit.Length - _grz4ALimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => Grz4ALimitBegin);
            }
        }

        /// <summary>
        /// Returns the upper bound of _grz4ALimit.
        /// </summary>
        public string Grz4ALimitEnd
        {
            get
            {
                return _grz4ALimit != null ? (_grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(_grz4ALimit.IndexOf("-") + 1, _grz4ALimit.Length - _grz4ALimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // Rejects a 9-character upper bound below Grz4ALimitBegin and clears
                // textEditGrz4AE.
                if (Grz4ALimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, Grz4ALimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _grz4ALimit = (_grz4ALimit != null && _grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(0, _grz4ALimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditGrz4AE");
                }
                else
                {
                    _grz4ALimit = ((_grz4ALimit != null && _grz4ALimit.IndexOf("-") != -1 ? _grz4ALimit.Substring(0, _grz4ALimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => Grz4ALimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии талонов о прохождении ТО"

        /// <summary>
        /// Uses the same range scheme over _checkupLimit.
        /// </summary>
        public string CheckupLimitBegin
        {
            get
            {
                return _checkupLimit != null ? (_checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(0, _checkupLimit.IndexOf("-")) : "") : "";
                
            }
            set
            {
                // A 9-character lower bound above CheckupLimitEnd is rejected and textEditCheckupB
                // is cleared.
                if (CheckupLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, CheckupLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _checkupLimit = (_checkupLimit != null && _checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(_checkupLimit.IndexOf("-"), _checkupLimit.Length - _checkupLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditCheckupB");
                }
                else
                {
                    _checkupLimit = (value + (_checkupLimit != null && _checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(_checkupLimit.IndexOf("-"), _checkupLimit.Length - _checkupLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => CheckupLimitBegin);
            }
        }

        /// <summary>
        /// Returns the upper bound of _checkupLimit.
        /// </summary>
        public string CheckupLimitEnd
        {
            get
            {
                return _checkupLimit != null ? (_checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(_checkupLimit.IndexOf("-") + 1, _checkupLimit.Length - _checkupLimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // A 9-character upper bound below CheckupLimitBegin is rejected and
                // textEditCheckupE is cleared.
                if (CheckupLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, CheckupLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _checkupLimit = (_checkupLimit != null && _checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(0, _checkupLimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditCheckupE");
                }
                else
                {
                    _checkupLimit = ((_checkupLimit != null && _checkupLimit.IndexOf("-") != -1 ? _checkupLimit.Substring(0, _checkupLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => CheckupLimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии агрегатного номера"

        /// <summary>
        /// Uses the same range scheme over _aggregateLimit.
        /// </summary>
        public string AggregateLimitBegin
        {
            get
            {
                return _aggregateLimit != null ? (_aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(0, _aggregateLimit.IndexOf("-")) : "") : "";                
            }
            set
            {
                // A 9-character lower bound above AggregateLimitEnd is rejected and
                // textEditAggregateB is cleared.
                if (AggregateLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, AggregateLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _aggregateLimit = (_aggregateLimit != null && _aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(_aggregateLimit.IndexOf("-"), _aggregateLimit.Length - _aggregateLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditAggregateB");
                }
                else
                {
                    _aggregateLimit = (value + (_aggregateLimit != null && _aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(_aggregateLimit.IndexOf("-"), _aggregateLimit.Length - _aggregateLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => AggregateLimitBegin);
            }
        }

        /// <summary>
        /// Returns the upper bound of _aggregateLimit.
        /// </summary>
        public string AggregateLimitEnd
        {
            get
            {
                return _aggregateLimit != null ? (_aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(_aggregateLimit.IndexOf("-") + 1, _aggregateLimit.Length - _aggregateLimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // A 9-character upper bound below AggregateLimitBegin is rejected and
                // textEditAggregateE is cleared.
                if (AggregateLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, AggregateLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _aggregateLimit = (_aggregateLimit != null && _aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(0, _aggregateLimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditAggregateE");
                }
                else
                {
                    _aggregateLimit = ((_aggregateLimit != null && _aggregateLimit.IndexOf("-") != -1 ? _aggregateLimit.Substring(0, _aggregateLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => AggregateLimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии залоговых групп"

        /// <summary>
        /// Uses the same range scheme over _mortgageGroupLimit.
        /// </summary>
        public string MortgageGroupLimitBegin
        {
            get
            {
                return _mortgageGroupLimit != null ? (_mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(0, _mortgageGroupLimit.IndexOf("-")) : "") : "";                
            }
            set
            {
                // A 9-character lower bound above MortgageGroupLimitEnd is rejected and
                // textEditMortgageGroupB is cleared.
                if (MortgageGroupLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, MortgageGroupLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _mortgageGroupLimit = (_mortgageGroupLimit != null && _mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(_mortgageGroupLimit.IndexOf("-"), _mortgageGroupLimit.Length - _mortgageGroupLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditMortgageGroupB");
                }
                else
                {
                    _mortgageGroupLimit = (value + (_mortgageGroupLimit != null && _mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(_mortgageGroupLimit.IndexOf("-"), _mortgageGroupLimit.Length - _mortgageGroupLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => MortgageGroupLimitBegin);
            }
        }

        /// <summary>
        /// Returns the upper bound of _mortgageGroupLimit.
        /// </summary>
        public string MortgageGroupLimitEnd
        {
            get
            {
                return _mortgageGroupLimit != null ? (_mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(_mortgageGroupLimit.IndexOf("-") + 1, _mortgageGroupLimit.Length - _mortgageGroupLimit.IndexOf("-") - 1) : "") : "";                
            }
            set
            {
                // A 9-character upper bound below MortgageGroupLimitBegin is rejected and
                // textEditMortgageGroupE is cleared.
                if (MortgageGroupLimitBegin.Length > 1 && value.Length == 9 && String.Compare(value, MortgageGroupLimitBegin) < 0)
                {
                    MessageBox.Show("Верхняя граница должна быть больше нижней!");
                    _mortgageGroupLimit = (_mortgageGroupLimit != null && _mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(0, _mortgageGroupLimit.IndexOf("-") + 1) : "-");
                    _view.ClearTextEdit("textEditMortgageGroupE");
                }
                else
                {
                    _mortgageGroupLimit = ((_mortgageGroupLimit != null && _mortgageGroupLimit.IndexOf("-") != -1 ? _mortgageGroupLimit.Substring(0, _mortgageGroupLimit.IndexOf("-") + 1) : "-") + value).ToUpper();
                }
                OnPropertyChanged(() => MortgageGroupLimitEnd);
            }
        }

        #endregion

        #region "Поля для всего лимита серии бланков Групп о недопущении"

        /// <summary>
        /// Uses the same range scheme over _mortgageOneCarLimit; the lower bound is the text before
        /// the first hyphen.
        /// </summary>
        public string MortgageOneCarLimitBegin
        {
            get
            {
                return _mortgageOneCarLimit != null ? (_mortgageOneCarLimit.IndexOf("-") != -1 ? _mortgageOneCarLimit.Substring(0, _mortgageOneCarLimit.IndexOf("-")) : "") : "";                
            }
            set
            {
                // Validation compares against MortgageOneCarLimitEnd only once the new value is 9
                // characters long; on rejection textEditMortgageOneCarB is cleared.
                if (MortgageOneCarLimitEnd.Length > 1 && value.Length == 9 && String.Compare(value, MortgageOneCarLimitEnd) > 0)
                {
                    MessageBox.Show("Нижняя граница должна быть меньше верхней!");
                    _mortgageOneCarLimit = (_mortgageOneCarLimit != null && _mortgageOneCarLimit.IndexOf("-") != -1 ? _mortgageOneCarLimit.Substring(_mortgageOneCarLimit.IndexOf("-"), _mortgageOneCarLimit.Length - _mortgageOneCarLimit.IndexOf("-")) : "-");
                    _view.ClearTextEdit("textEditMortgageOneCarB");
                }
                else
                {
                    // Accepted input keeps the existing "-end" part (or "-") and upper-cases the
                    // combined range.
                    _mortgageOneCarLimit = (value + (_mortgageOneCarLimit != null && _mortgageOneCarLimit.IndexOf("-") != -1 ? _mortgageOneCarLimit.Substring(_mortgageOneCarLimit.IndexOf("-"), _mortgageOneCarLimit.Length - _mortgageOneCarLimit.IndexOf("-")) : "-")).ToUpper();
                }
                OnPropertyChanged(() => MortgageOneCarLimitBegin);
            }
        }
        #endregion
        
        #endregion

        #endregion
        #endregion
    }       
}
