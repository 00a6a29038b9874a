namespace IS.DaldeNia.BLL.NSI.Adapter
{
    /// <summary>
    /// Итог загрузки: сохранено ли и что сообщить
    /// </summary>
    public class QuadcopterSaveResult
    {
        /// <summary>
        /// Данные сохранены
        /// </summary>
        public bool IsSaved { get; set; }

        /// <summary>
        /// Ошибка или предупреждение (пусто, если всё загружено)
        /// </summary>
        public string Message { get; set; }
    }
}
