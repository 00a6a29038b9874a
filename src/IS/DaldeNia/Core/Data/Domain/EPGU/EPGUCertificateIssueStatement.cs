namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на выдачу удостоверения тракториста-машиниста
    /// </summary>
    public class EPGUCertificateIssueStatement : EPGUStatement
    {
    }
}
