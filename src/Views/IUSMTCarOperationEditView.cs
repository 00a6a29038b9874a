/*
 * Edit view for a USMT car operation that supplies an engine model selection form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IUSMTCarOperationEditView : IEditView
    {
        IExecutableDataForm<EngineModel> SelectEngineModel { get; }
      
    }
}
