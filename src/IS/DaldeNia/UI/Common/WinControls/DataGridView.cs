using DevExpress.XtraGrid.Views.Grid;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Табличное представление списка
    /// </summary>
    public class DataGridView : GridView
    {
    }
}
