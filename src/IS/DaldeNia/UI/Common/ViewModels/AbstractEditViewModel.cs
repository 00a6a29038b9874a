using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовая модель представления карточки записи типа T: загрузка записи по режиму, сохранение и отмена
    /// </summary>
    public abstract class AbstractEditViewModel<T, TDAO, TView> : AbstractViewModel, IAbstractEditViewModel<T>
        where T : DomainObject
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        /// <summary>
        /// Представление карточки
        /// </summary>
        protected TView _view;

        /// <summary>
        /// Режим карточки
        /// </summary>
        protected ExecuteType _executeType;

        /// <summary>
        /// Модель без записи для изменения: вид создаёт сам наследник
        /// </summary>
        protected AbstractEditViewModel()
            : base(new UnitOfWork(false))
        {
            Client = GetDAO<TDAO>();
            OkCommand = new MyCommand(SaveAndExit);
            CancelCommand = new MyCommand(Cancel);
        }

        protected AbstractEditViewModel(ExecuteType executeType, T item, TView view)
            : base(new UnitOfWork(false))
        {
            _executeType = executeType;
            _view = view;
            Client = GetDAO<TDAO>();
            if (executeType == ExecuteType.Create || executeType == ExecuteType.AddingForACopy || executeType == ExecuteType.Registration || executeType == ExecuteType.RegistrationDuplicateData || executeType == ExecuteType.CreateByExternal)
            {
                Model = executeType == ExecuteType.Create && item != null ? item : Activator.CreateInstance<T>();
                GetDAO<TDAO>().Add(Model);
            }
            else if (item != null && (executeType == ExecuteType.NewVersion || executeType == ExecuteType.EditVersion || executeType == ExecuteType.TransferFromKUM || executeType == ExecuteType.DublicateRegistration))
            {
                Model = GetNewVersion(item);
                GetDAO<TDAO>().Add(Model);
            }
            else
            {
                if (item != null)
                {
                    ReloadAndFill(item);
                }
            }
            OkCommand = new MyCommand(SaveAndExit, !IsReadOnly);
            CancelCommand = new MyCommand(Cancel);
            LoadData();
        }

        /// <summary>
        /// Работа карточки закончена: запись сохранена или (null) отменена
        /// </summary>
        public event AfterExecuteAction<T> ExecutionFinished;

        /// <summary>
        /// Объект доступа к записям карточки
        /// </summary>
        protected TDAO Client { get; private set; }

        /// <summary>
        /// Редактируемая запись
        /// </summary>
        public T Model
        {
            get
            {
                return _model;
            }
            protected set
            {
                _model = value;
            }
        }

        /// <summary>
        /// Редактируемая запись (поле, чтобы передавать её по ссылке)
        /// </summary>
        protected T _model;

        /// <summary>
        /// Режим карточки
        /// </summary>
        public ExecuteType ExecuteType
        {
            get
            {
                return _executeType;
            }
        }

        /// <summary>
        /// Карточка открыта только для просмотра
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _executeType == ExecuteType.Show || _executeType == ExecuteType.View || _executeType == ExecuteType.Info || _executeType == ExecuteType.Read;
            }
        }

        /// <summary>
        /// Сохраняет запись, не закрывая карточку
        /// </summary>
        protected void Save()
        {
            Save(false);
        }

        /// <summary>
        /// Сохранить и закрыть
        /// </summary>
        public virtual ICommand OkCommand { get; private set; }

        /// <summary>
        /// Закрыть без сохранения
        /// </summary>
        public virtual ICommand CancelCommand { get; private set; }

        /// <summary>
        /// Показывать кнопки сохранения и отмены
        /// </summary>
        public bool IsShowButtons { get; set; }

        /// <summary>
        /// Новая версия записи item (для новой версии, переноса и повторной регистрации); по умолчанию сама запись
        /// </summary>
        protected virtual T GetNewVersion(T item)
        {
            return item;
        }


        /// <summary>
        /// Сохранить, не закрывая карточку
        /// </summary>
        public virtual ICommand SaveCommand
        {
            get { return new RelayCommand(Save); }
        }

        /// <summary>
        /// Проверка записи включена явно (для сохранения части карточки)
        /// </summary>
        protected bool UseExplicitValidation { get; set; }

        /// <summary>
        /// Имя свойства записи из выражения x => x.Свойство
        /// </summary>
        protected string GetPropertyName<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return GetMemberPath(expression.Body);
        }

        /// <summary>
        /// Загружает запись item из базы (или берёт её саму, если в базе её нет) в Model
        /// </summary>
        protected virtual void ReloadAndFill(T item)
        {
            Model = GetDAO<TDAO>().GetById(item.Id) ?? item;
        }

        /// <summary>
        /// Загрузка данных карточки (списков выбора); вызывается после загрузки записи
        /// </summary>
        protected virtual void LoadData()
        {
        }

        /// <summary>
        /// Проверка записи перед сохранением
        /// </summary>
        protected virtual bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Сообщает о непройденной проверке; showSuccess - сообщать и об успешной
        /// </summary>
        protected void HandleValidateResult(ValidateResult result, bool showSuccess)
        {
            if (!result.IsValidate)
            {
                System.Windows.Forms.MessageBox.Show(result.Message, "Проверка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else if (showSuccess)
            {
                System.Windows.Forms.MessageBox.Show("Проверка пройдена.", "Проверка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Проверки записи, общие для учёта машин; по умолчанию запись верна
        /// </summary>
        protected virtual bool IsValidateUSMT()
        {
            return true;
        }

        /// <summary>
        /// Записывает изменения в базу данных; ошибка базы данных приходит как ApplicationException
        /// </summary>
        protected virtual void SaveChanges()
        {
            try
            {
                _context.SaveChanges();
            }
            catch (Exception exception)
            {
                throw new ApplicationException(ExceptionHelper.GetFullMessage(exception), exception);
            }
        }

        /// <summary>
        /// Проверяет и сохраняет запись; exit - закрыть карточку после сохранения
        /// </summary>
        protected virtual bool Save(bool exit)
        {
            if (!IsValidate())
            {
                return false;
            }
            SaveChanges();
            if (exit)
            {
                RaiseExecutionFinishedEvent(Model);
            }
            return true;
        }

        /// <summary>
        /// Сохранить и закрыть
        /// </summary>
        protected virtual void SaveAndExit()
        {
            Save(true);
        }

        /// <summary>
        /// Закрыть без сохранения
        /// </summary>
        protected virtual void Cancel()
        {
            RaiseExecutionFinishedEvent(null);
        }

        /// <summary>
        /// Показывает первую ошибку проверки сущности
        /// </summary>
        protected void ShowErrors(DbEntityValidationResult result, object entity)
        {
            var error = result.ValidationErrors.First();
            _view.ShowMessage(error.ErrorMessage, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Сообщает карточке, что работа закончена
        /// </summary>
        protected void RaiseExecutionFinishedEvent(T item)
        {
            ExecutionFinished?.Invoke(item);
        }
    }
}
