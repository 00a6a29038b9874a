// Пространство имён IS.DaldeNia.Platform.Common.Components. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Platform.Common.Components
{
}
