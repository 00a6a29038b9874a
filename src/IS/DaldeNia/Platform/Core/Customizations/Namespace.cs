// Пространство имён IS.DaldeNia.Platform.Core.Customizations. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Platform.Core.Customizations
{
}
