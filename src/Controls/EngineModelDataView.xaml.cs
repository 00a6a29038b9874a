/*
 * Shows a list of engine models filtered by inspectorate, with a toolbar whose edit commands
 * depend on the client role and on a region option. The constructor loads the option and the
 * inspectorate list, builds the toolbar, then sets the initialized flag and loads data; reloads
 * are skipped until that flag is set. A main client filters by the Inspectorate it picks, and each
 * change of that property reloads the list, while other clients filter by their own inspectorate.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;
using System.Windows.Baml2006;
using System.Windows.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Common;
using System.Windows;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.BLL.Common;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public class EngineModelDataViewModel : AbstractDataViewModel<EngineModel, EngineModelDAO, IDataView<EngineModel>>
    {
        /// <summary>
        /// Set only at the end of the constructor; RefreshCollection does nothing while it is
        /// false, so reloads requested during construction are dropped.
        /// </summary>
        private readonly bool _initialized;
        
        public EngineModelDataViewModel(DataFormExecuteType executeType, IDataView<EngineModel> view)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;

            Option = GetDAO<RegionOptionDAO>().Get(12);
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            Option = GetDAO<RegionOptionDAO>().Get(12);
            // Region editing is allowed only when the option value is exactly "0"; any other
            // value, including null, leaves it false.
            AllowRegionEdit = Option.ValueData == "0";
            CreateToolBar();
            _initialized = true;
            RefreshCollection();
        }

        private DataFormExecuteType _dataFormExecuteType { get; set; }
        private bool AllowRegionEdit { get; set; }
        public RegionOption Option { get; set; }
        public ListCollectionView MarkGroupCollection { get; set; }

        public ListCollectionView InspectorateList { get; set; }
        private Inspectorate _inspectorate;
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }



        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel barModel = new BarModel();
            Bars.Add(barModel);
            // Edit commands appear only while editing and when exactly one of IsMain and
            // AllowRegionEdit is true, so a main client whose option is "0" gets only Show and
            // Refresh, as does a non-main client with any other value.
            if (IsEditing && (Current.IsMain ^ AllowRegionEdit))
            {
                barModel.Commands.Add(AddCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);

            OnToolbarCreated();
        }

        protected override void Delete()
        {
            try
            {
                // The list is reloaded only after the deactivation succeeds; on failure the
                // exception message is shown and the list stays as it was.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception exception)
            {
                _view.ShowMessage(exception.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override void RefreshCollection(EngineModel item)
        {
            if (_initialized)
            {
                // The data is reloaded only in reference-book and select modes, but
                // OnCollectionRefreshed is raised in every mode.
                if ((_dataFormExecuteType == DataFormExecuteType.EditReferenceBook) || (_dataFormExecuteType == DataFormExecuteType.ViewReferenceBook) || IsSelectMode)
                {
                    if (!Current.IsMain)
                    {
                        CollectionHelper.Refresh(DataCollection, Client.GetActive(Current.Inspectorate, false, !AllowRegionEdit), item);
                    }
                    else
                    {
                        // A main client passes the Inspectorate it selected, which is null when
                        // none is chosen.
                        CollectionHelper.Refresh(DataCollection, Client.GetActive(Inspectorate != null ? Inspectorate : (Inspectorate)null, true, !AllowRegionEdit), item);
                        
                    }
                    DataCollection.Refresh();
                }
                OnCollectionRefreshed();
            }
        }
    }
}
