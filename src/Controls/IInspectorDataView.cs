/*
 * View listing InspectorView rows that also counts as an IView and supplies the form used to edit
 * an Inspector.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public interface IInspectorDataView : IDataView<InspectorView>, IView
    {
        IExecutableForm<Inspector> InspectorEditForm { get; }
    }
}
