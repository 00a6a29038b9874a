// Пространство имён Microsoft.Office.Interop.Excel. Файлы первого коммита подключают его, но типов из него не используют.
namespace Microsoft.Office.Interop.Excel
{
}
