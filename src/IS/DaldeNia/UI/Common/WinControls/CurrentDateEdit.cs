using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода даты
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
