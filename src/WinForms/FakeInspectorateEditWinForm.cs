/*
 * Declares an Inspectorate-typed subclass of AbstractEditWinForm with no members or behavior of
 * its own.
 */
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakeInspectorateEditWinForm : AbstractEditWinForm<Inspectorate>
    {
          /// <summary>
          /// Construction only runs the base class's parameterless constructor.
          /// </summary>
          public FakeInspectorateEditWinForm()
          {

          }
    }
}
