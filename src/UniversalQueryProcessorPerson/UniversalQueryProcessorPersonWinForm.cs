/*
 * Lets the user pick an Excel query file and search options, then runs the owner query of the kind
 * passed to the constructor. The constructor creates the view model and subscribes to its Excel
 * provider's row event so the progress bar follows reading. When the kind is the CYNODOR one, the
 * constructor changes the title and hides two checkboxes, and Start calls the CYNODOR variant. The
 * checkbox handlers write to the view model as soon as a box changes, and the file dialog writes
 * the chosen path.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.ViewModel;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson
{
    /// <summary>
    /// Универсальный запрос по владельцам (сводный ответ): файл запроса, параметры поиска, запуск
    /// </summary>
    public partial class UniversalQueryProcessorPersonWinForm : AbstractWinForm
    {
        /// <summary>
        /// Holds the query settings and runs the query. It is created once in the constructor.
        /// </summary>
        private readonly UniversalQueryProcessorPersonViewModel _viewModel;
        /// <summary>
        /// Kept so that Start takes the same branch the constructor used to set up the controls.
        /// </summary>
        private readonly TypeUniversalQuery _typeQuery;

        public UniversalQueryProcessorPersonWinForm(TypeUniversalQuery typeQuery)
        {
            InitializeComponent();
            _typeQuery = typeQuery;
            _viewModel = new UniversalQueryProcessorPersonViewModel(this, typeQuery);
            // Each row-read event from the view model's provider redraws the progress bar through
            // ShowProgress.
            _viewModel.personExcelProvider.rowReadedEvent += ShowProgress;
            // For the CYNODOR kind the two hidden checkboxes can no longer be changed, so their
            // view-model values keep whatever the view model set.
            if (typeQuery == TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR)
            {
                Text = "Универсальный запрос по владельцам из ФССП";
                cbIsFindByBirthdate.Visible = false;
                cbAllInspectorates.Visible = false;
            }
            // The answer folder is shown once here, and this form never reads it back.
            teAnswerFolder.Text = _viewModel.AnswerFolder;
        }

        /// <summary>
        /// Модель представления формы
        /// </summary>
        public UniversalQueryProcessorPersonViewModel ViewModel
        {
            get { return _viewModel; }
        }

        private void ShowProgress(int current, int count)
        {
            // The maximum is raised to at least current and at least 1, so assigning Value never
            // exceeds it. For example, count 0 and current 3 give a maximum of 3, and count 0 and
            // current 0 give 1.
            progressBar.Maximum = Math.Max(Math.Max(count, current), 1);
            progressBar.Value = current;
            // Repaints now instead of waiting for the message loop.
            progressBar.Refresh();
        }

        private void btnQueryFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Книги Excel (*.xlsx)|*.xlsx|Все файлы (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    teQueryFile.Text = dialog.FileName;
                    // Only an OK result changes the path. Cancel keeps the previous file.
                    _viewModel.QueryFile = dialog.FileName;
                }
            }
        }

        private void cbIsFindByBirthdate_CheckedChanged(object sender, EventArgs e)
        {
            _viewModel.IsFindByBirthdate = cbIsFindByBirthdate.Checked;
        }

        private void cbAllInspectorates_CheckedChanged(object sender, EventArgs e)
        {
            _viewModel.AllInspectorates = cbAllInspectorates.Checked;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The finally block restores the default cursor whether the query returns or throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                if (_typeQuery == TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR)
                {
                    _viewModel.BeginUniversalControlFromCYNODOR();
                }
                else
                {
                    _viewModel.BeginUniversalControl();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
