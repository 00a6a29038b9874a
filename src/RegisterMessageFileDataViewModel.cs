/*
 * Shows the current inspector's file exchange messages in a grid whose toolbar has add, delete,
 * show and refresh commands. A full refresh reloads every message for Current.Inspector_Id through
 * the DAO client. A refresh by id replaces a single row and then notifies the parent and
 * listeners. Delete removes the selected message on the server and reloads the list.
 */
using System;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.NSI
{
    public class RegisterMessageFileDataViewModel : AbstractDataViewModel<FileExchangeMessage, FileExchangeMessageDAO, IDataView<FileExchangeMessage>>
    {

        #region Constructors

        public RegisterMessageFileDataViewModel(DataFormExecuteType executeType, IDataView<FileExchangeMessage> view)
            : base(executeType, view)
        {
        }

        #endregion

        #region Private methods

        protected override void RefreshCollection(FileExchangeMessage item)
        {
            // The list is fetched again for Current.Inspector_Id, and item is passed to
            // CollectionHelper.Refresh along with the new data.
            CollectionHelper.Refresh(DataCollection, Client.GetAll(Current.Inspector_Id), item);
        }

        protected override void RefreshCollectionById(DomainObject item)
        {
            // A null item does nothing, so neither the parent nor the collection-refreshed
            // listeners are notified.
            if (item != null)
            {
                FileExchangeMessage newItem = Client.GetById(item.Id, Current.Inspector_Id);
                CollectionHelper.RefreshItem(DataCollection, newItem);

                // Notifications are raised only after the row has been replaced, so handlers see
                // the new data.
                OnRefreshParent();
                OnCollectionRefreshed();
            }
        }



        #region Интерфейс

        protected override void Delete()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", "Внимание", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                Client.DeleteMessage(SelectedItem.Id, Current.Inspector_Id);

                // The reload makes the removed row disappear. If DeleteMessage throws, the list is
                // not reloaded and only the exception text is shown.
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override void CreateToolBar()
        {
            // Clearing first keeps repeated calls from stacking bars. The order of the Add calls
            // below sets the button order.
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);
            barModel.Commands.Add(AddCommand);
            barModel.Commands.Add(DeleteCommand);
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);
        }

        #endregion

        #endregion
    }
}
