/*
 * Shows the mark group tree so the user can pick a group. CreateDataViewModel builds a
 * ChangeMarkGroupDataViewModel and binds the tree and its binding source to the model's
 * collection. It also routes the OK and Cancel buttons to the model's select and cancel commands.
 * When the form is shown, nodes whose record has no car name are expanded.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms.CarReferences
{
    public partial class ChangeMarkGroupDataWinFrom : ChangeMarkGroupkDataWinForm, IDataView<MarkGroup>
    {
        public ChangeMarkGroupDataWinFrom()
        {
            InitializeComponent();
        }

        protected  override IAbstractDataViewModel<MarkGroup> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var _viewModel = new ChangeMarkGroupDataViewModel(executeType, this);

            // The handlers capture this view model; OK runs its select command, which finishes the
            // form only after a final group has been picked.
            editFormButtonsControl1.btnOk.Click += (sender, e) => _viewModel.SelectCommand.Execute(null);
            editFormButtonsControl1.btnCancel.Click += (sender, e) => _viewModel.CancelCommand.Execute(null);

            tlMarkGroup.DataCollection = _viewModel.MarkGroupCollection;
            markGroupTreeBindingSource.DataSource = _viewModel.MarkGroupCollection;                     

            // Reassigning DataCollection whenever the collection reports a change lets the tree
            // pick up the new contents.
            _viewModel.MarkGroupCollection.ListCollectionChanged += () =>
            {
                tlMarkGroup.DataCollection = _viewModel.MarkGroupCollection;
            };

            return _viewModel;
        }

        /// <summary>
        ///     Создание экземпляра представления редактирования объекта
        /// </summary>
        IExecutableForm<MarkGroup> IDataView<MarkGroup>.EditForm
        {
            // This form offers no edit form, so reading this property always throws.
            get { throw new NotImplementedException("Метод нереализован!"); }
        }

        private void ChangeMarkGroupDataWinFrom_Shown(object sender, EventArgs e)
        {
            tlMarkGroup.NodesIterator.DoLocalOperation(setNodeVisibility, tlMarkGroup.Nodes);
        }

        /// <summary>
        /// Called for each node by the iterator; only nodes whose record has IsHasCarName false are
        /// expanded, and the rest keep their state.
        /// </summary>
        private void setNodeVisibility(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (!(tlMarkGroup.GetDataRecordByNode(node) as MarkGroupTreeNode).IsHasCarName)
            {                
                node.Expanded = true;
            }
        }
    }
}
