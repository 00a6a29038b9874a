/*
 * Lets a user check and correct the owners found for one CYNODOR request. The constructor reads
 * launch options, loads the request by id and fills DataCollection with its items. When
 * _isNewReply is false it also creates a fresh reply and runs CYNODORHelper.FindReply; otherwise
 * it reuses the reply already stored on the request. Changing the current row reloads that row's
 * cars into CarDataCollection. The request toolbar's edit command opens a person picker, and its
 * callback rebuilds the reply items of every row that shares the selected row's PersonKey. DAOs
 * here are mostly built on Client._unitOfWork, so changes build up until Ok, Clear or Refresh
 * saves them.
 */
namespace IS.DaldeNia.UI.NSI.CYNODOR {
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;

    public class CYNODORCheckOwnerDataViewModel : AbstractDataViewModel<CYNODORRequestItem, CYNODORRequestItemDAO, IFSSPCheckPerson> {
        #region Variables
        /// <summary>
        /// Id of the request whose items are shown. ReadProperties sets it, and it is used by every
        /// Client.Get refresh and passed to FindReply.
        /// </summary>
        private long idCYNODORRequest;
        /// <summary>
        /// Reply that newly chosen persons are attached to. The constructor always assigns it back
        /// to _cynodorRequest.CYNODORReply.
        /// </summary>
        private CYNODORReply _cynodorReply;
        private CYNODORRequest _cynodorRequest;
        /// <summary>
        /// Passed to CYNODORHelper.FindReply as its IsDeleteWithoutCars argument.
        /// </summary>
        private bool IsDeleteWithoutCars;
        /// <summary>
        /// Optional progress form. Every progress update checks it for null, so the view model also
        /// runs without one.
        /// </summary>
        private CYNODORProgressBarForm _cynoDorProgressBarForm;
        /// <summary>
        /// Список автомобилей
        /// </summary>
        public RangeListCollectionView CarDataCollection;
        /// <summary>
        /// Chooses full-match search in FindReply and switches the filter flags to full match only.
        /// </summary>
        private bool _showOnlyFullMatchCars;
        public bool IsRequestByUtm { get; set; }
        /// <summary>
        /// False selects the branch that creates a new reply and runs the search. True reuses the
        /// request's stored reply.
        /// </summary>
        private bool _isNewReply;
        #endregion
        #region Properties
        /// <summary>
        /// Created lazily by the Client property on _context.
        /// </summary>
        private CYNODORRequestItemDAO _tClient;
        #endregion
        #region BindingProperties
        /// <summary>
        /// Filter flags. The constructor sets only ShowPartMatch, or only ShowFullMatch when
        /// _showOnlyFullMatchCars is true.
        /// </summary>
        public bool ShowFullMatch { get; set; }
        public bool ShowPartMatch { get; set; }
        public bool ShowNotSelected { get; set; }
        #endregion
        #region Commands
        private MyCommand _editSelectedPersonCommand;
        private MyCommand _fillPersonInfoCommand;
        #endregion
        #region Constructors
        /// <summary>
        /// Accepts two shapes: a named dictionary, or a positional array laid out as RequestId,
        /// IsNewReply, IsDeleteWithoutCars, ProgressForm, IsRequestsByUtm, ShowOnlyFullMatchCars. In the
        /// dictionary shape, missing required keys throw KeyNotFoundException and missing optional
        /// keys keep their defaults.
        /// </summary>
        private void ReadProperties(Object[] properties) {
            // In the dictionary shape, only ProgressForm and ChangePerson are optional; the other
            // five keys go through ReadProperty. A required bool key that holds null throws when
            // it is unboxed.
            if (properties[0] is Dictionary<string, object>) {
                IsDeleteWithoutCars = (bool)ReadProperty(properties[0],"IsDeleteWithoutCars");
                var progressForm = TryReadProperty(properties[0],"ProgressForm");
                if (progressForm != null) _cynoDorProgressBarForm = (CYNODORProgressBarForm)progressForm;
                _showOnlyFullMatchCars = (bool)ReadProperty(properties[0], "ShowOnlyFullMatchCars");
                // ChangePerson exists only in the dictionary shape. The positional shape leaves
                // _changePerson at the constructor's default of true.
                var changePerson = TryReadProperty(properties[0],"ChangePerson");
                if (changePerson != null) _changePerson = (bool)changePerson;
                idCYNODORRequest = (long)ReadProperty(properties[0], "RequestId");
                _isNewReply = (bool)ReadProperty(properties[0], "IsNewReply");
                IsRequestByUtm = (bool)ReadProperty(properties[0], "IsRequestsByUtm");
            } else {
                // Positional shape: slots 3 and 4 are read only when the array has exactly six
                // elements.
                IsDeleteWithoutCars = (bool)properties[2];
                if (properties.Length == 6)
                    _cynoDorProgressBarForm = (CYNODORProgressBarForm)properties[3];
                if (properties.Length == 6)
                    IsRequestByUtm = (bool)properties[4];
                _showOnlyFullMatchCars = (bool)properties[5];
                idCYNODORRequest = (long)properties[0];
                _isNewReply = (bool)properties[1];
            }
        }
        /// <summary>
        /// Returns null when the key is missing, and callers treat null as "keep the default". A
        /// key stored with a null value cannot be told apart from a missing key.
        /// </summary>
        private object TryReadProperty(object properties,string propertyName) {
            Object  res;
            ((Dictionary<string,object>)properties).TryGetValue(propertyName,out res);
            return res;
        }
        private object ReadProperty(object properties,string propertyName) {
            return ((IDictionary<string,object>)properties)[propertyName];
        }

