/*
 * Edits client and regional settings, most of them option records whose text ValueData backs each
 * bound property. Text properties read a missing value as an empty string, and flags store "1" or
 * "0", reading anything else as false. The two service addresses instead live in
 * ClientOptionManager, are saved as soon as they change and are copied into PlatformDAL.Current.
 * Save writes the client options and then the option records, and separate methods clear the
 * synchronization log, update attraction mark groups and switch the address classifier after
 * asking the user.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.NSI.Views;
using System.Windows;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.BLL.Common;
using Microsoft.Win32;
using PlatformDAL = IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        /// <summary>
        /// The address is saved at once, outside Save(bool), and copied into PlatformDAL.Current
        /// only when it changes; the change notification is raised even for an equal value.
        /// </summary>
        public string AddressSmevService
        {
            get { return ClientOptionManager.AddressSmevService; }
            set
            {
                if (ClientOptionManager.AddressSmevService != value)
                {
                    ClientOptionManager.AddressSmevService = value;
                    ClientOptionManager.Save();
                    PlatformDAL.Current.AddressSmevService = ClientOptionManager.AddressSmevService;
                }
                OnPropertyChanged(() => AddressSmevService);
            }
        }
        /// <summary>
        /// Follows the same save-and-copy rule as AddressSmevService.
        /// </summary>
        public string AddressTaltatorOrderService
        {
            get { return ClientOptionManager.AddressTaltatorOrderService; }
            set
            {
                if (ClientOptionManager.AddressTaltatorOrderService != value)
                {
                    ClientOptionManager.AddressTaltatorOrderService = value;
                    ClientOptionManager.Save();
                    PlatformDAL.Current.AddressTaltatorOrderService = ClientOptionManager.AddressTaltatorOrderService;
                }
                OnPropertyChanged(() => AddressTaltatorOrderService);
            }
        }

        /// <summary>
        /// Only the text "1" reads as true; a missing record or a null ValueData reads as false
        /// instead of throwing.
        /// </summary>
        public bool OldEpguBacklight
        {
            get
            {
                return _oldEpguBacklight?.ValueData?.Equals("1") ?? false;
            }
            set
            {
                _oldEpguBacklight.ValueData = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Null and empty ValueData both read as string.Empty, so the binding never receives null;
        /// the setter stores whatever it gets, null included.
        /// </summary>
        public string CodeProsecutors
        {
            get
            {
                return string.IsNullOrEmpty(_codeProsecutors.ValueData) ? string.Empty : _codeProsecutors.ValueData;
            }
            set
            {
                _codeProsecutors.ValueData = value;
            }
        }
        public string NameProsecutors
        {
            get
            {
                return string.IsNullOrEmpty(_nameProsecutors.ValueData) ? string.Empty : _nameProsecutors.ValueData;
            }
            set
            {
                _nameProsecutors.ValueData = value;
            }
        }

        public string ControlAuthorityName
        {
            get
            {
                return string.IsNullOrEmpty(_controlAuthorityName.ValueData) ? string.Empty : _controlAuthorityName.ValueData;
            }
            set
            {
                _controlAuthorityName.ValueData = value;
            }
        }
        public string ControlAuthorityOgrn
        {
            get
            {
                return string.IsNullOrEmpty(_controlAuthorityOgrn.ValueData) ? string.Empty : _controlAuthorityOgrn.ValueData;
            }
            set
            {
                _controlAuthorityOgrn.ValueData = value;
            }
        }
        public string ControlAuthorityNumber
        {
            get
            {
                return string.IsNullOrEmpty(_controlAuthorityNumber.ValueData) ? string.Empty : _controlAuthorityNumber.ValueData;
            }
            set
            {
                _controlAuthorityNumber.ValueData = value;
            }
        }
        public string ControlAuthorityFunctionNumber
        {
            get
            {
                return string.IsNullOrEmpty(_controlAuthorityFunctionNumber.ValueData) ? string.Empty : _controlAuthorityFunctionNumber.ValueData;
            }
            set
            {
                _controlAuthorityFunctionNumber.ValueData = value;
            }
        }

        /// <summary>
        /// Compared with "1" exactly, so null or any other stored text reads as false.
        /// </summary>
        public bool FillIdenNomWithDefaultValueInFnsReport
        {
            get { return _fillIdenNomWithDefaultValueInFnsReport.ValueData == "1"; }
            set { _fillIdenNomWithDefaultValueInFnsReport.ValueData = value ? "1" : "0"; }
        }

        public bool CheckPhysicalINN
        {
            get { return _checkPhysicalINN.ValueData == "1"; }
            set { _checkPhysicalINN.ValueData = value ? "1" : "0"; }
        }
        public bool CheckupRequiresPsmAndSvr
        {
            get { return _checkupRequiresPsmAndSvr.ValueData == "1"; }
            set { _checkupRequiresPsmAndSvr.ValueData = value ? "1" : "0"; }
        }
        public bool CheckPsmAndSvrIssueDateOnDeregistration
        {
            get { return _checkPsmAndSvrIssueDateOnDeregistration.ValueData == "1"; }
            set { _checkPsmAndSvrIssueDateOnDeregistration.ValueData = value ? "1" : "0"; }
        }

        public bool RequiredPsmIssueDate
        {
            get { return _requiredPsmIssueDate.ValueData == "1"; }
            set { _requiredPsmIssueDate.ValueData = value ? "1" : "0"; }
        }

        public bool ShowPresentment
        {
            get { return _showPresentment.ValueData == "1"; }
            set { _showPresentment.ValueData = value ? "1" : "0"; }
        }
        public bool IsElectronicPassport
        {
            get { return _isElectronicPassport.ValueData == "1"; }
            set { _isElectronicPassport.ValueData = value ? "1" : "0"; }
        }
        public bool HideOldFieldsAttractionMark
        {
            get { return _hideOldFieldsAttractionMark.ValueData == "1"; }
            set { _hideOldFieldsAttractionMark.ValueData = value ? "1" : "0"; }
        }
        public bool NewTerminologyAttractionMark
        {
            get { return _newTerminologyAttractionMark.ValueData == "1"; }
            set { _newTerminologyAttractionMark.ValueData = value ? "1" : "0"; }
        }
        public bool HideCustomSvrAttraction
        {
            get { return _hideCustomSvrAttraction.ValueData == "1"; }
            set { _hideCustomSvrAttraction.ValueData = value ? "1" : "0"; }
        }
        public bool CheckActivePSMOnRegistration
        {
            get { return _checkActivePSMOnRegistration.ValueData == "1"; }
            set { _checkActivePSMOnRegistration.ValueData = value ? "1" : "0"; }
        }

        /// <summary>
        /// Unlike the flags above, the getter checks the record for null and reads a missing one as
        /// false.
        /// </summary>
        public bool CyrillicAndLatinCheck
        {
            get { return _cyrillicAndLatinCheck != null && _cyrillicAndLatinCheck.ValueData == "1"; }
            set { _cyrillicAndLatinCheck.ValueData = value ? "1" : "0"; }
        }

        public bool CarRegistrationEndCheckEnabled
        {
            get { return _carRegistrationEndCheck != null && _carRegistrationEndCheck.ValueData == "1"; }
            set { _carRegistrationEndCheck.ValueData = value ? "1" : "0"; }
        }

        /// <summary>
        /// Turning this on copies the master notification flag's value instead of writing "1": with
        /// AttrTimeOutNotification at "1" it stores "1", but with it at "0" it stores "0", so the
        /// box reads back unchecked. The same rule holds for the other send-check flags below.
        /// </summary>
        public bool SendCheckAttractionDateEndRegistration
        {
            get { return _sendCheckAttractionDateEndRegistration != null && _sendCheckAttractionDateEndRegistration.ValueData == "1"; }
            set { _sendCheckAttractionDateEndRegistration.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }
        public bool SendCheckAttractionDateEndPlacement
        {
            get { return _sendCheckAttractionDateEndPlacement != null && _sendCheckAttractionDateEndPlacement.ValueData == "1"; }
            set { _sendCheckAttractionDateEndPlacement.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }
        public bool SendCheckAttractionDateEndCertificate
        {
            get { return _sendCheckAttractionDateEndCertificate != null && _sendCheckAttractionDateEndCertificate.ValueData == "1"; }
            set { _sendCheckAttractionDateEndCertificate.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }

        public bool SendCheckAttractionDateEndSuspense
        {
            get { return _sendCheckAttractionDateEndSuspense != null && _sendCheckAttractionDateEndSuspense.ValueData == "1"; }
            set { _sendCheckAttractionDateEndSuspense.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }
        public bool SendCheckAttractionDateEndTO
        {
            get { return _sendCheckAttractionDateEndTO != null && _sendCheckAttractionDateEndTO.ValueData == "1"; }
            set { _sendCheckAttractionDateEndTO.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }

        public bool SendCheckAttractionDateEndTOBefore
        {
            get { return _sendCheckAttractionDateEndTOBefore != null && _sendCheckAttractionDateEndTOBefore.ValueData == "1"; }
            set { _sendCheckAttractionDateEndTOBefore.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }
        public bool SendCheckAttractionDateEndRegistrationBefore
        {
            get { return _sendCheckAttractionDateEndRegistrationBefore != null && _sendCheckAttractionDateEndRegistrationBefore.ValueData == "1"; }
            set { _sendCheckAttractionDateEndRegistrationBefore.ValueData = value ? _attrTimeOutNotification.ValueData : "0"; }
        }

        /// <summary>
        /// Turning the master flag off also resets all seven dependent send-check flags to "0";
        /// turning it on leaves them as they were, so each must then be enabled on its own.
        /// </summary>
        public bool AttrTimeOutNotification
        {
            get { return _attrTimeOutNotification != null && _attrTimeOutNotification.ValueData == "1"; }
            set
            {
                _attrTimeOutNotification.ValueData = value ? "1" : "0";
                if (!value)
                {
                    _sendCheckAttractionDateEndTO.ValueData = "0";
                    _sendCheckAttractionDateEndSuspense.ValueData = "0";
                    _sendCheckAttractionDateEndCertificate.ValueData = "0";
                    _sendCheckAttractionDateEndPlacement.ValueData = "0";
                    _sendCheckAttractionDateEndRegistration.ValueData = "0";
                    _sendCheckAttractionDateEndRegistrationBefore.ValueData = "0";
                    _sendCheckAttractionDateEndTOBefore.ValueData = "0";
                }
            }
        }

        /// <summary>
        /// Writes are ignored unless the client is main, while reads still return the stored
        /// account.
        /// </summary>
        public string CorrespondentBankAccountValue
        {
            get
            {
                return string.IsNullOrEmpty(_correspondentBankAccount.ValueData) ? string.Empty : _correspondentBankAccount.ValueData;
            }
            set
            {
                if (PlatformDAL.Current.IsMain)
                {
                    _correspondentBankAccount.ValueData = value;
                }
            }
        }

        public List<string> ListBIC { get; set; }

        public int? USMTFileSizeRestriction
        {
            get
            {
                int num;
                // A positive integer is returned as it is; a missing record, unparsable text, zero
                // or a negative value all fall back to 3 * 1024 = 3072, so a stored "0" reads as
                // 3072.
                return _usmtFileSizeRestriction != null && int.TryParse(_usmtFileSizeRestriction.ValueData, out num) && num > 0 ? num : 3 * 1024;
            }
            set
            {
                // Only a main client can change the limit; a null value is stored as null, which
                // then reads back as 3072.
                if (PlatformDAL.Current.IsMain)
                {
                    _usmtFileSizeRestriction.ValueData = value.HasValue ? value.ToString() : null;
                }
            }
        }

        /// <summary>
        /// Clears the period and raises the change notification itself so the bound control is
        /// emptied.
        /// </summary>
        public void SetNullPeriodLoadGISGMPPayment()
        {
            PeriodLoadGISGMPPayment = null;
            OnPropertyChanged(() => PeriodLoadGISGMPPayment);
        }

        /// <summary>
        /// Client options are saved before the option records; only ApplicationException is caught
        /// and shown, so other exceptions propagate. The finished event is raised only on success
        /// with exit requested, and false tells the caller the save failed.
        /// </summary>
        protected override bool Save(bool exit)
        {
            try
            {
                ClientOptionManager.Save();
                SaveChanges();
                if (exit)
                {
                    RaiseExecutionFinishedEvent(Model);
                }
                return true;
            }
            catch (ApplicationException exception)
            {
                _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(exception), MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            return false;
        }
        public void CleanSynchronizationLog(DateTime date,Inspectorate inspectorate)
        {
            var dao = GetDAO<SynchronizationLogDAO>();
            // Counting from 1900-01-01 gives the inspectorate's total, and its difference from the
            // count from the chosen date is the number to delete: 500 in total and 120 from the
            // date means 380 are removed.
            int oldCount = dao.GetCountFromDate(DateTime.Parse("1900-01-01"),inspectorate) ;
            var count = dao.GetCountFromDate(date,inspectorate);
            // Answering No returns before anything is deleted.
            if (MdiManager.ShowMessage(String.Format("Из {0} записей будет удалено {1}\nПродолжить?", oldCount, oldCount-count),
                "Внимание", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                return;
            // Deletion uses the same date and inspectorate as the counts in the prompt, and a
            // completion message then reports the date.
            dao.CleanToDate(date,inspectorate);
            MdiManager.ShowMessage(String.Format("Очистка логов обмена до {0} выполнена",date.ToShortDateString()));
        }

        public void UpdateAttractionMarkGroups()
        {
            var dao = new AttractionMarkDAO(new UnitOfWork(false));
            dao.UpdateAttractionMarks();
            // The flag is set only after the update returns, so a failing update leaves it
            // unchanged.
            IsUsingNewAttractionMarkGroups = true;
        }

        public bool ChangeAddressClassifier()
        {
            var isFias = false;
            // The stored classifier setting is read from the zero inspectorate for a non-main
            // online client and from the client's own inspectorate otherwise; only "1" means FIAS.
            if (!PlatformDAL.Current.IsMain && PlatformDAL.Current.IsOnlineClient)
            {
                isFias = new OptionDAO(new UnitOfWork(false)).Get(GetDAO<InspectorateDAO>().GetZeroInspectorate().Id, PlatformOptionTypeConst.IsFiasClassifier).ValueData == "1";
            }
            else
            {
                isFias = new OptionDAO(new UnitOfWork(false)).Get(PlatformDAL.Current.Inspectorate_Id, PlatformOptionTypeConst.IsFiasClassifier).ValueData == "1";
            }
            // Nothing happens when the edited IsFiasClassifier matches the stored setting;
            // otherwise the user must confirm, and answering No returns false.
            if (IsFiasClassifier != isFias)
            {
                if (_view.ShowMessage("При изменении классификатора будут удалены данные адресов. Продолжить?", "Внимание", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return false;
                }
                var dao = GetDAO<FiasDAO>();
                if (IsFiasClassifier)
                {
                    var isExist = dao.CheckExistFiasDB();
                    // When the FIAS database exists and the user declines to re-create it, the
                    // method returns true without calling ChangeClassifier.
                    if (isExist && _view.ShowMessage("База адресов ФИАС уже создана. Пересоздать?", "Внимание", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return true;
                    }

                    // isExist is true here only when the user agreed to re-create an existing
                    // database.
                    dao.ChangeClassifier(IsFiasClassifier, isExist);
                }
                else
                {
                    // Switching away from FIAS always passes false for the existing-database
                    // argument.
                    dao.ChangeClassifier(IsFiasClassifier, false);
                }
            }
            return true;
        }
    }
}
