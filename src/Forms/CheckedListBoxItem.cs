/*
 * Wraps one role as a checkable row in an inspector's role list. Checking or unchecking the row
 * adds or deletes inspector-role links through a data-access object bound to a shared unit of
 * work. Roles form a hierarchy reached through ChildRole and ParentRole, and GetAllConnectedItems
 * walks it with a depth limit. Both the IsChecked getter and setter use that walk, so a role
 * counts as checked when it or any ancestor is assigned. Checking refuses to mix regional and
 * district roles on one inspector, and RoleComparer supplies an ordering by role name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

using IS.DaldeNia.Platform.Core.Data;

using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    /// Элемент для CheckedListBox c наименованиями ролей
    /// </summary>
    public class CheckedListBoxItem : AbstractViewModel
    {
        /// <summary>
        /// Создать объект
        /// </summary>
        /// <param name="model">Модель</param>
        /// <param name="role">Роль</param>
        /// <param name="parentContext">Контекст</param>
        public CheckedListBoxItem(Inspector model, Role role, UnitOfWork parentContext, IEditView view, InspectorEditViewModel viewModel)
        {
            _model = model;
            _viewModel = viewModel;
            Role = role;
            _parentContext = parentContext;
            _view = view;
            _roles = GetAllConnectedItems(role, r => r.ChildRole);
        }

        /// <summary>
        /// Инспекция регистрации
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Роль
        /// </summary>
        public Role Role
        {
            get
            {
                return _role;
            }
            set
            {
                _role = value;
                OnPropertyChanged(() => Role);
            }
        }

        /// <summary>
        /// Находит все связанные элементы
        /// </summary>
        /// <typeparam name="T">Тип связи</typeparam>
        /// <param name="item">Базовый объект (для которого ищём)</param>
        /// <param name="selector">Селектор (к примеру r => r.ChildRole или r => r.ParentRole)</param>
        /// <param name="maxSteps">Максимальное количество итераций (выходим из бесконечной рекурсии)</param>
        /// <param name="isMain">Для какого типа роли используем (если не определены - берем по item.IsMain)</param>
        /// <returns>Коллекция найденных связанных объектов данного и всех предыдущих клонов</returns>
        public static ICollection<Role> GetAllConnectedItems(Role item, Func<Role, ICollection<Role>> selector, int maxSteps = 10, bool? isMain = null)
        {
            // Starts empty so that an exhausted step budget returns an empty collection rather
            // than null.
            ICollection<Role> result = new List<Role>();

            if (maxSteps <= 0)
            {
                return result;
            }
            // Each recursion level uses one step. With maxSteps 1 only direct neighbours are
            // collected, because the nested calls receive 0 and return empty; the default of 10
            // allows ten levels.
            maxSteps--;

            // Direct neighbours are kept unless they are the item itself or carry an IsMain that
            // differs from the requested kind. Roles with no IsMain value pass for either kind.
            result =
                selector(item)
                .Where(x => x != item && (!x.IsMain.HasValue || x.IsMain == (isMain.HasValue ? isMain : item.IsMain)))
                .ToList();

            // Recursion descends into every neighbour, filtered or not, and fixes the kind as
            // isMain ?? item.IsMain. Deeper levels are therefore filtered against the starting
            // role's kind, not their own parent's.
            selector(item).ToList().ForEach(x => GetAllConnectedItems(x, selector, maxSteps, isMain ?? item.IsMain).ToList().ForEach(l => result.Add(l)));

            // Distinct drops roles reached along more than one path.
            return result.Distinct().ToList();
        }

        /// <summary>
        /// Признак устанновки в CheckedListBox - отмечен ли элемент или нет
        /// </summary>
        public bool IsChecked
        {
            get
            {
                // An inspector with no role collection has nothing checked.
                if (_model.InspectorRole == null)
                {
                    return false;
                }
                // A role also shows as checked when it lies below any assigned role in the
                // ChildRole hierarchy, so assigning a parent checks all its descendants.
                var checkAsNewModel = _model.InspectorRole.Any(x => GetAllConnectedItems(x.Role, r => r.ChildRole).Any(y => y.Id == Role.Id));
                var checkAsInDbModel = _model.InspectorRole.Any(x => x.Role.Id == Role.Id);
                return checkAsNewModel || checkAsInDbModel;
            }
            set
            {
                if (value) //устанавливаем
                {
                    // The inspectorate requirement applies only while a login is present. On
                    // refusal the setter returns before the change notification.
                    if (Inspectorate == null && !string.IsNullOrEmpty(Platform.DAL.Common.Current.Login))
                    {
                        _view.ShowMessage("Не выбрана инспекция.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    InspectorRole item = null;

                    // Runs before the validation below, so other rows are refreshed even if this
                    // check is then refused.
                    _viewModel.Model_PropertyChanged(null, null); //обновим IsChecked в других моделях
                    
                    if (Role.IsMain.HasValue && Role.IsMain.Value)//область
                    {
                        // Refused when any assigned role, or any role below one, is a district
                        // role (IsMain false).
                        if ((_model.InspectorRole != null && _model.InspectorRole.Any(x => x.Role.IsMain == false || GetAllConnectedItems(x.Role, r => r.ChildRole).Any(y => y.IsMain == false))))
                        {
                            //попытка задать роль "Область", а у инспектора есть права районного
                            _view.ShowMessage("Данная роль доступна для областного инспектора, а у этого пользователя уже есть права районного!", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    if (Role.IsMain.HasValue && !Role.IsMain.Value)//район
                    {
                        // Mirrors the regional rule: refused when any assigned role or its
                        // descendants is regional (IsMain true). A role with no IsMain value skips
                        // both rules.
                        if ((_model.InspectorRole != null && _model.InspectorRole.Any(x => x.Role.IsMain == true || GetAllConnectedItems(x.Role, r => r.ChildRole).Any(y => y.IsMain == true))))
                        {
                            //попытка задать роль "Район", а у инспектора есть права областного
                            _view.ShowMessage("Данная роль доступна для районного инспектора, а у этого пользователя уже есть права областного!", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    item = new InspectorRole(Role.Id, _model, Role);

                    if (item != null)
                    {
                        InspectorRoleDAO dao = new InspectorRoleDAO(_parentContext);
                        dao.Add(item);

                        // Descendant roles not yet linked to the inspector get their own links,
                        // each created with the checked role's Id as the first argument.
                        GetAllConnectedItems(Role, r => r.ChildRole).ToList().FindAll(x => _model.InspectorRole.ToList().Any(y => y.Role.Id == x.Id) == false).ForEach(child =>
                            {
                                dao.Add(new InspectorRole(Role.Id, _model, child));
                            });
                    }
                }
                else //удаляем
                {
                    if (_model.InspectorRole != null)
                    {
                        InspectorRoleDAO dao = new InspectorRoleDAO(_parentContext);
                        // Ancestors are removed together with the role itself, because the getter
                        // would otherwise still report it as checked through an assigned parent.
                        var rolesToRemove = GetAllConnectedItems(Role, r => r.ParentRole);
                        rolesToRemove.Add(Role);
                        var item2 = _model.InspectorRole.ToList().FindAll(x => rolesToRemove.Contains(x.Role));
                        item2.ForEach(inspRole => dao.DeleteFromLocal(inspRole));
                    }
                }
                // Reached only when no warning path returned early.
                OnPropertyChanged(() => IsChecked);
            }
        }

        /// <summary>
        /// Модель
        /// </summary>
        private Inspector _model;

        /// <summary>
        /// Модель представления (для обновления IsChecked в других represenation)
        /// </summary>
        InspectorEditViewModel _viewModel;

        /// <summary>
        /// Unit of work passed in by the owner; every DAO created in the setter operates on it.
        /// </summary>
        private UnitOfWork _parentContext;

        /// <summary>
        /// Shows the warnings when a check is refused.
        /// </summary>
        private IEditView _view;

        private ICollection<Role> _roles;
        private Role _role;
    }

    /// <summary>
    /// Orders roles by name in three stages, each applied only when the earlier ones tie.
    /// </summary>
    public class RoleComparer : IComparer<Role>
    {
        public int Compare(Role x, Role y)
        {


            // Stage one: names containing Изменение or Просмотр sort after names containing
            // neither.
            int first = x.Name.Contains("Изменение") || x.Name.Contains("Просмотр") ? 1 : 0;
            first = first.CompareTo(y.Name.Contains("Изменение") || y.Name.Contains("Просмотр") ? 1 : 0);
            if(first != 0)
            {
                return first;
            }

            // Stage two: a name and its _Область variant with the same base, after _Изменение and
            // _Просмотр are removed, sort the plain one first. For "X" against "X_Область" this
            // returns -1.
            if (y.Name.Contains("_Область")
                && x.Name.Contains("_Область") == false
                && y.Name.Replace("_Область", String.Empty).Replace("_Изменение", String.Empty).Replace("_Просмотр", String.Empty) == x.Name.Replace("_Изменение", String.Empty).Replace("_Просмотр", String.Empty))
            {
                return -1;
            }
            if (x.Name.Contains("_Область")
                && y.Name.Contains("_Область") == false
                && x.Name.Replace("_Область", String.Empty).Replace("_Изменение", String.Empty).Replace("_Просмотр", String.Empty) == y.Name.Replace("_Изменение", String.Empty).Replace("_Просмотр", String.Empty))
            {
                return 1;
            }
            // Otherwise falls back to the culture-sensitive string comparison.
            return x.Name.CompareTo(y.Name);
        }
    }
}
