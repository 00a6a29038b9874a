namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Виды сообщений (документов), которыми помечается показанная диаграмма по инспекциям
    /// </summary>
    public enum MessageType
    {
        CarOperation = 1,
        CarSelloff = 2,
        CarTechnicalCertificateNew = 6,
        TempCarTechnicalCertificateNew = 7,
        GetTimeResolutionNew = 8,
        CheckupCarIssue = 18
    }

    /// <summary>
    /// Диаграммы по инспекциям
    /// </summary>
    public enum TypeDiagrammEnum
    {
        CountAdministrativeViolation = 13,
        CountCarRegistration = 15,
        SumAdministrativeViolation = 16,
        CountCheckupRegistration = 17
    }

    /// <summary>
    /// Диаграммы по периодам
    /// </summary>
    public enum GraphViewEnum
    {
        CarRegistrationCarPeriod = 15,
        CheckupPeriod = 17
    }

    /// <summary>
    /// Вид периода и диаграммы по периодам
    /// </summary>
    public enum ComboboxPeriodType
    {
        Month = 0,
        CertificateIssued = 6,
        TempCertificateIssued = 7,
        TimeResolutionIssued = 8,
        CheckupIssued = 18
    }

    /// <summary>
    /// Вид платежа по КБК
    /// </summary>
    public enum KbkType
    {
        KBK5 = 5
    }
}
