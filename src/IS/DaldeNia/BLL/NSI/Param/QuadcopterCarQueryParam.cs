using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;

namespace IS.DaldeNia.BLL.NSI.Param
{
    /// <summary>
    /// Отбор автомобилей, распознанных в файле квадрокоптера
    /// </summary>
    public class QuadcopterCarQueryParam : BaseQueryParam
    {
        /// <summary>
        /// Файл квадрокоптера
        /// </summary>
        public long QuadcopterFile_Id { get; set; }

        /// <summary>
        /// Отбор: 0 - все (кроме архива), 1 - найденные в базе, 2 - не найденные, 3 - архив
        /// </summary>
        public int SelectType { get; set; }
    }
}
