/*
 * Subclasses AbstractEditWinForm for Inspector and adds only an empty public constructor, so all
 * behaviour comes from the base.
 */
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakeInspectorEditWinForm : AbstractEditWinForm<Inspector> 
    {
        public FakeInspectorEditWinForm()
        {
        }
    }
}
