/*
 * Mark edit view that also lists the mark's engine models, origin factories and factory
 * certificates. For each of OriginFactory, Certificate and EngineModel it offers both a selection
 * data form and an edit form. It also offers an edit form for a Mark.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IMarkEditView : IEditView, IDataView<MarkEngineModel>, IDataView<MarkOriginFactory>,
                                     IDataView<MarkOriginFactoryCertificate>
    {
        IExecutableDataForm<OriginFactory> OriginFactoryDataForm { get; }
        
        IExecutableForm<OriginFactory> OriginFactoryEditForm { get; }
        
        IExecutableDataForm<Certificate> CertificateDataForm { get; }
        IExecutableForm<Certificate> CertificateEditForm { get; }
        
        IExecutableDataForm<EngineModel> EngineModelDataForm { get; }
        IExecutableForm<EngineModel> EngineModelEditForm { get; }

        IExecutableForm<Mark> MarkEditForm { get; }


    }
}
