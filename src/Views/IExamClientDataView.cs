using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    /// <summary>
    /// Exam client list with a form to pick a client.
    /// </summary>
    public interface IExamClientDataView : IDataView<Exam_ExamClient>
    {
        /// <summary>
        /// Форма выбора клиента в программе Эксперт
        /// </summary>
        IExecutableDataForm<Exam_ExamClient> SelectExamClientDataWinForm { get; }
    }
}
