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

        /// <summary>
        /// Включает или выключает отслеживание изменений при массовой загрузке
        /// </summary>
        public void TrackerEnabled(bool enabled)
        {
            IsTrackerEnabled = enabled;
        }

        /// <summary>
        /// Отслеживание изменений включено
        /// </summary>
        public bool IsTrackerEnabled { get; private set; } = true;
    }
}
