// Пространство имён форм ввода. Карточка происшествия подключает его, но типов из него не использует.
namespace IS.DaldeNia.UI.Common.WinForms.DataEntry
{
}
