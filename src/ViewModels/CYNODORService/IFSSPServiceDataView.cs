/*
 * View listing CYNODORRequestService rows. It supplies a form for cancelling a request and a data
 * form for choosing an administrative violation.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
    public interface IFSSPServiceDataView : IDataView<CYNODORRequestService>
    {
        IExecutableForm<CYNODORRequestServiceCancel> CancelEditForm { get; }

        IExecutableDataForm<AdministrativeViolationView> SelectAdministrativeViolation { get; }
    }
}
