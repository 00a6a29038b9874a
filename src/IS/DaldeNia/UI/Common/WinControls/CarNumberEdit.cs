using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле номера агрегата машины
    /// </summary>
    public class CarNumberEdit : ButtonEdit
    {
    }
}
