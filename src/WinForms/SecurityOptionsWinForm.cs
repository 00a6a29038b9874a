/*
 * Keeps a security-options edit form and its view model in step: each checkbox and numeric field
 * mirrors one view-model property. CreateEditViewModel builds the view model with this form as its
 * view, wires every control event, seeds the date pickers and the login-attempt grid, then copies
 * all values into the controls. Every user change goes through Apply, which writes one property
 * and then re-reads all of them, so any value the view model adjusts appears at once. The refresh
 * button sends the date range to the view model, runs its refresh command and rebinds the grid.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.Administration;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Настройки безопасности: блокировки, смена и сложность паролей, журнал попыток входа
    /// </summary>
    public partial class SecurityOptionsWinForm : FakeSecurityOptionsWinForm, IEditView, ISecurityOptionsView
    {
        private SecurityOptionsEditViewModel _viewModel;
        /// <summary>
        /// True only while SyncFromViewModel writes the controls; Apply drops the change events
        /// those writes raise, so a sync never writes back into the view model and loops.
        /// </summary>
        private bool _syncing;

        public SecurityOptionsWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Включает ввод срока блокировки неактивного пользователя
        /// </summary>
        public void BlockUnactiveUserEnabled(bool enabled)
        {
            numBlockUnactiveUserPeriod.Enabled = enabled;
        }

        /// <summary>
        /// Включает ввод числа попыток входа до блокировки
        /// </summary>
        public void BlockLoginAttemptsEnabled(bool enabled)
        {
            numBlockLoginAttemptsPeriod.Enabled = enabled;
        }

        /// <summary>
        /// Включает ввод срока смены пароля и срока напоминания
        /// </summary>
        public void RegularPasswordChangeEnabled(bool enabled)
        {
            numRegularPasswordChangePeriod.Enabled = enabled;
            numRegularPasswordChangeRemindPeriod.Enabled = enabled;
        }

        /// <summary>
        /// Handlers are attached before the first SyncFromViewModel, so that first sync raises
        /// them; the _syncing flag is what keeps them from writing the freshly loaded values
        /// straight back.
        /// </summary>
        protected override IAbstractEditViewModel<Option> CreateEditViewModel(ExecuteType executeType, Option item, object[] properties)
        {
            _viewModel = new SecurityOptionsEditViewModel(executeType, item, this);
            chkBlockUnactiveUser.CheckedChanged += (sender, e) => Apply(() => _viewModel.BlockUnactiveUser = chkBlockUnactiveUser.Checked);
            numBlockUnactiveUserPeriod.ValueChanged += (sender, e) => Apply(() => _viewModel.BlockUnactiveUserPeriod = (int)numBlockUnactiveUserPeriod.Value);
            chkBlockLoginAttempts.CheckedChanged += (sender, e) => Apply(() => _viewModel.BlockLoginAttempts = chkBlockLoginAttempts.Checked);
            numBlockLoginAttemptsPeriod.ValueChanged += (sender, e) => Apply(() => _viewModel.BlockLoginAttemptsPeriod = (int)numBlockLoginAttemptsPeriod.Value);
            chkRegularPasswordChange.CheckedChanged += (sender, e) => Apply(() => _viewModel.RegularPasswordChange = chkRegularPasswordChange.Checked);
            numRegularPasswordChangePeriod.ValueChanged += (sender, e) => Apply(() => _viewModel.RegularPasswordChangePeriod = (int)numRegularPasswordChangePeriod.Value);
            numRegularPasswordChangeRemindPeriod.ValueChanged += (sender, e) => Apply(() => _viewModel.RegularPasswordChangeRemindPeriod = (int)numRegularPasswordChangeRemindPeriod.Value);
            chkComplexPasswordRequired.CheckedChanged += (sender, e) => Apply(() => _viewModel.ComplexPasswordRequired = chkComplexPasswordRequired.Checked);
            chkComplexPasswordChange.CheckedChanged += (sender, e) => Apply(() => _viewModel.ComplexPasswordChange = chkComplexPasswordChange.Checked);
            btnRefreshByDate.Click += (sender, e) =>
            {
                _viewModel.StartDate = dtStart.Value;
                _viewModel.EndDate = dtEnd.Value;
                _viewModel.RefreshByDateCommand.Execute(null);
                // Reassigned after the command runs so the grid shows whatever SourceCollection
                // holds at that moment.
                gridLoginAttempts.DataSource = _viewModel.LoginAttemptsCollection.SourceCollection;
            };
            dtStart.Value = _viewModel.StartDate;
            dtEnd.Value = _viewModel.EndDate;
            gridLoginAttempts.DataSource = _viewModel.LoginAttemptsCollection.SourceCollection;
            editFormButtonsControl.ViewModel = _viewModel;
            SyncFromViewModel();
            return _viewModel;
        }

        /// <summary>
        /// Example: unchecking chkRegularPasswordChange sets RegularPasswordChange to false, then
        /// the full re-sync rewrites every control; the CheckedChanged and ValueChanged events that
        /// re-sync raises reach Apply with _syncing true and do nothing.
        /// </summary>
        private void Apply(Action change)
        {
            if (!_syncing)
            {
                change();
                SyncFromViewModel();
            }
        }

        private void SyncFromViewModel()
        {
            _syncing = true;
            chkBlockUnactiveUser.Checked = _viewModel.BlockUnactiveUser;
            // NumericUpDown throws if the assigned value lies outside its Minimum to Maximum
            // range, so view-model periods must stay within 0 to 3650, or 0 to 100 for login
            // attempts.
            numBlockUnactiveUserPeriod.Value = _viewModel.BlockUnactiveUserPeriod;
            chkBlockLoginAttempts.Checked = _viewModel.BlockLoginAttempts;
            numBlockLoginAttemptsPeriod.Value = _viewModel.BlockLoginAttemptsPeriod;
            chkRegularPasswordChange.Checked = _viewModel.RegularPasswordChange;
            numRegularPasswordChangePeriod.Value = _viewModel.RegularPasswordChangePeriod;
            numRegularPasswordChangeRemindPeriod.Value = _viewModel.RegularPasswordChangeRemindPeriod;
            chkComplexPasswordRequired.Checked = _viewModel.ComplexPasswordRequired;
            chkComplexPasswordChange.Checked = _viewModel.ComplexPasswordChange;
            _syncing = false;
        }
    }
}
