/*
 * Shows a grid of ExamClientInspectorView rows loaded through ExamClientInspectorViewDAO. The
 * constructor hands the view and mode to the base class and also keeps the mode in _executeType.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.Administration
{
    using IS.DaldeNia.Core.Data.Domain.Exam.Views;
    using IS.DaldeNia.DAL.Exam;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;

    public class ExamClientDataViewModel : AbstractDataViewModel<ExamClientInspectorView, ExamClientInspectorViewDAO, IDataView<ExamClientInspectorView>>
    {
        public ExamClientDataViewModel(IDataView<ExamClientInspectorView> view, DataFormExecuteType executeType, params object[] properties) : base(executeType, view)
        {
            this._executeType = executeType;
        }
    }
}
