// Заглушка библиотеки DevExpress: пространства имён, которые формы первого коммита подключают, не используя
// из них ни одного типа. Пустое пространство не попадает в сборку, поэтому в каждом лежит внутренний тип.
namespace DevExpress.Data
{
    internal static class DataNamespace
    {
    }
}

namespace DevExpress.Data.Async
{
    internal static class AsyncNamespace
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    internal static class TreeListNodesNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class GridViewInfoNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Filter
{
    internal static class GridFilterNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class LayoutViewNamespace
    {
    }
}

namespace DevExpress.XtraGrid.Localization
{
    internal static class GridLocalizationNamespace
    {
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    internal static class Docking2010Namespace
    {
    }
}

namespace DevExpress.XtraLayout.Customization
{
    internal static class LayoutCustomizationNamespace
    {
    }
}
