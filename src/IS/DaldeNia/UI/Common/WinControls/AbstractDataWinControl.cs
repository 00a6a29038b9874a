using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Список записей T, встроенный в форму
    /// </summary>
    public class AbstractDataWinControl<T> : XtraUserControl
        where T : class
    {
        /// <summary>
        /// Спрашивает подтверждение удаления записи
        /// </summary>
        public bool DeleteMessage()
        {
            return MessageBox.Show("Удалить выбранную запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
