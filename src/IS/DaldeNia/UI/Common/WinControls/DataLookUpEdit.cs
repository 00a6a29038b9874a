using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Выбор значения свойства записи из списка
    /// </summary>
    public class DataLookUpEdit : LookUpEdit
    {
    }
}
