/*
 * Edits a user record through InspectorEditViewModel. CreateEditViewModel builds the view model,
 * points the binding source, buttons control and grid at it, and attaches the control handlers
 * that write user changes into it. SyncFromViewModel carries changes the other way, pushing role
 * checks, temporary and expiry, deleted and blocked state back into the controls. While it runs,
 * the shared _syncing flag is set so those programmatic updates do not write themselves back
 * through the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.NSI.WinForms.Administration;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка пользователя: данные, роли, пароль, блокировка и учебные заведения
    /// </summary>
    public partial class InspectorEditWinForm : FakeInspectorEditWinForm, IExamClientEditView
    {
        /// <summary>
        /// Assigned in CreateEditViewModel; Roles, SetPassword, SyncFromViewModel and every handler
        /// read it, so none may run before that call.
        /// </summary>
        private InspectorEditViewModel _viewModel;
        /// <summary>
        /// True only while SyncFromViewModel is writing into controls.
        /// </summary>
        private bool _syncing;

        public InspectorEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Учебные заведения здесь только привязываются, карточки нет
        /// </summary>
        public IExecutableForm<Exam_ExamClient> EditForm
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Новая форма выбора учебного заведения
        /// </summary>
        public IExecutableDataForm<Exam_ExamClient> SelectExamClientDataWinForm
        {
            get
            {
                return new SelectExamClientDataWinForm();
            }
        }

        /// <summary>
        /// Показывает или скрывает вкладку учебных заведений
        /// </summary>
        public void SetVisibleTab(bool isVisible)
        {
            // The Contains check keeps the page from being added twice when the tab is shown
            // repeatedly.
            if (isVisible && !tabControl.TabPages.Contains(tabExamClient))
            {
                tabControl.TabPages.Add(tabExamClient);
            }
            else if (!isVisible)
            {
                tabControl.TabPages.Remove(tabExamClient);
            }
        }

        protected override IAbstractEditViewModel<Inspector> CreateEditViewModel(ExecuteType executeType, Inspector item, object[] properties)
        {
            _viewModel = new InspectorEditViewModel(executeType, item, this);
            _viewModel.CheckDeletedStatusOnLoad();
            modelBindingSource.DataSource = _viewModel.Model;
            editFormButtonsControl.ViewModel = _viewModel;
            // The initial value is set before EditValueChanged is attached, so loading it does not
            // write back. The handler needs no _syncing guard because SyncFromViewModel never
            // touches this control.
            inspectorateControl.EditValue = _viewModel.Inspectorate_Id;
            inspectorateControl.EditValueChanged += (sender, e) => { _viewModel.Inspectorate_Id = (long?)inspectorateControl.EditValue; SyncFromViewModel(); };
            // Items are added in Roles order, so an index in clbRoles is the same index in Roles;
            // ItemCheck and SyncFromViewModel both depend on this.
            clbRoles.Items.AddRange(Roles.Select(x => x.Role.Name).ToArray());
            clbRoles.ItemCheck += (sender, e) =>
            {
                if (!_syncing)
                {
                    // ItemCheck fires before the check is applied, so the new state comes from
                    // e.NewValue. BeginInvoke defers the resync until after the control has
                    // applied the change.
                    Roles[e.Index].IsChecked = e.NewValue == System.Windows.Forms.CheckState.Checked;
                    BeginInvoke(new Action(SyncFromViewModel));
                }
            };
            // Resyncs because the temporary flag decides whether dtExpires is enabled.
            chkTemporary.CheckedChanged += (sender, e) => { if (!_syncing) { _viewModel.UserIsTemporary = chkTemporary.Checked; SyncFromViewModel(); } };
            dtExpires.ValueChanged += (sender, e) => { if (!_syncing) { _viewModel.UserExpires = dtExpires.Value; } };
            chkDeleted.CheckedChanged += (sender, e) => { if (!_syncing) { _viewModel.IsUserDeleted = chkDeleted.Checked; SyncFromViewModel(); } };
            btnSetPassword.Click += (sender, e) => SetPassword();
            btnUnblock.Click += (sender, e) => _viewModel.UserWasUnblocked();
            gcExamClient.ViewModel = _viewModel.selectExamClientDataViewModel;
            bmExamClient.ViewModel = _viewModel.selectExamClientDataViewModel;
            // Hidden in Create mode and shown in every other mode.
            SetVisibleTab(executeType != ExecuteType.Create);
            SyncFromViewModel();
            // For a read-only view model the whole panel is disabled, so the user cannot edit
            // anything.
            mainPanel.Enabled = !_viewModel.IsReadOnly;
            return _viewModel;
        }

        /// <summary>
        /// The cast throws InvalidCastException if RoleList's source is any other collection type.
        /// </summary>
        private List<CheckedListBoxItem> Roles
        {
            get
            {
                return (List<CheckedListBoxItem>)_viewModel.RoleList.SourceCollection;
            }
        }

        /// <summary>
        /// Only a password accepted by ValidateNewPassword is kept, and only then is the box
        /// cleared. A rejected password stays in the box.
        /// </summary>
        private void SetPassword()
        {
            if (_viewModel.ValidateNewPassword(tePassword.Text))
            {
                _viewModel.Password = tePassword.Text;
                _viewModel.Model.Password = Encoder.DESEncrypt(tePassword.Text);
                tePassword.Text = string.Empty;
            }
        }

        /// <summary>
        /// _syncing is raised first, so every Changed or ItemCheck event triggered by the
        /// assignments below is ignored by its handler.
        /// </summary>
        private void SyncFromViewModel()
        {
            _syncing = true;
            for (var i = 0; i < Roles.Count; i++)
            {
                clbRoles.SetItemChecked(i, Roles[i].IsChecked);
            }
            chkTemporary.Checked = _viewModel.UserIsTemporary;
            dtExpires.Value = _viewModel.UserExpires;
            dtExpires.Enabled = _viewModel.UserIsTemporary;
            chkDeleted.Checked = _viewModel.IsUserDeleted;
            teLogin.Text = _viewModel.Model.Login;
            lblBlocked.Text = _viewModel.UserIsBlocked ? "Пользователь заблокирован" : "Пользователь не заблокирован";
            // Unblocking is only offered while the user is blocked.
            btnUnblock.Enabled = _viewModel.UserIsBlocked;
            _syncing = false;
        }
    }
}
