/*
 * Edit view for an add-mark request. It supplies selection forms for origin factory, certificate
 * and engine model, and edit forms for the request and for a Mark. Three setters turn editing of
 * the factory, certificate and engine fields on or off one by one.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IAddMarkRequestEditView: IEditView
    {
        IExecutableDataForm<OriginFactory> OriginFactoryDataForm { get; }
        
        IExecutableDataForm<Certificate> CertificateDataForm { get; }

        IExecutableDataForm<EngineModel> EngineModelDataForm { get; }

        IExecutableForm<AddMarkRequest> AddMarkRequestEditForm { get; }

        IExecutableForm<Mark> MarkEditForm { get; }

        void SetFactoryEdit(bool isAllowed);

        void SetCertificateEdit(bool isAllowed);

        void SetEngineEdit(bool isAllowed);
    }
}
