/*
 * Runs the owner query that writes a separate answer file for each owner. The constructor loads
 * the answer directory, date and two flags from the view model into the controls. The view model's
 * Excel provider raises row events that drive the progress bar. Edits stay in the controls until
 * Start, which copies every control value into the view model, asks it for the answer directory,
 * and stops when it gets null. Otherwise Start runs the query under a wait cursor.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPersonSeparate
{
    /// <summary>
    /// Универсальный запрос по владельцам с ответом в отдельном файле на каждого владельца
    /// </summary>
    public partial class UniversalQueryProcessorPersonSeparateWinForm : AbstractWinForm
    {
        /// <summary>
        /// Created in the constructor, and the source of the initial control values.
        /// </summary>
        private readonly UniversalQueryProcessorPersonSeparateViewModel _viewModel;

        public UniversalQueryProcessorPersonSeparateWinForm()
        {
            InitializeComponent();
            _viewModel = new UniversalQueryProcessorPersonSeparateViewModel(this);
            _viewModel.personExcelProvider.rowReadedEvent += ShowProgress;
            teAnswerDirectory.Text = _viewModel.AnswerDirectory;
            // Reads the nullable EndDate through Value, so the view model must already hold a date
            // at this point.
            deEndDate.Value = _viewModel.EndDate.Value;
            cbFindOnlyNotArchiveCars.Checked = _viewModel.FindOnlyNotArchiveCars;
            cbIsGenerateFileForAllPersons.Checked = _viewModel.IsGenerateFileForAllPersons;
        }

        /// <summary>
        /// Модель представления формы
        /// </summary>
        public UniversalQueryProcessorPersonSeparateViewModel ViewModel
        {
            get { return _viewModel; }
        }

        private void ShowProgress(int current, int count)
        {
            // The maximum only grows here, taking the largest of the old maximum, count and
            // current. For example, an old maximum of 100 with count 50 and current 60 stays 100.
            progressBar.Maximum = Math.Max(Math.Max(progressBar.Maximum, count), current);
            progressBar.Value = current;
            progressBar.Refresh();
        }

        private void btnQueryFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Книги Excel (*.xlsx)|*.xlsx|Все файлы (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    teQueryFile.Text = dialog.FileName;
                    _viewModel.QueryFile = dialog.FileName;
                }
            }
        }

        private void btnAnswerDirectory_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path currently typed in the text box.
            using (var dialog = new FolderBrowserDialog { SelectedPath = teAnswerDirectory.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the text box changes. The view model receives the directory when Start
                    // is pressed.
                    teAnswerDirectory.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Every setting is copied before the directory check, so the check and the query see
            // the current control values.
            _viewModel.AnswerDirectory = teAnswerDirectory.Text;
            _viewModel.EndDate = deEndDate.Value;
            _viewModel.FindOnlyNotArchiveCars = cbFindOnlyNotArchiveCars.Checked;
            _viewModel.IsGenerateFileForAllPersons = cbIsGenerateFileForAllPersons.Checked;
            _viewModel.IsFindByBirthdate = cbIsFindByBirthdate.Checked;
            _viewModel.AllInspectorates = cbAllInspectorates.Checked;
            // A null directory ends the click before the wait cursor is set or the query starts.
            if (_viewModel.TryGetAnswerDirectory() == null)
            {
                return;
            }
            // The finally block restores the cursor even if the query throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                _viewModel.BeginUniversalControl();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
