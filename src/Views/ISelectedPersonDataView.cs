/*
 * View listing PersonView rows. It supplies edit forms for physical and juridical persons and can
 * hide unchecked rows or show all rows again.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface ISelectedPersonDataView : IDataView<PersonView>
    {
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }

        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        void HideUncheckedRows();

        void ShowAllRows();
    }
}
