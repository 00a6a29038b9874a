// Пространство имён IS.DaldeNia.DAL.Stealing. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.DAL.Stealing
{
}
