/*
 * One view listing report templates, registers and inspectorates, which can refresh the
 * inspectorate list.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IReportDataView : IDataView<ReportTemplate>, IDataView<ReportRegister>, IDataView<ReportInspectorate>
    {
        void RefreshReportInspectorateCollection();
    }
}
