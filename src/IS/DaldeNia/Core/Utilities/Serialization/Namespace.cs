// Пространство имён IS.DaldeNia.Core.Utilities.Serialization. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Core.Utilities.Serialization
{
}
