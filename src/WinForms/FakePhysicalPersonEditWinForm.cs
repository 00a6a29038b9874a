/*
 * Edit form for PhysicalPerson that adds no behaviour to the generic base form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakePhysicalPersonEditWinForm : AbstractEditWinForm<PhysicalPerson>
    {
        /// <summary>
        /// Only implicitly runs the base class's parameterless constructor.
        /// </summary>
        public FakePhysicalPersonEditWinForm()
        {
        }
    }
}
