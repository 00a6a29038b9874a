using System;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Only IsSelect and ShortNameFile are shown in the grid; NameFile keeps the full path.
    /// </summary>
    public class GetFileItem
    {
        /// <summary>
        /// Выделен, чтобы загрузить файл
        /// </summary>
        public Boolean IsSelect { get; set; }
        /// <summary>
        /// Полный адрес файла для загрузки
        /// </summary>
        public String NameFile{ get; set; }
        /// <summary>
        /// Короткое имя файла для загрузки
        /// </summary>
        public String ShortNameFile { get; set; }

    }
}
