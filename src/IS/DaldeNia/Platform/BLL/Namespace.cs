// Пространство имён IS.DaldeNia.Platform.BLL. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Platform.BLL
{
}
