using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовая модель представления списка записей типа T: записи, выбранная запись и стандартные команды
    /// </summary>
    public abstract class AbstractDataViewModel<T, TDAO, TView> : AbstractViewModel, IAbstractDataViewModel<T>
        where T : class
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        protected const string AddCaption = "Добавить";
        protected const string EditCaption = "Изменить";
        protected const string DeleteCaption = "Удалить";
        protected const string ShowCaption = "Просмотр";
        protected const string RefreshCaption = "Обновить";

        /// <summary>
        /// Представление списка
        /// </summary>
        protected TView _view;

        /// <summary>
        /// Режим списка
        /// </summary>
        protected DataFormExecuteType _executeType;

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(new UnitOfWork())
        {
            _executeType = executeType;
            _view = view;
            Client = GetDAO<TDAO>();
            DataCollection = new RangeListCollectionView(new List<T>());
            Bars = new ObservableCollection<BarModel>();
            AddCommand = CreateAddCommand(Add, true);
            EditCommand = CreateEditCommand(EditWithCheck, true);
            DeleteCommand = CreateDeleteCommand(AskAndDeleteWithCheck, true);
            ShowCommand = new MyCommand(() => WithSelected(Show)) { Caption = ShowCaption };
            RefreshCommand = new MyCommand(Refresh) { Caption = RefreshCaption };
            CreateToolBar();
            RefreshCollection();
        }

        /// <summary>
        /// Выбор записи закончен
        /// </summary>
        public event AfterExecuteAction<T> ExecutionFinished;

        /// <summary>
        /// Объект доступа к данным списка
        /// </summary>
        protected TDAO Client { get; private set; }

        /// <summary>
        /// Записи списка
        /// </summary>
        public RangeListCollectionView DataCollection { get; private set; }

        ICollectionView IAbstractDataViewModel.DataCollection
        {
            get
            {
                return DataCollection;
            }
        }

        /// <summary>
        /// Панели инструментов
        /// </summary>
        public ObservableCollection<BarModel> Bars { get; private set; }

        /// <summary>
        /// Выбранная запись
        /// </summary>
        public T SelectedItem
        {
            get
            {
                return DataCollection.CurrentItem as T;
            }
            set
            {
                DataCollection.MoveCurrentTo(value);
            }
        }

        /// <summary>
        /// Дополнительные параметры, передаваемые карточке
        /// </summary>
        public object[] EditFormProperties { get; set; }

        public MyCommand AddCommand { get; private set; }

        public MyCommand EditCommand { get; private set; }

        public MyCommand DeleteCommand { get; private set; }

        public MyCommand ShowCommand { get; private set; }

        public MyCommand RefreshCommand { get; private set; }

        /// <summary>
        /// Список открыт для выбора записи
        /// </summary>
        protected bool IsSelectMode
        {
            get
            {
                return _executeType == DataFormExecuteType.Select || _executeType == DataFormExecuteType.SelectWithCreate || _executeType == DataFormExecuteType.SingleChoice;
            }
        }

        /// <summary>
        /// Имя свойства записи из выражения x => x.Свойство
        /// </summary>
        protected string GetPropertyName<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return GetMemberPath(expression.Body);
        }

        /// <summary>
        /// Есть ли у пользователя право на таблицу записей списка
        /// </summary>
        protected bool UserHasRights(string right)
        {
            return UserHasRights<T>(right);
        }

        /// <summary>
        /// Есть ли у пользователя право на таблицу сущностей TEntity
        /// </summary>
        protected bool UserHasRights<TEntity>(string right)
        {
            return Current.UserHasRights(_context.GetTableName<TEntity>(), right);
        }

        protected virtual MyCommand CreateAddCommand(Action action, bool withCaption)
        {
            return new MyCommand(action, UserHasRights("IN")) { Caption = withCaption ? AddCaption : null };
        }

        protected virtual MyCommand CreateEditCommand(Action action, bool withCaption)
        {
            return new MyCommand(action, UserHasRights("UP")) { Caption = withCaption ? EditCaption : null };
        }

        protected virtual MyCommand CreateDeleteCommand(Action action, bool withCaption)
        {
            return new MyCommand(action, UserHasRights("DL")) { Caption = withCaption ? DeleteCaption : null };
        }

        /// <summary>
        /// Заполняет панели инструментов; по умолчанию - добавить, изменить, удалить, просмотр, обновить
        /// </summary>
        protected virtual void CreateToolBar()
        {
            Bars.Clear();
            var bar = new BarModel();
            bar.Commands.Add(AddCommand);
            bar.Commands.Add(EditCommand);
            bar.Commands.Add(DeleteCommand);
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
            Bars.Add(bar);
        }

        protected virtual void Add()
        {
            _view.EditForm.Execute(ExecuteType.Create, null, item => RefreshCollectionById(item as DomainObject), EditFormProperties);
        }

        protected virtual void Edit()
        {
            _view.EditForm.Execute(ExecuteType.Edit, SelectedItem, item => RefreshCollectionById(item as DomainObject), EditFormProperties);
        }

        protected virtual void Show()
        {
            _view.EditForm.Execute(ExecuteType.Show, SelectedItem, null, EditFormProperties);
        }

        /// <summary>
        /// Спрашивает подтверждение и удаляет выбранную запись
        /// </summary>
        protected virtual void AskAndDelete()
        {
            if (_view.ShowMessage("Удалить выбранную запись?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                Delete();
            }
        }

        protected virtual void Delete()
        {
            Client.DeleteAndCommit(SelectedItem);
            RefreshCollection();
        }

        /// <summary>
        /// Выбор записи в режиме выбора
        /// </summary>
        protected virtual void Select()
        {
            ExecutionFinished?.Invoke(SelectedItem);
        }

        protected virtual void Refresh()
        {
            RefreshCollection(SelectedItem);
        }

        /// <summary>
        /// Двойной щелчок по строке: выбор записи или её просмотр
        /// </summary>
        public virtual void DataGridDoubleClick()
        {
            if (SelectedItem == null)
            {
                return;
            }
            if (IsSelectMode)
            {
                Select();
            }
            else
            {
                ShowCommand.Execute(null);
            }
        }

        /// <summary>
        /// Перечитывает записи списка и выбирает item
        /// </summary>
        protected virtual void RefreshCollection(T item = null)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetAll(), item);
        }

        /// <summary>
        /// Перечитывает одну запись (после её сохранения в карточке) и выбирает её
        /// </summary>
        protected virtual void RefreshCollectionById(DomainObject item)
        {
            if (item != null)
            {
                CollectionHelper.RefreshItem(DataCollection, Client.GetById(item.Id));
            }
        }

        /// <summary>
        /// Изменение выбранной записи (если она есть)
        /// </summary>
        protected virtual void EditWithCheck()
        {
            WithSelected(Edit);
        }

        /// <summary>
        /// Удаление выбранной записи (если она есть) с подтверждением
        /// </summary>
        protected virtual void AskAndDeleteWithCheck()
        {
            WithSelected(AskAndDelete);
        }

        private void WithSelected(Action action)
        {
            if (SelectedItem != null)
            {
                action();
            }
        }
    }
}
