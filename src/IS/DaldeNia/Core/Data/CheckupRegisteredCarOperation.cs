using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Операция техосмотра зарегистрированного ТС
    /// </summary>
    public class CheckupRegisteredCarOperation : DomainObject
    {
        /// <summary>
        /// Номер акта
        /// </summary>
        public int? NumberAct { get; set; }

        /// <summary>
        /// Инспектор
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ инспектора
        /// </summary>
        public long? Inspector_Id { get; set; }
    }
}
