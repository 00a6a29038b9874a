// Пространство имён IS.DaldeNia.DAL.GISGMP. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.DAL.GISGMP
{
}
