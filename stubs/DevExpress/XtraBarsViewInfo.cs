// Заменяет пространство имён DevExpress.XtraBars.ViewInfo (отрисовка панелей); карточки УСМТ его подключают, но типов из него не используют.
namespace DevExpress.XtraBars.ViewInfo
{
    internal static class BarViewInfoNamespace
    {
    }
}
