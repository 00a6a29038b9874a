/*
 * Declares an edit form for USMTWrittenOrStealingSpecialDocument that adds no members of its own
 * beyond AbstractEditWinForm.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    public class FakeUSMTWrittenOrStealingSpecialDocumentEditWinForm : AbstractEditWinForm<USMTWrittenOrStealingSpecialDocument>
    {
        /// <summary>
        /// Only the implicitly called parameterless base constructor runs here.
        /// </summary>
        public FakeUSMTWrittenOrStealingSpecialDocumentEditWinForm()
        {
        }
    }
}
