/*
 * Edits security options that are stored as Option records, each fetched by a fixed option type id
 * and holding its setting as a string in ValueData. The constructor removes the model from the
 * local cache, loads the six options, tells the view which groups to enable and fills the
 * login-attempt list. RefreshByDateCommand later reloads that list for the StartDate to EndDate
 * range. Each switch and its period share one string: null or "0" means off, and any other value
 * is the period. Save writes the changes and, on exit, raises the finished event with the model.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.Administration
{
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using IS.DaldeNia.UI.NSI.Views;

    using System;
    using System.ComponentModel;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.DAL.Common;
    using System.Windows;
    
    /// <summary>
    /// Модель представления окна настроек безопасности.
    /// </summary>
    internal class SecurityOptionsEditViewModel 
        : AbstractEditViewModel<Option, OptionDAO, IEditView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Окно настроек безопасности.
        /// </summary>
        private ISecurityOptionsView _view;

        private Option _blockUnactiveUser;
        private Option _blockLoginAttempts;
        private Option _regularPasswordChange;
        private Option _complexPasswordRequired;
        private Option _complexPasswordChange;
        private Option _regularPasswordChangeRemindPeriod;

        public SecurityOptionsEditViewModel(ExecuteType executeType, Option item, IEditView view) : base(executeType, item, view)
        {
            // The view must implement ISecurityOptionsView, because the enable calls below go
            // through this field.
            this._view = view as ISecurityOptionsView;
            // Удаление параметра глобальных настроек из локального кэша
            Client.DeleteFromLocal(Model);

            // The properties below dereference these records, so each lookup has to return a
            // record.
            var optionDAO = GetDAO<OptionDAO>();
            this._blockUnactiveUser = optionDAO.GetByOptionTypeId(260L);
            this._blockLoginAttempts = optionDAO.GetByOptionTypeId(261L);
            this._regularPasswordChange = optionDAO.GetByOptionTypeId(262L);
            this._complexPasswordRequired = optionDAO.GetByOptionTypeId(263L);
            this._complexPasswordChange = optionDAO.GetByOptionTypeId(264L);
            this._regularPasswordChangeRemindPeriod = optionDAO.GetByOptionTypeId(265L);

            // Each dependent group starts enabled or disabled to match its stored switch.
            this._view.BlockUnactiveUserEnabled(this.BlockUnactiveUser);
            this._view.BlockLoginAttemptsEnabled(this.BlockLoginAttempts);
            this._view.RegularPasswordChangeEnabled(this.RegularPasswordChange);

            // Starts with every login attempt; the date filter replaces the list only when
            // RefreshByDateCommand runs.
            this.LoginAttemptsCollection = new RangeListCollectionView(AdministrationDAO.GetAllLoginAttemts());

            // Both bounds start at the same current moment, time of day included.
            this.StartDate = DateTime.Now;
            this.EndDate = DateTime.Now;

            this.RefreshByDateCommand = new MyCommand(() => this.RefreshByDate(), true);
        }

        void RefreshByDate()
        {
            // Assigns through the property so the bound grid receives the change notification.
            this.LoginAttemptsCollection = new RangeListCollectionView(AdministrationDAO.GetLoginAttemtsBetween(this.StartDate, this.EndDate));
        }

        protected override bool Save(bool exit)
        {
            // Only ApplicationException is caught and shown to the user; other exceptions
            // propagate to the caller.
            try
            {
                this.SaveChanges();
                if (exit)
                {
                    this.RaiseExecutionFinishedEvent(this.Model);
                }

                return true;
            }
            catch (ApplicationException exc)
            {
                (this._view as IEditView).ShowMessage(
                    "Невозможно сохранить запись: " + exc.GetFullMessage(),
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }

            // Reached only after a caught ApplicationException, so the form stays open.
            return false;
        }

        #region Безопасность

        public bool BlockUnactiveUser
        {
            get
            {
                // Off when the value is null or "0"; for example, "30" reads as on.
                return this._blockUnactiveUser.ValueData != null && this._blockUnactiveUser.ValueData != "0";
            }

            set
            {
                // Turning the switch on writes the current period. When the value was null, the
                // period getter falls back to 1, so "1" is stored. Turning it off clears the value
                // to null.
                this._blockUnactiveUser.ValueData = value ? this.BlockUnactiveUserPeriod.ToString() : null;
                this.OnPropertyChanged(() => this.BlockUnactiveUser);
                this._view.BlockUnactiveUserEnabled(value);
            }
        }

        public int BlockUnactiveUserPeriod
        {
            get
            {
                int value;
                // TryParse fails on null or non-numeric text, so an option that is off reports 1;
                // a stored "0" parses to 0 even though it reads as off.
                if (!int.TryParse(this._blockUnactiveUser.ValueData, out value))
                {
                    value = 1;
                }

                return value;
            }

            set
            {
                // While the switch is off, a period edit is dropped and null is kept, because the
                // value itself is what marks the switch on.
                this._blockUnactiveUser.ValueData = this.BlockUnactiveUser ? value.ToString() : null;
                this.OnPropertyChanged(() => this.BlockUnactiveUserPeriod);
            }
        }

        /// <summary>
        /// Follows the same null-or-"0" scheme as BlockUnactiveUser, applied to the login-attempts
        /// option.
        /// </summary>
        public bool BlockLoginAttempts
        {
            get
            {
                return this._blockLoginAttempts.ValueData != null && this._blockLoginAttempts.ValueData != "0";
            }

            set
            {
                this._blockLoginAttempts.ValueData = value ? this.BlockLoginAttemptsPeriod.ToString() : null;
                this.OnPropertyChanged(() => this.BlockLoginAttempts);
                this._view.BlockLoginAttemptsEnabled(value);
            }
        }

        public int BlockLoginAttemptsPeriod
        {
            get
            {
                int value;
                if (!int.TryParse(this._blockLoginAttempts.ValueData, out value))
                {
                    value = 1;
                }

                return value;
            }

            set
            {
                // As with the unactive-user period, the edit is kept only while the switch is on.
                this._blockLoginAttempts.ValueData = this.BlockLoginAttempts ? value.ToString() : null;
                this.OnPropertyChanged(() => this.BlockLoginAttemptsPeriod);
            }
        }

        public bool RegularPasswordChange
        {
            get
            {
                return this._regularPasswordChange.ValueData != null && this._regularPasswordChange.ValueData != "0";
            }

            set
            {
                // Switching on also restores the remind period from its own option (1 if unset)
                // without capping it at the change period; switching off clears both options.
                this._regularPasswordChange.ValueData = value ? this.RegularPasswordChangePeriod.ToString() : null;
                this._regularPasswordChangeRemindPeriod.ValueData = value ? this.RegularPasswordChangeRemindPeriod.ToString() : null;
                this.OnPropertyChanged(() => this.RegularPasswordChange);
                this._view.RegularPasswordChangeEnabled(value);
            }
        }

        public int RegularPasswordChangePeriod
        {
            get
            {
                int value;
                if (!int.TryParse(this._regularPasswordChange.ValueData, out value))
                {
                    value = 1;
                }

                return value;
            }

            set
            {
                this._regularPasswordChange.ValueData = this.RegularPasswordChange ? value.ToString() : null;
                // Assigns the remind period to itself so its setter caps it again against the new
                // change period. For example, lowering the period from 90 to 30 turns a stored 60
                // into "30".
                this.RegularPasswordChangeRemindPeriod = this.RegularPasswordChangeRemindPeriod;
                this.OnPropertyChanged(() => this.RegularPasswordChangePeriod);
            }
        }

        public int RegularPasswordChangeRemindPeriod
        {
            get
            {
                int value;
                if (!int.TryParse(this._regularPasswordChangeRemindPeriod.ValueData, out value))
                {
                    value = 1;
                }

                return value;
            }

            set
            {
                // Stored only while regular change is on, and capped at the change period: with a
                // period of 30, setting 45 stores "30" and 10 stores "10". When the switch is off,
                // null is stored.
                this._regularPasswordChangeRemindPeriod.ValueData = this.RegularPasswordChange ? value <= RegularPasswordChangePeriod ? value.ToString() : RegularPasswordChangePeriod.ToString() : null;
                this.OnPropertyChanged(() => this.RegularPasswordChangeRemindPeriod);
            }
        }

        public bool ComplexPasswordRequired
        {
            get
            {
                // Unlike the period options, this is a plain flag: only "1" counts as on, and the
                // setter writes "1" or "0" rather than null.
                return this._complexPasswordRequired.ValueData == "1";
            }

            set
            {
                this._complexPasswordRequired.ValueData = value ? "1" : "0";
                this.OnPropertyChanged(() => this.ComplexPasswordRequired);
            }
        }

        public bool ComplexPasswordChange
        {
            get
            {
                // Same "1"/"0" flag scheme as ComplexPasswordRequired.
                return this._complexPasswordChange.ValueData == "1";
            }

            set
            {
                this._complexPasswordChange.ValueData = value ? "1" : "0";
                this.OnPropertyChanged(() => this.ComplexPasswordChange);
            }
        }

        RangeListCollectionView loginAttemptsCollection;
        public RangeListCollectionView LoginAttemptsCollection
        {
            get
            {
                return this.loginAttemptsCollection;
            }

            set
            {
                // Replacing the whole collection raises the notification, so the grid rebinds to
                // the new list.
                this.loginAttemptsCollection = value;
                this.OnPropertyChanged(() => this.LoginAttemptsCollection);
            }
        }

        /// <summary>
        /// The dates raise no change notification; RefreshByDate reads them only when the command
        /// runs.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public MyCommand RefreshByDateCommand { get; set; }
        #endregion
    }
}
