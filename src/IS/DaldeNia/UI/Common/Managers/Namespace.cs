// Пространство имён IS.DaldeNia.UI.Common.Managers. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.UI.Common.Managers
{
}
