namespace IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery
{
    /// <summary>
    /// Параметры постраничного запроса
    /// </summary>
    public class BaseQueryParam
    {
        /// <summary>
        /// Номер первой строки (с 1)
        /// </summary>
        public int start { get; set; }

        /// <summary>
        /// Наибольшее число строк
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Инспекция (null - все)
        /// </summary>
        public long? inspectorate_Id { get; set; }
    }
}
