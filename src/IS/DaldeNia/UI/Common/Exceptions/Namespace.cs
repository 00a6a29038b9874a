// Пространство имён IS.DaldeNia.UI.Common.Exceptions. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.UI.Common.Exceptions
{
}
