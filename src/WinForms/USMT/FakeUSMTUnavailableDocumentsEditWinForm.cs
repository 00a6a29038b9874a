/*
 * Declares an edit form for USMTUnavailableDocuments with only an empty constructor, taking
 * everything else from AbstractEditWinForm.
 */
using System.Linq.Expressions;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    public class FakeUSMTUnavailableDocumentsEditWinForm : AbstractEditWinForm<USMTUnavailableDocuments>
    {
        public FakeUSMTUnavailableDocumentsEditWinForm()
        {
        }
    }
}
