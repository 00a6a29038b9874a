using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Единица работы с базой данных программы
    /// </summary>
    public class UnitOfWork : UnitOfWorkBase
    {
        /// <summary>
        /// Единица работы только для чтения
        /// </summary>
        public UnitOfWork()
            : this(true)
        {
        }

        /// <param name="readOnly">Только чтение</param>
        public UnitOfWork(bool readOnly)
            : base(readOnly)
        {
        }
    }
}
