using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels.Administration;

namespace IS.DaldeNia.UI.NSI.WinForms.Administration
{
    /// <summary>
    /// Выбор учебного заведения для привязки к пользователю (properties[0] - ключ пользователя); открывается модально
    /// </summary>
    public partial class SelectExamClientDataWinForm : AbstractDataWinForm<Exam_ExamClient>, IDataView<Exam_ExamClient>, IExecutableDataForm<Exam_ExamClient>
    {
        private SelectExamClientDataViewModel _viewModel;

        public SelectExamClientDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Учебные заведения не редактируются здесь
        /// </summary>
        public IExecutableForm<Exam_ExamClient> EditForm
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Показывает список модально; двойной щелчок привязывает учебное заведение и закрывает форму
        /// </summary>
        public new void Execute(DataFormExecuteType executeType, AfterExecuteAction<Exam_ExamClient> afterExecuteAction = null, params object[] properties)
        {
            _viewModel = new SelectExamClientDataViewModel(executeType, this, Convert.ToInt64(properties[0]));
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            try
            {
                ShowDialog(MdiManager.MainForm);
            }
            finally
            {
                _viewModel.Dispose();
                Dispose();
            }
        }
    }
}
