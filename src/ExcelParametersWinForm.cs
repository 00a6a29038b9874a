/*
 * Dialog for editing one ReportTemplateExcel. The constructor copies the object's five values into
 * the text boxes. OK checks the input and writes the values back into that same object, then sets
 * IsValidate and closes. Cancel closes without writing anything.
 */
using System;
using IS.DaldeNia.Core.Data;
using System.Windows;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    public class FakeExcelParametersWinForm : AbstractWinForm { }

    /// <summary>
    /// Окно добавления/редактирования параметра поля электронного отчета
    /// </summary>
    public partial class ExcelParametersWinForm : FakeExcelParametersWinForm
    {
        /// <summary>
        /// Признак успешного ввода параметров
        /// </summary>
        public bool IsValidate { get; private set; }

        /// <summary>
        /// Параметры поля электронного отчета
        /// </summary>
        public ReportTemplateExcel TemplateExcel { get; private set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ExcelParametersWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="templateExcel"></param>
        public ExcelParametersWinForm(ReportTemplateExcel templateExcel)
        {
            InitializeComponent();
            // The instance passed in is kept, so the OK handler changes the caller's object in
            // place.
            TemplateExcel = templateExcel;
            teFieldName.Text = templateExcel.FieldName;
            teCellName.Text = templateExcel.CellName;
            teCellNameYear.Text = templateExcel.CellNameYear;
            teCellNameInsp.Text = templateExcel.CellNameInsp;
            teCellNameInspYear.Text = templateExcel.CellNameInspYear;
        }

        private void bntOk_Click(object sender, EventArgs e)
        {
            // The reserved-name test is an exact, case-sensitive comparison made before the blank
            // check. "Отчет за" is rejected, but " Отчет за" with a leading space passes.
            if (teFieldName.Text == "Отчет за")
            {
                ShowMessage("Данное наименование поля зарезервировано программой, пожалуйста укажите другое имя.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(teFieldName.Text))
            {
                ShowMessage("Не заполнено поле \"Наименование поля\".", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Only the district-report cell is required. The other three addresses may stay empty
            // and are stored as entered. The regex masks accept addresses such as "B12".
            if (string.IsNullOrWhiteSpace(teCellName.Text))
            {
                ShowMessage("Не заполнено поле \"Адрес ячейки для районного отчета\".", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            TemplateExcel.FieldName = teFieldName.Text;
            TemplateExcel.CellName = teCellName.Text;
            TemplateExcel.CellNameYear = teCellNameYear.Text;
            TemplateExcel.CellNameInsp = teCellNameInsp.Text;
            TemplateExcel.CellNameInspYear = teCellNameInspYear.Text;
            // IsValidate is set only here, so callers can tell a confirmed edit from Cancel or
            // from closing the window.
            IsValidate = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing to TemplateExcel, so IsValidate stays false.
            Close();
        }
    }
}
