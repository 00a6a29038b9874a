/*
 * A picker that lists the exam clients not yet linked to the given inspector. Double-clicking a
 * row creates the link and closes the form. As in the inspector list, the flag is set before the
 * constructor's RefreshCollection call, and the refresh override does nothing until then. The
 * picker has no toolbar.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.Administration
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.Exam;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.NSI.WinForms.Administration;

    public class SelectExamClientDataViewModel : AbstractDataViewModel<Exam_ExamClient, Exam_ExamClientDAO, IDataView<Exam_ExamClient>>
    {
        private readonly bool _isInitialized;
        private long _selectedInspector;

        public SelectExamClientDataViewModel(DataFormExecuteType executeType, IDataView<Exam_ExamClient> view, long selectedInspector) : base(executeType, view)
        {
            this._selectedInspector = selectedInspector;
            this._isInitialized = true;
            this.RefreshCollection();
        }


        protected override void RefreshCollection(Exam_ExamClient item)
        {
            if (this._isInitialized)
            {
                // Loads only clients without a link to _selectedInspector, so a freshly loaded
                // list never offers a client that is already linked.
                CollectionHelper.Refresh(this.DataCollection, this.Client.GetNotForInspector(_selectedInspector), item);
            }
        }

        public override void DataGridDoubleClick()
        {
            this.AttachExamClient();
        }

        public void AttachExamClient()
        {
            // With no selection the form simply closes and nothing is linked.
            if (SelectedItem != null)
            {
                var unitOfWork = new UnitOfWork(false);
                // The new row pairs the inspector with the chosen client; it is written only when
                // SaveChanges runs on the unit of work.
                ExamClientInspector examClientInspector = new ExamClientInspector()
                {
                    Inspector_Id = _selectedInspector,
                    ExamClient_Id = SelectedItem.Id
                };
                DaoFactory.GetDAO<ExamClientInspectorDAO>(unitOfWork).Add(examClientInspector);
                unitOfWork.SaveChanges();

                ((SelectExamClientDataWinForm)this._view).Close();
            }
            else
            {
                ((SelectExamClientDataWinForm)this._view).Close();
            }
        }

        /// <summary>
        /// The empty override leaves the picker with no toolbar commands.
        /// </summary>
        protected override void CreateToolBar()
        {
        }
    }
}
