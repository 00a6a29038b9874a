namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Обработчик события без аргументов
    /// </summary>
    public delegate void SimpleEventHandler();
}
