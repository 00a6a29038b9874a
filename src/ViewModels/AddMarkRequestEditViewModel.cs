/*
 * Backs the edit form for a request to add a vehicle mark, in create, update, approval and
 * answer-send modes, using `AbstractEditViewModel` and a region-option lookup. The constructor
 * loads or prepares `Model`, reads two region options that switch engine-power conversion and a
 * Cyrillic/Latin check, and wires the image control and the engine-type list. The kW and hp
 * properties keep each other in step while conversion is on, using two flags so that one setter
 * does not re-enter the other. Select and clear commands copy a chosen factory, certificate or
 * engine into `Model` and lock or unlock the matching part of the view. `SaveChanges` creates the
 * first status record for a new request, then saves images once `Model.Id` exists.
 */
using System;
using System.Linq;
using System.Windows.Data;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.BLL.NSI.Param;

using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.BLL.NSI.ValidateLogic;
using System.ComponentModel;
using System.Windows.Input;
using System.Collections.Generic;

using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.NSI.CommandMessages;
using IS.DaldeNia.BLL.NSI.Param.BaseParamValidate;

using IS.DaldeNia.BLL.Certificate;

using System.Linq.Expressions;
using IS.DaldeNia.BLL.Certificate.ValidateLogic;

namespace IS.DaldeNia.UI.NSI.ViewModels
    {
    public class AddMarkRequestEditViewModel : AbstractEditViewModel<AddMarkRequest, AddMarkRequestDAO, IAddMarkRequestEditView>   
        {
        #region Поля
        /// <summary>
        /// Runs the request validation that `IsValidate` relies on.
        /// </summary>
        private AddMarkRequestEditBLL addMarkRequestEditBLL;
        /// <summary>
        /// Validation options fixed in the constructor from the execute type and region option 365.
        /// </summary>
        private AddMarkRequestParamValidate paramValidate;
        /// <summary>
        /// Starts from region option 258 in the constructor and can be changed later through
        /// `ConvertEnginePower`.
        /// </summary>
        private Boolean _convertEnginePower = false;
        /// <summary>
        /// Re-entrancy flags: each is true only while its own setter runs, so a notification raised
        /// from one setter cannot loop back into it or trigger a second conversion.
        /// </summary>
        private Boolean isKWChanging = false;
        private Boolean isLSChanging = false;
        #endregion
        #region Конструктор

        /// <summary>
        /// Applies the branch for the given execute type, then wires handlers, images, engine types
        /// and validation in the same way for every mode.
        /// </summary>
        public AddMarkRequestEditViewModel(ExecuteType executeType, AddMarkRequest item, IAddMarkRequestEditView view, object[] properties) : base(executeType, item, view)
            {
            if (executeType == ExecuteType.Create)
                { Model.Inspector_Id = Current.Inspector.Id; }
            if (executeType == ExecuteType.Update)
                {
                // For update, reloads the stored request and copies every readable and writable
                // property onto the bound `Model`, so the form edits current database values.
                AddMarkRequest addMarkRequest = Client.GetById(item.Id);
                addMarkRequest.GetType().GetProperties().ToList()
                    .FindAll(x => x.CanWrite && x.CanRead)
                        .ForEach(y =>
                            {
                            y.SetValue(Model, y.GetValue(addMarkRequest, null), null);
                            });

                // A field filled from a reference-book entry is locked; a field with no linked id
                // stays editable for free text.
                _view.SetCertificateEdit(!Model.Certificate_Id.HasValue);
                _view.SetEngineEdit(!Model.Engine_Id.HasValue);
                _view.SetFactoryEdit(!Model.OriginFactory_Id.HasValue);
                
                } // Update
            // In approval, if a mark already exists for the request, offers to open it in the mark
            // form.
            if (executeType == ExecuteType.Approval && Model.Mark != null)
                {
                if (_view.ShowMessage("Марка " + Model.Mark.Name + " создана по заявке. Просмотреть марку?", System.Windows.MessageBoxButton.OKCancel,
                System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.OK)
                    {
                    _view.MarkEditForm.Execute(ExecuteType.Approval, Model.Mark, null);
                    }
                } // ApprovalExecuteType                    

            // Conversion is on when region option 258 holds "0"; any other value leaves it off.
            _convertEnginePower = GetDAO<RegionOptionDAO>().Get(258).ValueData == "0" ? true : false;

            // Subscribed only after the update copy, so copying the stored properties does not
            // fire the duplicate-name check.
            Model.PropertyChanged += Model_PropertyChanged;
            ImageControlViewModel = new ImageControlViewModel("AddMarkRequest", Model.Id, IsReadOnly);
            EngineTypeCollection = new EngineTypeBLL(Current.UserRights, _context).GetEngineTypes();

            addMarkRequestEditBLL = new BLL.NSI.AddMarkRequestEditBLL(Current.UserRights, _context);
            paramValidate = new AddMarkRequestParamValidate
                {IsCheckCyrillicAndLatinOption = executeType != ExecuteType.Approval && GetDAO<RegionOptionDAO>().Get(365).ValueData == "1" ? true : false
                ,IsRequireCertificateURL = false
                };
            }

        #endregion

        #region Реализация интерфейса

        public ImageControlViewModel ImageControlViewModel { get; set; }
        public List<EngineType> EngineTypeCollection { get; private set; }
        /// <summary>
        /// True when stored hp differs from hp converted from kW after both are rounded to 2
        /// decimals; 100.004 against 100.001 both give 100.00 and count as equal. A missing value
        /// counts as 0.
        /// </summary>
        public Boolean IsLsDifferent
            {
            get
                {
                return Math.Round(Model.EnginePowerLS.GetValueOrDefault(), 2)
                    != Math.Round(EngineModel.GetLs(Model.EnginePowerKW).GetValueOrDefault(), 2); 
                }
            // The setter ignores its value and only raises a change, so the view reads the getter
            // again; `Model_PropertyChanged` uses it this way.
            set
                {
                OnPropertyChanged("IsLsDifferent");
                }
            }
        public Boolean IsNotTrailer
            {
            get
                {
                return true;
                }
            set
                {
                }
            }

        /// <summary>
        /// Switching conversion on brings the two powers into line at once, and kW takes
        /// precedence: with kW set to 75, hp is recomputed from kW; with kW missing or 0, kW is
        /// computed from hp.
        /// </summary>
        public Boolean ConvertEnginePower
            {
            get { return _convertEnginePower; }
            set {
                _convertEnginePower = value;
                if (_convertEnginePower)
                    {
                    if (!EnginePowerKW.HasValue || EnginePowerKW == 0)
                        { EnginePowerKW = EngineModel.GetKW(Model.EnginePowerLS); }
                    else
                        { EnginePowerLS = EngineModel.GetLs(Model.EnginePowerKW); }
                    }
                OnPropertyChanged(() => ConvertEnginePower);
                }
            }
        /// <summary>
        /// A null input is stored as 0 and values are rounded to 3 decimals, so 73.55499 becomes
        /// 73.555.
        /// </summary>
        public Decimal? EnginePowerKW
            {
            get { return Model.EnginePowerKW; }
            set
                {
                if (isKWChanging)
                    { return; }
                isKWChanging = true;
                Model.EnginePowerKW = Decimal.Round(value.GetValueOrDefault(),3);
                // Reads option 258 again on each set, so hp follows kW only while that option is
                // "0", conversion is on and the change did not start in the hp setter.
                if (GetDAO<RegionOptionDAO>().Get(258).ValueData == "0" && ConvertEnginePower && !isLSChanging)
                    {
                    Model.EnginePowerLS = EngineModel.GetLs(Model.EnginePowerKW);
                    OnPropertyChanged(() => EnginePowerLS);
                    }
                OnPropertyChanged(() => EnginePowerKW);
                isKWChanging = false;
                }
            }
        /// <summary>
        /// Mirrors the kW setter, but converts whenever conversion is on, without checking option
        /// 258.
        /// </summary>
        public Decimal? EnginePowerLS
            {
            get { return Model.EnginePowerLS; }
            set
                {
                if (isLSChanging)
                    { return; }
                isLSChanging = true;
                Model.EnginePowerLS = Decimal.Round(value.GetValueOrDefault(),3);
                if (ConvertEnginePower && !isKWChanging)
                    {
                    Model.EnginePowerKW = EngineModel.GetKW(Model.EnginePowerLS);
                    OnPropertyChanged(() => EnginePowerKW);
                    }
                OnPropertyChanged(() => EnginePowerLS);
                isLSChanging = false;
                }
            }

        /// <summary>
        /// When the name changes, looks up an active mark of this inspectorate with the same name
        /// and offers to open it. When either power changes, refreshes `IsLsDifferent`.
        /// </summary>
        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
            {
            if(e.PropertyName == "Name")
                {
                // Runs on every change of `Name`, so the lookup and the prompt can repeat while
                // the user edits.
                var mark = GetDAO<MarkDAO>().GetActiveMarkByNameAndInspectorate(Model.Name, Current.Inspectorate_Id);
                if(mark != null)
                {
                    if(_view.ShowMessage("Марка с таким названием " + mark.Name + " уже существует в базе " + "в группе " +
                       mark.CarName.Name + "! Просмотреть марку?", System.Windows.MessageBoxButton.OKCancel,
                       System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.OK)
                        {
                        _view.MarkEditForm.Execute(ExecuteType.Approval, mark, null);
                        }
                    }
                }
            if (e.PropertyName == "EnginePowerKW" ||e.PropertyName == "EnginePowerLS")
                {
                IsLsDifferent = true;
                }
            }

        /// <summary>
        /// Список категорий ТС
        /// </summary>
        public RangeListCollectionView CategoryCollection { get; private set; }
        /// <summary>
        /// Список типов ТС
        /// </summary>
        public ListCollectionView MoverTypeCollection { get; private set; }

        /// <summary>
        /// The request passes only if the business rules pass and no question raised by the
        /// validation was rejected by the user.
        /// </summary>
        protected override bool IsValidate()
            {
            var result = addMarkRequestEditBLL.IsValidate(Model, paramValidate);
            HandleValidateResult(result, false);
            return result.IsValidate && !BaseParamValidateHandler.IsExistsRejectedQuestion(result.Questions);
            }

        protected override void LoadData()
            {
            // The list is sorted by name, then the half-caterpillar mover type is moved to sit
            // right after the caterpillar type.
            var moverTypeList = GetDAO<MoverTypeDAO>().GetAll()
                .OrderBy(x => x.Name).ToList();

            MoverType halfCat = moverTypeList.FirstOrDefault(x => x.Id == MoverTypeConsts.HalfCatterpillar);
            if (halfCat != null)
                { 
                moverTypeList.Remove(halfCat);
                // If no caterpillar type is in the list, `FirstOrDefault` yields null, `IndexOf`
                // returns -1, and the insert index becomes 0, so the half-caterpillar type goes
                // first.
                moverTypeList.Insert(moverTypeList.IndexOf(moverTypeList.FirstOrDefault(x => x.Id == MoverTypeConsts.Catterpillar)) + 1, halfCat);
                }

            MoverTypeCollection = new ListCollectionView(moverTypeList);
            CategoryCollection = new RangeListCollectionView(GetDAO<CategoryDAO>().GetAll());
            }

        protected override void SaveChanges()
            {

            // Each supported mode has its own save steps; any other execute type throws before
            // anything is saved.
            switch (_executeType)
                {
                case ExecuteType.Create:
                    {
                    // 1. Обязательное изменение свойстов, и создание дополнительных объектов (в конце или перед вызовом SaveChanges)
                    #region 1. Обязательное изменение свойстов, и создание дополнительных объектов
                    Model.AddDate = DateTime.Now;
                    // Создаём начальный статус запроса 
                    var addMarkRequestStatus = GetDAO<AddMarkRequestStatusDAO>().Create();
                    addMarkRequestStatus.AddDate = DateTime.Now;
                    // A new request always starts with status type 1, tied to `Model` through the
                    // navigation property so one save stores both.
                    addMarkRequestStatus.AddMarkRequestStatusType_Id = 1;   // 1 статус - Выдан (обязательно)
                    addMarkRequestStatus.Inspector_Id = Current.Inspector_Id;
                    addMarkRequestStatus.AddMarkRequest = Model;
                    #endregion
                    // 2. Вызов SaveChanges()
                    // 3. Присвоение ссылок и передача id созданных объектов (следом за вызовом SaveChanges)
                    #region 2. Передача ссылок на созданные объекты
                    base.SaveChanges();
                    #endregion
                    // The image control was built with the pre-save id; it only gets the real id
                    // after the save, and images are saved against it.
                    ImageControlViewModel.CurrentObjectId = Model.Id;
                    ImageControlViewModel.SaveImages();
                    } 
                    break;
                #region  AnswerSend
                // Answer-send saves the request only; images are not saved in this mode.
                case ExecuteType.AnswerSend:
                    {
                    base.SaveChanges();
                    }
                    break;
                #endregion
                case ExecuteType.Update:
                    {
                     base.SaveChanges();
                     ImageControlViewModel.CurrentObjectId = Model.Id;
                     ImageControlViewModel.SaveImages();
                    }
                    break;

                default:
                    {
                    throw new NotImplementedException(String.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));
                    }
                }
            base.SaveChanges();
            }
        #endregion
        #region Команда выбора изготовителя
        public ICommand SelectFactoryCommand
            {
            // Each read of a command property builds a new `RelayCommand`.
            get { return new RelayCommand(SelectFactory); }
            }

        public ICommand ClearFactoryCommand
            {
            get { return new RelayCommand(ClearFactory); }
            }

        public ICommand SelectCertificateCommand
            {
            get { return new RelayCommand(SelectCertificate); }
            }

        public ICommand ClearCertificateCommand
            {
            get { return new RelayCommand(ClearCertificate); }
            }

        public ICommand SelectEngineCommand
            {
            get { return new RelayCommand(SelectEngine); }
            }

        public ICommand ClearEngineCommand
            {
            get { return new RelayCommand(ClearEngine); }
            }

        
        /// <summary>
        /// Обработка события "Выбрать изготовителя"
        /// </summary>
        public void SelectFactory()
            {
            // The callback runs with the factory chosen in the reference form, copies its id, name
            // and address, and locks manual entry.
            _view.OriginFactoryDataForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<OriginFactory>(
               (item) =>
                   {
                   Model.OriginFactory_Id = item.Id;
                   Model.OriginFactoryName = item.Name;
                   Model.OriginFactoryAdress = item.Address;
                   _view.SetFactoryEdit(false);
                   }));
            }
        /// <summary>
        /// Resets all three factory fields and unlocks manual entry; a certificate chosen earlier
        /// is kept.
        /// </summary>
        public void ClearFactory()
            {
            Model.OriginFactoryName = null;
            Model.OriginFactoryAdress = null;
            Model.OriginFactory_Id = null;
            _view.SetFactoryEdit(true);
            
            }
        public void SelectCertificate()
            {
            // Certificates are chosen per factory, so a factory must come from the reference book
            // first; the selected factory entity is passed to the certificate form.
            if (Model.OriginFactory_Id == null)
                {
                _view.ShowMessage("Доступно только при выборе завода изготовителя из справочника.", "Сертификаты",
                                       System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                return;
                }
            _view.CertificateDataForm.Execute(DataFormExecuteType.Select,
                new AfterExecuteAction<Certificate>(delegate (Certificate item)
            {
            Model.CertificateNumber = item.Number;
            Model.CertificateIssueDate = item.IssueDate;
            Model.CertificateIssued = item.Issued;
            Model.Certificate_Id = item.Id;
            _view.SetCertificateEdit(false);
            }), GetDAO<OriginFactoryDAO>().GetById(Model.OriginFactory_Id.Value));
            }
        public void ClearCertificate()
            {
            Model.CertificateNumber= null;
            Model.CertificateIssueDate = null;
            Model.CertificateIssued = null;
            Model.Certificate_Id = null;
            _view.SetCertificateEdit(true);

            }
        /// <summary>
        /// Writes the engine's powers straight to `Model`, skipping the view-model setters, so no
        /// rounding or kW/hp conversion is applied to reference-book values.
        /// </summary>
        public void SelectEngine()
            {
            _view.EngineModelDataForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<EngineModel>(
                              delegate(EngineModel item) 
                {
                Model.EngineName = item.Name;
                Model.EnginePowerKW = item.EnginePowerKW;
                Model.EnginePowerLS = item.EnginePowerLS;
                Model.EngineVolume = item.EngineVolume;
                Model.Engine_Id = item.Id;
                _view.SetEngineEdit(false);
                }));
            }
        /// <summary>
        /// Sets all engine fields to null directly on `Model`; going through
        /// `EnginePowerKW`/`EnginePowerLS` would store 0 instead.
        /// </summary>
        public void ClearEngine()
            {
            Model.EngineName = null;
            Model.EnginePowerKW = null;
            Model.EnginePowerLS = null;
            Model.EngineVolume = null;
            Model.Engine_Id = null;
            _view.SetEngineEdit(true);
            }
        #endregion

        }
    }
