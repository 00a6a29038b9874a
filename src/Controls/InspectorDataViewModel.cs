/*
 * Manages the list of inspector (user) records: it builds toolbar commands gated by user rights
 * and opens the inspector edit form for add, edit and view. Each of these three actions is started
 * from the command callbacks created by the base class. When the form reports a saved item, that
 * row is reloaded through the view DAO so the list shows the view entity. Deletion goes through
 * the entity DAO. If the innermost error is a SQL exception, the user may instead have a
 * "[Удален]" marker added to or removed from their login. After each change the collection is
 * reloaded for either every inspectorate or only the current one.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using ExceptionHelper = IS.DaldeNia.Platform.Common.ExceptionHelper;
using MdiManager = IS.DaldeNia.UI.Common.MdiManager;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public class InspectorDataViewModel : AbstractDataViewModel<InspectorView, InspectorViewDAO, IInspectorDataView>
    {
        public InspectorDataViewModel(DataFormExecuteType executeType, IInspectorDataView view) : base(executeType, view)
        {
        }

        #region Overrided methods

        protected override MyCommand CreateAddCommand(Action action, bool withCaption)
        {
            // Because && binds tighter than ||, the command is enabled either with the "IN" right
            // on Inspector, or when the workplace code is 0 and the login is null or empty.
            return new MyCommand(action, this.UserHasRights<Inspector>("IN") || Current.WorkplaceCode == 0 && string.IsNullOrEmpty(Current.Login))
            {
                Caption = AddCaption,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
        }

        protected override MyCommand CreateDeleteCommand(Action action, bool withCaption)
        {
            // Same enabling rule as the add command, but checked against the "DL" right.
            return new MyCommand(action, this.UserHasRights<Inspector>("DL") || Current.WorkplaceCode == 0 && string.IsNullOrEmpty(Current.Login))
            {
                Caption = DeleteCaption,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
            };
        }

        protected override MyCommand CreateEditCommand(Action action, bool withCaption)
        {
            // Same enabling rule, checked against the "UP" right.
            return new MyCommand(action, this.UserHasRights<Inspector>("UP") || Current.WorkplaceCode == 0 && string.IsNullOrEmpty(Current.Login))
            {
                Caption = EditCaption,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
            };
        }

        protected override void Add()
        {
            // Administrators may always add. An SA user may add only while the list is empty, so
            // the first user can be created. DataCollection must be a CollectionView here, or the
            // cast throws.
            if (Current.Inspector.IsAdministrator ||
                (Current.IsSA && ((CollectionView)DataCollection).Count == 0))
            {
                // Add mode passes no entity. The callback gets the saved item, or null when
                // nothing was saved, in which case the list is left as it is.
                _view.InspectorEditForm.Execute(ExecuteType.Add, null, item =>
                                                                           {
                                                                               if (item != null)
                                                                               {
                                                                                   RefreshCollection(GetDAO<InspectorViewDAO>().GetById(item.Id));
                                                                               }
                                                                           });
            }
            else
                _view.ShowMessage("Только администраторы могут изменять и просматривать справочник пользователей!", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        protected override void Edit()
        {
            // Logins containing "[ESIA]" are refused before the administrator check, so even
            // administrators cannot edit them. SelectedItem must not be null here.
            if (!SelectedItem.Login.Contains("[ESIA]"))
            {
                if (Current.Inspector.IsAdministrator)
                {
                    // Edit loads the full InspectorDAO entity for the form, while the refresh
                    // afterwards reads the lighter view row by the same Id.
                    _view.InspectorEditForm.Execute(ExecuteType.Edit, GetDAO<InspectorDAO>().GetById(SelectedItem.Id), item =>
                                                                                                         {
                                                                                                             if (item != null)
                                                                                                             {
                                                                                                                 RefreshCollection(GetDAO<InspectorViewDAO>().GetById(item.Id));
                                                                                                             }
                                                                                                         });
                } 
            else 
                    _view.ShowMessage("Только администраторы могут изменять и просматривать справочник пользователей!", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
                _view.ShowMessage("Нельзя изменять пользователей из ЕСИА!", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        protected override void Show()
        {
            // Precedence makes this either an administrator on the main workplace, or any user
            // opening their own record. In every other case nothing happens and no message is
            // shown.
            if (Current.IsMain && Current.Inspector.IsAdministrator 
                || SelectedItem.Id == Current.Inspector.Id)
                _view.InspectorEditForm.Execute(ExecuteType.Show, GetDAO<InspectorDAO>().GetById(SelectedItem.Id), item =>
                                                                                                     {
                                                                                                         if (item != null)
                                                                                                         {
                                                                                                             RefreshCollection(GetDAO<InspectorViewDAO>().GetById(item.Id));
                                                                                                         }
                                                                                                     });
        }

        protected override void Delete()
        {
            if (Current.Inspector.IsAdministrator)
            {
                try
                {
                    // The row is deleted and committed in one call. A database refusal surfaces as
                    // an exception, which the catch block below handles.
                    GetDAO<InspectorDAO>().DeleteAndCommit(SelectedItem.Id);
                }
                catch (Exception ex)
                {
                    var level = 0;
                    var e = ex;
                    // Walks down InnerException at most 10 levels to reach the root cause. For
                    // example, a wrapper holding two nested exceptions stops at level 2, on the
                    // innermost one.
                    for (; e.InnerException != null && level < 10; e = e.InnerException, level++) { }
                    if (e is System.Data.SqlClient.SqlException)
                    {
                       
                        // The question says the user has linked records and cannot be deleted, and
                        // offers to mark them deleted instead. Only a Yes answer changes the
                        // record.
                        if (MdiManager.ShowMessage("С пользователем есть связанные записи или операции в базе, удаление невозможно. Пометить пользователя удалённым?",
                            "Ошибка", MessageBoxButton.YesNo, MessageBoxImage.Hand)==MessageBoxResult.Yes)
                          
                        {
                            // A separate unit of work loads, changes and saves the inspector. It
                            // is disposed when the using block ends.
                            using (var coUnitOfWork = new UnitOfWork(false))
                            {
                                var daoInspector = new InspectorDAO(coUnitOfWork);
                                var o = daoInspector.GetById(SelectedItem.Id);
                                // Toggles the marker. If it is absent it is prepended. If present,
                                // everything up to and including the 8-character "[Удален]" is
                                // dropped, so "[Удален]ivan" becomes "ivan" again.
                                if (o.Login.IndexOf("[Удален]") == -1)
                                {
                                    o.Login = "[Удален]"+o.Login;
                                }
                                else if (o.Login.IndexOf("[Удален]")!=-1)
                                {
                                    o.Login = o.Login.Substring(o.Login.IndexOf("[Удален]")+8);
                                }
                                coUnitOfWork.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        // Errors other than SQL exceptions are shown with the full message of the
                        // outer exception, not only the innermost one.
                        MdiManager.ShowMessage(ExceptionHelper.GetFullMessage(ex));  

                    }

                }
                // Reached after a successful delete and after a handled failure, so the list
                // always reflects the current database state.
                RefreshCollection();
            }
            else
                _view.ShowMessage("Только администраторы могут изменять и просматривать справочник пользователей!", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        protected override void CreateToolBar()
        {
            // The toolbar is rebuilt from scratch on each call, which prevents duplicate bars.
            Bars.Clear();
            var bar = new BarModel();

            Bars.Add(bar); 
            // Add, delete and edit appear only while editing on the main workplace. Show and
            // refresh are always present.
            if (IsEditing && Current.IsMain)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand); 
            }
            
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
        }

        #endregion

        protected override void RefreshCollection(InspectorView item)
        {
            // The main workplace loads every inspector, and other workplaces load only those of
            // Current.Inspectorate_Id. The given item and the true flag are passed on to
            // CollectionHelper.Refresh unchanged.
            CollectionHelper.Refresh(DataCollection, Current.IsMain? Client.GetAll(): Client.Get(Current.Inspectorate_Id), item, true);
        }
    }
}
