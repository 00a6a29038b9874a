using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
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
        protected string EditCaption { get; } = "Изменить";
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

        /// <summary>
        /// Модель списка, которая сама строит панель и загружает записи после разбора параметров
        /// </summary>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view, object[] properties)
            : base(new UnitOfWork(false))
        {
            Initialize(executeType, view);
        }

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(new UnitOfWork(false))
        {
            Initialize(executeType, view);
            RefreshCollection();
        }

        private void Initialize(DataFormExecuteType executeType, TView view)
        {
            _executeType = executeType;
            _view = view;
            Client = GetDAO<TDAO>();
            CreateDataCollection();
            Bars = new ObservableCollection<BarModel>();
            AddCommand = CreateAddCommand(Add, true);
            EditCommand = CreateEditCommand(() => WithSelected(EditWithCheck), true);
            DeleteCommand = CreateDeleteCommand(() => WithSelected(AskAndDeleteWithCheck), true);
            ShowCommand = new MyCommand(() => WithSelected(Show)) { Caption = ShowCaption };
            RefreshCommand = new MyCommand(Refresh) { Caption = RefreshCaption };
        }

        /// <summary>
        /// Список, открытый для правки записей
        /// </summary>
        protected AbstractDataViewModel(TView view)
            : this(DataFormExecuteType.Open, view)
        {
        }

        /// <summary>
        /// Создаёт пустой список записей
        /// </summary>
        protected virtual void CreateDataCollection()
        {
            DataCollection = new RangeListCollectionView(new List<T>());
        }

        /// <summary>
        /// Список изменил запись, которую показывает родительский список
        /// </summary>
        public event EventHandler RefreshParent;

        /// <summary>
        /// Сообщает родительскому списку об изменении записи
        /// </summary>
        protected void OnRefreshParent()
        {
            RefreshParent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Выбрать запись (в режиме выбора)
        /// </summary>
        public ICommand SelectCommand
        {
            get { return new RelayCommand(Select); }
        }

        /// <summary>
        /// Закрыть без выбора
        /// </summary>
        public ICommand CancelCommand
        {
            get { return new RelayCommand(() => RaiseExecutionFinishedEvent(null)); }
        }

        /// <summary>
        /// Сообщает, что выбор закончен (null - без выбора)
        /// </summary>
        protected void RaiseExecutionFinishedEvent(T item)
        {
            ExecutionFinished?.Invoke(item);
        }

        /// <summary>
        /// Выбор записи закончен
        /// </summary>
        public event AfterExecuteAction<T> ExecutionFinished;

        /// <summary>
        /// Выбор нескольких записей закончен
        /// </summary>
        public event Action<List<T>> ExecutionListFinished;

        /// <summary>
        /// Сообщает о выбранных записях
        /// </summary>
        protected void RaiseExecutuionFinishedEventList(List<T> items)
        {
            ExecutionListFinished?.Invoke(items);
        }

        /// <summary>
        /// Переносит в target значения из параметров вида "имя свойства - значение"
        /// </summary>
        protected void LoadProperties(object[] properties, object target)
        {
            if (properties == null)
            {
                return;
            }
            foreach (var pair in properties.OfType<KeyValuePair<string, object>>())
            {
                var property = target.GetType().GetProperty(pair.Key);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(target, pair.Value);
                }
            }
        }

        /// <summary>
        /// Можно ли изменять запись; по умолчанию можно
        /// </summary>
        protected virtual bool CheckCanEdit(DomainObject operation)
        {
            return true;
        }

        /// <summary>
        /// Объект доступа к данным списка
        /// </summary>
        protected virtual TDAO Client { get; private set; }

        /// <summary>
        /// Записи списка
        /// </summary>
        public RangeListCollectionView DataCollection { get; protected set; }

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
        /// Панели инструментов для представления: строятся при первом обращении, когда конструктор наследника уже отработал
        /// </summary>
        ObservableCollection<BarModel> IAbstractDataViewModel.Bars
        {
            get
            {
                if (Bars.Count == 0)
                {
                    CreateToolBar();
                    ChangeToolbarVisibility();
                }
                return Bars;
            }
        }

        /// <summary>
        /// Выбранная запись
        /// </summary>
        public virtual T SelectedItem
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
        protected virtual object[] EditFormProperties { get; set; }

        public MyCommand AddCommand { get; private set; }

        public MyCommand EditCommand { get; private set; }

        public MyCommand DeleteCommand { get; private set; }

        public MyCommand ShowCommand { get; private set; }

        public MyCommand RefreshCommand { get; private set; }

        /// <summary>
        /// Список открыт для правки записей (не для просмотра и не для выбора)
        /// </summary>
        protected bool IsEditing
        {
            get
            {
                return _isEditing ?? (_executeType != DataFormExecuteType.View && _executeType != DataFormExecuteType.ViewReferenceBook && _executeType != DataFormExecuteType.Read && !IsSelectMode);
            }
            set
            {
                _isEditing = value;
            }
        }

        private bool? _isEditing;

        /// <summary>
        /// Панели инструментов построены заново
        /// </summary>
        public event EventHandler ToolbarCreated;

        /// <summary>
        /// Список перечитан
        /// </summary>
        public event EventHandler CollectionRefreshed;

        /// <summary>
        /// Сообщает, что панели инструментов построены заново
        /// </summary>
        protected void OnToolbarCreated()
        {
            ToolbarCreated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Сообщает, что список перечитан
        /// </summary>
        protected void OnCollectionRefreshed()
        {
            CollectionRefreshed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Показывает или скрывает команды по режиму списка
        /// </summary>
        protected virtual void ChangeToolbarVisibility()
        {
        }

        /// <summary>
        /// Список только для просмотра
        /// </summary>
        public bool IsReadOnly { get; protected set; }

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
            return new MyCommand(action, UserHasRights("IN")) { Caption = withCaption ? AddCaption : null, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png") };
        }

        protected virtual MyCommand CreateEditCommand(Action action, bool withCaption = true)
        {
            return new MyCommand(action, UserHasRights("UP")) { Caption = withCaption ? EditCaption : null, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png") };
        }

        protected virtual MyCommand CreateDeleteCommand(Action action, bool withCaption = true)
        {
            return new MyCommand(action, UserHasRights("DL")) { Caption = withCaption ? DeleteCaption : null, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png") };
        }

        protected virtual MyCommand CreateShowCommand(Action action, bool withCaption = true)
        {
            return new MyCommand(action) { Caption = withCaption ? ShowCaption : null };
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

        /// <summary>
        /// Изменение выбранной записи, если её можно менять
        /// </summary>
        protected virtual void EditWithCheck()
        {
            if (CheckCanEdit(SelectedItem as DomainObject))
            {
                Edit();
            }
        }

        /// <summary>
        /// Удаление выбранной записи с подтверждением, если её можно удалять
        /// </summary>
        protected virtual void AskAndDeleteWithCheck()
        {
            AskAndDelete();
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
        /// Перечитывает записи списка
        /// </summary>
        protected void RefreshCollection()
        {
            RefreshCollection(null);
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

        private void WithSelected(Action action)
        {
            if (SelectedItem != null)
            {
                action();
            }
        }
    }
}
