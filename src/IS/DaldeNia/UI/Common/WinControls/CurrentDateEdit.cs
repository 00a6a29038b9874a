using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле даты
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
