/*
 * Edit view for persons. It refreshes identity document masks and the Okato collection, sets the
 * liquidated check box and shows Inn tooltips.
 */
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IPersonEditView : IEditView
    {
        void UpdateMaskIdentityDocument();
        void UpdateMaskEmpoweredIdentityDocument();

        void SetIsLiquidatedCheckBoxValue(bool value);

        void ShowInnToolTip(string text, string PropertyName);

        void RefreshOkatoCollection();
    }
}
