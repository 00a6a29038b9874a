using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    /// <summary>
    /// Назначение: Фейк для поддержки меню администрирования
    /// </summary>
    public class FakeCYNODORRequestItemDataWinForm : AbstractDataWinForm<CYNODORRequestItem>
    {
        /// <summary>
        /// Empty constructor: all form behaviour comes from AbstractDataWinForm for CYNODORRequestItem
        /// records.
        /// </summary>
        public FakeCYNODORRequestItemDataWinForm()
        {
        }
    }
}
