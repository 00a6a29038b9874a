using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода с подсказкой ранее введённых значений
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        /// <summary>
        /// Код вида подсказок
        /// </summary>
        public string AutoCompleteTypeCode { get; set; }
    }
}
