#region Using

using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

#endregion

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Форма редактирования постановления СПИ (заглушка сервиса запросов ФССП).
    /// </summary>
    public class FakeCYNODORRequestServiceSPIEditWinForm : AbstractEditWinForm<CYNODORResolutionSPI>
    {
        /// <summary>
        /// Конструктор. Создает новый экземпляр.
        /// </summary>
        public FakeCYNODORRequestServiceSPIEditWinForm()
        { }
    }
}
