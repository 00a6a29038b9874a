/*
 * Edit view that the caller pushes new short and full names into.
 */
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IAbbreviationEditView : IEditView
    {
        void UpdateShortName(string shortName);
        void UpdateFullName(string fullName);
    }
}
