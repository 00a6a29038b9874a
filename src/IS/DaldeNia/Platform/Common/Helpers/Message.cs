namespace IS.DaldeNia.Platform.Common.Helpers
{
    /// <summary>
    /// Сообщение пользователю (файлы первого коммита подключают тип псевдонимом, не обращаясь к его членам)
    /// </summary>
    public class Message
    {
    }
}
