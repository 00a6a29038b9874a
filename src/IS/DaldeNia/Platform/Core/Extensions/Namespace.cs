// Пространство имён платформы. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Platform.Core.Extensions
{
}
