namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на выдачу временного разрешения
    /// </summary>
    public class EPGUTimeResolutionIssueStatement : EPGUStatement
    {
    }
}
