namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Скан-копия документа, прикреплённая к объекту
    /// </summary>
    public class Photocopy : DomainObject
    {
        public Photocopy()
        {
        }

        /// <summary>
        /// Копия с изображением image объекта objectType/objectId под номером number
        /// </summary>
        public Photocopy(byte[] image, string objectType, long objectId, int number, long? inspectorateId, string type, string path = null, string name = null)
        {
            Image = image;
            ObjectType = objectType;
            Object_Id = objectId;
            Number = number;
            Inspectorate_Id = inspectorateId;
            Type = type;
            Path = path;
            Name = name;
        }

        /// <summary>
        /// Изображение (JPEG)
        /// </summary>
        public byte[] Image { get; set; }

        /// <summary>
        /// Номер копии у объекта
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Вид объекта
        /// </summary>
        public string ObjectType { get; set; }

        /// <summary>
        /// Ключ объекта
        /// </summary>
        public long Object_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Вид копии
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
