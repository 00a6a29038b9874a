namespace IS.DaldeNia.BLL.NSI.Param
{
    /// <summary>
    /// Параметры проверки заявки на добавление марки
    /// </summary>
    public class AddMarkRequestParamValidate
    {
        /// <summary>
        /// Проверять смешение кириллицы и латиницы в наименовании (региональный параметр 365)
        /// </summary>
        public bool IsCheckCyrillicAndLatinOption { get; set; }

        /// <summary>
        /// Требовать ссылку на сертификат
        /// </summary>
        public bool IsRequireCertificateURL { get; set; }
    }
}
