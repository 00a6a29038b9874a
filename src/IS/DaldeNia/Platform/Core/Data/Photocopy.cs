namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Скан-копия документа, прикреплённая к объекту
    /// </summary>
    public class Photocopy : DomainObject
    {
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
    }
}
