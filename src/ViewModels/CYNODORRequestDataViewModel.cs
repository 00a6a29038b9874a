/*
 * Drives the vehicle-owner request screen as three linked grids: requests, the items of the
 * selected request, and the base class's reply cars for the selected item. Each grid reloads when
 * the selection in the grid above it changes. Loader commands read the files the view reports as
 * selected (CSV for physical or juridical persons, XML, decision files). Each loader creates one
 * request per file, numbered from the highest stored Identity, inside one unit of work per batch,
 * then runs the owner check on every request, either in the shown form or through a view model's
 * OkCommand. Reply commands export the checked rows, or the selection when nothing is checked, as
 * XML or as DBF tables with per-person text files in ReplyFolder, and mark request and reply as
 * exported. The request toolbar is rebuilt from IsRequestsByUtm, region options and the type of
 * CurrentRequest; folder and matching options are read from ClientOptionManager when the view
 * model is built and written back by their setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODOR;
using IS.DaldeNia.UI.NSI.CYNODOR;
using System.Data.OleDb;
using IS.DaldeNia.BLL.Common.AdditionalVerificationsForPerson;
using IS.DaldeNia.BLL.Common.AdditionalVerificationsForPerson.CYNODOR;
using IS.DaldeNia.UI.Common;
using System.Linq.Expressions;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// The base class owns DataCollection, filled here with CYNODORReplyCar rows loaded through
    /// CYNODORReplyCarDAO. It also owns _view, the IFSSPRequest view that supplies selected files
    /// and row ids, shows messages and hosts the forms opened from this class.
    /// </summary>
    public class CYNODORRequestDataViewModel
        : AbstractDataViewModel<CYNODORReplyCar, CYNODORReplyCarDAO, IFSSPRequest>
    {
        #region Properties

        /// <summary>
        /// Created on the first read of ShowPersonCommand and returned on every later read.
        /// </summary>
        protected MyCommand _showPersonCommand = null;
        /// <summary>
        /// Request type of the last request that triggered a toolbar rebuild. The selection
        /// handlers compare against it: moving between requests of the same type keeps the toolbar,
        /// while a change of type or an empty selection rebuilds it. Null means no request is
        /// tracked.
        /// </summary>
        private int? _previousRequestType = null;

        /// <summary>
        /// Dependency property holding the item grid's toolbar, registered with AbstractViewModel
        /// as owner type and read and written through RequestItemBars.
        /// </summary>
        public static readonly System.Windows.DependencyProperty RequestItemBarsProperty =
                DependencyProperty.Register("RequestItemBars", typeof(ObservableCollection<BarModel>),
                        typeof(AbstractViewModel));

        /// <summary>
        /// Dependency property for the request toolbar that CreateReguestToolBar clears and
        /// refills. The registered name "ReguestBars" matches the CLR property name, which WPF
        /// bindings rely on.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ReguestBarsProperty =
                DependencyProperty.Register("ReguestBars", typeof(ObservableCollection<BarModel>),
                        typeof(AbstractViewModel));

        /// <summary>
        /// Item under the cursor of the item grid, or null when nothing is current. If the current
        /// object has another type, Trace.Assert reports it and the as-cast then yields null, so
        /// callers see either a CYNODORRequestItemView or null.
        /// </summary>
        public CYNODORRequestItemView SelectedRequestItem
        {
            get
            {
                if (RequestItemDataCollection.CurrentItem != null)
                {
                    CYNODORRequestItemView item = RequestItemDataCollection.CurrentItem as CYNODORRequestItemView;
                    System.Diagnostics.Trace.Assert(item != null, "Объект коллекции запросов имеет неверный тип.");
                    return item;
                }

                return null;
            }
        }

        /// <summary>
        /// Item list of the selected request. It is replaced as a whole through
        /// CollectionHelper.Refresh whenever the request selection changes, and its CurrentChanged
        /// event reloads the reply car grid.
        /// </summary>
        public RangeListCollectionView RequestItemDataCollection { get; protected set; }
        public ObservableCollection<BarModel> RequestItemBars
        {
            get { return (ObservableCollection<BarModel>)GetValue(RequestItemBarsProperty); }
            set { SetValue(RequestItemBarsProperty, value); }
        }

        /// <summary>
        /// Lazily built show command for the item grid, created through the base CreateShowCommand
        /// and bound to ShowPersonWithCheck.
        /// </summary>
        protected MyCommand ShowPersonCommand
        {
            get
            {
                _showPersonCommand = _showPersonCommand ?? CreateShowCommand(ShowPersonWithCheck);
                return _showPersonCommand;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Construction order matters. The item collection and its CurrentChanged hook exist before
        /// any request is loaded, and ReguestBars exists before CreateReguestToolBar fills it. The
        /// CurrentItemChanged and request selection handlers are attached only after the first list
        /// and toolbar are built.
        /// </summary>
        public CYNODORRequestDataViewModel(DataFormExecuteType executeType, IFSSPRequest view)
            : base(executeType, view)
        {
            // Starts with an empty typed list; CollectionHelper.Refresh later fills it with the
            // items of the selected request.
            RequestItemDataCollection = new RangeListCollectionView(new List<CYNODORRequestItemView>());
            // Hooked before any data arrives, so every change of the current item reloads the car
            // grid.
            RequestItemDataCollection.CurrentChanged +=
                new EventHandler(RequestItemDataCollection_CurrentChanged);
            RequestItemBars = new ObservableCollection<BarModel>();
            // Needs RequestItemBars from the line above; ShowPersonCommand is created here on
            // first use.
            CreatePersonToolBar();


            RequestDataCollection = new RangeListCollectionView(new List<CYNODORRequestView>());
            // Runs while IsRequestsByUtm still has its default false, so the first list holds the
            // non-UTM requests of the current inspectorate.
            RefreshRequestDataCollection();

            // Loads items for whichever request the first refresh selected. After this, the item
            // list reloads when another request is selected.
            if (SelectedRequest != null)
            {
                CollectionHelper.Refresh(RequestItemDataCollection,
                                         GetDAO<CYNODORRequestItemDAO>().Get(SelectedRequest),
                                         null);
            }

            // Must exist before CreateReguestToolBar, which clears and fills it.
            ReguestBars = new System.Collections.ObjectModel.ObservableCollection<BarModel>();

            // CheckedElement is still null here, so CurrentRequest is the request chosen by the
            // first refresh, or null. The reply commands therefore appear only when that refresh
            // left a request current.
            CreateReguestToolBar();

            // Each of these four assignments goes through a setter that writes the value back into
            // ClientOptionManager and calls Save, so building the view model saves the options
            // once per property.
            RequestFolder = ClientOptionManager.CynodorRequestFolder;
            RequestFolderDecisions = ClientOptionManager.CynodorRequestFolderDecisions;
            ReplyFolder = ClientOptionManager.CynodorReplyFolder;
            ShowOnlyFullMatchCars = ClientOptionManager.ShowOnlyFullMatchCarsCYNODOR;

            // OnCurrentItemChanged raises this from the request selection handler below and from
            // DefineCheckedElement. Each raise rebuilds the request toolbar and asks the view to
            // redraw it.
            CurrentItemChanged += (s, e) =>
            {
                CreateReguestToolBar();
                _view.ReFillRequestToolbar();
            };

            // Reloads the items, then the same logic as RequestDataCollection_CurrentChanged, but
            // it goes through CurrentItemChanged so the view's toolbar is refilled as well.
            RequestDataCollection.CurrentChanged += (object sender, EventArgs e) =>
            {
                if (SelectedRequest != null)
                {
                    _view.SetFileErrorText(SelectedRequest.FileErrorText);
                }
                // An empty list is passed when nothing is selected, so the item grid does not keep
                // the rows of the previous request.
                CollectionHelper.Refresh(RequestItemDataCollection,
                                         SelectedRequest != null ? GetDAO<CYNODORRequestItemDAO>().Get(SelectedRequest) : new List<CYNODORRequestItemView>(),
                                         null);

                // Example: nothing tracked and a Request-type row is selected. The outer test
                // passes and the type differs from null, so the tracked type becomes that type and
                // the toolbar is rebuilt. Moving to another row of the same type passes the outer
                // test, but Equals finds the same value and nothing is rebuilt. Clearing the
                // selection rebuilds once and resets the tracked type to null. After that, further
                // empty selections fail the outer test.
                if (SelectedRequest != null || _previousRequestType.HasValue)
                {
                    // Equals(object, object) compares the boxed values, so a stored int? and the
                    // request's type holding the same number are equal, and a null tracked value
                    // never equals a real type.
                    if (SelectedRequest == null || !Equals(SelectedRequest.RequestType, _previousRequestType))
                    {
                        _previousRequestType = SelectedRequest == null ? (int?)null : SelectedRequest.RequestType;
                        OnCurrentItemChanged();
                    }
                }
            };


            // The setter only raises PropertyChanged. Unlike the folder options this flag is not
            // written to ClientOptionManager, so each new view model starts with it off.
            IsDeleteWithoutCars = false;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Opens the item form read-only for the selected item. Only the Id is copied into a fresh
        /// CYNODORRequestItem, so the form receives an entity carrying just the key, plus the
        /// current UTM mode flag. Nothing happens when no item is selected.
        /// </summary>
        public void ShowPersonWithCheck()
        {
            if (SelectedRequestItem != null)
            {
                CYNODORRequestItem requestItem = new CYNODORRequestItem();
                requestItem.Id = SelectedRequestItem.Id;
                _view.RequestItemEditForm.Execute(ExecuteType.View, requestItem, null, IsRequestsByUtm);
            }
        }

        /// <summary>
        /// Clears first, so a repeated call still leaves a single bar holding the single show
        /// command.
        /// </summary>
        protected void CreatePersonToolBar()
        {

            RequestItemBars.Clear();
            BarModel bar = new BarModel();
            RequestItemBars.Add(bar);
            bar.Commands.Add(ShowPersonCommand);
        }

        /// <summary>
        /// Same type-change test as the constructor's selection handler, but it does not reload the
        /// item grid and it rebuilds the toolbar directly instead of raising CurrentItemChanged.
        /// The file error text is only overwritten when a request is selected, so an empty
        /// selection leaves the last text visible.
        /// </summary>
        public void RequestDataCollection_CurrentChanged(object o, EventArgs e)
        {
            if (SelectedRequest != null)
            {
                _view.SetFileErrorText(SelectedRequest.FileErrorText);
            }

            if (SelectedRequest != null || _previousRequestType.HasValue)
            {
                if (SelectedRequest == null || !Equals(SelectedRequest.RequestType, _previousRequestType))
                {
                    _previousRequestType = SelectedRequest == null ? (int?)null : SelectedRequest.RequestType;
                    CreateReguestToolBar();
                    _view.ReFillRequestToolbar();
                }
            }
        }

        /// <summary>
        /// Clears the car grid first, so an empty item selection leaves the grid empty rather than
        /// showing the previous item's cars. Otherwise it loads the reply cars stored under the
        /// selected item's Id.
        /// </summary>
        public void RequestItemDataCollection_CurrentChanged(object o, EventArgs e)
        {
            DataCollection.Clear();
            if (SelectedRequestItem != null)
            {
                CollectionHelper.Refresh(DataCollection,
                                         GetDAO<CYNODORReplyCarDAO>().Get(
                                             SelectedRequestItem.Id),
                                         null);
            }
        }
        #endregion

        /// <summary>
        /// Same pattern as SelectedRequestItem: returns the current request row, or null when
        /// nothing is current or when the current object has another type after Trace.Assert has
        /// reported it.
        /// </summary>
        public CYNODORRequestView SelectedRequest
        {
            get
            {
                if (RequestDataCollection.CurrentItem != null)
                {
                    CYNODORRequestView request = RequestDataCollection.CurrentItem as CYNODORRequestView;
                    System.Diagnostics.Trace.Assert(request != null, "Объект коллекции запросов имеет неверный тип.");
                    return request;
                }

                return null;
            }
        }
        /// <summary>
        /// Holds the request rows of the current mode. The check, export and DefineCheckedElement
        /// code casts its SourceCollection to List&lt;CYNODORRequestView&gt;, so every refresh must
        /// keep a list of that type as the source.
        /// </summary>
        public RangeListCollectionView RequestDataCollection { get; protected set; }
        public ObservableCollection<BarModel> ReguestBars
         {
            get { return (ObservableCollection<BarModel>)GetValue(ReguestBarsProperty); }
            set { SetValue(ReguestBarsProperty, value); }
        }

        /// <summary>
        /// The group commands are single instances reused by every toolbar rebuild.
        /// CreateReguestToolBar empties their Commands before adding children, which keeps repeated
        /// rebuilds from stacking duplicate entries.
        /// </summary>
        private MyGroupCommand CheckGroupCommand = new MyGroupCommand
            {Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")};

        /// <summary>
        /// Holds the three colour legend entries added at the end of each rebuild.
        /// </summary>
        private MyGroupCommand ColorGroupCommand = new MyGroupCommand
            {Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")};

        /// <summary>
        /// Holds the load commands. Which ones it contains depends on IsRequestsByUtm and on region
        /// options at the moment of the rebuild.
        /// </summary>
        protected MyGroupCommand LoadRequestGroupCommand = new MyGroupCommand
        { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/import_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/import_16.png") };

        protected MyGroupCommand LoadRequestCsvGroupCommand = new MyGroupCommand
            { Caption = "Загрузить файлы запроса (CSV)",LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/import_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/import_16.png") };

        /// <summary>
        /// Holds the reply commands for a non-UTM current request. In UTM mode it is emptied and
        /// the reply command goes directly onto the bar.
        /// </summary>
        private MyGroupCommand ReplyReguestGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/export_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/export_32.png")
        };

        /// <summary>
        /// Backing fields for the MyCommand properties below. Every one of those properties creates
        /// its command on the first read and returns the stored instance afterwards.
        /// </summary>
        protected MyCommand _showReguestCommand;
        protected MyCommand _editReguestCommand;
        protected MyCommand _deleteReguestCommand;
        protected MyCommand _loadReguestCommand;
        protected MyCommand _loadRequestCarsAndUtmCommand;
        protected MyCommand _loadRequestWithCheckDecisionCommand;
        protected MyCommand _loadRequestCsvPhysicalCommand;
        protected MyCommand _loadRequestCsvJuridicalCommand;
        protected MyCommand _loadRequestCarsAndUtmCsvPhysicalCommand;
        protected MyCommand _loadRequestCarsAndUtmCsvJuridicalCommand;
        /// <summary>
        /// Backing fields for the reply command properties further down.
        /// </summary>
        protected MyParentCommand _replyReguestCommand1;
        protected MyParentCommand _replyReguestCommand2;
        protected MyParentCommand _replyRequestByDecisionCommand;
        protected MyParentCommand _replyRequestByUtmCommand;
        protected MyParentCommand _replyRequestByCarsAndUtmCommand;

        /// <summary>
        /// Built anew on every read, so each toolbar rebuild adds a fresh instance. The third
        /// argument is the result of UserHasRights("IN") at the moment of the read, so a change in
        /// rights shows on the next rebuild.
        /// </summary>
        public MyParentCommand CheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Execute, CheckVisible, UserHasRights("IN")) { Caption = "Отметить все видимые записи" };
            }
        }

        /// <summary>
        /// Same pattern as CheckVisibleCommand: a fresh instance per read with rights evaluated
        /// then; it runs CheckAll.
        /// </summary>
        public MyParentCommand CheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Execute, CheckAll, UserHasRights("IN")) { Caption = "Отметить все записи" };
            }
        }

        /// <summary>
        /// Fresh instance per read with rights evaluated then; it runs UncheckAll.
        /// </summary>
        public MyParentCommand UncheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Execute, UncheckAll, UserHasRights("IN")) { Caption = "Снять отметку со всех записей" };
            }
        }

        /// <summary>
        /// Fresh instance per read with rights evaluated then; it runs UncheckVisible.
        /// </summary>
        public MyParentCommand UncheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Execute, UncheckVisible, UserHasRights("IN")) { Caption = "Снять отметку со всех видимых записей" };
            }
        }

        /// <summary>
        /// Checks every row in the given list whose type matches an anchor according to
        /// CompareType. The anchor is CheckedElement when one is set, otherwise the first row of
        /// the list. Rows of other types keep their current flag, and CheckedElement itself is not
        /// changed here. With no anchor, meaning nothing checked and an empty list, it returns
        /// without a message.
        /// </summary>
        private void CheckCollection(List<CYNODORRequestView> collection)
        {
            CYNODORRequestView firstCheckedRequest = CheckedElement ?? collection.FirstOrDefault();
            if (firstCheckedRequest == null)
                return;

            // Counted before filtering, so the message reports the matches out of the whole list
            // that was passed in.
            int count = collection.Count();
            int recordsChecked = 0;
            // ToList materialises the matches before ForEach, so recordsChecked counts exactly the
            // rows whose flag is set. Example: five visible rows of which CompareType accepts
            // three gives three rows checked and a message with 3 and 5.
            collection.Where(x => x.CompareType(firstCheckedRequest)).ToList().ForEach(x =>
            {
                x.IsChecked = true;
                recordsChecked++;
            });
            (_view as IGridWithCheckBoxRowForm<CYNODORRequestView>).UpdateDataTable();
            // Shown on every run that has an anchor, even when no row matched.
            _view.ShowMessage(string.Format("Выделено {0} записей одного типа из {1} записей", recordsChecked, count), MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// All rows of the current mode, including rows hidden by the grid's filters.
        /// </summary>
        private void CheckAll()
        {
            CheckCollection(RequestDataCollection.SourceCollection as List<CYNODORRequestView>);
        }

        /// <summary>
        /// Only the rows the grid currently shows, as reported by the view.
        /// </summary>
        private void CheckVisible()
        {
            CheckCollection((_view as IGridWithCheckBoxRowForm<CYNODORRequestView>).VisibleRows);
        }

        /// <summary>
        /// Clears the flags on visible rows only; rows hidden by a filter stay checked.
        /// DefineCheckedElement then keeps or clears the anchor depending on whether any row in the
        /// whole list is still checked.
        /// </summary>
        private void UncheckVisible()
        {
            (_view as IGridWithCheckBoxRowForm<CYNODORRequestView>).VisibleRows.ForEach(x => x.IsChecked = false);
            (_view as IGridWithCheckBoxRowForm<CYNODORRequestView>).UpdateDataTable();
            DefineCheckedElement();
        }

        /// <summary>
        /// Clears every row. DefineCheckedElement afterwards finds nothing checked, sets
        /// CheckedElement to null and raises CurrentItemChanged.
        /// </summary>
        private void UncheckAll()
        {
            (RequestDataCollection.SourceCollection as List<CYNODORRequestView>).ForEach(x => x.IsChecked = false);
            (_view as IGridWithCheckBoxRowForm<CYNODORRequestView>).UpdateDataTable();
            DefineCheckedElement();
        }

        /// <summary>
        /// Created on first read through the base CreateShowCommand and bound to
        /// ShowReguestWithCheck.
        /// </summary>
        protected MyCommand ShowReguestCommand
        {
            get
            {
                _showReguestCommand = _showReguestCommand ?? CreateShowCommand(ShowReguestWithCheck);
                return _showReguestCommand;
            }
        }

        protected void ShowReguestWithCheck()
        {
            var selectedItem = SelectedItem;
        }

        /// <summary>
        /// Edit button of the request toolbar, created once through the base CreateEditCommand and
        /// bound to EditReguestWithCheck.
        /// </summary>
        protected MyCommand EditReguestCommand
        {
            get
            {
                _editReguestCommand = _editReguestCommand ?? CreateEditCommand(EditReguestWithCheck);
                return _editReguestCommand;
            }
        }

        /// <summary>
        /// Legend entry for the colour menu: a RowColorCommand with no action that pairs a colour
        /// with a caption about the reply state. Each read makes a new instance, and each toolbar
        /// rebuild adds that fresh instance.
        /// </summary>
        private MyParentCommand WhiteColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RowColorCommand, null, System.Drawing.Color.White)
                {
                    Caption = "- Ответ не сформирован"
                };
            }
        }

        /// <summary>
        /// Yellow legend entry, built the same way as the white one.
        /// </summary>
        private MyParentCommand YellowColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RowColorCommand, null, System.Drawing.Color.Yellow)
                {
                    Caption = "- Ответ сформирован"
                };
            }
        }

        /// <summary>
        /// Gray legend entry, built the same way as the white one.
        /// </summary>
        private MyParentCommand GrayColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RowColorCommand, null, System.Drawing.Color.Gray)
                {
                    Caption = "- Ответ сформирован и выгружен"
                };
            }
        }

        /// <summary>
        /// Opens the owner-check form in view mode for the selected request. It passes the option
        /// flags plus IsNewReply set to true and the request Id, all in one dictionary wrapped in
        /// an object array. The request list is reloaded once Execute returns. Nothing happens when
        /// no request is selected.
        /// </summary>
        protected void EditReguestWithCheck()
        {
            if (SelectedRequest != null)
            {
                IDictionary<string, object> requestProperty = CreatePropertyHash();
                requestProperty.Add("IsNewReply", true);
                requestProperty.Add("RequestId", SelectedRequest.Id);

                _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, new object[] { requestProperty });
                RefreshRequestDataCollection();
            }
        }

        /// <summary>
        /// Snapshot of the three option flags. Every call to the owner-check form that uses the
        /// dictionary form of arguments starts from it, and each caller then adds its own keys.
        /// Dictionary.Add throws on a duplicate key, so callers must not add these three keys
        /// again.
        /// </summary>
        private IDictionary<string, object> CreatePropertyHash()
        {
            return new Dictionary<string, object>
                {
                    {"IsDeleteWithoutCars", IsDeleteWithoutCars},
                    {"IsRequestsByUtm", IsRequestsByUtm},
                    {"ShowOnlyFullMatchCars", ShowOnlyFullMatchCars}
                };
        }

        /// <summary>
        /// Delete button, created once through the base CreateDeleteCommand.
        /// </summary>
        protected MyCommand DeleteReguestCommand
        {
            get
            {
                _deleteReguestCommand = _deleteReguestCommand ?? CreateDeleteCommand(DeleteReguestWithCheck);
                return _deleteReguestCommand;
            }
        }
        /// <summary>
        /// Deletes the rows selected in the grid, falling back to the current request when the view
        /// reports no selected ids. The action needs a current request even when rows are
        /// multi-selected. The user first confirms with the count; each entity is then loaded by id
        /// and deleted through CYNODORRequestDAO, and the list is refreshed once after the loop.
        /// </summary>
        protected void DeleteReguestWithCheck()
        {
            if (SelectedRequest != null)
            {
                List<CYNODORRequest> requests = new List<CYNODORRequest>();
                foreach (long id in _view.SelectedRowsIds())
                {
                    requests.Add(GetDAO<CYNODORRequestDAO>().GetById(id));
                }
                // Empty multi-selection: the current request alone is deleted, so the confirmation
                // shows a count of 1.
                if (requests.Count == 0)
                {
                    requests.Add(GetDAO<CYNODORRequestDAO>().GetById(SelectedRequest.Id));
                }

                if (_view.ShowMessage(string.Format("Выбрано записей: {0}. Вы уверены, что хотите произвести удаление?", requests.Count), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    try
                    {
                        foreach (var request in requests)
                        {
                            var deleteRequest = request;
                            GetDAO<CYNODORRequestDAO>().DeleteEntity(deleteRequest);
                        }
                        RefreshRequestDataCollection();
                    }
                    catch (ApplicationException exception)
                    {
                        // Only ApplicationException is caught here; other exception types leave
                        // the method. This path does not call RefreshRequestDataCollection, and
                        // entities deleted earlier in the loop are not restored by this code.
                        _view.ShowMessage("Невозможно удалить запись. " + ExceptionHelper.GetFullMessage(exception),
                                          MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// XML request load with bothCarsAndUtm false. CreateReguestToolBar adds it to the load
        /// menu on every rebuild.
        /// </summary>
        protected MyCommand LoadReguestCommand
        {
            get
            {
                _loadReguestCommand = _loadReguestCommand ?? new MyCommand(LoadReguestWithCheck) { Caption = "Загрузить файлы запроса " };
                return _loadReguestCommand;
            }
        }

        /// <summary>
        /// XML load with bothCarsAndUtm true. CreateReguestToolBar adds it only outside UTM mode
        /// and only when the matching region option holds "1".
        /// </summary>
        protected MyCommand LoadRequestCarsAndUtmCommand
        {
            get
            {
                _loadRequestCarsAndUtmCommand = _loadRequestCarsAndUtmCommand ?? new MyCommand(LoadRequestWithCheck_CarsAndUtm) { Caption = "Загрузить файлы запроса (с техникой и УТМ)" };
                return _loadRequestCarsAndUtmCommand;
            }
        }

        /// <summary>
        /// Decision-file load. CreateReguestToolBar adds it only outside UTM mode.
        /// </summary>
        protected MyCommand LoadRequestWithCheckDecisionCommand
        {
            get
            {
                _loadRequestWithCheckDecisionCommand = _loadRequestWithCheckDecisionCommand ?? new MyCommand(LoadRequestWithCheck_Decision) { Caption = "Загрузить файлы запроса(на запрет рег. действий)" };
                return _loadRequestWithCheckDecisionCommand;
            }
        }

        /// <summary>
        /// CSV load for physical persons without the cars-and-UTM flag.
        /// </summary>
        protected MyCommand LoadRequestCsvPhysicalCommand
        {
            get
            {
                _loadRequestCsvPhysicalCommand = _loadRequestCsvPhysicalCommand ?? new MyCommand(LoadRequestWithCheckCsv_Physical) { Caption = "Загрузить файлы запроса из CSV по ФИЗ лицам" };
                return _loadRequestCsvPhysicalCommand;
            }
        }

        /// <summary>
        /// CSV load for juridical persons without the cars-and-UTM flag.
        /// </summary>
        protected MyCommand LoadRequestCsvJuridicalCommand
        {
            get
            {
                _loadRequestCsvJuridicalCommand = _loadRequestCsvJuridicalCommand ?? new MyCommand(LoadRequestWithCheckCsv_Juridical) { Caption = "Загрузить файлы запроса из CSV по ЮР лицам" };
                return _loadRequestCsvJuridicalCommand;
            }
        }

        /// <summary>
        /// CSV load for physical persons with the cars-and-UTM flag. Outside UTM mode it is offered
        /// when the second region option holds "1".
        /// </summary>
        protected MyCommand LoadRequestCarsAndUtmCsvPhysicalCommand
        {
            get
            {
                _loadRequestCarsAndUtmCsvPhysicalCommand = _loadRequestCarsAndUtmCsvPhysicalCommand ?? new MyCommand(LoadRequestWithCheckCarsAndUtm_Physical) { Caption = "Загрузить файлы запроса из CSV по ФИЗ лицам (с техникой и УТМ)" };
                return _loadRequestCarsAndUtmCsvPhysicalCommand;
            }
        }

        /// <summary>
        /// Juridical counterpart of the command above, gated by the same region option.
        /// </summary>
        protected MyCommand LoadRequestCarsAndUtmCsvJuridicalCommand
        {
            get
            {
                _loadRequestCarsAndUtmCsvJuridicalCommand = _loadRequestCarsAndUtmCsvJuridicalCommand ?? new MyCommand(LoadRequestWithCheckCarsAndUtm_Juridical) { Caption = "Загрузить файлы запроса из CSV по ЮР лицам (с техникой и УТМ)" };
                return _loadRequestCarsAndUtmCsvJuridicalCommand;
            }
        }

        /// <summary>
        /// Fixes bothCarsAndUtm to true for the physical CSV import.
        /// </summary>
        private void LoadRequestWithCheckCarsAndUtm_Physical()
        {
            LoadRequestWithCheckCSV_Physical(true);
        }

        /// <summary>
        /// Fixes bothCarsAndUtm to true for the juridical CSV import.
        /// </summary>
        private void LoadRequestWithCheckCarsAndUtm_Juridical()
        {
            LoadRequestWithCheckCSV_Juridical(true);
        }

        /// <summary>
        /// Imports the CSV files the view reports as selected. Each file becomes one request, each
        /// of its text rows a physical-person item, and the owner check then runs on every request.
        /// RequestFolder must be set and exist, although the files come from _view.SelectedFile.
        /// All files share one unit of work, saved after each file, so requests handled before a
        /// failing file are saved before it starts; the failure is reported once and the remaining
        /// files are skipped.
        /// </summary>
        private void LoadRequestWithCheckCSV_Physical(bool bothCarsAndUtm)
        {
            // With full-match search off the user must confirm; answering No cancels before
            // anything is read.
            if (!ShowOnlyFullMatchCars)
            {
                if (_view.ShowMessage("Опция \"Поиск владельцев только по полному соответствию\" отключена. Вы действительно хотите продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }

            var result = true;
            List<GetFileItem> collection = new List<GetFileItem>();
            List<CYNODORRequestItem> items = new List<CYNODORRequestItem>();
            if (!String.IsNullOrEmpty(RequestFolder) &&
                    Directory.Exists(RequestFolder))
            {
                // Created before the try, so the finally closes it on every path inside the folder
                // branch, even when it was never shown.
                CYNODORProgressBarForm progressForm = new CYNODORProgressBarForm();
                try
                {

                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        CYNODORRequestDAO requestDAO = new CYNODORRequestDAO(unitOfWork);
                        collection = _view.SelectedFile;
                        // Identities continue from the highest stored value. With a maximum of 41
                        // and three files, the new requests get 42, 43 and 44.
                        int identity = requestDAO.GetMaxIdentity();
                        // Asked once per batch. Yes shows the owner-matching form for every
                        // request; No runs the same check without a window through a
                        // CYNODORCheckOwnerDataViewModel and its OkCommand.
                        if (_view.ShowMessage("Выводить окна сопоставления владельцев?", "", MessageBoxButton.YesNo,
                                              MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }


                        progressForm.Show();
                        // The label starts at file 1 and is rewritten after each file, so with no
                        // files selected it keeps showing "Файл 1 из 0".
                        progressForm.setFirstLabel("Файл 1 из " + collection.Count.ToString());
                        int j = 1;

                        foreach (GetFileItem item in collection)
                        {
                            progressForm.setSecondProgressBar(0);
                            items.Clear();
                            // Keeps the part after the last backslash, for example
                            // "C:\in\req7.csv" gives "req7.csv". A name without a backslash makes
                            // LastIndexOf return -1, and the whole name is kept.
                            string Nfile = item.NameFile.Substring(item.NameFile.LastIndexOf(@"\") + 1);

                            CYNODORRequest request = requestDAO.Create();
                            request.FileName = Nfile;

                            // Pre-increment, so the first file gets the stored maximum plus one.
                            ++identity;
                            request.Identity = identity;
                            request.IsExported = false;
                            request.Inspector =
                                (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                            request.RequestDate = DateTime.Now;
                            
                            // Stored on the request; ReplyRequestByCarsAndUtm later reads this
                            // flag.
                            request.IsRequestByCarsAndUtm = bothCarsAndUtm;
                            request.Type = CYNODORRequestTypeConsts.Request;
                            
                            // The inspector is loaded a second time under this name and becomes
                            // the Inspector of every item of this file.
                            Inspector car =
                                (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                            CYNODORRequestItemDAO rdao = new CYNODORRequestItemDAO(unitOfWork);
                            // EndsWith here is case-sensitive, so "REQ.CSV" takes the else branch
                            // and aborts the whole batch with the format error.
                            if (item.NameFile.EndsWith(".csv"))
                            {
                                #region Загрузка csv при физ. лице
                                // Encoding.Default is the system ANSI code page. Every row,
                                // including any header or blank row, must be a valid data row,
                                // because anything else throws below.
                                string[] dataItems = File.ReadAllLines(item.NameFile,Encoding.Default);
                                int cont = dataItems.Count();
                                progressForm.setSecondLabel("Запрос 1 из " + cont.ToString());
                                for (int i = 0; i < cont; i++)
                                {
                                    string[] data = dataItems[i].Split(';');
                                    // Exactly seven fields after splitting on ';'. Field 0 becomes
                                    // NumIsp, 1 UserName, 2 to 4 are joined with spaces into Name,
                                    // and 5 is the birth date; field 6 is not read. A row of six
                                    // values ending with ';' also splits into seven fields.
                                    if (data.Count().Equals(7))
                                    {
                                        CYNODORRequestItem k = rdao.Create();
                                        k.Inspector = car;
                                        // A fresh Guid for every row makes each row a separate
                                        // person when the reply writers group items by PersonKey.
                                        k.PersonKey = Guid.NewGuid().ToString();
                                        k.CYNODORRequest = request;
                                        k.NumIsp = data[0];
                                        k.UserName = data[1];
                                        k.Name = data[2] + " " + data[3] + " " + data[4];
                                        k.IsFiz = true;
                                        // Convert.ToDateTime parses with the current culture and
                                        // throws FormatException on an unreadable value, which
                                        // ends the batch through the outer catch.
                                        k.BirthDate = Convert.ToDateTime(data[5]);
                                        k.Unicode = 0;
                                    }
                                    else
                                    {
                                        // The row number in the message is 1-based (i + 1) and is
                                        // followed by the file's short name.
                                        throw new ApplicationException(
                                            string.Format("Строка №{0} в файле {1} не соответствует требуемому формату!", i + 1,
                                                  item.ShortNameFile));
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                throw new ApplicationException("Неверный формат файла. Файл должен быть в формате \".csv\"");
                            }


                            // Saves the request and its items before the owner check, which
                            // receives request.Id.
                            unitOfWork.SaveChanges();
                            if (result)
                            {
                                // The arguments are positional: request Id, false,
                                // IsDeleteWithoutCars, the progress form, IsRequestsByUtm and
                                // ShowOnlyFullMatchCars. The branch without a window passes the
                                // same values in the same order.
                                _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, request.Id, false, IsDeleteWithoutCars, progressForm,IsRequestsByUtm,ShowOnlyFullMatchCars);
                            }
                            else
                            {
                                CYNODORCheckOwnerDataViewModel viewModel = new CYNODORCheckOwnerDataViewModel(DataFormExecuteType.View, _view.CheckOwnerDataForm as IFSSPCheckPerson, new object[] { request.Id, false, IsDeleteWithoutCars, progressForm, IsRequestsByUtm,ShowOnlyFullMatchCars });
                                viewModel.OkCommand.Execute(null);
                            }
                            progressForm.setFirstLabel("Файл " + j.ToString() + " из " + collection.Count.ToString());
                            // Integer percentage: with three files the bar reads 33, 66 and 100.
                            progressForm.setFirstProgressBar(Convert.ToInt32(j * 100 / collection.Count));
                            j++;
                        }

                        unitOfWork.SaveChanges();

                        RefreshRequestDataCollection();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including the format errors thrown above, ends the batch here
                    // with one message, and the files after the failing one are not imported.
                    _view.ShowMessage("Ошибка в приеме запросов." + ExceptionHelper.GetFullMessage(ex),
                                      MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                finally
                {
                    // Runs on success and on failure alike.
                    progressForm.Close();
                }
            }
            else
            {
                // Reached when RequestFolder is empty or does not exist; no file is read.
                _view.ShowMessage("Ошибка в пути в папке с запросом.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Same flow as the physical CSV import, but each row has five fields and becomes a
        /// juridical-person item carrying an INN. The request inspector is loaded once before the
        /// file loop and shared by all requests of the batch.
        /// </summary>
        private void LoadRequestWithCheckCSV_Juridical(bool bothCarsAndUtm)
        {
            if (!ShowOnlyFullMatchCars)
            {
                if (_view.ShowMessage("Опция \"Поиск владельцев только по полному соответствию\" отключена. Вы действительно хотите продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }

            var result = true;
            List<GetFileItem> collection = new List<GetFileItem>();
            List<CYNODORRequestItem> items = new List<CYNODORRequestItem>();
            CYNODORProgressBarForm progressForm = new CYNODORProgressBarForm();
            if (!String.IsNullOrEmpty(RequestFolder) &&
                    Directory.Exists(RequestFolder))
            {
                try
                {

                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {

                        CYNODORRequestDAO requestDAO = new CYNODORRequestDAO(unitOfWork);

                        collection = _view.SelectedFile;
                        int identity = requestDAO.GetMaxIdentity();
                        if (_view.ShowMessage("Выводить окна сопоставления владельцев?", "", MessageBoxButton.YesNo,
                                              MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }

                        progressForm.Show();
                        progressForm.setFirstLabel("Файл 1 из " + collection.Count.ToString());
                        int j = 1;
                        // One inspector entity serves as Inspector for every request of the batch.
                        Inspector company =
                            (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                        foreach (GetFileItem item in collection)
                        {
                            progressForm.setSecondProgressBar(0);
                            items.Clear();
                            string Nfile = item.NameFile.Substring(item.NameFile.LastIndexOf(@"\") + 1);

                            CYNODORRequest request = requestDAO.Create();
                            request.FileName = Nfile;

                            ++identity;
                            request.Identity = identity;
                            request.IsExported = false;
                            request.Inspector = company;
                            request.RequestDate = DateTime.Now;
                            
                            request.IsRequestByCarsAndUtm = bothCarsAndUtm;
                            request.Type = CYNODORRequestTypeConsts.Request;

                            if (item.NameFile.EndsWith(".csv"))
                            {
                                #region Загрузка csv при юр.лице

                                string[] dataItems = File.ReadAllLines(item.NameFile,Encoding.Default);
                                int cont = dataItems.Count();
                                progressForm.setSecondLabel("Запрос 1 из " + cont.ToString());
                                for (int i = 0; i < cont; i++)
                                {
                                    string[] data = dataItems[i].Split(';');
                                    // Five fields: 0 NumIsp, 1 UserName, 2 INN, 3 Name; field 4 is
                                    // not read. For example "IP1;U1;INN1;Org;" splits into five
                                    // fields.
                                    if (data.Count().Equals(5))
                                    {
                                        CYNODORRequestItem k = (new CYNODORRequestItemDAO(unitOfWork)).Create();
                                        // The inspector is fetched again for every row through a
                                        // new InspectorDAO.
                                        k.Inspector =
                                            (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                                        k.CYNODORRequest = request;
                                        k.PersonKey = Guid.NewGuid().ToString();
                                        k.NumIsp = data[0];
                                        k.UserName = data[1];
                                        k.Name = data[3];
                                        k.IsFiz = false;
                                        k.INN = data[2];
                                        k.Unicode = 0;
                                    }
                                    else
                                    {
                                        // This message gives the 1-based row number but not the
                                        // file name.
                                        throw new ApplicationException(string.Format("Строка {0} не соответствует требуемому формату!", i + 1));
                                    }
                                }
                                #endregion

                            }
                            else
                            {
                                throw new ApplicationException("Неверный формат файла. Файл должен быть в формате \".csv\"");
                            }


                            unitOfWork.SaveChanges();
                            if (result)
                            {
                                _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, request.Id, false, IsDeleteWithoutCars,progressForm, IsRequestsByUtm,ShowOnlyFullMatchCars);
                            }
                            else
                            {
                                CYNODORCheckOwnerDataViewModel viewModel = new CYNODORCheckOwnerDataViewModel(DataFormExecuteType.View, _view.CheckOwnerDataForm as IFSSPCheckPerson, new object[] { request.Id, false, IsDeleteWithoutCars, progressForm, IsRequestsByUtm,ShowOnlyFullMatchCars });
                                viewModel.OkCommand.Execute(null);
                            }
                            progressForm.setFirstLabel("Файл " + j.ToString() + " из " + collection.Count.ToString());
                            progressForm.setFirstProgressBar(Convert.ToInt32(j * 100 / collection.Count));
                            j++;
                        }

                        unitOfWork.SaveChanges();
                        RefreshRequestDataCollection();

                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage("Ошибка в приеме запросов." + ExceptionHelper.GetFullMessage(ex),
                                      MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                finally
                {
                    progressForm.Close();
                }
            }
            else
            {
                _view.ShowMessage("Ошибка в пути в папке с запросом.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }


        /// <summary>
        /// XML import that parses EXT_REQUEST elements in this class instead of through
        /// CYNODORHelper. It does not ask about full-match search, and it passes no IsRequestsByUtm
        /// to the owner check.
        /// </summary>
        protected void LoadRequestWithCheck2()
        {
            var result = true;
            List<GetFileItem> collection = new List<GetFileItem>();
            List<CYNODORRequestItem> items = new List<CYNODORRequestItem>();
            if (!String.IsNullOrEmpty(RequestFolder) &&
                 Directory.Exists(RequestFolder))
            {
                try
                {

                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {

                        CYNODORRequestDAO requestDAO = new CYNODORRequestDAO(unitOfWork);

                        collection = _view.SelectedFile;
                        int identity = requestDAO.GetMaxIdentity();
                        if (_view.ShowMessage("Выводить окна сопоставления владельцев?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }

                        // Created after the matching question, inside the unit of work.
                        CYNODORProgressBarForm progressForm = new CYNODORProgressBarForm();
                        progressForm.Show();
                        progressForm.setFirstLabel("Файл 1 из " + collection.Count.ToString());
                        int j = 1;

                        foreach (GetFileItem item in collection)
                        {
                            progressForm.setSecondProgressBar(0);
                            items.Clear();
                            string Nfile = item.NameFile.Substring(item.NameFile.LastIndexOf(@"\") + 1);

                            CYNODORRequest request = requestDAO.Create();
                            request.FileName = Nfile;

                            ++identity;
                            request.Identity = identity;
                            request.IsExported = false;
                            request.Inspector = (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                            request.RequestDate = DateTime.Now;

                            // Only names ending in ".xml" are parsed; any other file still gets
                            // its request saved, with no items.
                            if (item.NameFile.EndsWith(".xml"))
                            {
                                #region Загрузка xml при юр.лице
                                // Two readers walk the same file. reader first counts EXT_REQUEST
                                // elements for the progress label, then reader1 performs the
                                // parsing pass.
                                using (XmlReader reader1 = XmlReader.Create(item.NameFile))
                                {
                                    XmlReader reader = XmlReader.Create(item.NameFile);
                                    int cont = 0;
                                    while (reader.Read())
                                    {
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element: // Тэг элемента
                                                // Names are compared upper-cased, so Ext_Request,
                                                // EXT_REQUEST and ext_request all count.
                                                if (reader.Name.ToUpper() == "EXT_REQUEST")
                                                {
                                                    cont++;
                                                }
                                                break;
                                            case XmlNodeType.XmlDeclaration: // Объявление XML
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    progressForm.setSecondLabel("Запрос 1 из " + cont.ToString());
                                    // Parsing pass: each EXT_REQUEST element becomes one item
                                    // built from its attributes.
                                    while (reader1.Read())
                                    {
                                        // Set for EXT_REQUEST elements so the unknown-element
                                        // check after the switch skips them. Without it the check
                                        // would see the reader positioned on the last attribute
                                        // read and reject that attribute as an unknown element.
                                        var needsToReadEndElement = false;
                                        switch (reader1.NodeType)
                                        {
                                            case XmlNodeType.Element: // Тэг элемента
                                                if (reader1.Name.ToUpper() == "EXT_REQUEST")
                                                {
                                                    needsToReadEndElement = true;
                                                    CYNODORRequestItem k = (new CYNODORRequestItemDAO(unitOfWork)).Create();
                                                    k.Inspector =
                                                        (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                                                    k.CYNODORRequest = request;
                                                    k.PersonKey = Guid.NewGuid().ToString();

                                                    bool nameExist = false;
                                                    bool innExist = false;
                                                    bool debtorTypeExist = false;
                                                    string note = "";

                                                    // Attributes are matched by their upper-cased name
                                                    // in file order; attributes not listed here are
                                                    // ignored.
                                                    if (reader1.AttributeCount > 0)
                                                    {
                                                        DateTime date;
                                                        while (reader1.MoveToNextAttribute())
                                                        {
                                                            if (reader1.Name.ToUpper() == "SPIFIO")
                                                                k.UserName = reader1.Value;
                                                            if (reader1.Name.ToUpper() == "QUERYKEY")
                                                                k.Num = reader1.Value;
                                                            if (reader1.Name.ToUpper() == "FSSPOSP")
                                                                k.Ogran = reader1.Value;
                                                            // DocDate and, below, DebtorBirthDate are stored
                                                            // only when DateTime.TryParse accepts the trimmed
                                                            // value; otherwise the property keeps its default.
                                                            if (reader1.Name.ToUpper() == "DOCDATE" &&
                                                                DateTime.TryParse(reader1.Value.Trim(), out date))
                                                                k.RequestDate = date;
                                                            if (reader1.Name.ToUpper() == "IPNUM")
                                                                k.NumIsp = reader1.Value;

                                                            // DebtorType must be an integer. The values 2, 3,
                                                            // 71, 95, 96 and 97 set IsFiz to true, and any other
                                                            // integer sets it to false. A non-integer value
                                                            // aborts the import with the position from
                                                            // IXmlLineInfo.
                                                            if (reader1.Name.ToUpper() == "DEBTORTYPE")
                                                            {
                                                                int debtorType;
                                                                if (int.TryParse(reader1.Value.Trim(), out debtorType))
                                                                {
                                                                    if (debtorType == 2 || debtorType == 3 || debtorType == 71 || debtorType == 95  || debtorType == 96  || debtorType == 97  )
                                                                    {
                                                                        k.IsFiz = true;
                                                                        debtorTypeExist = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        k.IsFiz = false;
                                                                        debtorTypeExist = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    int numberStr2 = ((IXmlLineInfo)reader1).LineNumber;
                                                                    throw new ApplicationException("Ошибка в запросе.Неверные данные в поле DebtorType: " + reader1.Value + " Строка: " + numberStr2);
                                                                }
                                                            }
                                                            DateTime birthDate;
                                                            if (reader1.Name.ToUpper() == "DEBTORBIRTHDATE" && DateTime.TryParse(reader1.Value.Trim(), out birthDate))
                                                                k.BirthDate = birthDate;
                                                            if (reader1.Name.ToUpper() == "DEBTORINN")
                                                            {
                                                                k.INN = reader1.Value;
                                                                innExist = true;
                                                            }
                                                            if (reader1.Name.ToUpper() == "DEBTORNAME")
                                                            {
                                                                k.Name = reader1.Value;
                                                                nameExist = true;
                                                            }
                                                            if (reader1.Name.ToUpper() == "DEBTORADR")
                                                                k.Address = reader1.Value;
                                                            // The collected attributes are stored as
                                                            // "Name=Value~" pairs. The reply writer splits this
                                                            // on '~' and '=' to copy them back as attributes of
                                                            // the reply root. For example
                                                            // "CynodorOsp=12~OrgAMD=3~".
                                                            if (reader1.Name.ToUpper() == "FSSPOSP")
                                                                note = note + "CynodorOsp=" + reader1.Value + "~";
                                                            if (reader1.Name.ToUpper() == "ORGAMD")
                                                                note = note + "OrgAMD=" + reader1.Value + "~";
                                                            if (reader1.Name.ToUpper() == "DIVAMD")
                                                                note = note + "DivAMD=" + reader1.Value + "~";
                                                        }
                                                    }
                                                    // After the attributes come the checks: QueryKey,
                                                    // stored in Num, is required, then DebtorType, then
                                                    // at least one of DebtorName and DebtorINN with a
                                                    // non-empty value.
                                                    if (k.Num == null)
                                                    {
                                                        int numberStr1 = ((IXmlLineInfo)reader1).LineNumber;
                                                        throw new ApplicationException("Ошибка в запросе. Отсутствует поле QueryKey в Ext_Request. Строка: " + numberStr1);
                                                    }

                                                    int numberStr = ((IXmlLineInfo)reader1).LineNumber;
                                                    if (!debtorTypeExist)
                                                    {
                                                        throw new ApplicationException("Отсутствует поле DebtorType Строка: " + numberStr);
                                                    }
                                                    if (!nameExist && !innExist)
                                                    {
                                                        throw new ApplicationException("Отсутствует поле DebtorName и DebtorINN Строка: " + numberStr);
                                                    }
                                                    // Example: DebtorINN present but empty with
                                                    // DebtorName absent fails here. With both present
                                                    // and only DebtorName filled, all checks pass,
                                                    // because the last test needs both values empty.
                                                    if (!nameExist)
                                                    {
                                                        if (k.INN == "" || k.INN == null)
                                                        {
                                                            throw new ApplicationException("Поле DebtorINN пустое Строка: " + numberStr);
                                                        }
                                                    }
                                                    if (!innExist)
                                                    {
                                                        if (k.Name == "" || k.Name == null)
                                                        {
                                                            throw new ApplicationException("Поле DebtorName пустое Строка: " + numberStr);
                                                        }
                                                    }
                                                    if (k.INN == "" || k.INN == null)
                                                    {
                                                        if (k.Name == "" || k.Name == null)
                                                        {
                                                            throw new ApplicationException("Поля DebtorName и DebtorINN пустые Строка: " + numberStr);
                                                        }
                                                    }
                                                    items.Add(k);
                                                    // Note is replaced for every element, so the request
                                                    // keeps the values collected from the last
                                                    // EXT_REQUEST.
                                                    request.Note = note;
                                                }
                                                break;
                                            case XmlNodeType.Text: //Содержимое
                                                break;
                                            case XmlNodeType.XmlDeclaration: //Объявление XML
                                                break;
                                            default:
                                                break;
                                        }

                                        //Check for unknown elements:
                                        if (!needsToReadEndElement && reader1.Name != "" && reader1.Name != "xml" && reader1.NodeType != XmlNodeType.EndElement && reader1.NodeType != XmlNodeType.XmlDeclaration)
                                        {
                                            // Any other named node, such as a different element or
                                            // a processing instruction, stops the import with its
                                            // position. Text and whitespace nodes have an empty
                                            // name and pass.
                                            int count = ((IXmlLineInfo)reader1).LineNumber;
                                            throw new ApplicationException("Неизвестный элемент: " + reader1.Name + " Строка: " + count);
                                        }
                                    }
                                    reader1.Close();
                                }
                                #endregion
                            }

                            // Saved per file before the owner check, as in the CSV loaders.
                            unitOfWork.SaveChanges();
                            if (result)
                            {
                                // This variant passes the request Id, false, IsDeleteWithoutCars,
                                // the progress form and ShowOnlyFullMatchCars, without
                                // IsRequestsByUtm.
                                _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, request.Id, false, IsDeleteWithoutCars, progressForm, ShowOnlyFullMatchCars);
                            }
                            else
                            {
                                CYNODORCheckOwnerDataViewModel viewModel = new CYNODORCheckOwnerDataViewModel(DataFormExecuteType.View, _view.CheckOwnerDataForm as IFSSPCheckPerson, new object[] { request.Id, false, IsDeleteWithoutCars, progressForm, ShowOnlyFullMatchCars });
                                viewModel.OkCommand.Execute(null);
                            }
                            progressForm.setFirstLabel("Файл " + j.ToString() + " из " + collection.Count.ToString());
                            // Integer percentage of files finished, as in the CSV loaders.
                            progressForm.setFirstProgressBar(Convert.ToInt32(j * 100 / collection.Count));
                            j++;
                        }
                        unitOfWork.SaveChanges();
                        RefreshRequestDataCollection();
                        progressForm.Close();
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage("Ошибка в приеме запросов." + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                _view.ShowMessage("Ошибка в пути в папке с запросом.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Loads decision files (restrictions on registration actions) from their own folder and
        /// selection. Parsing is delegated to CYNODORHelper. Requests are marked with type Decision so
        /// the toolbar later offers the decision reply.
        /// </summary>
        protected void LoadRequestWithCheck_Decision()
        {
            var result = true;
            List<GetFileItem> collection = new List<GetFileItem>();
            List<CYNODORRequestItem> items = new List<CYNODORRequestItem>();
            // Decision files use their own folder option and the view's SelectedFileDecisions
            // list, and the full-match confirmation is not asked here.
            if (!String.IsNullOrEmpty(RequestFolderDecisions) &&
                 Directory.Exists(RequestFolderDecisions))
            {
                try
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {

                        CYNODORRequestDAO requestDAO = new CYNODORRequestDAO(unitOfWork);

                        collection = _view.SelectedFileDecisions;
                        // Identities continue from the stored maximum, and each file gets the next
                        // value through the pre-increment below.
                        int identity = requestDAO.GetMaxIdentity();
                        if (_view.ShowMessage("Выводить окна сопоставления владельцев?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }

                        CYNODORProgressBarForm progressForm = new CYNODORProgressBarForm();
                        progressForm.Show();
                        progressForm.setFirstLabel("Файл 1 из " + collection.Count.ToString());
                        int j = 1;

                        foreach (GetFileItem item in collection)
                        {
                            progressForm.setSecondProgressBar(0);
                            items.Clear();
                            string Nfile = item.NameFile.Substring(item.NameFile.LastIndexOf(@"\") + 1);

                            CYNODORRequest request = requestDAO.Create();
                            request.FileName = Nfile;

                            ++identity;
                            request.Identity = identity;
                            request.IsExported = false;
                            request.Inspector = (new InspectorDAO(unitOfWork)).GetById(Current.Inspector_Id);
                            request.RequestDate = DateTime.Now;
                            // Marked both by the flag and by Type Decision. CreateReguestToolBar
                            // keys the reply menu on the type and offers the by-decision reply for
                            // it.
                            request.IsRequestByDecision = true;
                            request.Type = CYNODORRequestTypeConsts.Decision;

                            // CYNODORHelper parses the file into items of this request. The
                            // callback forwards its progress text to the second label of the form
                            // and ignores the numeric argument.
                            CYNODORHelper.LoadRequestWithCheck_Decision(item, request, unitOfWork, items,new CYNODORHelper.SetLabel(delegate(string message, long? a)
                                                                                                                                    {
                                                                                                                                        progressForm.setSecondLabel(message);
                                                                                                                                    }));

                            unitOfWork.SaveChanges();
                            // The owner check gets everything in one dictionary: the option flags,
                            // IsNewReply false, the progress form and the request Id. ChangePerson
                            // false is added only when the form is shown.
                            IDictionary<string, object> requestProperty = CreatePropertyHash();
                            requestProperty.Add("IsNewReply", false);
                            requestProperty.Add("ProgressForm", progressForm);
                            requestProperty.Add("RequestId", request.Id);
                            if (result)
                            {
                                requestProperty.Add("ChangePerson", false);
                                _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, requestProperty);
                            }
                            else
                            {
                                // The view model that runs without a window gets the same
                                // dictionary wrapped in an object array.
                                CYNODORCheckOwnerDataViewModel viewModel = new CYNODORCheckOwnerDataViewModel(DataFormExecuteType.View, _view.CheckOwnerDataForm as IFSSPCheckPerson, new object[] { requestProperty });
                                viewModel.OkCommand.Execute(null);
                            }
                            progressForm.setFirstLabel("Файл " + j.ToString() + " из " + collection.Count.ToString());
                            progressForm.setFirstProgressBar(Convert.ToInt32(j * 100 / collection.Count));
                            j++;
                        }
                        unitOfWork.SaveChanges();
                        RefreshRequestDataCollection();
                        progressForm.Close();
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage("Ошибка в приеме запросов." + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                _view.ShowMessage("Ошибка в пути в папке с запросом.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Returns the raw value of the node the reader is on.
        /// </summary>
        private string ReadXmlElementValueString(XmlReader reader)
        {
            return reader.Value;
        }

        /// <summary>
        /// Parses the current value with the current culture. Empty or non-numeric text gives null:
        /// "12" gives 12 and "" gives null.
        /// </summary>
        private int? ReadXmlElementValueNullableInt(XmlReader reader)
        {
            int value;
            if (Int32.TryParse(reader.Value, out value))
                return value;
            else
                return null;
        }

        /// <summary>
        /// Parses with en-US rules and NumberStyles.Any, so "1,234.50" gives 1234.50, and a comma
        /// counts as a group separator, so "1234,50" gives 123450. On failure val is 0 and false is
        /// returned.
        /// </summary>
        private bool ReadXmlElementValueDecimal(XmlReader reader, out decimal val)
        {
            if (Decimal.TryParse(ReadXmlElementValueString(reader), System.Globalization.NumberStyles.Any,
                new System.Globalization.CultureInfo("en-US"), out val))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fixes bothCarsAndUtm to false for the physical CSV import.
        /// </summary>
        protected void LoadRequestWithCheckCsv_Physical()
        {
            LoadRequestWithCheckCSV_Physical(false);
        }

        /// <summary>
        /// Fixes bothCarsAndUtm to false for the juridical CSV import.
        /// </summary>
        protected void LoadRequestWithCheckCsv_Juridical()
        {
            LoadRequestWithCheckCSV_Juridical(false);
        }

        /// <summary>
        /// XML import with the cars-and-UTM flag.
        /// </summary>
        protected void LoadRequestWithCheck_CarsAndUtm()
        {
            LoadRequestWithCheck(true);
        }
        /// <summary>
        /// XML import without the cars-and-UTM flag.
        /// </summary>
        protected void LoadReguestWithCheck()
        {
            LoadRequestWithCheck(false);
        }

        /// <summary>
        /// Current XML loader. Parsing and checking are delegated to CYNODORHelper. Problems found per
        /// file are gathered in stringBuilder and shown together at the end and in the file error
        /// panel.
        /// </summary>
        protected void LoadRequestWithCheck(bool bothCarsAndUtm)
        {
            // Asks for confirmation when full-match search is off, as the CSV loaders do.
            if (!ShowOnlyFullMatchCars)
            {
                if (_view.ShowMessage("Опция \"Поиск владельцев только по полному соответствию\" отключена. Вы действительно хотите продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }

            var result = true;
            List<GetFileItem> collection = new List<GetFileItem>();
            string messageResult = string.Empty;
            StringBuilder stringBuilder = new StringBuilder(messageResult);
            string fileName = "";
            List<CYNODORRequestItem> items = new List<CYNODORRequestItem>();

            if (!String.IsNullOrEmpty(RequestFolder) && Directory.Exists(RequestFolder))
            {
                // Null until there are files to process, so the finally closes it only when it was
                // created.
                CYNODORProgressBarForm progressForm = null;

                try
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        CYNODORRequestDAO requestDAO = new CYNODORRequestDAO(unitOfWork);

                        collection = _view.SelectedFile;
                        int identity = requestDAO.GetMaxIdentity();

                        // With no selected files nothing is asked or shown. The method still
                        // saves, refreshes the list and shows any remarks.
                        if (collection.Count > 0)
                        {
                            if (_view.ShowMessage("Выводить окна сопоставления владельцев?", "", MessageBoxButton.YesNo,
                                                  MessageBoxImage.Question) == MessageBoxResult.Yes)
                                result = true;
                            else
                                result = false;

                            progressForm = new CYNODORProgressBarForm();
                            progressForm.Show();
                            progressForm.setFirstLabel("Файл 1 из " + collection.Count.ToString());
                            int j = 1;

                            foreach (GetFileItem item in collection)
                            {
                                try
                                {
                                    // New entity that the helper fills from the file.
                                    CYNODORRequest request = requestDAO.Create();

                                    // identity++ passes the value before incrementing: when
                                    // GetMaxIdentity returns 41, the helper receives 41 for the
                                    // first file and 42 for the second. The two callbacks drive
                                    // the second progress bar and label and ignore their long?
                                    // argument.
                                    CYNODORHelper.LoadRequestWithCheck(item, request, ShowOnlyFullMatchCars, stringBuilder, IsDeleteWithoutCars, bothCarsAndUtm, items,
                                                                    IsRequestsByUtm, delegate(int num, long? a)
                                                                                     { progressForm.setSecondProgressBar(num); },
                                                                    delegate(string message, long? a) { progressForm.setSecondLabel(message); }, fileName, identity++, unitOfWork);

                                    // The shown-or-windowless choice made once per batch, with the
                                    // same six positional arguments as the CSV loaders.
                                    if (result)
                                    {
                                        _view.CheckOwnerDataForm.Execute(DataFormExecuteType.View, null, request.Id,
                                            false, IsDeleteWithoutCars,
                                            progressForm, IsRequestsByUtm, ShowOnlyFullMatchCars);
                                    }
                                    else
                                    {
                                        CYNODORCheckOwnerDataViewModel
                                            viewModel =
                                                new CYNODORCheckOwnerDataViewModel(DataFormExecuteType.View,
                                                                                _view.CheckOwnerDataForm as
                                                                                IFSSPCheckPerson, new object[] { request.Id,
                                                                                false, IsDeleteWithoutCars,
                                                                                progressForm, IsRequestsByUtm,
                                                                                ShowOnlyFullMatchCars });
                                        viewModel.OkCommand.Execute(null);
                                    }
                                    progressForm.setFirstLabel("Файл " + j.ToString() + " из " + collection.Count.ToString());
                                    progressForm.setFirstProgressBar(Convert.ToInt32(j * 100 / collection.Count));
                                    j++;

                                }
                                catch (Exception ex)
                                {
                                    // A failure in one file shows only its message and returns.
                                    // This skips the final SaveChanges and the remark summary at
                                    // the end, but the outer finally still refreshes the list and
                                    // closes the progress form.
                                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                                    return;
                                }
                            }
                        }

                        // Final save after the file loop.
                        unitOfWork.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    // Errors raised outside the per-file block land here. The text inserted at the
                    // front of the remarks says the file could not be loaded and its remarks will
                    // not be stored.
                    _view.ShowMessage("Ошибка в приеме запросов." + ExceptionHelper.GetFullMessage(ex),
                                     MessageBoxButton.OK, MessageBoxImage.Warning);
                    stringBuilder.Insert(0, string.Format("При чтении файла {1} возникла ошибка. Не удалось загрузить запрос.{0}" +
                                                          "Замечания по данному файлу не будут сохранятся в базе данных.{0}{0}", Environment.NewLine, fileName));
                }
                finally
                {
                    // Runs on every path through the try, so the early return above still
                    // refreshes the list.
                    RefreshRequestDataCollection();
                    if (progressForm != null)
                        progressForm.Close();
                }
            }
            else
            {
                _view.ShowMessage("Ошибка в пути в папке с запросом.", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // Also reached after the folder error message; the summary appears only when remarks
            // were collected.
            messageResult = stringBuilder.ToString();
            if (!string.IsNullOrEmpty(messageResult))
            {
                _view.ShowMessage(messageResult, MessageBoxButton.OK, MessageBoxImage.Warning);
                _view.SetFileErrorText(messageResult);
            }
        }
        /// <summary>
        /// Reply command bound to ReplyReguestWithCheck1, created on first read.
        /// </summary>
        protected MyParentCommand ReplyReguestCommand1
        {
            get { return _replyReguestCommand1 = _replyReguestCommand1 ?? new MyParentCommand(MyParentCommandType.Execute, ReplyReguestWithCheck1) { Caption = "Сформировать файлы ответа (вариант 1)" }; }
        }

        /// <summary>
        /// Standard reply command, placed in the reply menu for Request, Utm and None requests.
        /// </summary>
        protected MyParentCommand ReplyReguestCommand2
        {
            get { return _replyReguestCommand2 = _replyReguestCommand2 ?? new MyParentCommand(MyParentCommandType.Execute, ReplyReguestWithCheck2) { Caption = "Сформировать файлы ответа" }; }
        }

        /// <summary>
        /// Added to the reply menu for Decision requests.
        /// </summary>
        protected MyParentCommand ReplyRequestByDecisionCommand
        {
            get { return _replyRequestByDecisionCommand = _replyRequestByDecisionCommand ?? new MyParentCommand(MyParentCommandType.Execute, ReplyRequestWithCheck_ByDecision) { Caption = "Сформировать файлы ответа (по наложению ограничений)" }; }
        }

        /// <summary>
        /// UTM-mode reply command, placed straight on the bar with its own export icons.
        /// </summary>
        protected MyParentCommand ReplyRequestByUtmCommand
        {
            get { return _replyRequestByUtmCommand ?? new MyParentCommand(MyParentCommandType.Execute, ReplyRequestByUtm) { Caption = "Сформировать файл ответа" , LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/export_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/export_32.png")}; }
        }

        /// <summary>
        /// Added for Utm or None requests when the cars-and-UTM region option holds "1".
        /// </summary>
        protected MyParentCommand ReplyRequestByCarsAndUtmCommand
        {
            get { return _replyRequestByCarsAndUtmCommand = _replyRequestByCarsAndUtmCommand ?? new MyParentCommand(MyParentCommandType.Execute, ReplyRequestByCarsAndUtm) { Caption = "Сформировать файл ответа (по технике и УТМ)" }; }
        }

        private event EventHandler CurrentItemChanged;
        /// <summary>
        /// Raises the event with a null sender and null arguments, so handlers cannot rely on
        /// either.
        /// </summary>
        private void OnCurrentItemChanged()
        {
            if (CurrentItemChanged != null)
            {
                CurrentItemChanged(null, null);
            }
        }


        /// <summary>
        /// The request that decides the reply menu. The checked anchor wins over the grid cursor,
        /// so with rows checked the menu follows the anchor's type even when the cursor sits on a
        /// row of another type.
        /// </summary>
        private CYNODORRequestView CurrentRequest
        {
            get
            {
                return CheckedElement ?? SelectedRequest;
            }
        }

        /// <summary>
        /// With an anchor set, returns every checked row of the full source list, including rows
        /// hidden by filters; if no row is still checked, that list is empty. Without an anchor it
        /// returns a one-element list with the current request, or an empty list when none is
        /// current.
        /// </summary>
        private List<CYNODORRequestView> GetRequestsForExport()
        {
            if (CheckedElement != null)
            {
                return ((List<CYNODORRequestView>)(RequestDataCollection.SourceCollection)).Where(x => x.IsChecked).ToList();
            }
            List<CYNODORRequestView> requests = new List<CYNODORRequestView>();
            if (SelectedRequest != null)
                requests.Add(SelectedRequest);
            return requests;
        }

        /// <summary>
        /// Anchor of the checked rows. CheckCollection matches types against it, and
        /// GetRequestsForExport and CurrentRequest use it to choose export targets and reply
        /// commands.
        /// </summary>
        public CYNODORRequestView CheckedElement { get; set; }

        /// <summary>
        /// Recomputes the anchor only when there is none yet or when no row is checked any more.
        /// While some row stays checked, the existing anchor is kept, even if that row itself was
        /// unchecked. Example: anchor A is unchecked while B stays checked, and CheckedElement
        /// stays A; with no row checked it becomes null.
        /// </summary>
        public void DefineCheckedElement()
        {
            // Scans the whole source list, not only the visible rows.
            CYNODORRequestView request = ((List<CYNODORRequestView>)(RequestDataCollection.SourceCollection)).FirstOrDefault(x => x.IsChecked);
            if (CheckedElement == null || request == null)
            {
                CheckedElement = request;
                //вызывается, чтобы обновить кнопки под новое состояние. Например, можно формировать ответ или нет
                OnCurrentItemChanged();
            }
        }

        /// <summary>
        /// Writes one XML reply per target decision request into ReplyFolder, with the document
        /// built by CYNODORHelper. One message then reports the created names and the requests
        /// without a reply. DefineCheckedElement runs first, so the targets follow the current
        /// check state.
        /// </summary>
        protected void ReplyRequestWithCheck_ByDecision()
        {
            List<string> exportedFiles = new List<string>();
            List<string> repliesNotCreated = new List<string>();


            DefineCheckedElement();
            
            // Computed after DefineCheckedElement, so an anchor cleared there falls back to the
            // current request.
            var requests = GetRequestsForExport();

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                foreach (CYNODORRequestView requestview in requests)
                {
                    if (requestview == null)
                        continue;

                    // Reloaded by Id in this method's unit of work, so the exported flags set
                    // below are saved through it.
                    CYNODORRequest request = new CYNODORRequestDAO(unitOfWork).GetById(requestview.Id);
                    if (request != null && request.CYNODORReply != null)
                    {
                        // A request with a reply but a blank FileName is passed over and appears
                        // in neither list of the final message.
                        if (!string.IsNullOrWhiteSpace(request.FileName))
                        {
                            // Builds the response name from the request file name, the configured
                            // name variant and the request date. An empty result aborts the whole
                            // export with an exception this method does not catch, after any
                            // earlier files were already written.
                            string fileName = new CYNODORFileNameCreater(request.FileName, ClientOptionManager.CYNODORFileNameVariant, request.RequestDate).CreateResponseFilename(true);
                            if (string.IsNullOrWhiteSpace(fileName))
                                throw new Exception("Заполните код подразделения ФССП в опциях!");

                            // CSV requests get an XML reply: everything from the last ".csv" of
                            // the generated name is cut and ".xml" appended, so "R1.csv" becomes
                            // "R1.xml". A generated name without ".csv" just gets ".xml" added.
                            if (request.FileName.EndsWith(".csv"))
                            {
                                int numberCsv = fileName.LastIndexOf(".csv");
                                if (numberCsv >= 0)
                                    fileName = fileName.Substring(0, numberCsv);
                                fileName += ".xml";
                            }
                            string pathSave = ReplyFolder;
                            // CreateDirectory does nothing when the folder already exists.
                            Directory.CreateDirectory(pathSave);
                            string errorDecision = string.Empty;
                            XmlDocument xmlDocument = CYNODORHelper.ReplyRequestWithCheck_ByDecision(request, out errorDecision);
                            xmlDocument.Save(pathSave + @"\" + fileName);
                            // The request and its reply are flagged as exported and saved per
                            // file, then the list is reloaded.
                            request.IsExported = true;
                            request.CYNODORReply.IsExported = true;
                            unitOfWork.SaveChanges();
                            RefreshRequestDataCollection();
                            exportedFiles.Add(fileName);

                        }
                    }
                    else
                    {
                        // Listed by request number in the second part of the message.
                        repliesNotCreated.Add(requestview.Number);
                    }
                }
            }

            string messageAboutCreatedFiles = string.Empty;
            if (exportedFiles.Count > 0)
            {
                string fileNames = string.Join(", ", exportedFiles);
                messageAboutCreatedFiles = "Файлы ответа находятся в папке " + ReplyFolder + " под именами:" + Environment.NewLine + fileNames;
            }

            string message2 = string.Empty;
            if (repliesNotCreated.Count > 0)
            {
                string errorFileNames = string.Join(", ", repliesNotCreated);
                message2 = "Выгрузка невозможна, т.к. ответ не сформирован, для заявок со следующими номерами:" + Environment.NewLine + errorFileNames;
            }

            // Shown even when both parts are empty.
            _view.ShowMessage(messageAboutCreatedFiles + Environment.NewLine + message2, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Exports each target request in its own unit of work. File names ending in neither .xml
        /// nor .csv get DBF output, all others an XML DataBlock built here. Each created file gets
        /// its own message and each request without a reply gets a warning. It does not call
        /// DefineCheckedElement before choosing targets.
        /// </summary>
        protected void ReplyReguestWithCheck1()
        {
            var requests = GetRequestsForExport();
            foreach (CYNODORRequestView requestview in requests)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    CYNODORRequest request = new CYNODORRequestDAO(unitOfWork).GetById(requestview.Id);

                    if (request != null && request.CYNODORReply != null)
                    {
                        if (!string.IsNullOrWhiteSpace(request.FileName))
                        {
                            // A name ending in neither .xml nor .csv is answered with a DBF table
                            // through the VFPOLEDB OLE DB provider, whose data source is the
                            // ReplyFolder directory.
                            if (!request.FileName.EndsWith(".xml") && !request.FileName.EndsWith(".csv"))
                            {
                                string connStr = "Provider=VFPOLEDB;Null=No;Extended Properties=dBASE III;Data Source=" + ReplyFolder;
                                // GetDbfTableName accepts only letters, digits and underscores, so
                                // nothing else from the request file name reaches the CREATE TABLE
                                // text.
                                string filename = GetDbfTableName(request.FileName);
                                using (OleDbConnection conn = new OleDbConnection(connStr))
                                {
                                    conn.Open();
                                    OleDbCommand cmd5 = conn.CreateCommand();
                                    // Nine fixed columns; every DBF exporter in this class creates
                                    // the same layout.
                                    cmd5.CommandText = "create table " + filename + "(UNICODE N(8),ID_ZAPR N(8),NUMISP Char(40),DT Date,NUM Char(40),NUMRES Char(40),DTRES Date,RESULT N(8),FILENAME Char(30))";
                                    cmd5.ExecuteNonQuery();

                                    // The per-person text files go into a subfolder named like the
                                    // table.
                                    string folder_name = ReplyFolder + @"\" + filename;
                                    Directory.CreateDirectory(folder_name);

                                    int i1 = 1;

                                    // One entry per person: items are grouped by PersonKey and the
                                    // item with the highest Id represents the group. Example:
                                    // items 5 and 9 with the same key give one row based on item
                                    // 9.
                                    foreach (var k in request.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
                                    {
                                        var filenameTxt = "";
                                        int i = 1;
                                        // All items of that person that have a reply item. A count
                                        // of zero gives RESULT 1 and no text file; otherwise
                                        // RESULT is 2.
                                        var replyCars = request.CYNODORRequestItem.Where(x => x.PersonKey == k.PersonKey && x.CYNODORReplyItem != null);
                                        if (replyCars.Count() != 0)
                                        {
                                            foreach (var replyCar in replyCars)
                                            {
                                                // The attachment is named after the person's Unicode
                                                // value. The first reply item of the person creates
                                                // the file and the others are appended to it.
                                                filenameTxt = k.Unicode + ".txt";
                                                var niFile = replyCar == replyCars.First() ? File.CreateText(folder_name + @"\" + filenameTxt) : File.AppendText(folder_name + @"\" + filenameTxt);

                                                // The heading uses the reply item of the
                                                // representative item k and is repeated for each
                                                // reply item of the person.
                                                niFile.WriteLine("Наименование: " + k.CYNODORReplyItem.Name);

                                                // i runs across all reply items of the person, so
                                                // the car numbers continue through the appended
                                                // sections.
                                                foreach (CYNODORReplyCar car in replyCar.CYNODORReplyItem.CYNODORReplyCar)
                                                {
                                                    niFile.WriteLine("Машина № " + i.ToString());
                                                    niFile.WriteLine("Госномер: " + car.GRZ);
                                                    niFile.WriteLine("Марка: " + car.Mark);
                                                    niFile.WriteLine("Наименование: " + car.Name);
                                                    niFile.WriteLine("Цвет: " + car.Color);
                                                    niFile.WriteLine("Год выпуска: " + car.OutputYear);
                                                    niFile.WriteLine("Заводской номер: " + car.ZalodNumber);
                                                    niFile.WriteLine("Номер КПП: " + car.TransmisionNumber);
                                                    niFile.WriteLine("Номер двигателя: " + car.EngineNumber);
                                                    niFile.WriteLine("Номер моста: " + car.MainAxleNumber);
                                                    niFile.WriteLine("VIN: " + car.VIN);
                                                    niFile.WriteLine("Техпаспорт: " + car.Psm);
                                                    niFile.WriteLine("Свидетельство о регистрации: " + car.Svr);
                                                    // Dates are written as dd.MM.yyyy; the optional
                                                    // blocks below appear only when their values are
                                                    // set.
                                                    niFile.WriteLine(string.Format("Дата регистрации: {0:dd.MM.yyyy}", car.RegistrationDate));
                                                    if (car.Checkup != null)
                                                    {
                                                        niFile.WriteLine("Техосмотр: " + car.Checkup);
                                                    }
                                                    if (car.ConstraintDate != null)
                                                    {
                                                        niFile.WriteLine(string.Format("ОГРАНИЧЕНИЕ: {0},{1:dd.MM.yyyy}", car.Constraint, car.ConstraintDate));
                                                    }
                                                    if (car.Leasing != null)
                                                    {
                                                        niFile.WriteLine("ЛИЗИНГ.");
                                                        niFile.WriteLine("  Лизингополучатель:" + car.Leasing);
                                                        niFile.WriteLine("  Адрес лизингополучателя:" + car.LeasingAddress);
                                                    }
                                                    if (car.StealingDate != null)
                                                    {
                                                        niFile.WriteLine("В УГОНЕ");
                                                        niFile.WriteLine(string.Format("  Дата угона: {0:dd.MM.yyyy}", car.StealingDate));
                                                    }
                                                    niFile.WriteLine("");
                                                    i++;
                                                }
                                                // The writer is flushed and disposed before the next
                                                // reply item reopens the same file for appending.
                                                niFile.Flush();
                                                niFile.Dispose();
                                            }
                                        }
                                        // UNICODE gets the running row number i1 and ID_ZAPR the
                                        // person's Unicode. Both dates go through CTOD with
                                        // MM.dd.yy text, NUMRES is always '1', and the three '?'
                                        // placeholders take NUMISP, NUM and FILENAME.
                                        string insertQuery5 = string.Format("insert into " + filename + "(UNICODE,ID_ZAPR,NUMISP,DT,NUM,NUMRES,DTRES,RESULT,FILENAME) values({0},{1},?,CTOD('{2:MM.dd.yy}'),?,'{3}',CTOD('{4:MM.dd.yy}'),{5},?)"
                                            , i1, k.Unicode, k.RequestDate, "1", DateTime.Now, (replyCars.Count() == 0) ? 1 : 2);

                                        OleDbCommand cmd6 = new OleDbCommand(insertQuery5, conn);
                                        // OLE DB binds '?' placeholders by position, so these
                                        // three must be added in the order NUMISP, NUM, FILENAME
                                        // whatever names they are given.
                                        cmd6.Parameters.AddWithValue("NUMISP", k.NumIsp ?? "");
                                        cmd6.Parameters.AddWithValue("NUM", k.Num ?? "");
                                        // The stored path is relative: the table folder plus the
                                        // text file name.
                                        cmd6.Parameters.AddWithValue("FILENAME", (replyCars.Count() == 0) ? "" : filename + @"\" + filenameTxt);
                                        cmd6.ExecuteNonQuery();

                                        i1++;
                                    }
                                    
                                    conn.Close();
                                    // The request and its reply are flagged as exported and saved
                                    // only after every row has been written.
                                    request.IsExported = true;
                                    request.CYNODORReply.IsExported = true;
                                    unitOfWork.SaveChanges();
                                    RefreshRequestDataCollection();
                                }
                            }
                            else
                            {
                                // XML branch for .xml and .csv requests. This call passes false to
                                // CreateResponseFilename, where the decision export passes true.
                                string fileName = new CYNODORFileNameCreater(request.FileName, ClientOptionManager.CYNODORFileNameVariant, request.RequestDate).CreateResponseFilename(false); 
                                if (string.IsNullOrWhiteSpace(fileName))
                                    throw new Exception("Заполните код подразделения ФССП в опциях!");
                                if (request.FileName.EndsWith(".csv"))
                                {
                                    int numberCsv = fileName.LastIndexOf(".csv");
                                    if (numberCsv >= 0)
                                        fileName = fileName.Substring(0, numberCsv);
                                    fileName += ".xml";
                                }
                                string pathSave = ReplyFolder;
                                Directory.CreateDirectory(pathSave);
                                XmlDocument doc = new XmlDocument();

                                // The declaration names windows-1251; XmlDocument.Save writes the
                                // file in the encoding its declaration names.
                                XmlNode docNode2 = doc.CreateXmlDeclaration("1.0", "windows-1251", null);
                                doc.AppendChild(docNode2);

                                XmlNode docNode1 = doc.CreateElement("DataBlock");                               

                                // The root Key is the request's Identity.
                                XmlAttribute attr1 = doc.CreateAttribute("Key");
                                attr1.Value = request.Identity.ToString();
                                docNode1.Attributes.Append(attr1);
                                // Split leaves an empty last part after the final '~', and the
                                // loop bound Length - 2 leaves it out.
                                if (!String.IsNullOrEmpty(request.Note) && request.Note.Contains('~'))
                                {
                                    string[] parametr = request.Note.Split('~');
                                    if (parametr.Length >= 1)
                                    {
                                        for (int i = 0; i <= parametr.Length - 2; i++)
                                        {
                                            var par0 = parametr[i].Substring(0, parametr[i].IndexOf("="));
                                            // The length Length - 1 - IndexOf takes everything
                                            // after the first '=', so "A=b=c" gives the attribute
                                            // A with value "b=c".
                                            var par1 = parametr[i].Substring(parametr[i].IndexOf("=") + 1, parametr[i].Length - 1 - parametr[i].IndexOf("="));
                                            XmlAttribute attrParam = doc.CreateAttribute(par0);
                                            attrParam.Value = par1;
                                            docNode1.Attributes.Append(attrParam);
                                        }
                                    }
                                }
                                doc.AppendChild(docNode1);

                                // Same one-entry-per-person grouping as the DBF branch, followed
                                // by three answer shapes.
                                foreach (var k in request.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
                                {
                                    var replyCars = request.CYNODORRequestItem.Where(x => x.PersonKey == k.PersonKey && x.CYNODORReplyItem != null);
                                    // An INN that is present but fails Person.CheckInn gets
                                    // AnswerType 3 with no data. This test comes first, so such a
                                    // person is answered this way even when cars were found.
                                    if (!String.IsNullOrWhiteSpace(k.INN) && !Person.CheckInn(k.INN))
                                    {
                                        XmlNode docNode = doc.CreateElement("ExtAnswer");

                                        XmlAttribute attr = doc.CreateAttribute("Key");
                                        attr.Value = k.Id.ToString();
                                        docNode.Attributes.Append(attr);

                                        XmlAttribute attr2 = doc.CreateAttribute("AnswerType");
                                        attr2.Value = 3.ToString();
                                        docNode.Attributes.Append(attr2);

                                        if (!String.IsNullOrEmpty(k.Num))
                                        {
                                            XmlAttribute attr3 = doc.CreateAttribute("QueryKey");
                                            attr3.Value = k.Num.ToString();
                                            docNode.Attributes.Append(attr3);
                                        }

                                        XmlAttribute attr4 = doc.CreateAttribute("IPKey");
                                        attr4.Value = k.Unicode.ToString();    
                                        docNode.Attributes.Append(attr4);

                                        //Добавление атрибута IPNum в сформированный ответ
                                        if (GetDAO<OptionDAO>().Get(Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(k.NumIsp))
                                        {
                                            // Written only when option 117 of the current
                                            // inspectorate holds "1" and NumIsp is not empty; the
                                            // option is read again for every person.
                                            XmlAttribute attIPNum = doc.CreateAttribute("IPNum");
                                            attIPNum.Value = k.NumIsp;
                                            docNode.Attributes.Append(attIPNum);
                                        }
                                        
                                        docNode1.AppendChild(docNode);
                                    }
                                    else if (replyCars.Count() == 0)
                                    {
                                        // No reply items for the person: AnswerType 2 and no Data
                                        // element.
                                        XmlNode docNode = doc.CreateElement("ExtAnswer");

                                        XmlAttribute attr = doc.CreateAttribute("Key");
                                        attr.Value = k.Id.ToString();
                                        docNode.Attributes.Append(attr);

                                        XmlAttribute attrAnswerType = doc.CreateAttribute("AnswerType");
                                        attrAnswerType.Value = 2.ToString();
                                        docNode.Attributes.Append(attrAnswerType);

                                        if (!String.IsNullOrEmpty(k.Num))
                                        {
                                            XmlAttribute attr3 = doc.CreateAttribute("QueryKey");
                                            attr3.Value = k.Num.ToString();
                                            docNode.Attributes.Append(attr3);
                                        }

                                        XmlAttribute attr2 = doc.CreateAttribute("IPKey");
                                        attr2.Value = k.Unicode.ToString();
                                        docNode.Attributes.Append(attr2);

                                        //Добавление атрибута IPNum в сформированный ответ
                                        if (GetDAO<OptionDAO>().Get(Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(k.NumIsp))
                                        {
                                            XmlAttribute attIPNum = doc.CreateAttribute("IPNum");
                                            attIPNum.Value = k.NumIsp;
                                            docNode.Attributes.Append(attIPNum);
                                        }
                                        
                                        docNode1.AppendChild(docNode);
                                    }
                                    else
                                    {
                                        // Reply found: AnswerType 1 with one Data element that
                                        // holds every car of every reply item of the person.
                                        XmlNode docNode = doc.CreateElement("ExtAnswer");

                                        XmlAttribute attr = doc.CreateAttribute("Key");
                                        attr.Value = k.Id.ToString();
                                        docNode.Attributes.Append(attr);

                                        XmlAttribute attrAnswerType = doc.CreateAttribute("AnswerType");
                                        attrAnswerType.Value = 1.ToString();
                                        docNode.Attributes.Append(attrAnswerType);

                                        if (!String.IsNullOrEmpty(k.Num))
                                        {
                                            XmlAttribute attr4 = doc.CreateAttribute("QueryKey");
                                            attr4.Value = k.Num.ToString();
                                            docNode.Attributes.Append(attr4);
                                        }

                                        XmlAttribute attr2 = doc.CreateAttribute("IPKey");
                                        attr2.Value = k.Unicode.ToString();
                                        docNode.Attributes.Append(attr2);

                                        //Добавление атрибута IPNum в сформированный ответ
                                        if (GetDAO<OptionDAO>().Get(Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(k.NumIsp))
                                        {
                                            XmlAttribute attIPNum = doc.CreateAttribute("IPNum");
                                            attIPNum.Value = k.NumIsp;
                                            docNode.Attributes.Append(attIPNum);
                                        }
                                        
                                        XmlNode dataNode = doc.CreateElement("Data");

                                        XmlAttribute attr3 = doc.CreateAttribute("Key");
                                        // The Data Key is the Id of the representative item's
                                        // reply item.
                                        attr3.Value = k.CYNODORReplyItem.Id.ToString();
                                        dataNode.Attributes.Append(attr3);

                                        XmlAttribute attr5 = doc.CreateAttribute("ActDate");
                                        // ActDate is the day of the export, not a date stored with
                                        // the reply.
                                        attr5.Value = string.Format("{0:dd.MM.yyyy}", DateTime.Today);
                                        dataNode.Attributes.Append(attr5);

                                        XmlAttribute attr7 = doc.CreateAttribute("KindData");
                                        attr7.Value = 81.ToString();
                                        dataNode.Attributes.Append(attr7);

                                        XmlAttribute attr6 = doc.CreateAttribute("DebtorName");
                                        // The .Value read requires IsFiz to be set on the reply
                                        // item. Physical persons are written as "name, birth
                                        // date[, INN]", others as "name, INN".
                                        if (k.CYNODORReplyItem.IsFiz.Value)
                                        {
                                            attr6.Value = string.Format("{0}, {1:dd.MM.yyyy}{2}", k.Name, k.BirthDate, (k.INN!=null?", "+k.INN.ToString():""));
                                        }
                                        else
                                        {
                                            attr6.Value = string.Format("{0}, {1}", k.Name, k.INN);
                                        }
                                        dataNode.Attributes.Append(attr6);

                                        docNode.AppendChild(dataNode);

                                        foreach (var replyCar in replyCars)
                                        {
                                            if (replyCar.CYNODORReplyItem.CYNODORReplyCar.Count > 0)
                                            {
                                                foreach (CYNODORReplyCar item in replyCar.CYNODORReplyItem.CYNODORReplyCar)
                                                {
                                                    XmlNode carNode = doc.CreateElement("SvedTS");

                                                    // A missing value is written as a single space
                                                    // rather than omitted, so every SvedTS carries
                                                    // RegNo, Model, Marka, Made_year, VIN, Color and
                                                    // Engine.
                                                    XmlAttribute attrRegNo = doc.CreateAttribute("RegNo");
                                                    if (item.GRZ != null)
                                                    {
                                                        attrRegNo.Value = item.GRZ.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrRegNo.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrRegNo);

                                                    XmlAttribute attrModel = doc.CreateAttribute("Model");
                                                    if (item.Name != null)
                                                    {
                                                        attrModel.Value = item.Name.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrModel.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrModel);
                                    
                                                    XmlAttribute attrnMarca = doc.CreateAttribute("Marka");
                                                    if (item.Mark != null)
                                                    {
                                                        attrnMarca.Value = item.Mark.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrnMarca.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrnMarca);

                                                    XmlAttribute attrMade_year = doc.CreateAttribute("Made_year");
                                                    if (item.OutputYear != null)
                                                    {
                                                        attrMade_year.Value = item.OutputYear.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrMade_year.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrMade_year);

                                                    XmlAttribute attrVIN = doc.CreateAttribute("VIN");
                                                    if (item.VIN != null)
                                                    {
                                                        attrVIN.Value = item.VIN.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrVIN.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrVIN);

                                                    XmlAttribute attrColor = doc.CreateAttribute("Color");
                                                    if (item.Color != null)
                                                    {
                                                        attrColor.Value = item.Color.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrColor.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrColor);
                                        
                                                    XmlAttribute attrSASI = doc.CreateAttribute("Engine");
                                                    if (item.EngineNumber != null)
                                                    {
                                                        attrSASI.Value = item.EngineNumber.ToString();
                                                    }
                                                    else
                                                    { 
                                                        attrSASI.Value = " "; 
                                                    }
                                                    carNode.Attributes.Append(attrSASI);
                                                    
                                                    XmlAttribute attrGibdd_name = doc.CreateAttribute("Gibdd_dept_name");
                                                    // Every car carries the name of the current
                                                    // inspectorate.
                                                    attrGibdd_name.Value = IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name;
                                                    carNode.Attributes.Append(attrGibdd_name);

                                                    XmlAttribute attrWorkNumber = doc.CreateAttribute("WorkNumber");
                                                    // These values are assigned as stored, without the
                                                    // single-space substitute.
                                                    attrWorkNumber.Value = item.ZalodNumber;
                                                    carNode.Attributes.Append(attrWorkNumber);

                                                    XmlAttribute attrTransmissionNumber = doc.CreateAttribute("TransmissionNumber");
                                                    attrTransmissionNumber.Value = item.TransmisionNumber;
                                                    carNode.Attributes.Append(attrTransmissionNumber);

                                                    XmlAttribute attrMainAxleNumber = doc.CreateAttribute("MainAxleNumber");
                                                    attrMainAxleNumber.Value = item.MainAxleNumber;
                                                    carNode.Attributes.Append(attrMainAxleNumber);

                                                    XmlAttribute attrPsm = doc.CreateAttribute("Psm");
                                                    attrPsm.Value = item.Psm;
                                                    carNode.Attributes.Append(attrPsm);

                                                    XmlAttribute attrSvr = doc.CreateAttribute("Svr");
                                                    attrSvr.Value = item.Svr;
                                                    carNode.Attributes.Append(attrSvr);

                                                    XmlAttribute attrGrz = doc.CreateAttribute("Grz");
                                                    attrGrz.Value = item.GRZ;
                                                    carNode.Attributes.Append(attrGrz);

                                                    XmlAttribute attrRegistrationDate = doc.CreateAttribute("RegistrationDate");
                                                    // A null RegistrationDate formats to an empty
                                                    // string.
                                                    attrRegistrationDate.Value = string.Format("{0:dd.MM.yyyy}", item.RegistrationDate);
                                                    carNode.Attributes.Append(attrRegistrationDate);

                                                    XmlAttribute attrCheckup = doc.CreateAttribute("Checkup");
                                                    attrCheckup.Value = item.Checkup != null ? item.Checkup : " ";
                                                    carNode.Attributes.Append(attrCheckup);

                                                    XmlAttribute attrConstraint = doc.CreateAttribute("Constraint");
                                                    // The constraint text and date are joined by a comma
                                                    // when a constraint date exists; otherwise a single
                                                    // space is written.
                                                    attrConstraint.Value = item.ConstraintDate != null ? string.Format("{0},{1:dd.MM.yyyy}", item.Constraint, item.ConstraintDate) : " ";
                                                    carNode.Attributes.Append(attrConstraint);

                                                    XmlAttribute attrLeasing = doc.CreateAttribute("Leasing");
                                                    attrLeasing.Value = item.Leasing != null ? string.Format("{0}, {1}", item.Leasing, item.LeasingAddress) : " ";
                                                    carNode.Attributes.Append(attrLeasing);

                                                    XmlAttribute attrStealing = doc.CreateAttribute("Stealing");
                                                    attrStealing.Value = item.StealingDate != null ? string.Format("{0:dd.MM.yyyy}", item.StealingDate) : " ";
                                                    carNode.Attributes.Append(attrStealing);

                                                    dataNode.AppendChild(carNode);
                                                }
                                            }
                                        }

                                        docNode1.AppendChild(docNode);
                                    }
                                }
                                // Saved under ReplyFolder with the generated name; an existing
                                // file of that name is overwritten.
                                doc.Save(pathSave + @"\" + fileName);
                                request.IsExported = true;
                                request.CYNODORReply.IsExported = true;
                                unitOfWork.SaveChanges();
                                RefreshRequestDataCollection();
                                _view.ShowMessage("Файл ответа успешно сформирован " + ReplyFolder + @"\" + fileName, MessageBoxButton.OK, MessageBoxImage.Information);
                            }
                        }
                    }
                    else
                    {
                        // Shown once for each request without a reply.
                        _view.ShowMessage("Выгрузка невозможна, т.к. ответ не сформирован.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Reply writer offered for Request, Utm and None requests. It uses one unit of work for
        /// all targets, writes DBF output as ReplyReguestWithCheck1 does, builds the XML in
        /// CYNODORHelper.ReplyRequestWithCheck, and ends with a single summary message.
        /// </summary>
        protected void ReplyReguestWithCheck2()
        {
            List<string> exportedFiles = new List<string>();
            List<string> repliesNotCreated = new List<string>();

            // Refreshes the anchor first, so the targets follow the current check state.
            DefineCheckedElement();
            var requests = GetRequestsForExport();

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                foreach (CYNODORRequestView requestview in requests)
                {
                    CYNODORRequest request = new CYNODORRequestDAO(unitOfWork).GetById(requestview.Id);
                    if (request != null && request.CYNODORReply != null)
                    {
                        if (!request.FileName.EndsWith(".xml") && !request.FileName.EndsWith(".csv"))
                        {
                            string connStr = @"Provider=VFPOLEDB;Null=No;Extended Properties=dBASE III;Data Source=" + ReplyFolder;
                            string filename = GetDbfTableName(request.FileName);
                            using (OleDbConnection conn = new OleDbConnection(connStr))
                            {
                                conn.Open();
                                OleDbCommand cmd5 = conn.CreateCommand();
                                cmd5.CommandText = "create table " + filename + "(UNICODE N(8),ID_ZAPR N(8),NUMISP Char(40),DT Date,NUM Char(40),NUMRES Char(40),DTRES Date,RESULT N(8),FILENAME Char(30))";
                                cmd5.ExecuteNonQuery();
                                string folder_name = ReplyFolder + @"\" + filename;
                                Directory.CreateDirectory(folder_name);

                                int i1 = 1;

                                foreach (var k in request.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
                                {
                                    var filenameTxt = "";
                                    int i = 1;
                                    var replyCars = request.CYNODORRequestItem.Where(x => x.PersonKey == k.PersonKey && x.CYNODORReplyItem != null);
                                    if (replyCars.Count() != 0)
                                    {
                                        foreach (var replyCar in replyCars)
                                        {
                                            filenameTxt = k.Unicode + ".txt";
                                            var niFile = replyCar == replyCars.First() ? File.CreateText(folder_name + @"\" + filenameTxt) : File.AppendText(folder_name + @"\" + filenameTxt);

                                            niFile.WriteLine("Наименование: " + k.CYNODORReplyItem.Name);

                                            foreach (CYNODORReplyCar car in replyCar.CYNODORReplyItem.CYNODORReplyCar)
                                            {
                                                niFile.WriteLine("Машина № " + i.ToString());
                                                niFile.WriteLine("Госномер: " + car.GRZ);
                                                niFile.WriteLine("Марка: " + car.Mark);
                                                niFile.WriteLine("Наименование: " + car.Name);
                                                niFile.WriteLine("Цвет: " + car.Color);
                                                niFile.WriteLine("Год выпуска: " + car.OutputYear);
                                                niFile.WriteLine("Заводской номер: " + car.ZalodNumber);
                                                niFile.WriteLine("Номер КПП: " + car.TransmisionNumber);
                                                niFile.WriteLine("Номер двигателя: " + car.EngineNumber);
                                                niFile.WriteLine("Номер моста: " + car.MainAxleNumber);
                                                niFile.WriteLine("VIN: " + car.VIN);
                                                niFile.WriteLine("Техпаспорт: " + car.Psm);
                                                niFile.WriteLine("Свидетельство о регистрации: " + car.Svr);
                                                niFile.WriteLine(string.Format("Дата регистрации: {0:dd.MM.yyyy}", car.RegistrationDate));
                                                if (car.Checkup != null)
                                                {
                                                    niFile.WriteLine("Техосмотр: " + car.Checkup);
                                                }
                                                if (car.ConstraintDate != null)
                                                {
                                                    niFile.WriteLine(string.Format("ОГРАНИЧЕНИЕ: {0},{1:dd.MM.yyyy}", car.Constraint, car.ConstraintDate));
                                                }
                                                if (car.Leasing != null)
                                                {
                                                    niFile.WriteLine("ЛИЗИНГ.");
                                                    niFile.WriteLine("  Лизингополучатель:" + car.Leasing);
                                                    niFile.WriteLine("  Адрес лизингополучателя:" + car.LeasingAddress);
                                                }
                                                if (car.StealingDate != null)
                                                {
                                                    niFile.WriteLine("В УГОНЕ");
                                                    niFile.WriteLine(string.Format("  Дата угона: {0:dd.MM.yyyy}", car.StealingDate));
                                                }
                                                niFile.WriteLine("");
                                                i++;
                                            }
                                            niFile.Flush();
                                            niFile.Dispose();
                                        }
                                    }
                                    string insertQuery5 = string.Format("insert into " + filename + "(UNICODE,ID_ZAPR,NUMISP,DT,NUM,NUMRES,DTRES,RESULT,FILENAME) values({0},{1},?,CTOD('{2:MM.dd.yy}'),?,'{3}',CTOD('{4:MM.dd.yy}'),{5},?)"
                                        , i1, k.Unicode, k.RequestDate, "1", DateTime.Now, (replyCars.Count() == 0) ? 1 : 2);

                                    OleDbCommand cmd6 = new OleDbCommand(insertQuery5, conn);
                                    cmd6.Parameters.AddWithValue("NUMISP", k.NumIsp ?? "");
                                    cmd6.Parameters.AddWithValue("NUM", k.Num ?? "");
                                    cmd6.Parameters.AddWithValue("FILENAME", (replyCars.Count() == 0) ? "" : filename + @"\" + filenameTxt);
                                    cmd6.ExecuteNonQuery();

                                    i1++;
                                }
                                conn.Close();
                                request.IsExported = true;
                                request.CYNODORReply.IsExported = true;
                                unitOfWork.SaveChanges();
                                RefreshRequestDataCollection();
                                // DBF results are listed as the table name plus ".dbf".
                                exportedFiles.Add(filename + ".dbf");
                            }
                        }
                        else
                        {
                            // Same response naming as the other XML exports; an empty name throws
                            // out of the whole export, after any earlier files were already
                            // written.
                            string fileName = new CYNODORFileNameCreater(request.FileName, ClientOptionManager.CYNODORFileNameVariant, request.RequestDate).CreateResponseFilename(false);
                            if (string.IsNullOrWhiteSpace(fileName))
                                throw new Exception("Заполните код подразделения ФССП в опциях!");

                            if (request.FileName.EndsWith(".csv"))
                            {
                                int numberCsv = fileName.LastIndexOf(".csv");
                                if (numberCsv >= 0)
                                    fileName = fileName.Substring(0, numberCsv);
                                fileName += ".xml";
                            }

                            string pathSave = ReplyFolder;
                            Directory.CreateDirectory(pathSave);
                            var ateFIle = "";
                            // The helper builds the XML from the request and the full-match flag,
                            // using this unit of work.
                            XmlDocument xmlDocument = CYNODORHelper.ReplyRequestWithCheck(request, ShowOnlyFullMatchCars, unitOfWork, out ateFIle);
                            xmlDocument.Save(pathSave + @"\" + fileName);
                            request.IsExported = true;
                            request.CYNODORReply.IsExported = true;
                            unitOfWork.SaveChanges();
                            RefreshRequestDataCollection();
                            exportedFiles.Add(fileName);
                        }
                    }
                    else
                    {
                        repliesNotCreated.Add(requestview.Number);
                    }
                }
            }

            string messageAboutCreatedFiles = string.Empty;
            if (exportedFiles.Count > 0)
            {
                string fileNames = string.Join(", ", exportedFiles);
                messageAboutCreatedFiles = "Файлы ответа находятся в папке " + ReplyFolder + " под именами:" + Environment.NewLine + fileNames;
            }

            string message2 = string.Empty;
            if (repliesNotCreated.Count > 0)
            {
                string errorFileNames = string.Join(", ", repliesNotCreated);
                message2 = "Выгрузка невозможна, т.к. ответ не сформирован, для заявок со следующими номерами:" + Environment.NewLine + errorFileNames;
            }

            _view.ShowMessage(messageAboutCreatedFiles + Environment.NewLine + message2, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Exports cars-and-UTM replies for .xml requests only, through
        /// CYNODORHelper.ReplyRequestByCarsAndUtm. One message reports four groups: created files,
        /// non-XML requests, requests without a reply, and requests not loaded with the
        /// cars-and-UTM flag.
        /// </summary>
        protected void ReplyRequestByCarsAndUtm()
        {
            List<string> exportedFiles = new List<string>();
            List<string> repliesNotCreated = new List<string>();
            List<string> emptyFileNames = new List<string>();
            List<string> errorFlags = new List<string>();

            List<CYNODORRequestView> requests = GetRequestsForExport();

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                foreach (CYNODORRequestView requestview in requests)
                {
                    // Without an anchor, GetRequestsForExport yields at most the current request,
                    // and this loop replaces it with the grid's multi-selection when there is one.
                    // With an anchor, each checked request is taken alone.
                    List<CYNODORRequest> requestList = new List<CYNODORRequest>();
                    // The grid selection is taken only when no row is checked; checked rows are
                    // exported one by one.
                    if (CheckedElement == null)
                        foreach (long id in _view.SelectedRowsIds())
                            requestList.Add(new CYNODORRequestDAO(unitOfWork).GetById(id));
                    // An empty selection falls back to the request of this iteration.
                    if (requestList.Count == 0)
                        requestList.Add(new CYNODORRequestDAO(unitOfWork).GetById(requestview.Id));

                    foreach (CYNODORRequest request in requestList)
                    {
                        if (request.CYNODORReply != null)
                        {
                            // Names collected here form the fourth part of the message.
                            if (request.IsRequestByCarsAndUtm != true)
                                errorFlags.Add(request.FileName);
                            if (!string.IsNullOrWhiteSpace(request.FileName))
                            {

                                // Only .xml requests are written; the others are listed in the
                                // second part of the message.
                                if (request.FileName.EndsWith(".xml"))
                                {
                                    // Same response naming as the other XML exports; an empty name
                                    // throws out of the whole export.
                                    string fileName = new CYNODORFileNameCreater(request.FileName, ClientOptionManager.CYNODORFileNameVariant, request.RequestDate).CreateResponseFilename(false);
                                    if (string.IsNullOrWhiteSpace(fileName))
                                        throw new Exception("Заполните код подразделения ФССП в опциях!");

                                    string pathSave = ReplyFolder;
                                    Directory.CreateDirectory(pathSave);
                                    string replyErrorList = "";
                                                                        
                                    CYNODORHelper.ReplyRequestByCarsAndUtm(request, out replyErrorList).Save(pathSave + @"\" + fileName);
                                    request.IsExported = true;
                                    request.CYNODORReply.IsExported = true;
                                    unitOfWork.SaveChanges();
                                    RefreshRequestDataCollection();
                                    exportedFiles.Add(fileName);
                                }
                                else
                                {
                                    emptyFileNames.Add(request.FileName);
                                }
                            }
                        }
                        else
                        {
                            repliesNotCreated.Add(requestview.Number);
                        }
                    }
                }
            }

            string messageAboutCreatedFiles = string.Empty;
            if (exportedFiles.Count > 0)
            {
                string fileNames = string.Join(", ", exportedFiles);
                messageAboutCreatedFiles = "Файлы ответа находятся в папке " + ReplyFolder + " под именами:" + Environment.NewLine + fileNames;
            }

            string message2 = string.Empty;
            if (emptyFileNames.Count > 0)
            {
                string errorFileNames = string.Join(", ", emptyFileNames);
                message2 = "Выгрузка следующих файлов невозможна, т.к. файл запроса должен быть в формате .xml:" + Environment.NewLine + errorFileNames;
            }

            string message3 = string.Empty;
            if (repliesNotCreated.Count > 0)
            {
                string errorFileNames = string.Join(", ", repliesNotCreated);
                message3 = "Выгрузка невозможна, т.к. ответ не сформирован, для заявок со следующими номерами:" + Environment.NewLine + errorFileNames;
            }

            string message4 = string.Empty;
            if (errorFlags.Count > 0)
            {
                string errorFileNames = string.Join(", ", errorFlags);
                message4 = "Выгрузка следующих файлов невозможна, т.к. файл должен быть сформирован с техникой и УТМ:" + Environment.NewLine + errorFileNames;
            }

            // Four parts joined by new lines, shown even when all of them are empty.
            _view.ShowMessage(messageAboutCreatedFiles + Environment.NewLine + message2 + Environment.NewLine + message3 + Environment.NewLine + message4, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// UTM-mode export with the same target choice as the cars-and-UTM export. An .xml request
        /// gets an XML reply from CYNODORHelper.ReplyRequestByUtm. Every other name, .csv included,
        /// goes the DBF route with per-person text files describing the UTM.
        /// </summary>
        protected void ReplyRequestByUtm()
        {
            List<string> exportedFiles = new List<string>();
            List<string> repliesNotCreated = new List<string>();

            List<CYNODORRequestView> requests = GetRequestsForExport();

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                foreach (CYNODORRequestView requestview in requests)
                {
                    List<CYNODORRequest> requestList = new List<CYNODORRequest>();
                    if (CheckedElement == null)
                        foreach (long id in _view.SelectedRowsIds())
                            requestList.Add(new CYNODORRequestDAO(unitOfWork).GetById(id));
                    if (requestList.Count == 0)
                        requestList.Add(new CYNODORRequestDAO(unitOfWork).GetById(requestview.Id));

                    foreach (CYNODORRequest request in requestList)
                    {
                        if (request.CYNODORReply != null)
                        {
                            if (!string.IsNullOrWhiteSpace(request.FileName))
                            {
                                // Any name not ending in .xml, .csv included, is answered as DBF
                                // here.
                                if (!request.FileName.EndsWith(".xml"))
                                {
                                    string connStr = "Provider=VFPOLEDB;Null=No;Extended Properties=dBASE III;Data Source=" + ReplyFolder;
                                    string filename = GetDbfTableName(request.FileName);
                                    using (OleDbConnection conn = new OleDbConnection(connStr))
                                    {
                                        conn.Open();
                                        OleDbCommand cmd5 = conn.CreateCommand();
                                        cmd5.CommandText = "create table " + filename + "(UNICODE N(8),ID_ZAPR N(8),NUMISP Char(40),DT Date,NUM Char(40),NUMRES Char(40),DTRES Date,RESULT N(8),FILENAME Char(30))";
                                        cmd5.ExecuteNonQuery();
                                        string folder_name = ReplyFolder + @"\" + filename;
                                        Directory.CreateDirectory(folder_name);

                                        int i1 = 1;

                                        foreach (var k in request.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
                                        {
                                            var filenameTxt = "";
                                            var replyCars = request.CYNODORRequestItem.Where(x => x.PersonKey == k.PersonKey && x.CYNODORReplyItem != null);
                                            if (replyCars.Count() != 0)
                                            {
                                                foreach (var replyCar in replyCars)
                                                {
                                                    filenameTxt = k.Unicode + ".txt";
                                                    // The text file is created even when there is no
                                                    // UTM; it then holds only the name line.
                                                    var niFile = replyCar == replyCars.First() ? File.CreateText(folder_name + @"\" + filenameTxt) : File.AppendText(folder_name + @"\" + filenameTxt);

                                                    niFile.WriteLine("Наименование: " + k.CYNODORReplyItem.Name);

                                                    // The UTM block is written only when the reply item
                                                    // of the representative item has a UTM.
                                                    if (k.CYNODORReplyItem.CYNODORReplyUtm != null)
                                                    {
                                                        var utm = k.CYNODORReplyItem.CYNODORReplyUtm;
                                                        niFile.WriteLine("Серия: " + utm.UtmSerie);
                                                        // The number is left-padded with zeros to six
                                                        // digits, so 1234 is written as 001234; a missing
                                                        // number or date prints a single space.
                                                        niFile.WriteLine("Номер: " + (utm.UtmNumber == null ? " " : utm.UtmNumber.Value.ToString().PadLeft(6, '0')));
                                                        niFile.WriteLine("Категория: " + utm.Category);
                                                        niFile.WriteLine("Дата выдачи: " + (utm.UtmIssueDate == null ? " " : string.Format("{0:dd.MM.yyyy}", utm.UtmIssueDate.Value)));
                                                        niFile.WriteLine("Дата окончания действия: " + (utm.UtmEndDate == null ? " " : string.Format("{0:dd.MM.yyyy}", utm.UtmEndDate.Value)));
                                                        niFile.WriteLine("Особые отметки: " + utm.SpecialMarks);
                                                    }

                                                    niFile.Flush();
                                                    niFile.Dispose();
                                                }
                                            }
                                            // Same row layout and RESULT rule as the other DBF
                                            // exports.
                                            string insertQuery5 = string.Format("insert into " + filename + "(UNICODE,ID_ZAPR,NUMISP,DT,NUM,NUMRES,DTRES,RESULT,FILENAME) values({0},{1},?,CTOD('{2:MM.dd.yy}'),?,'{3}',CTOD('{4:MM.dd.yy}'),{5},?)"
                                                , i1, k.Unicode, k.RequestDate, "1", DateTime.Now, (replyCars.Count() == 0) ? 1 : 2);

                                            OleDbCommand cmd6 = new OleDbCommand(insertQuery5, conn);
                                            cmd6.Parameters.AddWithValue("NUMISP", k.NumIsp ?? "");
                                            cmd6.Parameters.AddWithValue("NUM", k.Num ?? "");
                                            cmd6.Parameters.AddWithValue("FILENAME", (replyCars.Count() == 0) ? "" : filename + @"\" + filenameTxt);
                                            cmd6.ExecuteNonQuery();

                                            i1++;
                                        }
                                        conn.Close();
                                        request.IsExported = true;
                                        request.CYNODORReply.IsExported = true;
                                        unitOfWork.SaveChanges();
                                        RefreshRequestDataCollection();
                                        // DBF results are listed as the table name plus ".dbf".
                                        exportedFiles.Add(filename + ".dbf");
                                    }
                                }
                                else
                                {
                                    // Same response naming as the other XML exports; an empty name
                                    // throws out of the whole export.
                                    string fileName = new CYNODORFileNameCreater(request.FileName, ClientOptionManager.CYNODORFileNameVariant, request.RequestDate).CreateResponseFilename(false);
                                    if (string.IsNullOrWhiteSpace(fileName))
                                        throw new Exception("Заполните код подразделения ФССП в опциях!");

                                    string pathSave = ReplyFolder;
                                    Directory.CreateDirectory(pathSave);
                                    string replyErrorList = "";
                                    CYNODORHelper.ReplyRequestByUtm(request, out replyErrorList).Save(pathSave + @"\" + fileName);
                                    request.IsExported = true;
                                    request.CYNODORReply.IsExported = true;
                                    unitOfWork.SaveChanges();
                                    RefreshRequestDataCollection();
                                    exportedFiles.Add(fileName);
                                }
                            }
                        }
                        else
                        {
                            repliesNotCreated.Add(requestview.Number);
                        }
                    }
                }
            }

            string messageAboutCreatedFiles = string.Empty;
            if (exportedFiles.Count > 0)
            {
                string fileNames = string.Join(", ", exportedFiles);
                messageAboutCreatedFiles = "Файлы ответа находятся в папке " + ReplyFolder + " под именами:" + Environment.NewLine + fileNames;
            }

            string message2 = string.Empty;
            if (repliesNotCreated.Count > 0)
            {
                string errorFileNames = string.Join(", ", repliesNotCreated);
                message2 = "Выгрузка невозможна, т.к. ответ не сформирован, для заявок со следующими номерами:" + Environment.NewLine + errorFileNames;
            }

            _view.ShowMessage(messageAboutCreatedFiles + Environment.NewLine + message2, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Rebuilds the request toolbar from scratch: check menu, edit, delete, the load menu,
        /// reply commands when a request is current, then the colour legend. The load menu and the
        /// reply commands depend on IsRequestsByUtm, on two region options read again on every
        /// rebuild, and on the RequestType of CurrentRequest.
        /// </summary>
        protected void CreateReguestToolBar()
        {
            ReguestBars.Clear();
            BarModel bar = new BarModel();
            ReguestBars.Add(bar);
            CheckGroupCommand.Commands.Clear();
            bar.Commands.Add(CheckGroupCommand);
            CheckGroupCommand.Commands.Add(CheckVisibleCommand);
            CheckGroupCommand.Commands.Add(CheckAllCommand);
            CheckGroupCommand.Commands.Add(UncheckVisibleCommand);
            CheckGroupCommand.Commands.Add(UncheckAllCommand);
            bar.Commands.Add(EditReguestCommand);
            bar.Commands.Add(DeleteReguestCommand);
            // The group is added to the bar before its list is rebuilt; since it is the same
            // object, the bar shows the refilled list.
            bar.Commands.Add(LoadRequestGroupCommand);
            LoadRequestGroupCommand.Commands.Clear();
            LoadRequestGroupCommand.Commands.Add(LoadReguestCommand);
            // In UTM mode the plain XML load is the only load command.
            if (IsRequestsByUtm == false)
            {
                LoadRequestGroupCommand.Commands.Add(LoadRequestWithCheckDecisionCommand);
            }

            // The cars-and-UTM XML load needs this region option to hold "1".
            if (!IsRequestsByUtm && new RegionOptionDAO(Client._unitOfWork).Get(RegionOptionType.ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_REQUEST_ONLY_BY_CARS_AND_UTM).ValueData == "1")
            {
                LoadRequestGroupCommand.Commands.Add(LoadRequestCarsAndUtmCommand);
            }

            if (!IsRequestsByUtm)
            {
                LoadRequestGroupCommand.Commands.Add(LoadRequestCsvPhysicalCommand);
                LoadRequestGroupCommand.Commands.Add(LoadRequestCsvJuridicalCommand);

                // The cars-and-UTM CSV loads depend on a second region option.
                if (new RegionOptionDAO(Client._unitOfWork).Get(RegionOptionType.ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_CARS_AND_UTM_BY_CHECKBOX_WITH_CARS_AND_UTM).ValueData == "1")
                {
                    LoadRequestGroupCommand.Commands.Add(LoadRequestCarsAndUtmCsvPhysicalCommand);
                    LoadRequestGroupCommand.Commands.Add(LoadRequestCarsAndUtmCsvJuridicalCommand);
                }
                ReplyReguestGroupCommand.Commands.Clear();


                // Without a current request, neither checked nor selected, the reply menu is left
                // off the bar.
                if (CurrentRequest != null)
                {
                    bar.Commands.Add(ReplyReguestGroupCommand);
                    // Decision requests get the by-decision reply. Request and Utm get the
                    // standard reply, plus the cars-and-UTM reply for Utm when the option is "1".
                    // None gets the standard reply plus the cars-and-UTM reply when the option is
                    // "1". Any other type leaves the menu empty but still on the bar.
                    if (CurrentRequest.RequestType == CYNODORRequestTypeConsts.Decision)
                    {
                        ReplyReguestGroupCommand.Commands.Add(ReplyRequestByDecisionCommand);
                    }
                    else if (CurrentRequest.RequestType == CYNODORRequestTypeConsts.Request ||
                            CurrentRequest.RequestType == CYNODORRequestTypeConsts.Utm)
                    {
                        ReplyReguestGroupCommand.Commands.Add(ReplyReguestCommand2);

                        if (CurrentRequest.RequestType == CYNODORRequestTypeConsts.Utm && new RegionOptionDAO(Client._unitOfWork).Get(RegionOptionType.ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_REQUEST_ONLY_BY_CARS_AND_UTM).ValueData == "1")
                        {
                            ReplyReguestGroupCommand.Commands.Add(ReplyRequestByCarsAndUtmCommand);
                        }
                    }
                    else if (CurrentRequest.RequestType == CYNODORRequestTypeConsts.None)
                    {
                        ReplyReguestGroupCommand.Commands.Add(ReplyReguestCommand2);

                        if (new RegionOptionDAO(Client._unitOfWork).Get(RegionOptionType.ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_REQUEST_ONLY_BY_CARS_AND_UTM).ValueData == "1")
                        {
                            ReplyReguestGroupCommand.Commands.Add(ReplyRequestByCarsAndUtmCommand);
                        }
                    }
                }
            }
            else
            {
                // In UTM mode the reply group is emptied, and the UTM reply command goes straight
                // onto the bar when a request is current.
                ReplyReguestGroupCommand.Commands.Clear();

                if (CurrentRequest != null)
                {
                    bar.Commands.Add(ReplyRequestByUtmCommand);
                }
            }

            // The legend entries are new instances on each rebuild.
            ColorGroupCommand.Commands.Clear();
            bar.Commands.Add(ColorGroupCommand);
            ColorGroupCommand.Commands.Add(WhiteColorCommand);
            ColorGroupCommand.Commands.Add(YellowColorCommand);
            ColorGroupCommand.Commands.Add(GrayColorCommand);
        }

        private string _requestFolder;
        private string _replyFolder;
        /// <summary>
        /// Static, so the decision folder is shared by every instance of this view model; each
        /// constructor sets it again from ClientOptionManager.
        /// </summary>
        private static string _requestFolderDecisions;
        private bool _isDeleteWithoutCars;
        private bool _showOnlyFullMatchCars;
        private bool _isRequestByUtm;

        #region RequestFolder

        /// <summary>
        /// Folder that must exist before the request imports run. Every assignment, including the
        /// one in the constructor, writes the value into ClientOptionManager and saves the options
        /// before notifying.
        /// </summary>
        public string RequestFolder
        {
            get
            {
                return _requestFolder;
            }
            set
            {
                _requestFolder = value;
                ClientOptionManager.CynodorRequestFolder = value;
                ClientOptionManager.Save();
                OnPropertyChanged<string>(() => RequestFolder);
            }
        }

        #endregion
        #region ReplyFolder

        /// <summary>
        /// Target folder of all reply exports and the data source of the DBF connection. Like
        /// RequestFolder, it is persisted on every set.
        /// </summary>
        public string ReplyFolder
        {
            get
            {
                return _replyFolder;
            }
            set
            {
                _replyFolder = value;
                ClientOptionManager.CynodorReplyFolder = value;
                ClientOptionManager.Save();
                OnPropertyChanged<string>(() => ReplyFolder);
            }
        }

        #endregion
        #region RequestFolderDecisions

        /// <summary>
        /// Folder checked by the decision import; it is persisted on every set.
        /// </summary>
        public string RequestFolderDecisions
        {
            get
            {
                return _requestFolderDecisions;
            }
            set
            {
                _requestFolderDecisions = value;
                ClientOptionManager.CynodorRequestFolderDecisions = value;
                ClientOptionManager.Save();
                OnPropertyChanged<string>(() => RequestFolderDecisions);
            }
        }

        #endregion
        #region IsDeleteWithoutCars

        /// <summary>
        /// Passed to the owner check both through the positional arguments and through
        /// CreatePropertyHash; it is kept in memory only.
        /// </summary>
        public bool IsDeleteWithoutCars
        {
            get
            {
                return _isDeleteWithoutCars;
            }
            set
            {
                _isDeleteWithoutCars = value;
                OnPropertyChanged<bool>(() => IsDeleteWithoutCars);
            }
        }

        #endregion
        #region ShowOnlyFullMatchCars
        /// <summary>
        /// Passed to the owner check and to the XML import helper; when false, the imports ask for
        /// confirmation first. It is persisted on every set.
        /// </summary>
        public bool ShowOnlyFullMatchCars
        {
            get
            {
                return _showOnlyFullMatchCars;
            }
            set
            {
                _showOnlyFullMatchCars = value;
                ClientOptionManager.ShowOnlyFullMatchCarsCYNODOR = value;
                ClientOptionManager.Save();
                OnPropertyChanged<bool>(() => ShowOnlyFullMatchCars);
            }
        }
        #endregion
        #region IsRequestByUtm
        /// <summary>
        /// Switches the screen between UTM requests and all others. The setter raises no
        /// PropertyChanged. It first rebuilds the toolbar from the selection in the old list, then
        /// reloads the request list filtered on IsRequestByUtm, and then loads the items of
        /// whichever request is selected afterwards.
        /// </summary>
        public bool IsRequestsByUtm
        {
            get
            {
                return _isRequestByUtm;
            }
            set
            {
                _isRequestByUtm = value;
                CreateReguestToolBar();
                RefreshRequestDataCollection();
                if (SelectedRequest != null)
                {
                    CollectionHelper.Refresh(RequestItemDataCollection,
                                             GetDAO<CYNODORRequestItemDAO>().Get(
                                                 SelectedRequest),
                                             null);
                }
            }
        }
        #endregion

        /// <summary>
        /// Base toolbar: cleared and given one bar holding only the base ShowCommand.
        /// </summary>
        protected override void CreateToolBar()
        {
            base.Bars.Clear();
            var bar1 = new BarModel();
            base.Bars.Add(bar1);
            bar1.Commands.Add(base.ShowCommand);       
        }
        /// <summary>Обновление списка запросов</summary>
        public void RefreshRequestDataCollection()
        {
            // Loads every request view of the current inspectorate and keeps those whose
            // IsRequestByUtm matches the mode. The previous selection is passed to
            // CollectionHelper.Refresh together with the new list.
            if (IsRequestsByUtm)
            {
                CollectionHelper.Refresh(RequestDataCollection,
                                         GetDAO<CYNODORRequestDAO>().GetAllView(Current.Inspectorate_Id).Where(x => x.IsRequestByUtm).ToList(),
                                         SelectedRequest);
            }
            else
            {
                CollectionHelper.Refresh(RequestDataCollection,
                                                         GetDAO<CYNODORRequestDAO>().GetAllView(Current.Inspectorate_Id).Where(x => !x.IsRequestByUtm).ToList(),
                                                         SelectedRequest);
            }
        }

        /// <summary>
        /// Set by the DBF code page helpers when reading or writing the header byte fails.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Takes the request file name up to its first dot and accepts it only when it is non-empty
        /// and made of letters in any script, digits and underscores. For example "z123.dbf" gives
        /// "z123" and "a.b.dbf" gives "a", while "my file.dbf" and ".dbf" raise
        /// ApplicationException. A name with no dot makes Substring throw
        /// ArgumentOutOfRangeException instead.
        /// </summary>
        private static string GetDbfTableName(string requestFileName)
        {
            string name = requestFileName.Substring(0, requestFileName.IndexOf('.'));
            if (name.Length == 0 || !name.All(c => char.IsLetterOrDigit(c) || c == '_'))
                throw new ApplicationException("Недопустимое имя файла запроса: " + requestFileName);
            return name;
        }

        /// <summary>
        /// Maps a code page number to a single byte through a fixed table; a code page not listed,
        /// for example 0, yields 38.
        /// </summary>
        private byte GetByteCodePage(int CodePage)
        {
            byte bytecodepage = 0;
            switch (CodePage)
            {
                case 437: return 1;
                case 850: bytecodepage = 2; break;
                case 1252: bytecodepage = 3; break;
                case 10000: bytecodepage = 4; break;
                case 865: bytecodepage = 8; break;
                case 932: bytecodepage = 19; break;
                case 863: bytecodepage = 28; break;
                case 852: bytecodepage = 31; break;
                case 860: bytecodepage = 36; break;
                case 936: bytecodepage = 77; break;
                case 949: bytecodepage = 78; break;
                case 950: bytecodepage = 79; break;
                case 874: bytecodepage = 80; break;
                case 861: bytecodepage = 103; break;
                case 895: bytecodepage = 104; break;
                case 620: bytecodepage = 105; break;
                case 737: bytecodepage = 106; break;
                case 857: bytecodepage = 107; break;
                case 1255: bytecodepage = 125; break;
                case 1256: bytecodepage = 126; break;
                case 10007: bytecodepage = 150; break;
                case 10029: bytecodepage = 151; break;
                case 10006: bytecodepage = 152; break;
                case 1250: bytecodepage = 200; break;
                case 1254: bytecodepage = 202; break;
                case 1253: bytecodepage = 203; break;
                case 1257: bytecodepage = 204; break;
                case 866: bytecodepage = 38; break;
                case 1251: bytecodepage = 135; break;
                default: bytecodepage = 38; break;
            }
            return bytecodepage;
        }

        /// <summary>
        /// Reads the byte at offset 29 of the file. File.Open is outside the try, so a missing file
        /// throws to the caller. In a file shorter than 30 bytes, ReadByte returns -1 and
        /// Convert.ToByte throws OverflowException; that is caught and recorded in ErrorMessage,
        /// and 0 is returned.
        /// </summary>
        private byte GetDbfCodepage(string fileName)
        {
            byte Value = 0;
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                try
                {
                    stream.Seek(29, SeekOrigin.Begin);
                    Value = Convert.ToByte(stream.ReadByte());
                }
                catch (Exception ex)
                {
                    ErrorMessage = string.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
                }
            }
            return Value;
        }

        /// <summary>
        /// Writes the byte from GetByteCodePage at offset 29, opening the file for reading and
        /// writing with sharing allowed. A failed seek or write is recorded in ErrorMessage instead
        /// of thrown, while a failure to open the file still throws.
        /// </summary>
        private void SetDbfCodepage(string fileName, int codepage)
        {
            byte bytecodepage = GetByteCodePage(codepage);

            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    stream.Seek(29, SeekOrigin.Begin);
                    stream.WriteByte(bytecodepage);
                }
                catch (Exception ex)
                {
                    ErrorMessage = string.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
                }
            }
        }
    }
}
