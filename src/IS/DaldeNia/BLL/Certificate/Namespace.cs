// Пространство имён IS.DaldeNia.BLL.Certificate. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.BLL.Certificate
{
}
