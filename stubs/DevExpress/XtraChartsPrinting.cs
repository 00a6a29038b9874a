// Заглушка библиотеки DevExpress: пространство DevExpress.XtraCharts.Printing, которое CYNODORHelper подключает,
// не используя из него ни одного типа. Пустое пространство не попадает в сборку, поэтому в нём лежит внутренний тип.
namespace DevExpress.XtraCharts.Printing
{
    internal static class ChartsPrintingNamespace
    {
    }
}
