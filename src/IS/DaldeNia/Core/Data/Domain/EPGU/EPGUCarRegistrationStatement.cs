namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на регистрацию машины
    /// </summary>
    public class EPGUCarRegistrationStatement : EPGUStatement
    {
    }
}
