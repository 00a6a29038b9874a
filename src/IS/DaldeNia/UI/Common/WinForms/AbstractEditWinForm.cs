using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Базовая карточка записи типа T: открывается модально в заданном режиме и закрывается, когда модель закончит работу
    /// </summary>
    public class AbstractEditWinForm<T> : AbstractWinForm, IExecutableForm<T>, IEditView
        where T : class
    {
        private IAbstractEditViewModel<T> _viewModel;
        private T _result;

        public AbstractEditWinForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Модель представления открытой карточки
        /// </summary>
        public IAbstractEditViewModel<T> ViewModel
        {
            get
            {
                return _viewModel;
            }
        }

        /// <summary>
        /// Создаёт модель представления карточки и связывает с ней элементы формы
        /// </summary>
        protected virtual IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties)
        {
            return null;
        }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            _viewModel = CreateEditViewModel(executeType, item, properties);
            _viewModel.ExecutionFinished += OnExecutionFinished;
            try
            {
                ShowDialog(MdiManager.MainForm);
            }
            finally
            {
                _viewModel.Dispose();
                Dispose();
            }
            afterExecuteAction?.Invoke(_result);
        }

        private void OnExecutionFinished(T item)
        {
            _result = item;
            DialogResult = item == null ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Спрашивает подтверждение удаления записи
        /// </summary>
        public bool DeleteMessage()
        {
            return System.Windows.Forms.MessageBox.Show("Удалить выбранную запись?", "Удаление", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;
        }
    }
}
