/*
 * Edit form for JuridicalPerson that adds no members and relies entirely on AbstractEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakeJuridicalPersonEditWinForm : AbstractEditWinForm<JuridicalPerson>
    {
        public FakeJuridicalPersonEditWinForm()
        {
        }
    }
}