        /// <summary>
        /// Order matters here. _changePerson gets its default and CarDataCollection exists before
        /// ReadProperties may override them. The request must be loaded before either reply branch
        /// touches it. The CurrentChanged handler is attached last.
        /// </summary>
        public CYNODORCheckOwnerDataViewModel(DataFormExecuteType executeType, IFSSPCheckPerson view, Object[] properties)
            : base(executeType, view) {
            // Default for the third argument passed to the person picker; only the dictionary
            // shape can change it.
            _changePerson = true;
            CarDataCollection = new RangeListCollectionView(new List<CYNODORReplyCar>());

            ReadProperties(properties);

            // Loads the request through the shared unit of work, so the reply link and export
            // flags set below are tracked with the other pending changes.
            _cynodorRequest = new CYNODORRequestDAO(Client._unitOfWork).GetById(idCYNODORRequest);

            // Fresh-search branch: it refreshes the rows with person counts and creates an unsaved
            // reply stamped with the current inspector and time. It then clears both export flags
            // and lets CYNODORHelper.FindReply fill the reply.
            if (!_isNewReply) {
                RefreshCollection(null, true);
                _cynodorReply = new CYNODORReplyDAO(Client._unitOfWork).Create();
                _cynodorReply.Inspector_Id = Current.Inspector_Id;
                _cynodorReply.ReplyDate = DateTime.Now;
                _cynodorReply.IsExported = false;
                _cynodorRequest.IsExported = false;
                this.FindReply(_cynodorReply, _cynodorRequest.Id, _showOnlyFullMatchCars);
            } else {
                // Reuse branch: person counts are not recomputed, and a reply is created only when
                // the request has none.
                RefreshCollection(null, false);
                _cynodorReply = _cynodorRequest.CYNODORReply;
                if (_cynodorReply == null) {
                    _cynodorReply = new CYNODORReplyDAO(Client._unitOfWork).Create();
                    _cynodorReply.Inspector_Id = Current.Inspector_Id;
                    _cynodorReply.ReplyDate = DateTime.Now;
                }
                _cynodorReply.IsExported = false;
                _cynodorRequest.IsExported = false;
            }

            ShowFullMatch = false;
            ShowNotSelected = false;
            ShowPartMatch = true;

            // Full-match mode overrides the defaults above so that only ShowFullMatch stays true.
            if (_showOnlyFullMatchCars) {
                ShowFullMatch = true;
                ShowNotSelected = false;
                ShowPartMatch = false;
            }

            // Links the reply to the request in both branches. In the reuse branch with an
            // existing reply, this reassigns the same object.
            _cynodorRequest.CYNODORReply = _cynodorReply;

            this.BarsRequest = new ObservableCollection<BarModel>();
            this.CreateToolBarRequest();
            // Attached after the initial refresh, so changes of the current row during that
            // refresh do not reach this handler.
            this.DataCollection.CurrentChanged += new EventHandler(DataCollection_CurrentChanged);

        }
        private bool _changePerson;

