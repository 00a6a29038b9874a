// Пространство имён проверок карточек, которое формы первого коммита подключают, не используя из него типов.
namespace IS.DaldeNia.UI.Common.ViewModels.Validation
{
}
