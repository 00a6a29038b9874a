/*
 * Edit view for a registry exclusion date that can show the blank number.
 */
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IUSMTExcludeDateFromTheRegistryEditView : IEditView
    {
        void VisibleBlankNumber();
    }
}
