/*
 * List view model for percent discount types that sorts rows by operation module, operation name,
 * payment group and percent, and handles add, edit and delete itself. Add and edit open the view's
 * edit form; when the form calls back, the client is reloaded and the list is refreshed around the
 * returned item. Delete commits through the client and reloads, and any error is shown as a
 * message.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class PercentDiscountTypeDataViewModel : AbstractDataViewModel<PercentDiscountType, PercentDiscountTypeDAO, IDataView<PercentDiscountType>>
    {
        public PercentDiscountTypeDataViewModel(DataFormExecuteType executeType, IDataView<PercentDiscountType> view)
            : base(executeType, view)
        {
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.OperationType.ModuleName), ListSortDirection.Ascending));
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.OperationType.Name), ListSortDirection.Ascending));
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.PaymentGroup.Name), ListSortDirection.Ascending));
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.PercentDiscount), ListSortDirection.Ascending));
        }

        protected override void Add()
        {
            _view.EditForm.Execute(ExecuteType.Add, null, OnItemAdded, EditFormProperties);
        }

        protected override void Edit()
        {
            // Only the selected row's Id is passed, in a new object, and the properties argument
            // is null, unlike Add, which passes EditFormProperties.
            _view.EditForm.Execute(ExecuteType.Update, new PercentDiscountType { Id = SelectedItem.Id }, OnItemEdited, null);
        }

        protected override void Delete()
        {
            try
            {
                // An exception from the delete, the reload or the refresh is caught below and its
                // message shown with an exclamation icon.
                Client.DeleteAndCommit(SelectedItem);
                Client.Load();
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private void OnItemAdded(PercentDiscountType item)
        {
            Client.Load();
            RefreshCollectionById(item);
        }

        private void OnItemEdited(PercentDiscountType item)
        {
            Client.Load();
            RefreshCollectionById(item);
        }
    }
}
