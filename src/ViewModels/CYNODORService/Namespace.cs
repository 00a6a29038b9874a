// Пространство имён модуля. Файлы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
}
