// Пространство имён обработки исключений. Печать заявления на техосмотр подключает его, но типов из него не использует.
namespace IS.DaldeNia.Platform.Common.ExceptionHandling
{
}
