/*
 * Declares an empty MarkGroup data-form base and the view model behind the mark group picker. The
 * view model loads the mark group tree from MarkGroupDAO once, at construction. It turns each
 * valid change of the current node into SelectedMarkGroup_Id. Select later uses that id to load
 * the group and raise the finishing event.
 */
using System;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Attributes;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;


namespace IS.DaldeNia.UI.NSI.WinForms.CarReferences
{
    [FormName("")]
    public class ChangeMarkGroupkDataWinForm : AbstractDataWinForm<MarkGroup>
    {
        public ChangeMarkGroupkDataWinForm()
        {
        }
    }

    public class ChangeMarkGroupDataViewModel : AbstractDataViewModel<MarkGroup, MarkGroupDAO, IDataView<MarkGroup>>
    {
        public ChangeMarkGroupDataViewModel(DataFormExecuteType executeType, IDataView<MarkGroup> view)
            : base(executeType, view)
        {            
            // The tree is built for Current.Inspectorate_Id and wrapped so the form can bind to it
            // and follow its current item.
            MarkGroupCollection = new RangeListCollectionView(GetDAO<MarkGroupDAO>().GetMarkGroupTree(Current.Inspectorate_Id, false, null, false));
            MarkGroupCollection.CurrentChanged += MarkGroupCollection_CurrentChanged;
        }

        protected override void Select()
        {
            // With no id chosen, OK raises no finishing event.
            if (SelectedMarkGroup_Id.HasValue)
            {
                RaiseExecutionFinishedEvent(Client.GetByIdWithoutItems(SelectedMarkGroup_Id.Value));
            }
        }

        public long? SelectedMarkGroup_Id { get; set; }

        public RangeListCollectionView MarkGroupCollection { get; private set; }

        /// <summary>
        /// Only a node with blank ChildMarkGroupString is accepted. A Dynamic node resolves through
        /// its own Id in MarkGroupDAO's static list, and any other type through its ParentId; for
        /// example, a non-dynamic leaf with ParentId 5 yields GetFromStaticList(5).Id. A null node,
        /// or one with child groups, shows a warning instead.
        /// </summary>
        private void MarkGroupCollection_CurrentChanged(object sender, EventArgs e)
        {
            var currentNode = (MarkGroupTreeNode)MarkGroupCollection.CurrentItem;
            if (currentNode != null && string.IsNullOrWhiteSpace(currentNode.ChildMarkGroupString))            
                SelectedMarkGroup_Id =  currentNode.Type == Core.Data.Consts.MarkGroupType.Dynamic ? MarkGroupDAO.GetFromStaticList(currentNode.Id).Id : MarkGroupDAO.GetFromStaticList((long)currentNode.ParentId).Id;            
            else
                _view.ShowMessage("Выберите крайнюю группу марок", MessageBoxButton.OK, MessageBoxImage.Exclamation);           
        }
    }
}
