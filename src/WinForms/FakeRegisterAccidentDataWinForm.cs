/*
 * Data form bound to Accident that adds nothing to AbstractDataWinForm and keeps only an empty
 * constructor.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakeRegisterAccidentDataWinForm : AbstractDataWinForm<Accident>
    {
        public FakeRegisterAccidentDataWinForm()
        {
        }
    }
}
