namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Изображение (скан, фотография), прикреплённое к записи
    /// </summary>
    public class Photocopy : DomainObject
    {
        /// <summary>
        /// Пустое изображение
        /// </summary>
        public Photocopy()
        {
        }

        /// <summary>
        /// Изображение записи objectType с ключом object_Id
        /// </summary>
        public Photocopy(byte[] image, string objectType, long object_Id, int number, long inspectorate_Id, string type, string path = null, string name = null)
        {
            Image = image;
            ObjectType = objectType;
            Object_Id = object_Id;
            Number = number;
            Inspectorate_Id = inspectorate_Id;
            Type = type;
            Path = path;
            Name = name;
        }

        /// <summary>
        /// Содержимое изображения
        /// </summary>
        public byte[] Image { get; set; }

        /// <summary>
        /// Вид записи, к которой прикреплено изображение
        /// </summary>
        public string ObjectType { get; set; }

        /// <summary>
        /// Ключ записи, к которой прикреплено изображение
        /// </summary>
        public long Object_Id { get; set; }

        /// <summary>
        /// Номер изображения у записи
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Инспекция, прикрепившая изображение
        /// </summary>
        public long Inspectorate_Id { get; set; }

        /// <summary>
        /// Тип файла
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Путь к исходному файлу
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
