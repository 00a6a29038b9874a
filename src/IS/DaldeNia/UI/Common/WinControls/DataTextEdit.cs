using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода, привязываемое к свойству записи
    /// </summary>
    public class DataTextEdit : TextEdit
    {
    }
}
