using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    /// <summary>
    /// Карточка завода-изготовителя со списком его сертификатов
    /// </summary>
    public interface IOriginFactoryEditView : IEditView, IDataView<Certificate>
    {
    }
}
