namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Помощник элементов управления (модуль подключает его псевдонимом, членов не использует)
    /// </summary>
    public static class ControlHelper
    {
    }
}
