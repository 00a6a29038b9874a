using System;
using System.ComponentModel;
using System.Linq.Expressions;
using DependencyObject = System.Windows.DependencyObject;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовая модель представления: единица работы с базой данных и уведомления об изменении свойств
    /// </summary>
    public abstract class AbstractViewModel : DependencyObject, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Единица работы модели представления
        /// </summary>
        protected UnitOfWork _context;

        /// <summary>
        /// Модель представления со своей единицей работы только для чтения
        /// </summary>
        protected AbstractViewModel()
            : this(new UnitOfWork())
        {
        }

        protected AbstractViewModel(UnitOfWork context)
        {
            _context = context;
        }

        /// <summary>
        /// Изменение значения свойства
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Объект доступа к данным над единицей работы модели
        /// </summary>
        public TDAO GetDAO<TDAO>()
        {
            return (TDAO)Activator.CreateInstance(typeof(TDAO), _context);
        }

        /// <summary>
        /// Имя свойства (через точку для вложенных) из выражения x => x.Свойство
        /// </summary>
        public static string GetPropertyName<TSource>(Expression<Func<TSource, object>> expression)
        {
            return GetMemberPath(expression.Body);
        }

        /// <summary>
        /// Сообщает об изменении свойства
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Сообщает об изменении свойства из выражения () => Свойство
        /// </summary>
        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> expression)
        {
            OnPropertyChanged(GetMemberPath(expression.Body));
        }

        /// <summary>
        /// Путь к свойству в теле выражения
        /// </summary>
        protected static string GetMemberPath(Expression body)
        {
            var unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Выражение должно указывать на свойство");
            }
            var parent = member.Expression as MemberExpression;
            return parent == null ? member.Member.Name : GetMemberPath(parent) + "." + member.Member.Name;
        }

        public virtual void Dispose()
        {
            _context.Dispose();
        }
    }
}
