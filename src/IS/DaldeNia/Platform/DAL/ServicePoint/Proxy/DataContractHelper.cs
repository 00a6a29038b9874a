namespace IS.DaldeNia.Platform.DAL.ServicePoint.Proxy
{
    /// <summary>
    /// Помощник контрактов данных сервиса (модулю нужны только его имя)
    /// </summary>
    public static class DataContractHelper
    {
    }
}
