namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ о залоге машины
    /// </summary>
    public class EPGUMortgageStatement : EPGUStatement
    {
    }
}
