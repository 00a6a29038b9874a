using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Основа формы списка автомобилей, распознанных квадрокоптером; всё поведение берёт у AbstractDataWinForm.
    /// </summary>
    public class FakeQuadcopterCarDataWinForm : AbstractDataWinForm<QuadcopterCarDTO>
    {
        public FakeQuadcopterCarDataWinForm()
        {
        }
    }
}
