/*
 * Lists the exam clients linked to one selected inspector and lets the user link more or remove
 * links. The constructor stores the inspector id and sets the initialized flag before it calls
 * RefreshCollection, because the refresh override does nothing until that flag is set.
 * SelectExamClient opens a picker for the same inspector and reloads once the call returns. Delete
 * removes only the link row, through ExamClientInspectorDAO in a unit of work of its own.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.Administration
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.Exam;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using IS.DaldeNia.UI.NSI.Views;

    public class ExamClientInspectorDataViewModel : AbstractDataViewModel<Exam_ExamClient, Exam_ExamClientDAO, IExamClientDataView>
    {
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        /// <summary>
        /// Guards RefreshCollection, so any refresh reached before the constructor body runs is
        /// skipped.
        /// </summary>
        private readonly bool _initialized;
        private long _selectedInspector;

        public ExamClientInspectorDataViewModel(DataFormExecuteType executeType, IExamClientDataView view, long selectedInspector) : base(executeType, view)
        {

            this._dataFormExecuteType = executeType;
            this._selectedInspector = selectedInspector;
            this._initialized = true;
            this.RefreshCollection();
        }

        protected override void CreateToolBar()
        {
            // Clears first so that repeated calls do not stack duplicate bars.
            this.Bars.Clear();
            var model = new BarModel();
            this.Bars.Add(model);
            model.Commands.Add(SelectExamClientCommand);
            model.Commands.Add(this.DeleteCommand);
            model.Commands.Add(this.RefreshCommand);
        }
        
        /// <summary>
        /// Each read of this property builds a new command instance.
        /// </summary>
        MyCommand SelectExamClientCommand
        {
            get
            {
                return new MyCommand(SelectExamClient, true)
                {
                    Caption = "Привязать учебное заведение",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                };
            }
        }

        public void SelectExamClient()
        {
            // The picker gets the same inspector id, so it offers only clients not yet linked to
            // that inspector.
            _view.SelectExamClientDataWinForm.Execute(DataFormExecuteType.Add, null, _selectedInspector);
            // Reloads after the picker call returns, so newly linked clients appear in this list.
            this.RefreshCollection();
        }

        protected override void RefreshCollection(Exam_ExamClient item)
        {
            if (this._initialized)
            {
                // The list holds only exam clients linked to _selectedInspector.
                CollectionHelper.Refresh(this.DataCollection, this.Client.GetForInspector(_selectedInspector), item);
            }
        }

        /// <summary>
        /// Removes the link row found by exam client id and the selected user, not the exam client
        /// itself. Assumes a selected row.
        /// </summary>
        protected override void Delete()
        {
            UnitOfWork unitOfWork = new UnitOfWork(false);
            Exam_ExamClient exam_examClient = this.SelectedItem;

            // The lookup takes both the exam client id and the inspector, so another inspector's
            // link to the same client is left alone.
            ExamClientInspector examClientInspector = DaoFactory.GetDAO<ExamClientInspectorDAO>(unitOfWork).GetByExamClientId(exam_examClient.Id, _selectedInspector);

            // When no link is found, nothing is deleted and the list is not refreshed.
            if (examClientInspector != null)
            {
                DaoFactory.GetDAO<ExamClientInspectorDAO>(unitOfWork).Delete(examClientInspector.Id);
                unitOfWork.SaveChanges();

                this.RefreshCollection();
            }
        }

        /// <summary>
        /// Double-clicking a row has no effect in this list.
        /// </summary>
        public override void DataGridDoubleClick()
        {
        }
    }
}
