/*
 * Edits one Mark record in a WPF view model. It starts in one of several modes: a plain add under
 * a CarName, an add seeded from an AddMarkRequest, a copy of a stored mark, or edit/info. The
 * constructor fills Model and can prepare engine, origin-factory and certificate links from the
 * request through MarkBLL. SaveMark validates, saves through SaveChanges (which links the request,
 * may record a status change and stores images), then passes the prepared links to
 * Bll.FillFromMarkRequest and refreshes two nested list view models. Those nested models list the
 * mark's engine models and origin factories with their certificates, and share the same view and
 * Mark instance. Model_PropertyChanged handles duplicate-name checks on Name and refreshes the
 * preview image on Images.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.BLL.NSI.CarReferences;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;
using IS.DaldeNia.BLL.Registration;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// Model, Client, _context, _view, _executeType and the base save and validation steps are not
    /// declared here and come from AbstractEditViewModel.
    /// </summary>
    public class MarkEditViewModel : AbstractEditViewModel<Mark, MarkDAO, IMarkEditView>
    {
        #region Свойства

        /// <summary>
        /// Created in the constructor after the image setup. It is used both to prepare
        /// request-derived links in the constructor and to store them in SaveMark.
        /// </summary>
        private MarkBLL Bll { get; set; }

        /// <summary>
        /// Set only when the constructor receives a Tuple&lt;AddMarkRequestView, CarName&gt; in Add
        /// mode. Otherwise it stays null, and SaveMark then assigns null to Model.AddMarkRequest.
        /// </summary>
        private AddMarkRequest request;

        /// <summary>
        /// Latest status of the request by AddDate, or null when the request has no statuses.
        /// SaveChanges reads its type id to decide whether to add a new status record.
        /// </summary>
        private AddMarkRequestStatus requestStatus;

         /// <summary>
         /// This field and the next two are non-null only when the user answered Yes to the
         /// matching prompt in the constructor. Their presence forces AddedMark to true and makes
         /// SaveMark refresh the child lists.
         /// </summary>
         private MarkEngineModel MarkEngineModelFromRequest { get; set; }

        private MarkOriginFactory MarkOriginFactoryFromRequest { get; set; }

        private MarkOriginFactoryCertificate MarkOriginFactoryCertificateFromRequest { get; set; }

        /// <summary>
        /// Filled at the end of the constructor with the list returned by
        /// EngineTypeBLL.GetEngineTypes.
        /// </summary>
        public List<EngineType> EngineTypeCollection { get; private set; }

        #endregion

        #region Конструкторы

        /// <summary>
        /// In Add mode properties[0] must be either a CarName or a Tuple&lt;AddMarkRequestView,
        /// CarName&gt;, and any other value leaves Model unfilled. The properties array is read
        /// only in Add mode.
        /// </summary>
        public MarkEditViewModel(ExecuteType executeType, Mark item, IMarkEditView view, object[] properties)
            : base(executeType, item, view)
        {

            // Created first so that SetImageMark can show the last stored image as the preview.
            // Its PropertyChanged is routed to Model_PropertyChanged, so a change to "Images"
            // refreshes ImageMark.
            ImageControlViewModel = new ImageControlViewModel("Mark", Model.Id, IsReadOnly);
            ImageControlViewModel.PropertyChanged += Model_PropertyChanged;

            SetImageMark();

            Bll = new MarkBLL(Current.UserRights, _context);

            if (executeType == ExecuteType.Add)
            {
                // Plain add: the new mark is attached to a reloaded copy of the chosen CarName and
                // to the current inspectorate.
                if (properties[0] is CarName)
                {
                    var carName = (CarName)properties[0];

                    Model.IsActive = true;
                    Model.CarName = GetDAO<CarNameDAO>().GetById(carName.Id);
                    Model.Inspectorate_Id = Current.Inspectorate_Id;

                    AddedMark = false;
                }
                // Add from a request: the request is reloaded by the id of its view row, and its
                // data, images and optional related records are copied into the new mark.
                if (properties[0] is Tuple<AddMarkRequestView, CarName>)
                {
                    var Tuple = (Tuple<AddMarkRequestView, CarName>)properties[0];

                    request = GetDAO<AddMarkRequestDAO>().GetById(Tuple.Item1.Id);

                    // The request's statuses are ordered by AddDate and the last one is taken. For
                    // example, statuses added on the 1st and the 5th give the one from the 5th.
                    requestStatus = GetDAO<AddMarkRequestStatusDAO>().GetAllByRequestIdWithStatus(request.Id)
                                                                          .OrderBy((x) => x.AddDate).LastOrDefault();
                    if (request != null)
                    {
                        // Any images loaded for the new mark are cleared and replaced by the
                        // request's images. They are retargeted to the "Mark" owner and Model.Id
                        // so that SaveImages stores them under the mark. Each source image must
                        // have a Number.
                        ImageControlViewModel.Images.Clear();
                        // The temporary image model for the request is disposed as soon as its
                        // images are copied.
                        using (var requestImages = new ImageControlViewModel("AddMarkRequest", request.Id, IsReadOnly))
                        {
                            requestImages.Images?.ForEach(
                                x => ImageControlViewModel.Images.Add(new Photocopy(x.Image, "Mark", Model.Id, x.Number.Value,
                                    Current.Inspectorate.Id, x.Type, x.Path, x.Name))
                                );
                        }
                    }

                    Model.IsActive = true;
                    Model.CarName = GetDAO<CarNameDAO>().GetById(Tuple.Item2.Id);
                    Model.Inspectorate_Id = Current.Inspectorate_Id;
                    AddedMark = false;
                    // The category is taken from the request's navigation property if it is set.
                    // Otherwise it is loaded by Category_Id, or left null when there is no id.
                    Model.Category = request.Category
                                    ?? (request.Category_Id.HasValue
                                       ? GetDAO<CategoryDAO>().GetById(request.Category_Id.Value)
                                       : null
                                       );

                    Model.Height = request.Height;
                    Model.IsHandmade = request.IsHandmade;
                    Model.IsOsagoRequired = request.IsOsagoRequired;
                    Model.IsUtilizationTaxRequired = request.IsUtilizationTaxRequired;
                    Model.Length = request.Length;
                    Model.Mass = request.Mass;
                    Model.MaxSpeed = request.MaxSpeed;
                    // The mover type is reloaded by id through its DAO and left null when the
                    // request has none.
                    Model.MoverType = request.MoverType_Id.HasValue ? GetDAO<MoverTypeDAO>().GetById(request.MoverType_Id.Value): null;
                    Model.Name = request.Name;
                    Model.Note = request.Note;
                    Model.Width = request.Width;
                    Model.EngineType = request.EngineType;
                    Model.IsNotCheckUp = request.IsNotCheckUp;
                    Model.IsNot1KCH = request.IsNot1KCH;

                    // The user is asked only when the request names an engine. On Yes, the engine
                    // link is prepared and processed against Model.Id of the mark that has not
                    // been saved yet, and it is stored for SaveMark.
                    if (!string.IsNullOrEmpty(request.EngineName) && _view.ShowMessage("Добавить двигатель " + request.EngineName + " из заявки?",
                                                                                             MessageBoxButton.YesNo, MessageBoxImage.Information)
                                                                                             == MessageBoxResult.Yes)
                    {
                        MarkEngineModelFromRequest = Bll.PrepareMarkEngineModelFromRequest(Model, request);
                        Bll.ProcessMarkEngineModelFromRequest(MarkEngineModelFromRequest, Model.Id);
                    }


                    // The factory is offered only when both its name and its address are present
                    // in the request.
                    if (!string.IsNullOrEmpty(request.OriginFactoryName) &&
                        !string.IsNullOrEmpty(request.OriginFactoryAdress) &&
                        _view.ShowMessage("Добавить завод-производитель " + request.OriginFactoryName + " из заявки?",
                                                                                             MessageBoxButton.YesNo, MessageBoxImage.Information)
                                                                                             == MessageBoxResult.Yes)
                    {
                        MarkOriginFactoryFromRequest = Bll.PrepareMarkOriginFactoryFromRequest(Model, request);
                        Bll.ProcessMarkOriginFactoryFromRequest(MarkOriginFactoryFromRequest, Model.Id);


                        // The certificate is offered only after the factory was accepted, and only
                        // when number, issuer and issue date are all present. It is linked to the
                        // prepared factory link, not to the mark directly.
                        if (!string.IsNullOrEmpty(request.CertificateNumber) && !string.IsNullOrEmpty(request.CertificateIssued) && request.CertificateIssueDate.HasValue
                        && _view.ShowMessage("Добавить сертификат " + request.CertificateNumber + " из заявки?",
                                                                                             MessageBoxButton.YesNo, MessageBoxImage.Information)
                                                                                             == MessageBoxResult.Yes)
                        {
                            MarkOriginFactoryCertificateFromRequest = Bll.PrepareMarkOriginFactoryCertificateFromRequest(MarkOriginFactoryFromRequest, request);
                            Bll.ProcessMarkOriginFactoryCertificateFromRequest(MarkOriginFactoryCertificateFromRequest, MarkOriginFactoryFromRequest.Id);
                        }
                    }
                }
            }
            // Copy mode loads the source mark by item.Id and copies its listed scalar fields and
            // references onto the new Model. Images, engines and factories are not copied in this
            // branch.
            if (executeType == ExecuteType.AddingForACopy)
            {
                var oldMark = Client.GetById(item.Id);

                var carName = oldMark.CarName;

                Model.IsActive = true;
                Model.CarName = GetDAO<CarNameDAO>().GetById(carName.Id);
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                AddedMark = false;

                Model.Category = oldMark.Category;
                Model.Height = oldMark.Height;
                Model.IsHandmade = oldMark.IsHandmade;
                Model.IsOsagoRequired = oldMark.IsOsagoRequired;
                Model.Length = oldMark.Length;
                Model.Mass = oldMark.Mass;
                Model.MaxSpeed = oldMark.MaxSpeed;
                Model.MoverType = oldMark.MoverType;
                Model.Name = oldMark.Name;
                Model.Note = oldMark.Note;
                Model.Width = oldMark.Width;
            }

            // AddedMark is true for stored marks and whenever any request-derived link was
            // prepared. It stays false for a plain add or a copy.
            if (executeType == ExecuteType.Edit || executeType == ExecuteType.Info ||
                MarkEngineModelFromRequest != null || MarkOriginFactoryFromRequest != null || MarkOriginFactoryCertificateFromRequest != null)
            {
                AddedMark = true;
            }
            // Both child lists get the same Model instance, so they work on the mark being edited.
            // They are built after Model is filled.
            ChildMarkEngineModelDataViewModel = new MarkEngineModelDataViewModel(executeType, _view, Model);
            ChildOriginFactoryMarkDataViewModel = new OriginFactoryMarkDataViewModel(executeType, _view, Model);
       
            // The handler is subscribed after all the constructor assignments, so setting
            // Model.Name above does not trigger the duplicate-name checks.
            Model.PropertyChanged += Model_PropertyChanged;

            EngineTypeCollection=new EngineTypeBLL(Current.UserRights,_context).GetEngineTypes();
            
     }

        /// <summary>
        /// Handles PropertyChanged from both Model and ImageControlViewModel, and tells them apart
        /// by property name.
        /// </summary>
        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // On a Name change, both an active mark and a deactivated mark with that name are
            // looked up in the current inspectorate. Both checks run, so the user can see two
            // prompts in a row.
            if (e.PropertyName == GetPropertyName((Mark x) => x.Name))
            {
                var FindMakByName = Client.GetActiveMarkByNameAndInspectorate(Model.Name, Current.Inspectorate_Id);
                if (FindMakByName != null)
                {
                    if (_view.ShowMessage(string.Format("Марка с таким названием {0} уже существует в базе в группе {1}! Просмотреть марку?",
                                                                                                    FindMakByName.Name, FindMakByName.CarName.Name),
                                                                                                   MessageBoxButton.OKCancel,
                                                                                                   MessageBoxImage.Exclamation)
                                                                                                   == MessageBoxResult.OK)
                    {
                        // Opens the found mark in read-only Info mode. The current edit stays
                        // open.
                        _view.MarkEditForm.Execute(ExecuteType.Info, FindMakByName);
                    }
                }

                var FindDeletedMarkByName = Client.GetDeactivatedMarkByNameAndInspectorate(Model.Name, Current.Inspectorate_Id);
                if (FindDeletedMarkByName != null)
                {
                    if (_view.ShowMessage(string.Format("Марка названием {0} в группе {1} была удалена. Восстановить марку?",
                                                                                                    FindDeletedMarkByName.Name,
                                                                                                    FindDeletedMarkByName.CarName.Name),
                                                                                                   MessageBoxButton.OKCancel,
                                                                                                   MessageBoxImage.Exclamation)
                                                                                                   == MessageBoxResult.OK)
                    {
                        // Restoring reloads the deactivated mark and sets IsActive. It then
                        // removes the unsaved Model from the local context, so the base save
                        // stores only the reactivation. Calling base.SaveChanges skips this
                        // class's override, so no request status or images are saved.
                        var mark = Client.GetDeactivatedMarkByNameAndInspectorate(Model.Name, Current.Inspectorate_Id);
                        mark.IsActive = true;
                        // Uses 0 when the edited mark has no CarName, so the comparison below
                        // never matches a real parent.
                        var oldParentId = Model.CarName != null ? Model.CarName.Id : 0;

                        Client.DeleteFromLocal(Model);
                        base.SaveChanges();

                        // The restored mark is passed on only when it belongs to the same CarName
                        // as the edited one. For example, editing under CarName 5 and restoring a
                        // mark with CarName_Id 5 passes the mark, while CarName_Id 7 passes null.
                        if (mark.CarName_Id == oldParentId)
                            RaiseExecutionFinishedEvent(mark);
                        else
                            RaiseExecutionFinishedEvent(null);
                    }
                }

            }
            // The "Images" notification comes from ImageControlViewModel and keeps the preview in
            // step with its image list.
            if (e.PropertyName == "Images")
            {
                if (this.ImageControlViewModel != null)
                {
                    SetImageMark();
                }

            }
        }

        /// <summary>
        /// Base validation runs first, and the trailer rules are checked only when it passes. They
        /// require Model.CarName with a MarkGroup_Id and a Model.MoverType to be set. The top-level
        /// mark group decides the rule: trailers accept only the wheeled or empty mover type, and
        /// all other groups reject the empty type.
        /// </summary>
        protected override bool IsValidate()
        {
            if (base.IsValidate())
            {
                long? markGroupId = Model.CarName.MarkGroup_Id;
                // Replaces the mark's own group id with its top-level group id, so sub-groups of
                // the trailer group fall under the trailer rules too.
                markGroupId = MarkGroupDAO.GetLevel1MarkGroup(markGroupId.Value);
                if (markGroupId == MarkGroupConsts.Trailer)
                {
                    if (Model.MoverType.Id != MoverTypeConsts.Wheeled && Model.MoverType.Id != MoverTypeConsts.Empty)
                    {
                        _view.ShowMessage("У прицепов запрещено ставить движитель любой, кроме \"Отсутствует\" и \"Колесный\".", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }
                else
                {
                    if (Model.MoverType.Id == MoverTypeConsts.Empty)
                    {
                        _view.ShowMessage("Только у прицепов допускается ставить тип движителя \"Отсутствует\".", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }

                }
                return true;
            }
            return false;

        }

        #endregion


        #region ViewModels

        public RangeListCollectionView CategoryCollection { get; private set; }
        public ListCollectionView MoverTypeCollection { get; private set; }
        public MarkEngineModelDataViewModel ChildMarkEngineModelDataViewModel { get; private set; }
        public OriginFactoryMarkDataViewModel ChildOriginFactoryMarkDataViewModel { get; private set; }
        #endregion

        /// <summary>
        /// Mover types are sorted by name, and then half-caterpillar is moved to sit right after
        /// caterpillar. If caterpillar is missing, IndexOf returns -1, so the insert index is 0 and
        /// half-caterpillar goes first.
        /// </summary>
        protected override void LoadData()
        {
            var lmover = GetDAO<MoverTypeDAO>().GetAll().OrderBy(x => x.Name).ToList();
            var HalfCatterpillar = lmover.Where(x => x.Id == MoverTypeConsts.HalfCatterpillar).FirstOrDefault();
            if (HalfCatterpillar != null)
            {
                // Removed before the index is computed, so the position is counted in the list
                // without it.
                lmover.Remove(HalfCatterpillar);
                lmover.Insert(lmover.IndexOf(lmover.Where(x => x.Id == MoverTypeConsts.Catterpillar).FirstOrDefault()) + 1, HalfCatterpillar);
            }
            MoverTypeCollection = new ListCollectionView(lmover);
            CategoryCollection = new RangeListCollectionView(GetDAO<CategoryDAO>().GetAll());
        }


        private bool _addedMark;

        /// <summary>
        /// Raises change notification on every set, even when the value does not change.
        /// </summary>
        public bool AddedMark
        {
            get { return _addedMark; }
            set
            {
                _addedMark = value;
                OnPropertyChanged(() => AddedMark);
            }
        }

        /// <summary>
        /// In Add mode the existing AddMarkRequest is kept, or the constructor's request is used,
        /// and the request is linked back to the mark. When the latest status has type id 2, a new
        /// status with type id 6 and a note naming the mark is created through the DAO before the
        /// base save runs.
        /// </summary>
        protected override void SaveChanges()
        {
            switch (ExecuteType)
            {
                //исправлено для работы с заявками на марку и иллюстрациями
                case ExecuteType.Add:
                    Model.AddMarkRequest = Model.AddMarkRequest ?? request;
                    if (Model.AddMarkRequest != null)
                    {
                        Model.AddMarkRequest.Mark = Model;
                    }
                    if (requestStatus?.AddMarkRequestStatusType_Id == 2)
                    {
                        var changeRequestStatus = GetDAO<AddMarkRequestStatusDAO>().Create();
                        changeRequestStatus.AddMarkRequestStatusType_Id = 6;
                        changeRequestStatus.AddDate = DateTime.Now;
                        changeRequestStatus.Note = "Создана марка \" " + Model.Name + "\"";
                        changeRequestStatus.Inspector_Id = Current.Inspector.Id;
                        changeRequestStatus.AddMarkRequest = requestStatus.AddMarkRequest;
                    }
                    break;
            }
            base.SaveChanges();
            // The image owner id is updated from Model.Id after the base save, and then the images
            // are stored.
            ImageControlViewModel.CurrentObjectId = Model.Id;
            ImageControlViewModel.SaveImages();
        }

        /// <summary>
        /// Does nothing when validation fails. Add sets the request and runs the full override,
        /// then stores the request-derived links with the saved Model.Id. Copy and Edit call
        /// base.SaveChanges directly, which skips request handling and image saving. Other modes
        /// such as Info throw.
        /// </summary>
        public void SaveMark()
        {
            if (IsValidate())
            {
                switch (_executeType)
                {
                    case ExecuteType.Add:
                        Model.AddMarkRequest = request;
                        SaveChanges();

                        //обработка двигателей
                        Bll.FillFromMarkRequest(Model.Id, MarkEngineModelFromRequest, MarkOriginFactoryFromRequest, MarkOriginFactoryCertificateFromRequest);
                        // A child list is refreshed only when a link of its kind was prepared, so
                        // the new rows appear after FillFromMarkRequest.
                        if (MarkEngineModelFromRequest != null)
                            ChildMarkEngineModelDataViewModel.RefreshCommand.Execute(null);

                        if (MarkOriginFactoryFromRequest != null)
                            ChildOriginFactoryMarkDataViewModel.RefreshCommand.Execute(null);

                        break;
                    case ExecuteType.AddingForACopy:
                        base.SaveChanges();
                        break;
                    case ExecuteType.Edit:
                        base.SaveChanges();
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));

                }

                // After a successful save the view model switches to Edit, so a second save
                // updates the stored mark instead of adding it again.
                _executeType = ExecuteType.Edit;
                AddedMark = true;
            }
        }

        public ICommand SaveMarkCommand
        {
            get
            {
                // A new RelayCommand is built on each read of the property.
                return new RelayCommand(SaveMark);
            }
        }

        #region Изображение марки

        private byte[] imageMark;

        public byte[] ImageMark
        {
            get
            {
                return imageMark;
            }
            set
            {
                imageMark = value;
                OnPropertyChanged(() => ImageMark);
            }
        }

        /// <summary>
        /// The last image in the list becomes the preview. For example, with three images the third
        /// one is shown, and with none the preview is null.
        /// </summary>
        private void SetImageMark()
        {
            if (ImageControlViewModel.Images.Count >= 1)
            {
                ImageMark = ImageControlViewModel.Images.Last().Image;
            }
            else
            {
                ImageMark = null;
            }
        }

        public ImageControlViewModel ImageControlViewModel { get; set; }

        #endregion

        #region Двигатели

        /// <summary>
        /// Lists the engine models linked to the mark. Adding a link and setting the default each
        /// commit in their own UnitOfWork, and the list is then reloaded through Client.
        /// </summary>
        public class MarkEngineModelDataViewModel : AbstractDataViewModel<MarkEngineModel, MarkEngineModelDAO, IMarkEditView>
        {
            private Mark _currentMark;

            public MarkEngineModelDataViewModel(ExecuteType executeType, IMarkEditView view, Mark currentMark)
                : base(view)
            {
                // Editing is disabled only in Info mode. This must be set before CreateToolBar,
                // which reads it.
                IsEditing = executeType == ExecuteType.Info ? false : true;
                _currentMark = currentMark;

                CreateToolBar();
                RefreshCollection();
            }

            protected override void CreateToolBar()
            {
                Bars.Clear();

                var gr1 = new BarModel();
                Bars.Add(gr1);

                if (IsEditing)
                {
                    gr1.Commands.Add(AddCommand);
                    gr1.Commands.Add(DeleteCommand);
                }

                gr1.Commands.Add(ShowCommand);
            }

            public void InsertDataCollection(List<MarkEngineModel> list)
            {
                DataCollection = new RangeListCollectionView(list);
            }

            /// <summary>
            /// Opens the engine picker. The callback builds the link in a separate UnitOfWork,
            /// commits it and reloads the list. The new link is the default only when the mark has
            /// no default engine yet: the first engine added gets true and a second gets false. An
            /// exception thrown during the call is shown as a prompt to save the mark first.
            /// </summary>
            protected override void Add()
            {
                try
                {
                    _view.EngineModelDataForm.Execute(DataFormExecuteType.PropertyForm,
                       item =>
                        {
                            using (var _context = new UnitOfWork(false))
                            {

                                var isMarkEngineModelDefaullt = !new MarkEngineModelDAO(_context).Get(_currentMark).Exists(x => x.IsDefault);
                                var newItem = new MarkEngineModel(
                                                    isMarkEngineModelDefaullt,
                                                    item.Id,
                                                    _currentMark.Id,
                                                    new EngineModelDAO(_context).GetById(item.Id),
                                                    new MarkDAO(_context).GetById(_currentMark.Id)
                                                );
                                new MarkEngineModelDAO(_context).Add(newItem);

                                _context.SaveChanges();
                            }
                            this.RefreshCollection();
                        }
                        );
                }
                catch
                {
                    _view.ShowMessage("Сначала сохраните марку", MessageBoxButton.OK, MessageBoxImage.Exclamation);                    
                }
            }

            /// <summary>
            /// Opens the selected link's engine model read-only and needs a selected row.
            /// </summary>
            protected override void Show()
            {
                _view.EngineModelEditForm.Execute(ExecuteType.Info, SelectedItem.EngineModel);
            }

            /// <summary>
            /// Reloads the links for the mark through Client and passes item on to the refresh.
            /// Nothing happens when no mark is set.
            /// </summary>
            protected override void RefreshCollection(MarkEngineModel item)
            {
                if (_currentMark != null)
                {
                    CollectionHelper.Refresh(DataCollection, Client.Get(_currentMark), item);
                }
            }

            /// <summary>
            /// Needs a current row. The default flag is changed in its own UnitOfWork, the list is
            /// reloaded, and the selection is restored by Id because the reloaded list holds new
            /// instances. This relies on the refreshed source collection being a
            /// List&lt;MarkEngineModel&gt;.
            /// </summary>
            public void SetDefault()
            {
                Trace.Assert(DataCollection.CurrentItem != null, "Текущее значение не может быть равно null.");

                using (var _context = new UnitOfWork(false))
                {
                    var dao = new MarkEngineModelDAO(_context);
                    dao.SetDefault((MarkEngineModel)DataCollection.CurrentItem, this._currentMark);
                    _context.SaveChanges();
                }

                var selectedItem = SelectedItem;
                RefreshCollection(null);

                if (selectedItem != null)
                {
                    DataCollection.MoveCurrentTo(((List<MarkEngineModel>)DataCollection.SourceCollection).Find(x => x.Id == selectedItem.Id));
                }
            }
        }
        #endregion


        #region Заводы-Изготовители

        /// <summary>
        /// Lists the mark's origin-factory links and, in a second list, the certificates of the
        /// selected link. The two lists have separate toolbars, and the certificate list is
        /// reloaded when the factory selection changes.
        /// </summary>
        public class OriginFactoryMarkDataViewModel : AbstractDataViewModel<MarkOriginFactory, MarkOriginFactoryDAO, IMarkEditView>
        {
            private Mark _currentMark;

            public OriginFactoryMarkDataViewModel(ExecuteType executeType,
                                                  IMarkEditView view,
                                                  Mark currentMark)
                : base(view)
            {
                
                //отображать кнопки "установить" и "удалить" только для создания/редактирования марки
                //(при просмотре ExecuteType.Info) не отображать

                if (executeType == ExecuteType.Info)
                {
                    IsEditing = false;
                }
                else
                {
                    IsEditing = true;
                }

                // The DAOs are obtained once here and reused by every factory and certificate
                // action below.
                _clientOriginFactory = GetDAO<OriginFactoryDAO>();
                _clientCertificate = GetDAO<CertificateDAO>();
                _markOriginFactoryCertificateClient = GetDAO<MarkOriginFactoryCertificateDAO>();
                // Must exist before CreateToolBarCertificate, which clears and fills it.
                BarsCertificate = new ObservableCollection<BarModel>();

                _currentMark = currentMark;

                CreateToolBar();
                CreateToolBarCertificate();
                RefreshCollection();

                // Created before the handler is subscribed and before InitialSelectFactory, both
                // of which refresh it.
                CertificateCollection = new RangeListCollectionView(new List<MarkOriginFactoryCertificate>());


                // Subscribed after the first load, so the initial fill does not reload
                // certificates. The selection of the first row below is handled explicitly.
                DataCollection.CurrentChanged += SelectFactory;

                if (DataCollection.Count > 0)  { 
                    //если есть данные в коллекции, выберем первый элемент и отобразим его сертификаты
                    DataCollection.MoveCurrentToFirst();
                    InitialSelectFactory();
                }

            }

            /// <summary>
            /// Returns the OriginFactory of the current link, or null when no row is current.
            /// </summary>
            protected OriginFactory SelectedOriginFactory
            {
                get
                {
                    if (DataCollection.CurrentItem != null)
                    {
                        return (DataCollection.CurrentItem as MarkOriginFactory).OriginFactory == null ? null : (DataCollection.CurrentItem as MarkOriginFactory).OriginFactory;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Unlike the SelectFactory event handler, this clears the certificate list when no
            /// factory is selected. That is why it is used after deletions.
            /// </summary>
            public void InitialSelectFactory()
            {
                if (SelectedItem != null)
                {
                    CollectionHelper.Refresh(CertificateCollection, _markOriginFactoryCertificateClient.Get(SelectedItem), null);
                }
                //очистить список сертификатов
                else CollectionHelper.Refresh(CertificateCollection, new List<Certificate>(), null);


            }

            /// <summary>
            /// Runs on every change of the current factory row and leaves the certificate list
            /// unchanged when the selection becomes empty.
            /// </summary>
            public void SelectFactory(object sender, EventArgs e)
            {
                if (SelectedItem != null)
                {
                    CollectionHelper.Refresh(CertificateCollection, _markOriginFactoryCertificateClient.Get(SelectedItem), null);
                }
            }


            protected override void CreateToolBar()
            {
                Bars.Clear();

                var gr1 = new BarModel();
                Bars.Add(gr1);

                if (IsEditing)
                {
                    gr1.Commands.Add(SelectFactoryMyCommand);
                    gr1.Commands.Add(DeleteFactoryMyCommand);
                }

                gr1.Commands.Add(ShowOriginFactoryCommand);
            }

            private void ShowOriginFactory()
            {
                if (SelectedItem != null)
                {
                    _view.OriginFactoryEditForm.Execute(ExecuteType.Info, SelectedItem.OriginFactory);
                }
            }

            #region Команды сертификатов

            #region Свойства команд

            public ObservableCollection<BarModel> BarsCertificate
            {
                get { return (ObservableCollection<BarModel>)GetValue(BarsCertificateProperty); }
                set { SetValue(BarsCertificateProperty, value); }
            }

            public static readonly DependencyProperty BarsCertificateProperty =
                DependencyProperty.Register("BarsCertificate", typeof(ObservableCollection<BarModel>), typeof(OriginFactoryMarkDataViewModel), new PropertyMetadata(null));


            #endregion
            /// <summary>
            /// The add and delete certificate commands are included only when editing, and the show
            /// command is always present.
            /// </summary>
            protected void CreateToolBarCertificate()
            {
                BarsCertificate.Clear();

                var gr1 = new BarModel();


                if (IsEditing)
                {
                    gr1.Commands.Add(SelectCertificateMyCommand);
                    gr1.Commands.Add(DeleteCertificateMyCommand);
                }
                gr1.Commands.Add(ShowCertificateCommand);
                BarsCertificate.Add(gr1);
            }


            /// <summary>
            /// Left empty on purpose, because showing a factory goes through
            /// ShowOriginFactoryCommand.
            /// </summary>
            protected override void Show()
            {
            }

            /// <summary>
            /// Opens the selected certificate read-only, passing the selected link's factory along.
            /// It needs both a certificate and a factory to be selected.
            /// </summary>
            private void ShowCertificate()
            {
                if (SelectedCertificate != null)
                {
                    _view.CertificateEditForm.Execute(ExecuteType.Info, SelectedCertificate, null, SelectedItem.OriginFactory);
                }
            }


            #region Добавление удаление
            private OriginFactoryDAO _clientOriginFactory;
            private CertificateDAO _clientCertificate;
            private MarkOriginFactoryCertificateDAO _markOriginFactoryCertificateClient;

            /// <summary>
            /// Opens the factory data form in EditFromMarkForm mode with no callback, so nothing is
            /// linked to the mark from here.
            /// </summary>
            protected override void Add()
            {
                _view.OriginFactoryDataForm.Execute(DataFormExecuteType.EditFromMarkForm, null, null);
            }

            /// <summary>
            /// Shows active factories in the picker. The chosen one is linked to the mark as a
            /// non-default entry through Client, and the list is reloaded with the new link passed
            /// in. An exception thrown during the call is shown as a prompt to save the mark first.
            /// </summary>
            public void SelectFactory()
            { 
                try
                {
                    _view.OriginFactoryDataForm.Execute(DataFormExecuteType.PropertyForm,
                        item =>
                        {
                            var newItem = new MarkOriginFactory(false, item.Id, _currentMark.Id,
                                                                    _clientOriginFactory.GetById(item.Id), _currentMark);
                            Client.AddOriginFactoryToMark(_currentMark, newItem);
                            RefreshCollection(newItem);
                        }
                    ,"Active");
                }
                catch
                {
                    _view.ShowMessage("Сначала сохраните марку", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            /// <summary>
            /// Deletes and commits the selected link and shows any error message. The list is
            /// reloaded and the certificates are reset in every case, including when nothing was
            /// selected or the delete failed.
            /// </summary>
            public void DeleteFactory()
            {
                try
                {
                    if (SelectedItem != null)
                    {
                        Client.DeleteAndCommit(SelectedItem);
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                RefreshCollection();
                InitialSelectFactory();
            }


            /// <summary>
            /// Deletes and commits every link in the current list one by one. The list is not
            /// reloaded afterward.
            /// </summary>
            public void DeleteAllFactories()
            {
                foreach (var item in DataCollection.SourceCollection) {
                    Client.DeleteAndCommit(item as MarkOriginFactory);
                }
            }
            private MyCommand ShowOriginFactoryCommand
            {
                get
                {
                    // A new command with the form glyphs is built on each read of the property.
                    return new MyParentCommand(MyParentCommandType.Change, ShowOriginFactory)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                    };
                }
            }


            #endregion

            #region Сертификаты
            public RangeListCollectionView CertificateCollection { get; private set; }

            /// <summary>
            /// Needs a current row. The selected link is made the mark's default in its own
            /// UnitOfWork, and then the factory list is reloaded.
            /// </summary>
            public void SetDefault(Boolean isDefault)
            {
                Trace.Assert(DataCollection.CurrentItem != null, "Текущее значение не может быть равно null.");

                using (var _context = new UnitOfWork(false))
                {
                    var dao = new MarkOriginFactoryDAO(_context);
                    dao.SetDefault(this.SelectedItem.Id, this._currentMark.Id);
                    _context.SaveChanges();
                }

                RefreshCollection();


            }

            /// <summary>
            /// Needs a selected factory link. The picker is limited to that factory's active
            /// certificates. The chosen certificate is linked to the selected factory link through
            /// the certificate-link DAO, and then the factory list is reloaded.
            /// </summary>
            public void SelectCertificate()
            {
                if (SelectedItem == null)
                {
                    _view.ShowMessage("Не выбран завод", "Сертификаты", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    _view.CertificateDataForm.Execute(DataFormExecuteType.PropertyForm, item =>
                    {
                        var newItem = new MarkOriginFactoryCertificate(item.Id, SelectedItem.Id, (Client.GetByIdWithoutItems(SelectedItem.Id)), _clientCertificate.GetByIdWithoutItems(item.Id));

                        _markOriginFactoryCertificateClient.AddCertificateToMarkOriginFactoryCertificate(_clientCertificate.GetByIdWithoutItems(item.Id), newItem);

                        RefreshCollection();
                    }, SelectedItem.OriginFactory, "Active");
                }
            }

            

            /// <summary>
            /// Finds the link between the selected factory link and the selected certificate. It is
            /// deleted only if NotInUse reports it unused; otherwise a message explains that marks
            /// still use it. In every case the certificate list is reloaded afterward.
            /// </summary>
            public void DeleteCertificate()
            {
                try
                {
                    if (SelectedItem != null && SelectedCertificate!=null)
                    {
                        if (_markOriginFactoryCertificateClient.NotInUse(_markOriginFactoryCertificateClient.GetOnMarkOriginFactoryAndCertificate(SelectedItem.Id, SelectedCertificate.Id).Id))
                        {
                            _markOriginFactoryCertificateClient.DeleteAndCommit(_markOriginFactoryCertificateClient.GetOnMarkOriginFactoryAndCertificate(SelectedItem.Id, SelectedCertificate.Id));

                        }
                        else
                        {
                            _view.ShowMessage("Существуют марки, использующие этот сертификат. Удаление невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }

                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                InitialSelectFactory();
            }

            /// <summary>
            /// Returns the Certificate of the current certificate link, or null when no row is
            /// current.
            /// </summary>
            protected Certificate SelectedCertificate
            {
                get
                {
                    if (CertificateCollection.CurrentItem != null)
                    {
                        var selectedItem = ((MarkOriginFactoryCertificate)CertificateCollection.CurrentItem).Certificate;
                        System.Diagnostics.Trace.Assert(selectedItem != null, "Объект коллекции имеет неверный тип.");
                        return selectedItem;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            #endregion

            /// <summary>
            /// Reloads the factory links for the mark through Client. Nothing happens when no mark
            /// is set.
            /// </summary>
            protected override void RefreshCollection(MarkOriginFactory item)
            {
                if (_currentMark != null)
                {
                    CollectionHelper.Refresh(DataCollection, Client.Get(_currentMark), item);
                }


            }

            #endregion

            #region Команды

            #region Для заводов-изготовителей

            /// <summary>
            /// Each command property builds a new command on each read through the base factory
            /// methods, wired to the matching action of this class.
            /// </summary>
            private MyCommand SelectFactoryMyCommand {
                get {
                   return CreateAddCommand(SelectFactory, false);
                }
            }
            private MyCommand DeleteFactoryMyCommand {
                get
                {
                    return CreateDeleteCommand(DeleteFactory, false);
                }
            }

            #endregion

            #region Для сертификатов
            private MyCommand ShowCertificateCommand {
                get {
                    return new MyParentCommand(MyParentCommandType.Change, ShowCertificate)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                    };
                }
            }
            private MyCommand SelectCertificateMyCommand
            {
                get
                {
                    return CreateAddCommand(SelectCertificate, false);
                }
            }
            private MyCommand DeleteCertificateMyCommand
            {
                get
                {
                    return CreateDeleteCommand(DeleteCertificate, false);
                }
            }
            #endregion

            #endregion
        }


        #endregion
    }
}
