namespace IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery
{
    /// <summary>
    /// Параметры выборки списка: страница и инспекция
    /// </summary>
    public class BaseQueryParam
    {
        /// <summary>
        /// Номер первой записи страницы (с 1)
        /// </summary>
        public int start { get; set; }

        /// <summary>
        /// Число записей страницы (0 - все)
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Инспекция (null - все)
        /// </summary>
        public long? inspectorate_Id { get; set; }
    }
}
