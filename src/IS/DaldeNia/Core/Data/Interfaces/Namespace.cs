// Пространство имён IS.DaldeNia.Core.Data.Interfaces. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Core.Data.Interfaces
{
}
