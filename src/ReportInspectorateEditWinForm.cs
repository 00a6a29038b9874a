/*
 * An edit form for an inspection report record: it creates the view model, binds the record and
 * view model to the designer's binding sources, and locks editing when the form is view-only or
 * access is not editable. The input-method combo switches the grid between manual editing and
 * spreadsheet import. The upload button saves the report template to a user-chosen file, and the
 * download button loads a chosen spreadsheet through the view model. The month lookup recalculates
 * sums that feed the grid's computed total column.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Attrs.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using Clipboard = System.Windows.Forms.Clipboard;
using IDataObject = System.Windows.IDataObject;

namespace IS.DaldeNia.UI.NSI
{
    public partial class ReportInspectorateEditWinForm : FakeReportInspectorateEditWinForm
    {
        #region Поля

        /// <summary>
        /// Set in CreateEditViewModel; every event handler below dereferences it.
        /// </summary>
        private ReportInspectorateEditViewModel _viewModel;
        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор класса <see cref="ReportInspectorateEditWinForm"/>.
        /// </summary>
        public ReportInspectorateEditWinForm()
        {
            // Must run before the combo is touched. Setting index 1 raises
            // cbInputMethod_SelectedIndexChanged, which makes the grid editable and disables the
            // import button.
            InitializeComponent();
            //По умолчанию выбран способ ввода данных в Grid-вид
            cbInputMethod.SelectedIndex = 1;
        }
        #endregion

        #region Методы

        protected override IAbstractEditViewModel<ReportInspectorate> CreateEditViewModel(ExecuteType executeType,
            ReportInspectorate item, object[] properties)
        {
            // The record goes to bindingReportInspectorate, which feeds the name, position and
            // date editors. The view model goes to bindingViewModel, which feeds the grid rows,
            // file and report names, and the month list.
            _viewModel = new ReportInspectorateEditViewModel(executeType, item, this, properties);

            bindingReportInspectorate.DataSource = _viewModel.Model;
            bindingViewModel.DataSource = _viewModel;
            editFormButtonsControl.ViewModel = _viewModel;

            //Определяем права доступа на добавление/редактирование документа при просмотре
            if (executeType == ExecuteType.View ||
                (_viewModel.GetAccessState() != AccessState.Editable))
            {
                layoutControl.OptionsView.IsReadOnly = DefaultBoolean.True;
                btnUpload.Enabled = false;
                btnDownload.Enabled = false;
                gvReportInspectorateExcel.OptionsBehavior.ReadOnly = true;
                // Only these three states show the red warning row. Any other state, such as
                // editable in view mode, locks the form silently.
                switch (_viewModel.GetAccessState())
                {
                    case AccessState.NoRights:
                        liAccessInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        meAccessInfo.Text = @"Внимание!!! У текущей инспекции отсутствует право доступа к данному отчету. Редактирование отчета запрещено.";
                        break;
                    case AccessState.DateIsEnded:
                        liAccessInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        meAccessInfo.Text = @"Внимание!!! Период предоставления отчета истек. Редактирование отчета запрещено.";
                        break;
                    case AccessState.ActiveStatus:
                        liAccessInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        meAccessInfo.Text = @"Внимание!!! Отчет имеет активный статус 'Отчет сдан'. Редактирование отчета запрещено.";
                        break;
                }
            }
            // The value matches the lookup's Number member. When it differs from the current
            // value, it triggers leBeginDate_EditValueChanged and so an initial Sum.
            leBeginDate.EditValue = 1;
            return _viewModel;
        }

        private void cbInputMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is spreadsheet import, which locks the grid and enables the import button.
            // Index 1 is manual entry, which does the opposite.
            switch ((sender as ComboBoxEdit).SelectedIndex)
            {
                //Ввод данных посредством отчета формата Excel
                case 0:
                    gvReportInspectorateExcel.OptionsBehavior.ReadOnly = true;
                    btnDownload.Enabled = true;
                    break;

                //Ввод данных непосредственным заполнением полей в Grid-виде
                case 1:
                    gvReportInspectorateExcel.OptionsBehavior.ReadOnly = false;
                    btnDownload.Enabled = false;
                    break;

            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            // Checked before any stream or dialog is opened, so a missing template only shows the
            // error.
            if (_viewModel.ReportTemplateFile == null)
            {
                ShowMessage(@"Отсутствует файл шаблона!", @"Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            saveFileDialog.FileName = _viewModel.ReportTemplateFile.FileName;
            saveFileDialog.DefaultExt = Path.GetExtension(_viewModel.ReportTemplateFile.FilePath);
            // For an extension ".xlsx" this yields the filter "(.xlsx)|*.xlsx".
            saveFileDialog.Filter = "(" + saveFileDialog.DefaultExt + ")|*" + saveFileDialog.DefaultExt;
            var memoryStream = new MemoryStream();
            // The view model writes the template into the stream; on false the method returns
            // without showing the dialog.
            if (!_viewModel.UploadTemplate(memoryStream))
            {
                memoryStream.Close();
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (var writeStream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                {
                    // Rewinds, because filling the stream leaves its position at the end and Read
                    // would return no bytes.
                    memoryStream.Position = 0;
                    var bytes = new byte[memoryStream.Length];
                    memoryStream.Read(bytes, 0, bytes.Length);
                    writeStream.Write(bytes, 0, bytes.Length);
                }
            }
            memoryStream.Close();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            //Путь к файлу
            var filePath = string.Empty;
            //Имя файла
            var fileName = string.Empty;
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = "Excel Files (*.xlsx; *.xlsm; *.xlsb; *.xls; *.csv; *.xltx; *.xltm; *.xlt; *.ods; *.ots; *.txt)|*.xlsx; *.xlsm; *.xlsb; *.xls; *.csv; *.xltx; *.xltm; *.xlt; *.ods; *.ots; *.txt";
                openFileDialog.FilterIndex = 0;

                // Cancelling returns before the view model is called, so the loaded data stays
                // unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialog.FileName;
                    // SafeFileName is the name without its directory, passed alongside the full
                    // path.
                    fileName = openFileDialog.SafeFileName;
                }
                else
                    return;

                _viewModel.DownloadReport(filePath, fileName);
                // Redraws rows that DownloadReport changed in the bound collection.
                gvReportInspectorateExcel.RefreshData();
            }
        }

        private void leBeginDate_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup passes null, since EditValue is not an int.
            _viewModel.Sum(leBeginDate.EditValue as int?);
            // Reloads the source so the unbound total column, [FieldValue] + [Sum], is recomputed
            // from the new Sum values.
            gcReportInspectorateExcel.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the designer's binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

    }
}
