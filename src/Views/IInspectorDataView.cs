/*
 * View listing InspectorView rows that supplies the form used to edit an Inspector.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IInspectorDataView : IDataView<InspectorView>
    {
        IExecutableForm<Inspector> InspectorEditForm { get; }
    }
}
