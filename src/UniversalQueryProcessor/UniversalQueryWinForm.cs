/*
 * Collects the inputs of a query by car, an Excel file and two search flags, and hands them to
 * UniversalQueryViewModel. That view model is built with this form and supplies the answer folder
 * and the initial flag values. The check box handlers copy each change into it, and Start calls
 * its BeginUniversalControlCommand synchronously under a wait cursor.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessor.ViewModel;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessor
{
    /// <summary>
    /// Универсальный запрос по машинам: файл запроса, параметры поиска, запуск
    /// </summary>
    public partial class UniversalQueryWinForm : AbstractWinForm
    {
        private readonly UniversalQueryViewModel _viewModel;

        public UniversalQueryWinForm()
        {
            InitializeComponent();
            _viewModel = new UniversalQueryViewModel(this);
            teAnswerFolder.Text = _viewModel.AnswerFolder;
            // Assigning Checked raises CheckedChanged when it changes the state, which writes the
            // same value back into the view model.
            cbFindOnlyNotArchiveCars.Checked = _viewModel.FindOnlyNotArchiveCars;
            cbFindInAllAreas.Checked = _viewModel.FindInAllAreas;
        }

        /// <summary>
        /// Модель представления формы
        /// </summary>
        public UniversalQueryViewModel ViewModel
        {
            get { return _viewModel; }
        }

        private void btnQueryFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Книги Excel (*.xlsx)|*.xlsx|Все файлы (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The path goes to both the box and the view model; a cancelled dialog keeps
                    // the earlier choice.
                    teQueryFile.Text = dialog.FileName;
                    _viewModel.QueryFile = dialog.FileName;
                }
            }
        }

        private void cbFindInAllAreas_CheckedChanged(object sender, EventArgs e)
        {
            _viewModel.FindInAllAreas = cbFindInAllAreas.Checked;
        }

        private void cbFindOnlyNotArchiveCars_CheckedChanged(object sender, EventArgs e)
        {
            _viewModel.FindOnlyNotArchiveCars = cbFindOnlyNotArchiveCars.Checked;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The finally restores the cursor even when the command throws; the exception then
            // reaches Program's ThreadException handler.
            Cursor = Cursors.WaitCursor;
            try
            {
                _viewModel.BeginUniversalControlCommand.Execute(null);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
