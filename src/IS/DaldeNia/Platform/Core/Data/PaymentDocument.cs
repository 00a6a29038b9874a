namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платёжный документ (платёжное поручение или квитанция)
    /// </summary>
    public class PaymentDocument : DomainObject
    {
    }
}
