using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле со списком вариантов
    /// </summary>
    public class DataComboBoxEdit : ComboBoxEdit
    {
    }
}
