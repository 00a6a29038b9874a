using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода значения с кнопками выбора из справочника и очистки
    /// </summary>
    public class DataComboBoxEdit : ButtonEdit
    {
    }
}
