namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на технический осмотр машины
    /// </summary>
    public class EPGUCarCheckupStatement : EPGUStatement
    {
    }
}
