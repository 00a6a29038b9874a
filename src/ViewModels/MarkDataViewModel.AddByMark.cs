/*
 * Opens the mark card to add a new mark copied from the selected one.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public partial class MarkDataViewModel
    {
        /// <summary>
        /// Создание марки на основе выбранной
        /// </summary>
        private void AddByMark()
        {
            // Does nothing when no row is selected.
            if (SelectedItem != null)
            {
                // After the card runs, the callback refreshes the list entry that matches the
                // item's id.
                _view.MarkEditForm.Execute(ExecuteType.AddingForACopy, SelectedItem, item => RefreshCollectionById(item as DomainObject));
            }
        }
    }
}
