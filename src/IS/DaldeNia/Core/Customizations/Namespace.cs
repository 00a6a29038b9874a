// Пространство имён IS.DaldeNia.Core.Customizations. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.Core.Customizations
{
}
