// Пространство имён IS.DaldeNia.DAL.Common.Exceptions. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.DAL.Common.Exceptions
{
}
