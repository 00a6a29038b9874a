/*
 * Drives the grid of requests to add vehicle marks. Rows come from AddMarkRequestBLL into
 * DataCollection, sorted by AddDate, and are reloaded after each form closes. Whether the current
 * node is the main one, together with user rights, decides which toolbar commands appear and
 * whether a request can be turned into a mark or have its status changed. Status 6 (a mark was
 * created from the request) and status 2 ("Утверждена") gate the mark actions. Editing and
 * deleting need the request to still have exactly one status record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using Enum = System.Enum;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AddMarkRequestControlViewModel : AbstractDataViewModel<AddMarkRequestView, AddMarkRequestViewDAO, IAddMarkRequestControl>
    {
        /// <summary>
        /// Created once in the constructor and reused; CreateToolBar clears their child lists
        /// before refilling them, so rebuilding the bar does not duplicate entries.
        /// </summary>
        private MyGroupCommand ColorGroupCommand;
        private MyGroupCommand StatusGroupCommand;

        public AddMarkRequestControlViewModel(DataFormExecuteType executeType, IAddMarkRequestControl view)
            : base(executeType, view)
        {
            // The colour group has an empty caption, so only its palette icon shows.
            ColorGroupCommand = new MyGroupCommand() { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png") };
            StatusGroupCommand = new MyGroupCommand() { Caption = "Статус", ShowCaption = true, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/certificate_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/certificate_32.png") };

            // CreateToolBar runs last because it reads the two group command fields assigned
            // above.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<DateTime?>(x => x.AddDate), ListSortDirection.Ascending));
            CreateToolBar();
        }

        /// <summary>
        /// Each colour property builds a new Separator entry on every read and passes no action;
        /// its colour and caption act only as a legend for the row colours.
        /// </summary>
        private MyParentCommand GreenColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Green) { Caption = "- Утверждена" };
            }
        }

        private MyParentCommand RedColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Red) { Caption = "- Отказано" };
            }
        }

        private MyParentCommand OrangeColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Orange) { Caption = "- Приостановлено" };
            }
        }

        private MyParentCommand PurpleColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Purple) { Caption = "- Марка есть в базе" };
            }
        }

        private MyParentCommand BlueColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.LightBlue) { Caption = "- По заявке создана марка" };
            }
        }

        /// <summary>
        /// Shown only on the main node, and runs CreateMark.
        /// </summary>
        private MyParentCommand CreateMarkCommand
        {
            get { return new MyParentCommand(MyParentCommandType.Execute, CreateMark) { Caption = "Дополнить справочник марками", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png") }; }
        }

        private MyParentCommand ChangeStatusCommand
        {
            get { return new MyParentCommand(MyParentCommandType.Execute, ChangeStatus, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"), Caption = "Изменить статус" }; }
        }

        private MyParentCommand StatusHistoryCommand
        {
            get { return new MyParentCommand(MyParentCommandType.Execute, StatusHistory, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"), Caption = "История статусов" }; }
        }

        /// <summary>
        /// The add form gets no entity; its callback reloads the whole collection with a null item
        /// rather than merging the returned one.
        /// </summary>
        protected override void Add()
        {
            _view.AddMarkRequestEditForm.Execute(ExecuteType.Add, null,
                item =>
                {
                    RefreshCollection(null);
                });
        }

        protected override void Show()
        {
            // Loads the full request entity by the selected row's id instead of passing the view
            // row.
            _view.AddMarkRequestEditForm.Execute(ExecuteType.Show, GetDAO<AddMarkRequestDAO>().GetById(SelectedItem.Id));
        }

        protected override void Delete()
        {
            // This override only shows a message; the delete button's real path is AskAndDelete
            // below.
            _view.ShowMessage("Удаление специальных операций производится из соответствующего раздела.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        protected void ChangeStatus()
        {
            AddStatus();
        }

        /// <summary>
        /// A status-6 request blocks the change only if it actually has a linked mark; otherwise
        /// the status form opens in Add mode with the request id as an extra argument and refreshes
        /// the grid when done.
        /// </summary>
        public void AddStatus()
        {
            var mark = GetDAO<AddMarkRequestDAO>().GetById(SelectedItem.Id).Mark;
            if (SelectedItem.Status_Id == 6 && mark != null)
            {
                _view.ShowMessage("По данной заявке создана марка \"" + mark.Name + "\", запрещено менять её статус.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                _view.AddMarkRequestStatusEditWinForm.Execute(ExecuteType.Add, null,
                    item =>
                    {
                        RefreshCollection();
                    }, SelectedItem.Id);
            }
        }

        protected override void EditWithCheck()
        {
            // Exactly one status record means the status was never changed after creation; with a
            // count of 2, for example, editing is refused.
            if (GetDAO<AddMarkRequestStatusDAO>().GetAllByRequestId(SelectedItem.Id).Count == 1)
            {
                _view.AddMarkRequestEditForm.Execute(ExecuteType.Edit, GetDAO<AddMarkRequestDAO>().GetById(SelectedItem.Id));
            }
            else
            {
                _view.ShowMessage("У заявки был изменён статус, редактирование запрещено.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// On the main node the only data command is mark creation, which needs UP rights on
        /// AddMarkRequestStatus. Elsewhere, IN, UP and DL rights on AddMarkRequest control add,
        /// edit and delete. Show and Refresh are always added.
        /// </summary>
        public void CreateToolBar()
        {
            Bars.Clear();

            var bar = new BarModel();
            Bars.Add(bar);

            if (Current.IsMain)
            {
                if (UserHasRights<AddMarkRequestStatus>("UP"))
                {
                    bar.Commands.Add(CreateMarkCommand);
                }
            }
            else
            {
                if (UserHasRights<AddMarkRequest>("IN")) bar.Commands.Add(AddCommand);
                if (UserHasRights<AddMarkRequest>("UP")) bar.Commands.Add(EditCommand);
                if (UserHasRights<AddMarkRequest>("DL")) bar.Commands.Add(DeleteCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);

            // Clearing first keeps repeated calls from stacking duplicate legend entries.
            ColorGroupCommand.Commands.Clear();
            bar.Commands.Add(ColorGroupCommand);
            ColorGroupCommand.Commands.Add(GreenColorCommand);
            ColorGroupCommand.Commands.Add(RedColorCommand);
            ColorGroupCommand.Commands.Add(OrangeColorCommand);
            ColorGroupCommand.Commands.Add(PurpleColorCommand);
            ColorGroupCommand.Commands.Add(BlueColorCommand);

            // The group is added to the bar before its children are cleared; this works because
            // the bar holds the same object that is then refilled.
            bar.Commands.Add(StatusGroupCommand);
            StatusGroupCommand.Commands.Clear();
            // Changing status uses the same main-node and rights condition as mark creation; the
            // history command is always available.
            if (Current.IsMain && UserHasRights<AddMarkRequestStatus>("UP"))
            {
                StatusGroupCommand.Commands.Add(ChangeStatusCommand);
            }
            StatusGroupCommand.Commands.Add(StatusHistoryCommand);
        }

        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                    // The history window receives the request id so it can list that request's
                    // status records.
                    _view.AddMarkRequestStatusHistoryDataWinForm.Execute(DataFormExecuteType.Add, null, SelectedItem.Id);
            }
            else
            {
                _view.ShowMessage("Не выбрана запись!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Public parameterless wrapper over the base refresh, used by the callbacks and methods in
        /// this class.
        /// </summary>
        public void RefreshCollection()
        {
            base.RefreshCollection();
        }

        protected override void RefreshCollection(AddMarkRequestView item)
        {
            // Passes the main-node flag, every client and the current inspectorate id to the BLL,
            // then merges the result into DataCollection through CollectionHelper with the given
            // item.
            CollectionHelper.Refresh(DataCollection, AddMarkRequestBLL.GetAddMarkRequestView(Current.IsMain, Client.GetAll(), Current.Inspectorate.Id), item);
        }

        private void CreateMark()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else if (SelectedItem.Status_Id == 6)
            {
                var mark= GetDAO<AddMarkRequestDAO>().GetById(SelectedItem.Id).Mark;
                if (mark == null)
                {
                    _view.ShowMessage("Не найдена марка, созданная по заявке", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // This early return also skips the final refresh.
                    return;
                }
                _view.MarkChangeForm.Execute(ExecuteType.Show, GetDAO<MarkDAO>().GetById(mark.Id));
            }
            else if (SelectedItem.Status_Id != 2)
            {
                _view.ShowMessage("Заявка должна быть со статусом \"Утверждена\"!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                // The user first picks a vehicle group; cancelling gives null and only a message
                // is shown.
                var group = _view.MarkGroupChangeForm.Execute();
                if (group != null)
                {
                    // The new-mark form receives the request row and the chosen group as a tuple,
                    // so it can prefill from the request.
                    _view.MarkChangeForm.Execute(ExecuteType.Add,null,
                                                 x => {RefreshCollection(null);},Tuple.Create(SelectedItem, group));
                }
                else
                {
                    _view.ShowMessage("Не выбрана группа ТС!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            // Runs after every branch except the missing-mark return, including the branches that
            // only showed a message.
            RefreshCollection();
        }

        protected override void AskAndDelete()
        {
            if (_view.ShowMessage("Вы уверены, что хотите удалить запись?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                try
                {
                    // Uses the same single-status rule as EditWithCheck: once the status has
                    // changed, the request can no longer be deleted.
                    if (GetDAO<AddMarkRequestStatusDAO>().GetAllByRequestId(SelectedItem.Id).Count == 1)
                    {
                        GetDAO<AddMarkRequestDAO>().DeleteAndCommit(GetDAO<AddMarkRequestDAO>().GetById(SelectedItem.Id));
                        RefreshCollection();
                    }
                    else
                    {
                        _view.ShowMessage("У заявки был изменён статус, удаление запрещено.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                catch (ApplicationException e)
                {
                    _view.ShowMessage("Невозможно удалить запись. " + e.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        protected override void AskAndDeleteWithCheck()
        {
            // The check lives inside AskAndDelete, so both delete paths enforce the same rule.
            AskAndDelete();
        }
    }
}
