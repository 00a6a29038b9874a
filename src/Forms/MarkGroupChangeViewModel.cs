using System;
using System.Collections.Generic;
using System.Linq;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;

using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;


namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    /// Модель представления заявки на изменение группы марки
    /// </summary>
    public class MarkGroupChangeViewModel : AbstractViewModel
    {
        /// <summary>
        /// Создает модель представления
        /// </summary>
        public MarkGroupChangeViewModel()
            : base()
        {
            _checkedCarName = null;
            // The tree is loaded for the current user's inspectorate only.
            MarkGroupCollection = new RangeListCollectionView(GetDAO<MarkGroupDAO>().GetMarkGroupTree(Platform.DAL.Common.Current.Inspectorate_Id));

            // The handler is attached before the first selection so that the initial move also
            // sets the car name and the click flag.
            MarkGroupCollection.CurrentChanged += new EventHandler(MarkGroupCollection_CurrentChanged);


            // First throws if the tree has no node with the main group id, and the cast assumes
            // the source is a List of tree nodes.
            MarkGroupCollection.MoveCurrentTo((MarkGroupCollection.SourceCollection as List<MarkGroupTreeNode>).Where(x => x.Id == Core.Data.Consts.MarkGroupConsts.Main).First());
        }
        /// <summary>
        /// Событие смены текущего элемента
        /// </summary>
        /// <param name="sender">Объект отправляющий событие</param>
        /// <param name="e">Аргумент события</param>
        private void MarkGroupCollection_CurrentChanged(object sender, EventArgs e)
        {
            // Only leaf nodes of the mark-group type map to a car name; any other node keeps the
            // previous car name and marks the click as incorrect.
            if ((MarkGroupCollection.CurrentItem as MarkGroupTreeNode).Type == Core.Data.Consts.MarkGroupType.Group)
            {
                // The node id is used as the car name id.
                _checkedCarName = GetDAO<CarNameDAO>().GetById((MarkGroupCollection.CurrentItem as MarkGroupTreeNode).Id);
                LastClickWasCorrect = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Необходимо выбрать крайний элемент дерева.");
                LastClickWasCorrect = false;
            }
        }
        /// <summary>
        /// Наименование марки, соответствующее выбранному элементу дерева
        /// </summary>
        private CarName _checkedCarName;

        /// <summary>
        /// Наименование марки, соответствующее выбранному элементу дерева
        /// </summary>
        public CarName CheckedCarName
        {
            get
            {
                return _checkedCarName;
            }
        }

        /// <summary>
        /// Коекция групп марок
        /// </summary>
        public RangeListCollectionView MarkGroupCollection { get; set; }

        /// <summary>
        /// Был ли последний клик по элементам дерева корректным
        /// </summary>
        public bool LastClickWasCorrect { get; private set; }
    }
}
