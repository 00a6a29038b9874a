/*
 * Exam client edit view that can show or hide its tab.
 */
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IExamClientEditView : IEditView, IExamClientDataView
    {
        void SetVisibleTab(bool isVisible);
    }
}
