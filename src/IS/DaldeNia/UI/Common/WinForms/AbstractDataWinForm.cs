/*
 * Runs a list form of records of type T in one of two ways: as a modal dialog that passes the
 * chosen record or records to a callback, or as a window handed to MdiManager.Show. Each Execute
 * overload builds the view model through the overridable CreateDataViewModel and disposes it when
 * the form closes. It also subscribes to the view model's finish events, which store the choice
 * and close the form. ShowDialog blocks until that Close, so a callback runs only after the form
 * is disposed, and only for a non-null choice.
 */
using System;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Базовый список записей типа T: для выбора (или с действием после выбора) открывается модально, иначе - окном главной формы
    /// </summary>
    public class AbstractDataWinForm<T> : AbstractWinForm, IExecutableDataForm<T>
        where T : class
    {
        /// <summary>
        /// Set anew by every Execute call; ViewModel returns null until the first one.
        /// </summary>
        private IAbstractDataViewModel<T> _viewModel;
        /// <summary>
        /// Choice of the single-select Execute; it stays null when the dialog closes without a
        /// choice, and then the callback is skipped.
        /// </summary>
        private T _result;

        /// <summary>
        /// Модель представления открытого списка
        /// </summary>
        public IAbstractDataViewModel<T> ViewModel
        {
            get
            {
                return _viewModel;
            }
        }

        /// <summary>
        /// Создаёт модель представления списка и связывает с ней элементы формы
        /// </summary>
        protected virtual IAbstractDataViewModel<T> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return null;
        }

        /// <summary>
        /// A single item from ExecutionFinished is wrapped in a one-element list. A null item or a
        /// null list leaves result null, so afterExecuteActionList is not called.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteActionList, object[] properties, bool isMultiSelect)
        {
            System.Collections.Generic.List<T> result = null;
            _viewModel = CreateDataViewModel(executeType, properties);
            FormClosed += (sender, e) => _viewModel.Dispose();
            _viewModel.ExecutionFinished += item =>
            {
                result = item == null ? null : new System.Collections.Generic.List<T> { item };
                Close();
            };
            _viewModel.ExecutionListFinished += items =>
            {
                result = items;
                Close();
            };
            // A modal form is not disposed when it closes, hence the explicit Dispose before the
            // callback runs.
            ShowDialog(MdiManager.MainForm);
            Dispose();
            if (result != null)
            {
                afterExecuteActionList?.Invoke(result);
            }
        }

        /// <summary>
        /// A callback forces Select unless SelectWithCreate was asked for, so Open plus a callback
        /// becomes a modal Select. Only Select, SelectWithCreate and SingleChoice run modally, so
        /// the MdiManager path is reached only when no callback was given.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            if (afterExecuteAction != null && executeType != DataFormExecuteType.SelectWithCreate)
            {
                executeType = DataFormExecuteType.Select;
            }
            _viewModel = CreateDataViewModel(executeType, properties);
            FormClosed += (sender, e) => _viewModel.Dispose();
            if (executeType == DataFormExecuteType.Select || executeType == DataFormExecuteType.SelectWithCreate || executeType == DataFormExecuteType.SingleChoice)
            {
                _viewModel.ExecutionFinished += item =>
                {
                    _result = item;
                    Close();
                };
                ShowDialog(MdiManager.MainForm);
                Dispose();
                if (_result != null)
                {
                    afterExecuteAction?.Invoke(_result);
                }
            }
            else
            {
                MdiManager.Show(this);
            }
        }
    

        /// <summary>
        /// Открывает список; afterClosedAction вызывается при закрытии формы
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, Action afterClosedAction)
        {
            // Attached before the delegated Execute adds its own FormClosed handler, so
            // afterClosedAction runs before the view model is disposed, on both the modal and the
            // MdiManager path.
            FormClosed += (sender, e) => afterClosedAction?.Invoke();
            Execute(executeType, afterExecuteAction);
        }
    }
}
