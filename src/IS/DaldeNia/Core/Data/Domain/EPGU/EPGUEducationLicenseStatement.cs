namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на выдачу свидетельства образовательной организации
    /// </summary>
    public class EPGUEducationLicenseStatement : EPGUStatement
    {
    }
}
