using System.Collections.Generic;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле адреса с выбором по адресному справочнику
    /// </summary>
    public class AddressSelectionControl : ButtonEdit
    {
        /// <summary>
        /// Инспекция, по району которой выбирается адрес
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключи выбранных элементов адреса
        /// </summary>
        public List<long> Value { get; set; }
    }
}
