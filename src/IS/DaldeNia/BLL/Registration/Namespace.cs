// Пространство имён IS.DaldeNia.BLL.Registration. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.BLL.Registration
{
}
