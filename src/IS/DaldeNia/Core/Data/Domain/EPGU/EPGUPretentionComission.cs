namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на участие в претензионной комиссии
    /// </summary>
    public class EPGUPretentionComission : EPGUStatement
    {
    }
}
