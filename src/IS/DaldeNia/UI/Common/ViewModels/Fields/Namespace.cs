// Пространство имён, которое файлы первого коммита подключают, не используя из него типов.
namespace IS.DaldeNia.UI.Common.ViewModels.Fields
{
}
