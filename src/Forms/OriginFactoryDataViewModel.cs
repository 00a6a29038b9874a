/*
 * Presents a list of OriginFactory records sorted by name, filtered by inspectorate and by the
 * current user's main or non-main status. The constructor loads the region option and the
 * inspectorate list, builds the toolbar and only then enables reloading. Reloads go through
 * RefreshCollection, which the Inspectorate and CurrentOriginFactory setters and Delete all call.
 * CreateToolBar decides whether the add, edit and delete commands appear.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.NSI.Forms
{
    public class OriginFactoryDataViewModel : AbstractDataViewModel<OriginFactory, OriginFactoryDAO, IDataView<OriginFactory>>
    {
        private Inspectorate _inspectorate;
        /// <summary>
        /// Set only as the last constructor step; until then RefreshCollection(item) does nothing,
        /// so any reload triggered during construction is skipped.
        /// </summary>
        private readonly bool _initialized;
        private OriginFactory _currentOriginFactory;

        private DataFormExecuteType _dataFormExecuteType
        {
            get; set;
        }

       private bool AllowRegionEdit { get; set; }

        public OriginFactoryDataViewModel(DataFormExecuteType executeType, IDataView<OriginFactory> view, object[] properties)
            : base(executeType, view)
        {
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<OriginFactory>(x => x.Name), ListSortDirection.Ascending)); //сортируем ГП по названию

            _dataFormExecuteType = executeType;
            Option = GetDAO<RegionOptionDAO>().Get(12);
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());// fill it
            
            Option = GetDAO<RegionOptionDAO>().Get(12);
            // Region editing counts as allowed only when the option's ValueData is exactly "0";
            // any other value, including null, gives false.
            AllowRegionEdit = Option.ValueData == "0" ? true : false; 
            CreateToolBar();
            // Must come after Option, AllowRegionEdit and the toolbar are set, because the reload
            // below reads AllowRegionEdit.
            _initialized = true;
            RefreshCollection();
        }


        public RegionOption Option
        {
            get; set;
        }

        /// <summary>
        /// Список видов деятельности
        /// </summary>
        public ListCollectionView MarkGroupCollection { get; set; }

        public ListCollectionView InspectorateList { get; set; }

        public Inspectorate Inspectorate
        {
            get
            {
                return _inspectorate;
            }
            set
            {
                _inspectorate = value;
                // The list is reloaded for the new inspectorate before bindings are told the
                // property changed.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }


        #region overrides
        // Удаление элемента в БД
        override protected void Delete()
        {
            try
            {
                // On success the list is reloaded; if the call throws, the message is shown and
                // the list is left unchanged.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();

            BarModel editBarModel = new BarModel();
            Bars.Add(editBarModel);
            // Exclusive or: for example, a main user with region editing off, or a non-main user
            // with it on, gets the edit commands, but a main user with it on does not.
            if (IsEditing && Current.IsMain ^ AllowRegionEdit)
            {
                editBarModel.Commands.Add(AddCommand);
                editBarModel.Commands.Add(EditCommand);
                editBarModel.Commands.Add(DeleteCommand);
            }
            editBarModel.Commands.Add(ShowCommand);
            editBarModel.Commands.Add(RefreshCommand);
        }
        #endregion


        /// <summary>
        /// Обновление данных коллекции после внесения изменений
        /// </summary>
        /// <param name="item">Измененный или добавленный объект</param>
        protected override void RefreshCollection(OriginFactory item)
        {
            if (_initialized)
            {
                // Only the choice and editing modes reload here; in other modes the collection is left as it
                // is.
                if (_executeType == DataFormExecuteType.SingleChoice || _executeType == DataFormExecuteType.MutipleChoice || IsEditing)
                {
                    // A non-main user is limited to their own inspectorate with false as the flag.
                    // A main user gets the inspectorate picked in the view, which may be null,
                    // with true.
                    if (!Current.IsMain)
                    {
                        CollectionHelper.Refresh(DataCollection, Client.GetActiveOriginFactory(Current.Inspectorate, false, !AllowRegionEdit), item);
                    }
                    else
                    {
                        CollectionHelper.Refresh(DataCollection, Client.GetActiveOriginFactory(Inspectorate != null ? Inspectorate : null, true,!AllowRegionEdit), item);
                    }
                    // Re-applies the name sort added in the constructor after items are merged in.
                    DataCollection.Refresh();
                }
            }
        }

        public OriginFactory CurrentOriginFactory
        {
            // The value is read only inside this class, through EditFormProperties.
            private get { return _currentOriginFactory; }
            set
            {
                _currentOriginFactory = value;
                RefreshCollection();
            }
        }

        protected override object[] EditFormProperties
        {
            get
            {
                // The edit form receives the current factory as its only property, which may be
                // null if it was never set.
                return new object[] { _currentOriginFactory };
            }
        }
    }
}
