namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Платное действие
    /// </summary>
    public class PaidActionType : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Назначение платежа в QR-коде
        /// </summary>
        public string NameQR { get; set; }
    }
}
