using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    using IS.DaldeNia.UI.Common.ViewModels.Fields;

    /// <summary>
    /// Таб с запросом на добавление
    /// </summary>
    public interface IAddMarkRequestControl: IEditView, IDataView<AddMarkRequestView>
    {
        /// <summary>
        /// Форма с параметрами добавления
        /// </summary>
        IExecutableForm<AddMarkRequest> AddMarkRequestEditForm { get; }

        /// <summary>
        /// Окно выбора группы для смены на заявках
        /// </summary>
        IMarkGroupChangeViewModel MarkGroupChangeForm { get; }

        /// <summary>
        /// Окно выбора ТС для смены на заявках
        /// </summary>
        IExecutableForm<Mark> MarkChangeForm { get; }

        /// <summary>
        /// История статусов заявки
        /// </summary>
        IExecutableDataForm<AddMarkRequestStatus> AddMarkRequestStatusHistoryDataWinForm { get; }

        /// <summary>
        /// Окно причины удержания и возврата
        /// </summary>
        IExecutableForm<AddMarkRequestStatus> AddMarkRequestStatusEditWinForm { get; }

    }
}