        /// <summary>
        /// Reloads the car grid through GetWithOwner for the new current row. When nothing is
        /// selected, the grid keeps its previous contents.
        /// </summary>
        public void DataCollection_CurrentChanged(Object o, EventArgs e) {
            if (SelectedItem != null) {
                CollectionHelper.Refresh(CarDataCollection, new CYNODORReplyCarDAO(Client._unitOfWork).GetWithOwner(SelectedItem), null);
            }
        }

        /// <summary>
        /// Progress callbacks write to the progress form's second bar and second label only when a
        /// form was supplied. The request id comes from the field idCYNODORRequest, and no
        /// cancellation is possible.
        /// </summary>
        private void FindReply(CYNODORReply cynodorReply, long idRequesl, bool fullMatchSearch) {

            CYNODORHelper.FindReply(cynodorReply, fullMatchSearch, new CYNODORHelper.SetProgressBar((num, a) => { if (_cynoDorProgressBarForm != null) _cynoDorProgressBarForm.setSecondProgressBar(num); }), new CYNODORHelper.SetLabel((message, a) => { if (_cynoDorProgressBarForm != null) _cynoDorProgressBarForm.setSecondLabel(message); }), idCYNODORRequest, IsDeleteWithoutCars, true, Client._unitOfWork, CancellationToken.None, this._view, DataCollection, null, null);
        }

