/*
 * Edits a ReportRegister record through a ReportRegisterEditViewModel, which the form builds in
 * CreateEditViewModel and keeps in _viewModel for its event handlers. That method points the
 * binding sources, the inspectorate grid and the button panel at the view model, so it must run
 * before any handler touches _viewModel. The access menu items set the access flag of every
 * inspectorate at once. The period-type radio group shows or hides the month and quarter editors.
 * Choosing a template asks the view model to rebuild both period lists.
 */
using System;
using DevExpress.XtraBars;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using DevExpress.XtraGrid.Columns;
using IS.DaldeNia.UI.NSI.Properties;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Форма редактирования отчета
    /// </summary>
    public partial class ReportRegisterEditWinForm : FakeReportRegisterEditWinForm
    {
        #region Fields

        /// <summary>
        /// Модель представления формы
        /// </summary>
        private ReportRegisterEditViewModel _viewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public ReportRegisterEditWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Создать модель представления для реиспользования
        /// </summary>
        /// <param name="executeType">Тип операции, для которой создается модель представления</param>
        /// <param name="item">Объект, для которого создается модель представления</param>
        /// <param name="properties">Дополнительные параметры</param>
        /// <returns>Созданная модель представления</returns>
        protected override IAbstractEditViewModel<ReportRegister> CreateEditViewModel(ExecuteType executeType, ReportRegister item, object[] properties)
        {
            // The form passes itself as the third argument, and every binding set below reads from
            // this one instance.
            _viewModel = new ReportRegisterEditViewModel(executeType, item, this);
            bindingReport.DataSource = _viewModel.Model;
            bindingViewModel.DataSource = _viewModel;
            bindingReportTemplates.DataSource = _viewModel.ReportTemplates;
            // The grid gets the list directly, so it no longer reads it through bindingViewModel's
            // InspectoratesAccess member set in the designer.
            gcInspectorates.DataSource = _viewModel.InspectoratesAccess;
            editFormButtonsControl.ViewModel = _viewModel;

            // In View mode the layout editors, the bulk access menu and the grid are locked; other
            // modes leave them editable.
            if (executeType == ExecuteType.View)
            {
                layoutControl.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                btnAccess.Enabled = false;
                gvInspectorates.OptionsBehavior.ReadOnly = true;
            }

            return _viewModel; 
        }

        #endregion


        #endregion

        /// <summary>
        /// Both menu items share this handler and are told apart by name; any other item only
        /// refreshes the grid.
        /// </summary>
        private void btnCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Name == btnCheckAll.Name)
                _viewModel.SetInspectoratesAccess(true);

            if (e.Item.Name == btnDropAll.Name)
                _viewModel.SetInspectoratesAccess(false);

            // Repaints the grid so it shows the access flags the view model has just changed.
            gvInspectorates.RefreshData();
        }

        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var dateType = sender as DevExpress.XtraEditors.RadioGroup;
            if (dateType != null)
                switch (dateType.SelectedIndex)
                {
                    // The indexes follow the designer's radio items: 0 is month, 1 is quarter and
                    // 2 is year. Year hides both the month and quarter editors, and the year
                    // editor stays visible in every case.
                    case 0:
                        liQuartel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liMonth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 1:
                        liMonth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liQuartel.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 2:
                        liMonth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liQuartel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                }
        }

        private void leTemplate_EditValueChanged(object sender, EventArgs e)
        {
            // The cast gives null when no template is chosen, so both lists are still rebuilt for
            // an empty selection.
            _viewModel.ChangeListOfMonths(leTemplate.EditValue as long?); 
            _viewModel.ChangeListOfQuarters(leTemplate.EditValue as long?);
        }
    }
}
