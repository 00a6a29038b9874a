namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на оценку технического состояния машины
    /// </summary>
    public class EPGUTechnicalEstimation : EPGUStatement
    {
    }
}
