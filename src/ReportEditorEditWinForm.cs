/*
 * Edits a report template record: it builds the edit view model, binds its model, its Excel period
 * cells and its parameter list to the controls, and handles the toolbar and template-file buttons.
 * Parameter rows are added or edited through an ExcelParametersWinForm dialog, and template files
 * are chosen with an open-file dialog and handed to the view model with a slot number. The view
 * model's FlagChange event keeps the add and delete buttons for each template slot in step with
 * whether that slot holds a file. CreateEditViewModel must run before any handler, because every
 * handler uses the view model it creates.
 */
using System;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.ViewModels;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace IS.DaldeNia.UI.NSI
{
    public partial class ReportEditorEditWinForm : FakeReportEditorEditWinForm
    {
        #region ViewModel
        /// <summary>
        /// Assigned only in CreateEditViewModel; every handler below dereferences it without a null
        /// check.
        /// </summary>
        private ReportEditorEditViewModel _viewModel;
        #endregion

        public ReportEditorEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The period binding gets PeriodExcel, the main binding gets Model, and the view model
        /// itself feeds the file-name editors and the grid. The grid's DataMember,
        /// ReportTemplateExcels, picks the parameter list from it.
        /// </summary>
        protected override IAbstractEditViewModel<ReportTemplate> CreateEditViewModel(ExecuteType executeType, ReportTemplate item, object[] properties)
        {
            _viewModel = new ReportEditorEditViewModel(executeType, item, this); 
            bindingPeriodExcel.DataSource = _viewModel.PeriodExcel;
            bindingSource.DataSource = _viewModel.Model; 
            bindingViewModel.DataSource = _viewModel;
            editFormButtonsControl.ViewModel = _viewModel;
            gcData.DataSource = _viewModel;
            // Subscribing and then calling the handler once sets button visibility for the
            // starting state as well as for later changes.
            _viewModel.FlagChange += TemplateSateChange;
            TemplateSateChange();

            // View mode makes the layout read-only and disables the toolbar items and both
            // template groups, so the handlers below cannot be reached from these controls.
            if (executeType == ExecuteType.View)
            {
                layoutControl.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                Add.Enabled = false;
                Del.Enabled = false;
                Edit.Enabled = false;
                liTemplate.Enabled = false;
                liTemplateInspectorate.Enabled = false;
            }

            return _viewModel;
        }

        #region Операции DX
        /// <summary>
        /// Добавление параметра
        /// </summary>
        private void Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When CheckReports returns true, editing is refused; Del, Edit and DelTemplate open
            // with the same guard.
            if (_viewModel.CheckReports())
            {
                ShowMessage("Редактирование данных запрещено, т.к. по данному шаблону имеются отчеты",
                    "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // The new parameter is added only if the dialog reports IsValidate; otherwise it is
            // dropped. RefreshData makes the grid show the added row.
            ReportTemplateExcel excel = new ReportTemplateExcel();
            ExcelParametersWinForm form = new ExcelParametersWinForm(excel);
            form.ShowDialog();
            if (form.IsValidate)
            {
                _viewModel.AddExcelParameter(excel);
                gvData.RefreshData();
            }

            form.Dispose();
        }

        /// <summary>
        /// Удаление параметра
        /// </summary>
        private void Del_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_viewModel.CheckReports())
            {
                ShowMessage("Редактирование данных запрещено, т.к. по данному шаблону имеются отчеты",
                    "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            int rowHandle;
            // Only the first selected row is used; with no selection the click does nothing.
            if (gvData.GetSelectedRows().Count() > 0)
            {
                rowHandle = gvData.GetSelectedRows()[0];
            }
            else
            {
                return;
            };
            // The `as` cast gives null if the row is not a ReportTemplateExcel, and that value
            // goes to DelExcelParameter unchanged.
            ReportTemplateExcel ex = gvData.GetRow(rowHandle) as ReportTemplateExcel;
            _viewModel.DelExcelParameter(ex);
            gvData.RefreshData();
        }

        /// <summary>
        /// Изменение параметра
        /// </summary>
        private void Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_viewModel.CheckReports())
            {
                ShowMessage("Редактирование данных запрещено, т.к. по данному шаблону имеются отчеты",
                    "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            int rowHandle;
            if (gvData.GetSelectedRows().Count() > 0)
            {
                rowHandle = gvData.GetSelectedRows()[0];
            }
            else
            {
                return;
            };

            // The selected row object itself is given to the dialog; nothing is passed back to the
            // view model and the grid is not refreshed here.
            ReportTemplateExcel ex = gvData.GetRow(rowHandle) as ReportTemplateExcel;
            ExcelParametersWinForm form = new ExcelParametersWinForm(ex);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Добавление шаблона
        /// </summary>
        private void AddTemplate(object sender, EventArgs e)
        {
            // Both strings stay empty only on the path that returns early, so AddFile is never
            // called with empty values from here.
            string filePath = string.Empty;
            string safFileName = string.Empty;
            int result;
            using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
            {
                dlg.Multiselect = false;
                dlg.Filter =
                    "Excel Files (*.xlsx; *.xlsm; *.xlsb; *.xls; *.csv; *.xltx; *.xltm; *.xlt; *.ods; *.ots; *.txt)|*.xlsx; *.xlsm; *.xlsb; *.xls; *.csv; *.xltx; *.xltm; *.xlt; *.ods; *.ots; *.txt";
                dlg.FilterIndex = 0;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = dlg.FileName;
                    safFileName = dlg.SafeFileName;
                }
                else
                {
                    return;
                }
            }

            // Both add buttons share this handler, so the slot comes from the sender's Name: 1 for
            // btnAddTemplate, 2 for btnAddTemplateInspectorate, -1 for any other name. A click on
            // btnAddTemplateInspectorate calls AddFile(path, name, 2).
            var btn = sender as SimpleButton;
            result = -1;
            if (btn.Name == "btnAddTemplate")
            {
                result = 1;
            }
            if (btn.Name == "btnAddTemplateInspectorate")
            {
                result = 2;
            }

            _viewModel.AddFile(filePath, safFileName, result);
        }

        /// <summary>
        /// Удаление шаблона
        /// </summary>
        private void DelTemplate(object sender, EventArgs e)
        {
            if (_viewModel.CheckReports())
            {
                ShowMessage("Редактирование данных запрещено, т.к. по данному шаблону имеются отчеты",
                    "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // Same mapping as in AddTemplate: btnDelTemplate gives 1, btnDelTemplateInspectorate
            // gives 2, any other sender -1.
            var btn = sender as SimpleButton;
            int result = -1;
            if (btn.Name == "btnDelTemplate")
            {
                result = 1;
            }
            if (btn.Name == "btnDelTemplateInspectorate")
            {
                result = 2;
            }

            _viewModel.DelFile(result);
        }

        /// <summary>
        /// For each slot, a true flag shows only the delete button and a false flag shows only the
        /// add button, so exactly one of the pair is visible.
        /// </summary>
        private void TemplateSateChange()
        {
            if (_viewModel.TemplateExcelFileFlag)
            {
                liAddTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liDelTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                liAddTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                liDelTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (_viewModel.TemplateInspectorateExcelFileFlag)
            {
                liAddTemplateInspectorate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liDelTemplateInspectorate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                liAddTemplateInspectorate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                liDelTemplateInspectorate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        #endregion
    }
}
