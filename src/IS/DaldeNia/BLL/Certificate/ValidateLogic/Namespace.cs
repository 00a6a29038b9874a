// Пространство имён, которое файлы первого коммита подключают, не используя из него типов.
namespace IS.DaldeNia.BLL.Certificate.ValidateLogic
{
}
