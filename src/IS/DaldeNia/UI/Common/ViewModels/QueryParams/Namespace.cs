// Пространство имён параметров запросов. Карточка происшествия подключает его, но типов из него не использует.
namespace IS.DaldeNia.UI.Common.ViewModels.QueryParams
{
}
