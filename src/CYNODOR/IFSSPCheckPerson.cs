/*
 * Contract for a view listing CYNODORRequestItem rows that offers person selection and clears the
 * reply person filter.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    public interface IFSSPCheckPerson : IDataView<CYNODORRequestItem>
    {
        IExecutableDataForm<PersonView> SelectPersonDataForm { get; }
        void ClearReplyPersonFilter();
    }
}
