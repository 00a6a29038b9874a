namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на выдачу временного удостоверения
    /// </summary>
    public class EPGUTempCertificateIssueStatement : EPGUStatement
    {
    }
}