        #endregion
        #region AbstractDataViewModel implementation
        /// <summary>
        /// Bound to the refresh toolbar button. It commits pending changes through _context first,
        /// then reloads the rows and recomputes every person count.
        /// </summary>
        public void Refresh() {
            _context.SaveChanges();
            RefreshCollection(null, true);
        }
        /// <summary>
        /// A non-null item limits FillPersonInfoFields to that one row. Null makes it walk the
        /// whole collection.
        /// </summary>
        protected void RefreshCollection(CYNODORRequestItem item, bool isUpdatePersonInfo) {
            CollectionHelper.Refresh(DataCollection, Client.Get(idCYNODORRequest, true), null);
            FillPersonInfoFields(item, isUpdatePersonInfo);
        }
        public ObservableCollection<BarModel> BarsRequest {
            get { return (ObservableCollection<BarModel>)GetValue(BarsRequestProperty); }
            set { SetValue(BarsRequestProperty, value); }
        }
        public static readonly DependencyProperty BarsRequestProperty = DependencyProperty.Register("BarsRequest", typeof(ObservableCollection<BarModel>), typeof(AbstractViewModel), new PropertyMetadata(null));
        /// <summary>
        /// Keeps the main toolbar as a single empty bar; this view's commands live in BarsRequest
        /// instead.
        /// </summary>
        protected override void CreateToolBar() {
            Bars.Clear();
            BarModel bar = new BarModel();
            Bars.Add(bar);
            this.ChangeToolbarVisibility();
            this.OnToolbarCreated();
        }
        /// <summary>
        /// Builds the request toolbar with the edit and refresh commands. BarsRequest must already
        /// be assigned, which the constructor does just before calling this.
        /// </summary>
        protected void CreateToolBarRequest() {
            BarsRequest.Clear();
            BarModel bar = new BarModel();
            BarsRequest.Add(bar);
            bar.Commands.Add(EditSelectedPersonCommand);
            bar.Commands.Add(FillPersonInfoCommand);
            this.OnToolbarCreated();
        }
        /// <summary>
        /// Left empty; this class refreshes through the two-argument overload instead.
        /// </summary>
        protected override void RefreshCollection(CYNODORRequestItem item) {
        }
        /// <summary>
        /// Count rule: with a reply item, persons are counted by the reply item's name alone;
        /// otherwise by the request item's name and INN. For a single item the count is always
        /// recomputed. In the bulk pass it is recomputed only when isUpdatePersonInfo is true, but
        /// progress is reported for every row.
        /// </summary>
        private void FillPersonInfoFields(CYNODORRequestItem item, bool isUpdatePersonInfo) {
            if (item != null) {
                if (item.CYNODORReplyItem != null) {
                    item.FoundedPersonCount = Client.GetPersonCount(item.CYNODORReplyItem.Name, null);
                } else {
                    item.FoundedPersonCount = Client.GetPersonCount(item.Name, item.INN);
                }
            } else {
                if (DataCollection == null)
                    return;
                foreach (CYNODORRequestItem it in DataCollection) {
                    if (it.CYNODORReplyItem != null) {
                        if (isUpdatePersonInfo) {
                            it.FoundedPersonCount = Client.GetPersonCount(it.CYNODORReplyItem.Name, null);
                        }
                    } else {
                        if (isUpdatePersonInfo) {
                            it.FoundedPersonCount = Client.GetPersonCount(it.Name, it.INN);
                        }
                    }
                    if (_cynoDorProgressBarForm != null) {
                        // Example with 4 rows: the label counts 0 to 3 and the bar moves 0, 25,
                        // 50, 75 through integer division, so the loop never shows 100.
                        _cynoDorProgressBarForm.setSecondLabel("Подготовка " + DataCollection.IndexOf(it) + " из " + DataCollection.Count);
                        _cynoDorProgressBarForm.setSecondProgressBar(DataCollection.Count != 0 ? Convert.ToInt32(DataCollection.IndexOf(it) * 100 / DataCollection.Count) : 100);
                    }
                }
            }
        }
        /// <summary>
        /// Commits everything tracked by the shared unit of work, then signals completion with a
        /// null result.
        /// </summary>
        private void Ok() {
            Client._unitOfWork.SaveChanges();
            this.RaiseExecutionFinishedEvent(null);
        }
        /// <summary>
        /// Lazy DAO on _context. Its _unitOfWork is what most of the other DAOs in this class are
        /// built on.
        /// </summary>
        protected override CYNODORRequestItemDAO Client {
            get { return _tClient ?? (_tClient = new CYNODORRequestItemDAO(_context)); }
        }
        /// <summary>
        /// Edit command for the request toolbar. CreateToolBarRequest reads it once when it builds
        /// the bar.
        /// </summary>
        protected MyCommand EditSelectedPersonCommand {
            get {
                return _editSelectedPersonCommand ?? new MyCommand(EditSelectedPerson, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png"), Caption = "Изменить" };
            }
        }
        /// <summary>
        /// Runs Refresh, which saves pending changes before reloading the rows.
        /// </summary>
        protected MyCommand FillPersonInfoCommand {
            get {
                return _fillPersonInfoCommand ?? new MyCommand(Refresh, true) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/refresh_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/refresh_16.png"), Caption = "Обновить информацию о владельцах" };
            }
        }

        /// <summary>
        /// Edits the owner of every request item that shares the selected row's PersonKey. It
        /// collects the current person ids of those rows and passes them, with _changePerson, to
        /// the person picker. The picker's callback then rebuilds the reply items.
        /// </summary>
        private void EditSelectedPerson() {
            if (SelectedItem != null) {
                // This list includes the selected item itself and is fixed before the picker
                // opens.
                var requestItemList = SelectedItem.CYNODORRequest.CYNODORRequestItem.Where(x => x.PersonKey == SelectedItem.PersonKey).ToList();

                List<Int64> personList = new List<Int64>();

                foreach (var i in requestItemList) {
                    if (i.CYNODORReplyItem != null)
                        if (i.CYNODORReplyItem.Person_Id.HasValue)
                            personList.Add(i.CYNODORReplyItem.Person_Id.Value);
                }

                // Callback: the other rows with the same PersonKey are deleted, together with
                // their reply items, cars and UTM records. The first chosen person replaces the
                // selected row's reply item, and each further person gets a new request item
                // copied from the selected row. Example: three rows share a key and two persons
                // are picked. The two other rows are deleted, the selected row gets person one,
                // and a new row is created for person two.
                _view.SelectPersonDataForm.Execute(DataFormExecuteType.Execute, new AfterExecuteActionList<PersonView>((List<PersonView> personItemList) => {
                    // Reads SelectedItem when the callback runs, not when the picker opened.
                    var selectedItem = this.SelectedItem;
                    selectedItem.IsEditingByUser = true;
                    foreach (var item in requestItemList.Where((x) => x.Id != selectedItem.Id && x.PersonKey == selectedItem.PersonKey)) {
                        CYNODORRequestItemDAO requestClient = new CYNODORRequestItemDAO(Client._unitOfWork);
                        CYNODORReplyCarDAO carClient = new CYNODORReplyCarDAO(Client._unitOfWork);
                        CYNODORReplyItemDAO replyClient = new CYNODORReplyItemDAO(Client._unitOfWork);
                        CYNODORReplyUtmDAO utmClient = new CYNODORReplyUtmDAO(Client._unitOfWork);
                        if (item.CYNODORReplyItem != null) {
                            if (item.CYNODORReplyItem.CYNODORReplyCar.Count > 0) {
                                // Deletes the first car until the collection is empty. First() is
                                // read again on every pass, so each delete must remove that car
                                // from CYNODORReplyCar.
                                while (item.CYNODORReplyItem.CYNODORReplyCar.Count > 0) {
                                    // IsLocal decides between dropping an entity that was never
                                    // saved and deleting a stored one. The same choice repeats
                                    // below for UTM, reply and request records.
                                    if (carClient.IsLocal(item.CYNODORReplyItem.CYNODORReplyCar.First().Id)) {
                                        carClient.DeleteFromLocal(item.CYNODORReplyItem.CYNODORReplyCar.First());
                                    } else {
                                        carClient.Delete(item.CYNODORReplyItem.CYNODORReplyCar.First());
                                    }
                                }
                                item.CYNODORReplyItem.CYNODORReplyCar = null;
                            }
                            if (item.CYNODORReplyItem.CYNODORReplyUtm != null) {
                                if (utmClient.IsLocal(item.CYNODORReplyItem.CYNODORReplyUtm.Id)) {
                                    utmClient.DeleteFromLocal(item.CYNODORReplyItem.CYNODORReplyUtm);
                                } else {
                                    utmClient.Delete(item.CYNODORReplyItem.CYNODORReplyUtm);
                                }
                                item.CYNODORReplyItem.CYNODORReplyUtm = null;
                            }

                            var replyItem = item.CYNODORReplyItem;

                            if (replyClient.IsLocal(replyItem.Id)) {
                                replyClient.DeleteFromLocal(replyItem);
                            } else {
                                replyClient.Delete(replyItem);
                            }
                        }
                        // The other request item is removed whether or not it had a reply item.
                        if (requestClient.IsLocal(item.Id)) {
                            requestClient.DeleteFromLocal(item);
                        } else {
                            requestClient.Delete(item);
                        }
                    }
                    if (personItemList.Count > 0) {
                        bool isFirst = true;
                        foreach (PersonView pw in personItemList) {
                            CYNODORReplyItem newPerson = new CYNODORReplyItemDAO(Client._unitOfWork).Create();
                            newPerson.Person_Id = pw.Id;
                            newPerson.Inspector_Id = Current.Inspector_Id;
                            newPerson.Address = pw.Address;
                            newPerson.Name = pw.Name;
                            newPerson.INN = pw.Inn;
                            newPerson.CYNODORReply = _cynodorReply;

                            // Only the first chosen person goes to the selected row, and any old
                            // reply item of that row is removed first.
                            if (isFirst) {
                                var replyClient = new CYNODORReplyItemDAO(Client._unitOfWork);
                                if (selectedItem.CYNODORReplyItem != null) {
                                    if (replyClient.IsLocal(selectedItem.CYNODORReplyItem.Id)) {
                                        replyClient.DeleteFromLocal(selectedItem.CYNODORReplyItem);
                                    } else {
                                        replyClient.Delete(selectedItem.CYNODORReplyItem.Id);
                                    }
                                }
                                selectedItem.CYNODORReplyItem = newPerson;
                                newPerson.CYNODORRequestItem = selectedItem;
                                // What gets attached depends on the request kind, checked in this
                                // order: cars and UTM, by decision, UTM only, otherwise cars.
                                if (selectedItem.CYNODORRequest.IsRequestByCarsAndUtm == true) {
                                    CYNODORRequestItemDAO requestItemDAO = new CYNODORRequestItemDAO(Client._unitOfWork);
                                    requestItemDAO.AddUtmOnCYNODORReplyItem(newPerson, true);
                                    requestItemDAO.AddCarOnCYNODORReplyItem(newPerson, Client._unitOfWork, null);
                                } else if (selectedItem.CYNODORRequest.IsRequestByDecision == true) {
                                    // selectedItem.CYNODORReplyItem is already newPerson here,
                                    // after the assignment above.
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddCarByDecisionOnCYNODORReplyItem(selectedItem.CYNODORReplyItem, Client._unitOfWork, null);
                                } else if (selectedItem.CYNODORRequest.IsRequestByUtm) {
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddUtmOnCYNODORReplyItem(newPerson, false);
                                } else {
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddCarOnCYNODORReplyItem(newPerson, Client._unitOfWork, null);
                                }
                                selectedItem.IsEditingByUser = false;
                            } else {
                                // Later persons get a new request item that copies the selected
                                // row's fields and request, with IsEditingByUser false.
                                var requestItemDAO = new CYNODORRequestItemDAO(Client._unitOfWork);
                                var selectedRequest = requestItemDAO.Create();
                                selectedRequest.PersonKey = selectedItem.PersonKey;
                                selectedRequest.Address = selectedItem.Address;
                                selectedRequest.BirthDate = selectedItem.BirthDate;
                                selectedRequest.CYNODORReplyItem = newPerson;
                                selectedRequest.CYNODORRequest = selectedItem.CYNODORRequest;
                                selectedRequest.FoundedPersonCount = selectedItem.FoundedPersonCount;
                                selectedRequest.INN = selectedItem.INN;
                                selectedRequest.Inspector = selectedItem.Inspector;
                                selectedRequest.IsEditingByUser = false;
                                selectedRequest.IsFiz = selectedItem.IsFiz;                                
                                selectedRequest.Name = selectedItem.Name;
                                selectedRequest.Num = selectedItem.Num;
                                selectedRequest.NumIsp = selectedItem.NumIsp;
                                selectedRequest.Ogran = selectedItem.Ogran;
                                selectedRequest.RequestDate = selectedItem.RequestDate;
                                selectedRequest.Unicode = selectedItem.Unicode;
                                selectedRequest.UserName = selectedItem.UserName;
                                newPerson.CYNODORRequestItem = selectedRequest;
                                if (selectedRequest.CYNODORRequest.IsRequestByCarsAndUtm == true) {
                                    CYNODORRequestItemDAO requestItemDAO2 = new CYNODORRequestItemDAO(Client._unitOfWork);
                                    requestItemDAO2.AddUtmOnCYNODORReplyItem(newPerson, true);
                                    requestItemDAO2.AddCarOnCYNODORReplyItem(newPerson, Client._unitOfWork, null);
                                } else if (selectedRequest.CYNODORRequest.IsRequestByDecision == true) {
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddCarByDecisionOnCYNODORReplyItem(selectedRequest.CYNODORReplyItem, Client._unitOfWork, null);
                                } else if (selectedRequest.CYNODORRequest.IsRequestByUtm) {
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddUtmOnCYNODORReplyItem(newPerson, false);
                                } else {
                                    new CYNODORRequestItemDAO(Client._unitOfWork).AddCarOnCYNODORReplyItem(newPerson, Client._unitOfWork, null);
                                }
                                // The copied request item is added after its attachments have been
                                // built.
                                requestItemDAO.Add(selectedRequest);
                            }

                            // A birth date is taken only for physical persons, and IsFiz follows
                            // IsPhysical.
                            if (pw.IsPhysical) {
                                newPerson.IsFiz = true;
                                newPerson.BirthDate = pw.BirthDate;
                            } else {
                                newPerson.IsFiz = false;
                            }
                            isFirst = false;
                            // Each new reply item is added once its links are set, whether it went
                            // to the selected row or to a copied one.
                            new CYNODORReplyItemDAO(Client._unitOfWork).Add(newPerson);
                        }
                    } else if (personItemList.Count == 0) {
                        var replyClient = new CYNODORReplyItemDAO(Client._unitOfWork);
                        if (selectedItem.CYNODORReplyItem != null) {
                            if (replyClient.IsLocal(selectedItem.CYNODORReplyItem.Id)) {
                                replyClient.DeleteFromLocal(selectedItem.CYNODORReplyItem);
                            } else {
                                replyClient.Delete(selectedItem.CYNODORReplyItem);
                            }
                            selectedItem.CYNODORReplyItem = null;
                        }
                        selectedItem.IsEditingByUser = false;
                    }
                }), new object[] { null, personList, _changePerson }, true);

                // Runs after Execute returns and updates the selected row's person count and car
                // grid.
                FillPersonInfoFields(SelectedItem, true);
                CollectionHelper.Refresh(CarDataCollection, new CYNODORReplyCarDAO(Client._unitOfWork).GetWithOwner(SelectedItem), null);
            }
        }
        /// <summary>
        /// Removes the selected row's reply item, commits at once and reloads the rows without
        /// recomputing counts. Does nothing when no row is selected or the row has no reply item.
        /// </summary>
        private void Clear() {
            if (SelectedItem != null)
                if (SelectedItem.CYNODORReplyItem != null) {
                    _view.ClearReplyPersonFilter();
                    CYNODORReplyItemDAO replyClient = new CYNODORReplyItemDAO(Client._unitOfWork);
                    if (replyClient.IsLocal(SelectedItem.CYNODORReplyItem.Id)) {
                        replyClient.DeleteFromLocal(SelectedItem.CYNODORReplyItem);
                    } else {
                        replyClient.Delete(SelectedItem.CYNODORReplyItem);
                    }
                    SelectedItem.CYNODORReplyItem = null;
                    Client._unitOfWork.SaveChanges();
                    RefreshCollection(null, false);
                }
        }

        /// <summary>
        /// A click opens the editor only for rows not found by INN.
        /// </summary>
        private void ClickRow() {
            if (SelectedItem != null)
                if (!SelectedItem.IsFindedOnINN)
                    EditSelectedPerson();
        }
        #endregion        

        #region ICommands
        /// <summary>
        /// Each get returns a new RelayCommand wrapping Ok.
        /// </summary>
        public ICommand OkCommand {
            get {
                return new RelayCommand(Ok);
            }
        }
        public ICommand ClickRowCommand {
            get {
                return new RelayCommand(ClickRow);
            }
        }
        public ICommand ClearCommand {
            get {
                return new RelayCommand(delegate {
                    Clear();
                });
            }
        }
        #endregion
    }
}
