using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Controls
{
    /// <summary>
    /// Журнал активности пользователей
    /// </summary>
    public interface IInspectorActivityView : IDataView<InspectorActivityView>
    {
    }
}
