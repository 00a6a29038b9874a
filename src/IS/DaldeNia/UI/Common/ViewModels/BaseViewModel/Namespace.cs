// Пространство базовых моделей представления. Формы первого коммита подключают его, но типов из него не используют.
namespace IS.DaldeNia.UI.Common.ViewModels.BaseViewModel
{
}
