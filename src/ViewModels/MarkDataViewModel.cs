/*
 * Drives a mark reference screen: a tree of mark groups and car names beside a filtered list of
 * marks, plus two toolbars whose commands depend on whether the current inspectorate is main and
 * on a region option. Selecting a tree node sets the checked car name when the node's Type is
 * Group, then reloads marks through RefreshCollection. That method builds its Client.Get query
 * from the node's mark group, the car name, an inspectorate, OnlyActive and IsRegister.
 * AllowRegionEdit comes from the option and can be changed by ShowInspectorateDictionary; it
 * decides whose tree is loaded and which edit commands appear.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
	public partial class MarkDataViewModel : AbstractDataViewModel<Mark, MarkDAO, IMarkDataView>
	{
		/// <summary>
		/// Id of the region option whose ValueData, compared with OptionYes and OptionNo, selects
		/// the editing mode used throughout this class.
		/// </summary>
		private const long MarkForAllRegionsOptionId = 12;
		private const long MarkByPlateWebOptionId = 12;
		/// <summary>
		/// The option's ValueData is compared as a string against these two values; any other value
		/// matches neither branch in the checks below.
		/// </summary>
		private const string OptionYes = "1";
		private const string OptionNo = "0";

		#region Properties
		/// <summary>
		/// Readonly and set only near the end of the constructor. RefreshCollection does nothing
		/// while it is false, so property setters and CurrentChanged events fired during
		/// construction do not query the data.
		/// </summary>
		private readonly bool _initialized;
		#region CarName
		/// <summary>
		/// The zero inspectorate, loaded in the constructor. Its tree is shown whenever
		/// AllowRegionEdit is false.
		/// </summary>
		private Inspectorate _regionInsp;

		/// <summary>
		/// Set whenever the tree's current node changes: loaded by Id for Group-type nodes, null
		/// otherwise.
		/// </summary>
		private CarName _checkedCarName;
		public static readonly DependencyProperty BarsCarNameProperty = DependencyProperty.Register("BarsCarName", typeof(ObservableCollection<BarModel>), typeof(AbstractViewModel), new PropertyMetadata(null));

		/// <summary>
		/// A car name with exactly this Name counts as no car name: RefreshCollection passes null
		/// for it, and Edit and Show refuse it.
		/// </summary>
		public static string All = " Все";
		public ObservableCollection<BarModel> BarsCarName
		{
			get { return (ObservableCollection<BarModel>)GetValue(BarsCarNameProperty); }
			set { SetValue(BarsCarNameProperty, value); }
		}

		/// <summary>
		/// Rebuilds the car-name toolbar. BarsCarName must already be assigned, because Clear is
		/// called on it first.
		/// </summary>
		protected void CreateToolBarCarName()
		{
			this.BarsCarName.Clear();
			var bar = new BarModel();
			BarsCarName.Add(bar);
			// Add, edit and delete appear only in editing mode, and only for the main inspectorate
			// or when AllowRegionEdit is true. Show and refresh are always added.
			if(IsEditing)
			{
				if(Current.IsMain)
				{
					bar.Commands.Add(AddCarNameCommand);
					bar.Commands.Add(EditCarNameCommand);
					bar.Commands.Add(DeleteCarNameCommand);
				}
				else if(AllowRegionEdit)
				{
					bar.Commands.Add(AddCarNameCommand);
					bar.Commands.Add(EditCarNameCommand);
					bar.Commands.Add(DeleteCarNameCommand);
				}
			}

			bar.Commands.Add(ShowCarNameCommand);
			bar.Commands.Add(RefreshCarNameCommand);
			OnToolbarCreated();
		}
		/// <summary>
		/// Re-reads the option on every get instead of using the cached Option. Example: ValueData
		/// "1" with inspectorate code 0 gives true; "0" gives true anywhere; "1" elsewhere gives
		/// true only if AllowRegionEdit is on.
		/// </summary>
		public bool IsEnabledChangeGroup
		{
			get
			{
				// При централизованном ведении в инспекции с кодом 0
				if(GetDAO<RegionOptionDAO>().Get(MarkForAllRegionsOptionId).ValueData == OptionYes && Current.InspectorateCode == 0)
					return true;
				// При не централизованном ведении
				if(GetDAO<RegionOptionDAO>().Get(MarkForAllRegionsOptionId).ValueData == OptionNo)
					return true;

				return AllowRegionEdit && Option.ValueData == OptionYes;
			}
		}

		/// <summary>
		/// Only a Group-type node can be moved. Its Id is sent as the car name id, together with
		/// the Id of the item picked in the view's selection form, and the tree is then reloaded.
		/// </summary>
		public void ChangeGroup()
		{
			var selectedMarkGroup = (MarkGroupTreeNode)MarkGroupCollection.CurrentItem;
			if(selectedMarkGroup != null && selectedMarkGroup.Type == MarkGroupType.Group)
			{
				var carName_Id = ((MarkGroupTreeNode)MarkGroupCollection.CurrentItem).Id;
				_view.ChangeGroup.Execute(DataFormExecuteType.Select, item =>
				{
					GetDAO<CarNameDAO>().ChangeMarkGroup(carName_Id, item.Id);
					RefreshCarName();
				});
			}
			else
			{
				_view.ShowMessage("Выберите наименование!", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Reloads the tree in place, using the same inspectorate choice as the constructor.
		/// </summary>
		private void RefreshCarName()
		{
			CollectionHelper.Refresh(MarkGroupCollection, GetDAO<MarkGroupDAO>().GetMarkGroupTree(AllowRegionEdit ? Current.Inspectorate_Id : _regionInsp.Id));
		}

		/// <summary>
		/// For a Group node the parent's mark group is used, otherwise the node's own. Single
		/// throws if no entry in the static list matches. A group with non-blank
		/// ChildMarkGroupString is rejected, so car names are added only to leaf groups.
		/// </summary>
		private void AddCarName()
		{
			if(MarkGroupCollection.CurrentItem != null)
			{
				var selectedItem = (MarkGroupTreeNode)MarkGroupCollection.CurrentItem;
				var markGroup = selectedItem.Type != MarkGroupType.Group ? MarkGroupDAO.staticList.Single(x => x.Id == selectedItem.Id) : MarkGroupDAO.staticList.Single(x => x.Id == selectedItem.ParentId);
				if(markGroup == null)
				{
					_view.ShowMessage("Выберите группу марок", MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}
				if(string.IsNullOrWhiteSpace(markGroup.ChildMarkGroupString) == false)
				{
					_view.ShowMessage("Выберите крайнюю группу марок", MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}

				((IDataView<CarName>)_view).EditForm.Execute(ExecuteType.Create, null, item => RefreshCarName(), markGroup);
			}
		}

		/// <summary>
		/// Opens the edit form for the checked car name and reloads the tree when the form's
		/// callback runs.
		/// </summary>
		private void EditCarName()
		{
			if(CheckedCarName != null)
			{
				if(CheckedCarName == null || CheckedCarName.Name == All)
				{
					_view.ShowMessage("Для редактирования нужно выбрать наименование", MessageBoxButton.OK, MessageBoxImage.Information);
					return;
				}
				((IDataView<CarName>)_view).EditForm.Execute(ExecuteType.Edit, CheckedCarName, Item => RefreshCarName());
			}
		}

		/// <summary>
		/// Deletes only after a Yes confirmation. Any exception from the deactivation or the reload
		/// is shown as a warning instead of being thrown.
		/// </summary>
		private void DeleteCarName()
		{
			if(CheckedCarName != null && _view.ShowMessage("Вы действительно хотите удалить группу машин?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
			{
				try
				{
					GetDAO<CarNameDAO>().DeactivateAndCommit(CheckedCarName.Id);
					RefreshCarName();
					_view.ShowMessage("Запись удалена!", MessageBoxButton.OK, MessageBoxImage.Information);
				}
				catch(Exception ex)
				{
					_view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
				}
			}
		}

		/// <summary>
		/// Read-only view of the checked car name; the callback does nothing, so the tree is not
		/// reloaded.
		/// </summary>
		private void ShowCarName()
		{
			if(CheckedCarName != null)
			{
				if(CheckedCarName == null || CheckedCarName.Name == All)
				{
					_view.ShowMessage("Для просмотра нужно выбрать наименование", MessageBoxButton.OK, MessageBoxImage.Information);
					return;
				}
				((IDataView<CarName>)_view).EditForm.Execute(ExecuteType.Show, CheckedCarName, Item => { });
			}
		}

		/// <summary>
		/// Each get builds a new command. Its enabled flag comes from UserHasRights with the given
		/// rights code.
		/// </summary>
		protected MyCommand AddCarNameCommand
		{
			get
			{
				return new MyCommand(AddCarName, UserHasRights("IN"))
				{
					Caption = AddCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png"),
				};
			}
		}
		protected MyCommand EditCarNameCommand
		{
			get
			{
				return new MyCommand(EditCarName, UserHasRights("UP"))
				{
					Caption = EditCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png"),
				};
			}
		}
		protected MyCommand DeleteCarNameCommand
		{
			get
			{
				return new MyCommand(DeleteCarName, UserHasRights("DL"))
				{
					Caption = DeleteCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png"),
				};
			}
		}
		protected MyCommand ShowCarNameCommand
		{
			get
			{
				return new MyCommand(ShowCarName, true)
				{
					Caption = ShowCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png"),
				};
			}
		}
		protected MyCommand RefreshCarNameCommand
		{
			get
			{
				return new MyCommand(RefreshCarName, true)
				{
					Caption = RefreshCaption,
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/refresh_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/refresh_16.png"),
				};
			}
		}

		/// <summary>
		/// Read-only here; only the tree's CurrentChanged handlers assign the backing field.
		/// </summary>
		public CarName CheckedCarName
		{
			get
			{
				return _checkedCarName;
			}
		}
		#endregion

		private bool _isRegister;
		private Inspectorate _inspectorate;
		private bool _onlyActive;

		private RegionOption _option;

		public AddMarkRequestControlViewModel AddMarkControlViewModel { get; private set; }
		/// <summary>
		/// Starts as true only when the option's ValueData equals OptionNo.
		/// ShowInspectorateDictionary can change it later.
		/// </summary>
		private bool AllowRegionEdit { get; set; }
		/// <summary>
		/// Loaded once on first access and cached. Later reads do not see changes to the stored
		/// option.
		/// </summary>
		public RegionOption Option
		{
			get
			{
				if(_option == null)
					_option = GetDAO<RegionOptionDAO>().Get(MarkForAllRegionsOptionId);
				return _option;
			}
		}
		public RangeListCollectionView MarkGroupCollection { get; private set; }
		public ListCollectionView InspectorateList { get; set; }
		public bool IsRegister
		{
			get { return _isRegister; }
			set
			{
				_isRegister = value;
				OnPropertyChanged(() => IsRegister);
			}
		}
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
		public bool OnlyActive
		{
			get { return _onlyActive; }
			set
			{
				_onlyActive = value;
				OnPropertyChanged(() => OnlyActive);
				RefreshCollection();
			}
		}

		#endregion
		/// <summary>
		/// The order of steps matters. Option and AllowRegionEdit must be known before the tree is
		/// loaded. _regionInsp must be fetched before it is used as the tree's source. BarsCarName
		/// must exist before its toolbar is built.
		/// </summary>
		public MarkDataViewModel(DataFormExecuteType executeType, IMarkDataView view, bool isRegister, MarkGroup markGroup, List<long> ids) : base(executeType, view)
		{
			AllowRegionEdit = Option.ValueData == OptionNo;
			InitDictionarySwitcher(Option.ValueData == OptionYes);
			IsRegister = isRegister;
			_regionInsp = GetDAO<InspectorateDAO>().GetZeroInspectorate();
			DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<MarkView>(x => x.Mark), ListSortDirection.Ascending));
			MarkGroupCollection = new RangeListCollectionView(GetDAO<MarkGroupDAO>().GetMarkGroupTree(AllowRegionEdit ? Current.Inspectorate_Id : _regionInsp.Id));
			MarkGroupCollection.CurrentChanged += MarkGroupCollection_CurrentChanged;
			// Selects the node for the given mark group, or MarkGroupConsts.Main when none is
			// given. This raises CurrentChanged, which sets the checked car name, but no marks
			// load yet because _initialized is still false.
			MarkGroupCollection.MoveCurrentTo(MarkGroupCollection.SourceCollection.OfType<MarkGroupTreeNode>().SingleOrDefault(x => x.Id == (markGroup != null ? markGroup.Id : MarkGroupConsts.Main)));

			InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
			// The setter calls RefreshCollection, which is still a no-op at this point.
			OnlyActive = true;
			CreateToolBar();
			this.BarsCarName = new ObservableCollection<BarModel>();
			CreateToolBarCarName();
			if(GetDAO<RegionOptionWebDAO>().GetBool(MarkByPlateWebOptionId) == false)
			{
				view.HideRequestTab();
			}

			AddMarkControlViewModel = new AddMarkRequestControlViewModel(executeType, view.AddMarkRequestControl);
			_initialized = true;
			// With ids, the list is replaced by exactly those marks and no filtered reload
			// happens. Without ids, the concat columns are hidden and the filtered list is loaded.
			if(ids == null)
			{
				view.HideConcatColumns();
				RefreshCollection();
			}
			else
			{
				DataCollection = new RangeListCollectionView(new MarkDAO(new UnitOfWork(false)).GetByIds(ids));
			}
		}

		/// <summary>
		/// Clears the checked car name first, so a non-Group node leaves it null before the marks
		/// are reloaded.
		/// </summary>
		void MarkGroupCollection_CurrentChanged(object sender, EventArgs e)
		{
			var markGroup = ((RangeListCollectionView)sender).CurrentItem as MarkGroupTreeNode;
			_checkedCarName = null;
			if(markGroup != null && markGroup.Type == MarkGroupType.Group)
			{
				_checkedCarName = GetDAO<CarNameDAO>().GetById(markGroup.Id);
			}
			RefreshCollection();
		}

		protected override void CreateDataCollection()
		{
			DataCollection = new RangeListCollectionView(new List<MarkView>());
		}

		void CarNameDataCollection_CurrentChanged(object sender, EventArgs e)
		{
			RefreshCollection();
		}

		/// <summary>
		/// Builds a lightweight Mark from the current MarkView row: only Id, Name and a CarName
		/// holding just the name. Inspectorate_Id is filled in only when the row's inspectorate
		/// code equals the current one.
		/// </summary>
		public override Mark SelectedItem
		{
			get
			{
				if(DataCollection.CurrentItem != null)
				{
					var mark = (MarkView)DataCollection.CurrentItem;
					var carName = new CarName { Name = mark.CarName };
					var entity = new Mark
					{
						Id = mark.Id,
						Name = mark.Mark,
						CarName = carName
					};
					if(mark.InspectorateCode == Current.InspectorateCode)
						entity.Inspectorate_Id = Current.Inspectorate_Id;

					return entity;
				}
				return null;
			}
		}

		protected MyCommand AddByMarkCommand
		{
			get
			{
				return new MyCommand(AddByMark, UserHasRights("IN"))
				{
					Caption = "Создание марки на основе выбранной",
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
				};
			}
		}

		/// <summary>
		/// Cases for eitingEnabled: main with "1" gives true; non-main with "1" gives false; "0"
		/// gives true for everyone; any other value leaves it false.
		/// </summary>
		protected override void CreateToolBar()
		{
			Bars.Clear();
			var bar = new BarModel();
			Bars.Add(bar);
			if(IsEditing)
			{
				bool eitingEnabled = false;

				if(Current.IsMain && Option.ValueData == OptionYes)
				{
					eitingEnabled = true;
				}
				if(Current.IsMain == false && Option.ValueData == OptionYes)
				{
					eitingEnabled = false;
				}
				if(Current.IsMain && Option.ValueData == OptionNo)
				{
					eitingEnabled = true;
				}
				if(Current.IsMain == false && Option.ValueData == OptionNo)
				{
					eitingEnabled = true;
				}

				// This branch adds only edit and delete, with no add. It can run only after
				// ShowInspectorateDictionary(true) has set AllowRegionEdit on a non-main
				// inspectorate while the option is "1".
				if(AllowRegionEdit && Option.ValueData == OptionYes && Current.IsMain == false)
				{
					bar.Commands.Add(EditCommand);
					bar.Commands.Add(DeleteCommand);
					_view.SetVisibleChange(true);
				}
				else
				{
					if(eitingEnabled == true)
						bar.Commands.Add(AddCommand);
					if(eitingEnabled == true)
						bar.Commands.Add(AddByMarkCommand);
					if(eitingEnabled == true)
						bar.Commands.Add(EditCommand);
					if(eitingEnabled == true)
						bar.Commands.Add(DeleteCommand);
					_view.SetVisibleChange(eitingEnabled);
				}
			}
			bar.Commands.Add(ShowCommand);
			bar.Commands.Add(RefreshCommand);
		}
		/// <summary>
		/// Fetches a fresh copy of the item and replaces it in the list, then raises the parent and
		/// collection-refreshed notifications.
		/// </summary>
		protected override void RefreshCollectionById(DomainObject item)
		{
			if(item != null)
			{
				var newItem = Client.Get(item.Id);
				CollectionHelper.RefreshItem(DataCollection, newItem);
				OnRefreshParent();
				OnCollectionRefreshed();
			}
		}

		/// <summary>
		/// Does nothing until construction has finished and a tree node is current.
		/// </summary>
		protected override void RefreshCollection(Mark item = null)
		{
			if(_initialized && MarkGroupCollection != null && MarkGroupCollection.CurrentItem != null)
			{
				var markGroupTreeNode = (MarkGroupTreeNode)MarkGroupCollection.CurrentItem;
				// For a Group node (a car name) its parent's mark group is used; for other nodes
				// the node's own Id is used. ParentId.Value throws if a Group node has no parent.
				var markGroup = markGroupTreeNode.Type == MarkGroupType.Group
					? MarkGroupDAO.GetFromStaticList(markGroupTreeNode.ParentId.Value)
					: MarkGroupDAO.GetFromStaticList(markGroupTreeNode.Id);

				// A non-main inspectorate queries with its own inspectorate and false in the fifth
				// argument. The main one uses the Inspectorate property and true. Both pass
				// whether AllowRegionEdit is off.
				if(Current.IsMain == false)
					CollectionHelper.Refresh(DataCollection, Client.Get(markGroup, CheckedCarName == null || CheckedCarName.Name == All ? null : CheckedCarName, Current.Inspectorate, OnlyActive, false, AllowRegionEdit == false, IsRegister), item);
				else
					CollectionHelper.Refresh(DataCollection, Client.Get(markGroup, CheckedCarName == null || CheckedCarName.Name == All ? null : CheckedCarName, Inspectorate, OnlyActive, true, AllowRegionEdit == false, IsRegister), item);
			}

		}

		/// <summary>
		/// SelectedItem holds only a few fields, so the full mark with its request is loaded by Id
		/// before the form is shown.
		/// </summary>
		protected override void Show()
		{
			var mark = GetDAO<MarkDAO>().GetByIdWithRequest(SelectedItem.Id);
			_view.MarkEditForm.Execute(ExecuteType.Show, mark);
		}

		/// <summary>
		/// After deactivating the mark, both the mark list and the add-mark request control are
		/// reloaded. A failure is shown as a warning.
		/// </summary>
		protected override void Delete()
		{
			try
			{
				Client.DeactivateAndCommit(SelectedItem.Id);
				RefreshCollection();
				AddMarkControlViewModel.RefreshCollection();
			}
			catch(Exception ex)
			{
				_view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Every selected mark is reassigned in one unit of work and saved once. First throws if an
		/// id or the chosen car name is not found, and in that case nothing is saved.
		/// </summary>
		public void ChangeMarkGroup()
		{
			var changeForm = _view.MarkGroupChangeForm;
			var newCarName = changeForm.Execute();
			if(newCarName != null)
			{
				using(var unitOfWork = new UnitOfWork(false))
				{
					foreach(var id in _view.SelectedIds)
					{
						var mark = unitOfWork.DbSet<Mark>().First(x => x.Id == id);
						mark.CarName = unitOfWork.DbSet<CarName>().Where(x => x.Id == newCarName.Id).First();
					}
					unitOfWork.SaveChanges();
				}
				RefreshCollection();
			}
		}

		/// <summary>
		/// Refused for a non-main inspectorate when the option is "1" and AllowRegionEdit is off.
		/// </summary>
		public void ConcatMarks()
		{
			if(GetDAO<RegionOptionDAO>().Get(MarkForAllRegionsOptionId).ValueData == OptionYes && Current.IsMain == false && AllowRegionEdit == false)
			{
				_view.ShowMessage("При централизованном ведении справочника марок только областная инспекция имеет право на объединение", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			Mark mainMark = null;
			var _form = new WinForms.MarkDataWinForm();
			_form.HideRequestTab();
			_form.ExecuteForConcat(DataFormExecuteType.EditMultiple, item => mainMark = item, () => _form = null, false, null, _view.SelectedIds);

			// Marks are merged only if the form's callback has assigned mainMark by the time
			// ExecuteForConcat returns. The selected ids are merged into it.
			if(mainMark != null)
			{
				var markDAO = new MarkDAO(new UnitOfWork(false));
				markDAO.ConcatMarks(_view.SelectedIds, mainMark.Id);
				RefreshCollection();
			}
		}
		/// <summary>
		/// Acts only for a non-main inspectorate with the option set to "1". show picks the current
		/// inspectorate's tree, and false picks the zero inspectorate's tree. Both toolbars and the
		/// context menu are then rebuilt.
		/// </summary>
		public void ShowInspectorateDictionary(bool show)
		{
			if(Option.ValueData == OptionYes && Current.IsMain == false)
			{
				AllowRegionEdit = show;
				if(show)
				{
					CollectionHelper.Refresh(MarkGroupCollection, GetDAO<MarkGroupDAO>().GetMarkGroupTree(Current.Inspectorate_Id));
				}
				else
				{
					CollectionHelper.Refresh(MarkGroupCollection, GetDAO<MarkGroupDAO>().GetMarkGroupTree(_regionInsp.Id));
				}
				// Attaches one more handler to CurrentChanged on each call. It sets the checked
				// car name the same way as MarkGroupCollection_CurrentChanged.
				MarkGroupCollection.CurrentChanged += (a, c) =>
				{
					var selectedItem = (MarkGroupTreeNode)MarkGroupCollection.CurrentItem;
					if(selectedItem != null && selectedItem.Type == MarkGroupType.Group)
					{
						_checkedCarName = GetDAO<CarNameDAO>().GetById(selectedItem.Id);
					}
					else
					{
						_checkedCarName = null;
					}

					RefreshCollection();
				};
				MarkGroup markGroup = null;
				// markGroup is null here, so this always selects the MarkGroupConsts.Main node.
				MarkGroupCollection.MoveCurrentTo(MarkGroupCollection.SourceCollection.OfType<MarkGroupTreeNode>().SingleOrDefault(x => x.Id == (markGroup != null ? markGroup.Id : MarkGroupConsts.Main)));

				_view.HideConcatColumns();
				CreateToolBar();
				BarsCarName = new ObservableCollection<BarModel>();
				CreateToolBarCarName();
				_view.FillToolBarCarName();
				_view.CreateContextMenu();

				RefreshCollection();

			}
		}
		/// <summary>
		/// For the main inspectorate the switcher cannot be edited and is off. Otherwise it is
		/// editable when the option is enabled, and switched on only when the option is not
		/// enabled.
		/// </summary>
		private void InitDictionarySwitcher(bool isOptionEnabled)
		{
			_view.SetEditabilityDictionarySwitcher(Current.IsMain ? false : isOptionEnabled);
			_view.SetDictionarySwitcherState(Current.IsMain == false && isOptionEnabled == false);
		}
	}
}
