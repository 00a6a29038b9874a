namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид документа, удостоверяющего личность
    /// </summary>
    public class IdentityDocumentType : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Код
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Маска ввода номера
        /// </summary>
        public string Mask { get; set; }
    }
}
