/*
 * Backs the edit form for a legal-entity or individual-owner person record and prepares the model
 * according to the ExecuteType passed in. For the two create modes and for duplicate registration,
 * fields can be pre-filled from an IEPGUStatement passed in properties[0]. Property wrappers check
 * or confirm edits before writing them to Model. Model_PropertyChanged reacts to field edits with
 * uniqueness warnings, a liquidation guard and a background INN/KPP duplicate lookup. That lookup
 * shares IsInnAndKppDuplicated and _innKppAsyncResult with Save, which runs a fixed series of
 * checks and then persists the record, saves the two image sets and deactivates OldPerson.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using Region = IS.DaldeNia.Platform.Core.Data.Region;
using DevExpress.Data.Async;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.DAL.Payment;
using System.ComponentModel;
using System.Text.RegularExpressions;
using IS.DaldeNia.DAL.Operation;
using Consts = IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.EPGU;
using SMEVServiceLicense;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// Модель представления для формы редактирования юриидического лица
    /// </summary>
    public class JuridicalPersonEditViewModel : AbstractEditViewModel<JuridicalPerson, JuridicalPersonDAO, IPersonEditView>
    {
        /// <summary>
        /// Set once in the constructor from region option 209 being "1", so changing the option
        /// later does not affect an open form. When true, edits to Inn or Kpp start the background
        /// duplicate lookup.
        /// </summary>
        public bool IsProhibitionDuplicateInnKpp { get; set; }
        /// <summary>
        /// The signature matches ChekPersonOnInnKpp, so that method can be run through BeginInvoke.
        /// </summary>
        protected delegate void InnKppPropertyChangedDelegate(PropertyChangedEventArgs e);
        /// <summary>
        /// Holds the delegate of the most recently started lookup. CallbackAsyncInnValueChanged
        /// calls EndInvoke on this field, so each new start replaces what the callback ends.
        /// </summary>
        protected InnKppPropertyChangedDelegate _innKppPropertyChangedDelegate;
        private bool flagExecuteInnKppChangedAsyncDelegate = false;
        /// <summary>
        /// Handle of the last started INN/KPP lookup. It stays null until the first lookup, and
        /// Save refuses to save while it is not yet completed.
        /// </summary>
        private IAsyncResult _innKppAsyncResult;
        

        /// <summary>
        /// In CreateByExternal, properties must have exactly two elements; in DublicateRegistration
        /// it must have exactly one. In both cases element 0 is cast to IEPGUStatement. The work
        /// runs in order: image controls, the change handler, options, per-mode setup, the
        /// inspectorate list, the factual address and a default organization type.
        /// </summary>
        public JuridicalPersonEditViewModel(ExecuteType executeType, JuridicalPerson item, IPersonEditView view, Object[] properties) : base(executeType, item, view)
        {
            // The default is no editing; only the EditVersion branch below turns it on.
            IsEditPersonNumberAndVersion = false;

            // With photocopies enabled, each image control is bound to a key string and Model.Id.
            // Otherwise it is built with the boolean constructor instead.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelReceivershipCause = new ImageControlViewModel("JuridicalPersonReceivershipCause", Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelReceivershipCause = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelReceivershipRemovingCause = new ImageControlViewModel("JuridicalPersonReceivershipRemovingCause", Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelReceivershipRemovingCause = new ImageControlViewModel(true);
            }

            // The handler is attached before the create-mode pre-fill, so in CreateByExternal the
            // assignments to Name, Inn, Kpp and Ogrn already trigger CheckPerson and, if enabled,
            // the INN/KPP lookup.
            Model.PropertyChanged += Model_PropertyChanged;

            // Region option 209 is read here once. Its "1" value turns on the duplicate INN/KPP
            // ban for this form.
            IsProhibitionDuplicateInnKpp = GetDAO<RegionOptionDAO>().Get(209).ValueData == "1";
            SetSmsPhoneVisibility();

            if ((executeType == ExecuteType.Create) || (executeType == ExecuteType.CreateByExternal))
            {
                // Pre-fill happens only for external creation with exactly two properties. Only
                // element 0 is read.
                if (executeType == ExecuteType.CreateByExternal && properties != null && properties.Length == 2)
                {
                    IEPGUStatement statment = (IEPGUStatement)properties[0];
                    using (var uow = new UnitOfWork(false))
                    {
                        if (statment.JuridicalActivityType != null)
                        {
                            Model.ActivityType_Id = statment.JuridicalActivityType;
                        }

                        // Dots are removed from the region name before the lookup, so a name such
                        // as "A.B." is searched as "AB". A null region name skips the lookup.
                        Region region = statment.JuridicalRegion != null ? new RegionDAO(uow)
                            .GetByName(statment.JuridicalRegion.Replace(".", string.Empty)) : null;

                        // Most string parts are upper-cased through UpRegister. If no region
                        // matched, 0 is passed as the region id.
                        Model.Address = new Address(UpRegister(statment.JuridicalIndex)
                            , UpRegister(statment.JuridicalRegionDistrict)
                            , UpRegister(statment.JuridicalCity)
                            , UpRegister(statment.JuridicalVillage)
                            , UpRegister(statment.JuridicalCityArea)
                            , null
                            , null
                            , UpRegister(statment.JuridicalStreet)
                            , UpRegister(statment.JuridicalHouseNumber)
                            , UpRegister(statment.JuridicalBuilding)
                            , UpRegister(statment.JuridicalApartmentNumber)
                            , region != null ? region.Id : 0
                            , UpRegister(statment.JuridicalRegion), "");

                        // An unmatched region would otherwise leave the 0 passed above, so
                        // Region_Id is cleared to null instead.
                        if (region == null) Model.Region_Id = null;

                        Model.CreatedInspectorate_Id = Current.Inspectorate_Id;
                        Model.Email = UpRegister(statment.JuridicalEmail);
                        Model.EmpoweredFirstname = UpRegister(statment.EmpoweredFirstname);
                        Model.EmpoweredIdentityDocumentIssued = UpRegister(statment.EmpoweredIdentityDocumentIssued);
                        Model.EmpoweredIdentityDocumentIssueDate = statment.EmpoweredIdentityDocumentIssueDate;
                        Model.EmpoweredIdentityDocumentNumber = UpRegister(statment.EmpoweredIdentityDocumentNumber);

                        // The statement carries a document type code, which the DAO translates to
                        // an id.
                        if (statment.EmpoweredIdentityDocumentType != null)
                        {
                            // get document type
                            Model.EmpoweredIdentityDocumentType_Id =
                                new IdentityDocumentTypeDAO(uow).GetByCode(statment.EmpoweredIdentityDocumentType.Value)
                                .Id;

                            // The navigation property is taken from
                            // IdentityDocumentTypeCollection, which LoadData filled. It becomes
                            // null if the id is not in that list.
                            Model.EmpoweredIdentityDocumentType = IdentityDocumentTypeCollection.SourceCollection.OfType
                                <IdentityDocumentType>().SingleOrDefault(x => x.Id == Model.EmpoweredIdentityDocumentType_Id);
                        }

                        Model.EmpoweredMiddlename = UpRegister(statment.EmpoweredMiddlename);
                        Model.EmpoweredSurname = UpRegister(statment.EmpoweredSurname);
                        // UpRegister keeps null as null and upper-cases everything else, so these
                        // copied values arrive in capitals.
                        Model.Name = UpRegister(statment.JuridicalName);
                        Model.Inn = UpRegister(statment.JuridicalInn);
                        Model.Kpp = UpRegister(statment.JuridicalKpp);
                        Model.Ogrn = UpRegister(statment.JuridicalOgrn);
                        Model.PhoneNumber = UpRegister(statment.JuridicalPhone);
                        // This writes straight to Model. The property setter is applied after the
                        // branch, where it also adjusts the activity type.
                        Model.JuridicalPersonType_Id = JuridicalPersonTypeConsts.JuridicalPerson;
                    }
                }

                // The number shown on a new record is taken here. Save requests a fresh number
                // again before saving in both create modes, so the saved number can differ from
                // the one displayed.
                Model.Number = GetDAO<PersonDAO>().GetPersonNumber();
                Model.Version = 1;
                Model.IsActive = true;
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                // New records start with organization type id 1. This is the same default used
                // when the type is missing and in the JuridicalPersonOrganizationType_Id setter.
                Model.JuridicalPersonOrganizationType_Id = 1;
                Model.CreatedInspectorate_Id = Current.Inspectorate_Id;
                Model.HasNoGostax = false;

                // This assignment goes through the property setter, not straight to Model. The
                // setter also resets ActivityType_Id to the "other organization" activity, so an
                // activity type copied from the statement above is applied again afterwards. It
                // depends on LoadData having already filled ActivityTypeNameCollection.
                JuridicalPersonType_Id = JuridicalPersonTypeCollection.SourceCollection.OfType<JuridicalPersonType>()
                    .SingleOrDefault(x => x.Id == JuridicalPersonTypeConsts.JuridicalPerson).Id;
                if (executeType == ExecuteType.CreateByExternal && properties != null && properties.Length == 2
                    && ((IEPGUStatement)properties[0]).JuridicalActivityType != null)
                {
                    Model.ActivityType_Id = ((IEPGUStatement)properties[0]).JuridicalActivityType;
                }
            }
            // Only version editing unlocks the Number and Version fields.
            if (executeType == ExecuteType.EditVersion)
            {
                IsEditPersonNumberAndVersion = true;
            }
            // For DublicateRegistration the incoming item becomes OldPerson. For EditVersion this
            // value is overwritten by the next block.
            if ((executeType == ExecuteType.DublicateRegistration) || (executeType == ExecuteType.EditVersion))
            {
                OldPerson = item;
            }
            // For EditVersion and EditRegistration, OldPerson is the previous version found by
            // number and version. Save deactivates OldPerson after a successful save.
            if ((executeType == ExecuteType.EditVersion) || (executeType == ExecuteType.EditRegistration))
            {
                OldPerson = Client.GetBeforeVersion(Model.Number.Value, Model.Version.Value);
            }
            // A duplicate registration is moved to the current inspectorate, and both the id and
            // the entity are set.
            if (executeType == ExecuteType.DublicateRegistration)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.CreatedInspectorate_Id = Current.Inspectorate_Id;
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                if (properties != null && properties.Length == 1)
                {
                    // The handler is detached while fields are copied, so filling Name, Inn and
                    // the other fields raises no checks or dialogs. It is reattached after the
                    // unit of work is closed.
                    Model.PropertyChanged -= Model_PropertyChanged;
                    IEPGUStatement statment = (IEPGUStatement)properties[0];
                    using (var uow = new UnitOfWork(false))
                    {
                        if (statment.JuridicalActivityType != null)
                        {
                            Model.ActivityType_Id = statment.JuridicalActivityType;
                        }

                        // Unlike the create branch, the region name is upper-cased before dots are
                        // removed and the lookup is made.
                        Region region = statment.JuridicalRegion != null ? new RegionDAO(uow)
                            .GetByName(UpRegister(statment.JuridicalRegion).Replace(".", "")) : null;

                        // Address parts are copied the same way as in the create branch, with
                        // region id 0 when no region matched.
                        Model.Address = new Address(UpRegister(statment.JuridicalIndex)
                            , UpRegister(statment.JuridicalRegionDistrict)
                            , UpRegister(statment.JuridicalCity)
                            , UpRegister(statment.JuridicalVillage)
                            , UpRegister(statment.JuridicalCityArea)
                            , null
                            , null
                            , UpRegister(statment.JuridicalStreet)
                            , UpRegister(statment.JuridicalHouseNumber)
                            , UpRegister(statment.JuridicalBuilding)
                            , UpRegister(statment.JuridicalApartmentNumber)
                            , region != null ? region.Id : 0
                            , UpRegister(statment.JuridicalRegion), "");

                        // As in the create branch, a missing region leaves Region_Id null rather
                        // than 0.
                        if (region == null) Model.Region_Id = null;

                        Model.CreatedInspectorate_Id = Current.Inspectorate_Id;
                        Model.Email = UpRegister(statment.JuridicalEmail);
                        Model.EmpoweredFirstname = UpRegister(statment.EmpoweredFirstname);
                        Model.EmpoweredIdentityDocumentIssued = UpRegister(statment.EmpoweredIdentityDocumentIssued);
                        Model.EmpoweredIdentityDocumentIssueDate = statment.EmpoweredIdentityDocumentIssueDate;
                        Model.EmpoweredIdentityDocumentNumber = UpRegister(statment.EmpoweredIdentityDocumentNumber);

                        // Only the document type id is set here; the navigation property is not
                        // looked up from the collection.
                        if (statment.EmpoweredIdentityDocumentType != null)
                        {
                            // get document type
                            Model.EmpoweredIdentityDocumentType_Id =
                                new IdentityDocumentTypeDAO(uow).GetByCode(statment.EmpoweredIdentityDocumentType.Value)
                                .Id;
                        }

                        Model.EmpoweredMiddlename = UpRegister(statment.EmpoweredMiddlename);
                        Model.EmpoweredSurname = UpRegister(statment.EmpoweredSurname);
                        Model.Name = UpRegister(statment.JuridicalName);
                        Model.Inn = UpRegister(statment.JuridicalInn);
                        Model.Kpp = UpRegister(statment.JuridicalKpp);
                        Model.Ogrn = UpRegister(statment.JuridicalOgrn);
                        Model.PhoneNumber = UpRegister(statment.JuridicalPhone);
                        // The type is written to Model directly, so the activity type taken from
                        // the statement is not reset by the setter.
                        Model.JuridicalPersonType_Id = JuridicalPersonTypeConsts.JuridicalPerson;
                    }
                    Model.PropertyChanged += Model_PropertyChanged;
                }
            }

            // The list is sorted by name. SelectedInspectorate is assigned through its setter,
            // which also rebuilds OkatoCodeCollection; if Inspectorate_Id matches no list entry,
            // the setter receives null and clears Inspectorate_Id.
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Name).ToList());
            SelectedInspectorate =
                InspectorateList.SourceCollection.OfType<Inspectorate>().SingleOrDefault(
                    x => x.Id == Model.Inspectorate_Id);

            // The factual address is loaded by Model.Id through a separate short-lived unit of
            // work.
            using (UnitOfWork uow = new UnitOfWork(false))
            {
                Model.FactualAdres = new PersonDAO(uow).GetFactualAddres(Model.Id);
            }

            // A missing organization type gets id 1 and its entity, which lets the
            // organization-type check in Save pass.
            if (Model.JuridicalPersonOrganizationType == null)
            {
                Model.JuridicalPersonOrganizationType_Id = 1;
                Model.JuridicalPersonOrganizationType = GetDAO<JuridicalPersonOrganizationTypeDAO>().GetById(1);
            }
        }

        /// <summary>
        /// Filled in LoadData and sorted by name. The JuridicalPersonType_Id setter searches it for
        /// the activity types it assigns.
        /// </summary>
        public ListCollectionView ActivityTypeNameCollection { get; private set; }

        public ListCollectionView OkatoCodeCollection { get; private set; }

        public ListCollectionView CountryTypeNameCollection { get; private set; }

        /// <summary>
        /// Геттер и сеттер адреса
        /// </summary>
        public Address Address
        {
            // Each read builds a new Address from the flat Model fields. The region name costs a
            // database lookup by Region_Id on every read and is null when Region_Id is null.
            get
            {
                return
                    new Address
                    {
                        ZipCode = Model.ZipCode,
                        RegionDistrict = Model.RegionDistrict,
                        City = Model.City,
                        Village = Model.Village,
                        CityDistrict = Model.CityDistrict,
                        RuralSettlement = Model.RuralSettlement,
                        Street = Model.Street,
                        HouseNumber = Model.HouseNumber,
                        Building = Model.Building,
                        ApartmentNumber = Model.ApartmentNumber,
                        RegionName = Model.Region_Id == null ? null : GetDAO<RegionDAO>().GetById(Model.Region_Id.Value).Name,
                        Region_Id = Model.Region_Id
                    };
            }
            // Only the flat fields and Region_Id are written back; RegionName from the incoming
            // Address is not stored.
            set
            {
                // A null Address clears every address field, including Region_Id.
                if (value != null)
                {
                    Model.ZipCode = value.ZipCode;
                    Model.RegionDistrict = value.RegionDistrict;
                    Model.City = value.City;
                    Model.Village = value.Village;
                    Model.CityDistrict = value.CityDistrict;
                    Model.RuralSettlement = value.RuralSettlement;
                    Model.Street = value.Street;
                    Model.HouseNumber = value.HouseNumber;
                    Model.Building = value.Building;
                    Model.ApartmentNumber = value.ApartmentNumber;
                    Model.Region_Id = value.Region_Id;
                }
                else
                {
                    Model.ZipCode = null;
                    Model.RegionDistrict = null;
                    Model.City = null;
                    Model.Village = null;
                    Model.CityDistrict = null;
                    Model.RuralSettlement = null;
                    Model.Street = null;
                    Model.HouseNumber = null;
                    Model.Building = null;
                    Model.ApartmentNumber = null;
                    Model.Region_Id = null;
                }
            }
        }

        /// <summary>
        /// Фактический адрес лица
        /// </summary>
        public string FactualAdres { get; set; }

        /// <summary>
        /// Коллекция типов документа, удостоверяющих личность
        /// </summary>
        public ListCollectionView IdentityDocumentTypeCollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Список инспекций для выбора
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        /// <summary>
        /// Редактировать номер дела и версию
        /// </summary>
        public bool IsEditPersonNumberAndVersion { get; set; }

        /// <summary>
        /// Является ли тип лица юридическим
        /// </summary>
        public bool IsJuridical
        {
            get
            {
                // True only for the juridical-person type constant; a null type id counts as not
                // juridical.
                return JuridicalPersonType_Id == JuridicalPersonTypeConsts.JuridicalPerson;
            }
        }

        /// <summary>
        /// Выбран код страны
        /// </summary>
        public bool IsCountryCode { get; set; }

        /// <summary>
        /// Видимость панели выбора инспекции
        /// </summary>
        public bool IsVisibleSelectInspectorate
        {
            get
            {
                // The inspectorate picker is shown only to a universal inspectorate, and never
                // while editing a version.
                return Current.Inspectorate.IsUniversal && !(_executeType == ExecuteType.EditVersion);
            }
        }

        /// <summary>
        /// Тип лица юридическое или физическое
        /// </summary>
        public long? JuridicalPersonType_Id
        {
            get { return Model.JuridicalPersonType_Id; }
            // A type change also replaces the activity type: the juridical type gets
            // OtherOrganization and any other value, null included, gets APK. Single throws if
            // that activity is missing from ActivityTypeNameCollection, so LoadData must have run
            // first.
            set
            {
                Model.JuridicalPersonType_Id = value;
                if (IsJuridical)
                {
                    Model.ActivityType_Id = ActivityTypeNameCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                else
                {
                    Model.ActivityType_Id = ActivityTypeNameCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;
                }
                // IsJuridical is derived from the type id, so both notifications are raised
                // together.
                OnPropertyChanged(() => JuridicalPersonType_Id);
                OnPropertyChanged(() => IsJuridical);
            }
        }

        /// <summary>
        /// Тип организации лица
        /// </summary>
        public long? JuridicalPersonOrganizationType_Id
        {
            get { return Model.JuridicalPersonOrganizationType_Id; }
            set
            {
                // A null id still loads an entity, using 1 as the fallback. For example, value
                // null leaves the id null while the entity becomes type 1.
                Model.JuridicalPersonOrganizationType_Id = value;
                Model.JuridicalPersonOrganizationType = GetDAO<JuridicalPersonOrganizationTypeDAO>().GetById(value ?? 1);
            }
        }

        /// <summary>
        /// Коллекция типов лиц - юр, физ
        /// </summary>
        public ListCollectionView JuridicalPersonTypeCollection
        {
            get;
            private set;
        }

        public ListCollectionView JuridicalPersonOrganizationTypeCollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Геттер и сеттер номера лица
        /// </summary>
        public long? Number
        {
            get
            {
                return Model.Number;
            }
            // A confirmation dialog guards the change, and answering No leaves Model.Number
            // unchanged.
            set
            {
                if (((IView)_view).ShowMessage("Изменение номера дела лица может привести к нарушению учета в регистре. Изменение следует проводить только в случаях, описанных в руководстве пользователя. Вы уверены, что хотите изменить номер дела?", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    Model.Number = value;
                }
            }
        }

        /// <summary>
        /// Старый владелец при редактировании регистрации (отмечается как неактивный)
        /// </summary>
        public JuridicalPerson OldPerson { get; set; }

        /// <summary>
        /// Геттер и сеттер выбранной инспекции
        /// </summary>
        public Inspectorate SelectedInspectorate
        {
            get
            {
                return Model.Inspectorate;
            }
            set
            {
                // Both the entity and its id are updated; a null value clears Inspectorate_Id.
                Model.Inspectorate = value;
                Model.Inspectorate_Id = value != null ? (long?)value.Id : null;
                OnPropertyChanged(() => SelectedInspectorate);

                // The OKATO list is rebuilt only for a real inspectorate; null or id 0 keeps the
                // current list.
                if (value != null && value.Id != 0)
                {
                    // New records list the inspectorate's OKATO codes only. Other modes also pass
                    // the model's current OKATO code to the lookup.
                    if (this._executeType == ExecuteType.Create)
                    {
                        OkatoCodeCollection = new ListCollectionView(GetDAO<OkatoDAO>().GetByInspectorateId(value.Id));
                    }                       
                    else
                    {
                        OkatoCodeCollection = new ListCollectionView(GetDAO<OkatoDAO>().GetByInspectorateIdOrCode(Model.OKATOCode, value.Id));
                    }
                        
                    OnPropertyChanged(() => OkatoCodeCollection);

                    // The view is told to refresh its OKATO control after the collection is
                    // replaced.
                    _view.RefreshOkatoCollection();
                }
                
            }
        }

        /// <summary>
        /// Геттер и сеттер версии лица
        /// </summary>
        public Int32? Version
        {
            get
            {
                return Model.Version;
            }
            // Like Number, the change is applied only after a Yes answer.
            set
            {
                if (((IView)_view).ShowMessage("Изменение версии лица может привести к нарушению учета в регистре. Изменение следует проводить только в случаях, описанных в руководстве пользователя. Вы уверены, что хотите изменить версию?", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    Model.Version = value;
                }
            }
        }

        /// <summary>
        /// Видимость выпадающего списка для представления
        /// в режиме "только чтение"
        /// </summary>
        public bool IsEditReceiverShipOnly
        {
            // Returns true only when region option 191 is "1", the current inspectorate is main,
            // it is either not universal or region option 95 is "0", and the record belongs to
            // another inspectorate. For example, with current inspectorate 5 and record
            // inspectorate 7 under those options, the result is true.
            get
            {
                if (GetDAO<RegionOptionDAO>().Get(191).ValueData == "1")
                {
                    if (Current.IsMain)
                    {
                        if ((!Current.IsUniversal)
                            ||
                            (Current.IsUniversal && GetDAO<RegionOptionDAO>().Get(95).ValueData == "0"))
                        {
                            return (Current.Inspectorate_Id != Model.Inspectorate_Id);
                        }
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Дата ввода конкурсного управления
        /// </summary>
        public DateTime? ReceivershipDate
        {
            get
            {
                return Model.ReceivershipDate;
            }
            // Only the date parts are compared. A date after today, or after an existing removal
            // date, is rejected with a message and leaves the model unchanged. For example, with
            // removal on the 10th, an entry of the 12th is refused. Null is accepted and clears
            // the date.
            set
            {
                if (value != null)
                {
                    if (value.Value.Date > DateTime.Today.Date
                        || (Model.ReceivershipRemovingDate != null && value.Value.Date > Model.ReceivershipRemovingDate.Value.Date))
                    {
                        _view.ShowMessage("Дата ввода конкурсного управления не может быть больше текущей даты или даты снятия КУ", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                Model.ReceivershipDate = value;
            }
        }

        /// <summary>
        /// Дата снятия конкурного производства
        /// </summary>
        public DateTime? ReceivershipRemovingDate
        {
            get
            {
                return Model.ReceivershipRemovingDate;
            }
            // Removal must not be earlier than the entry date; for example, entry on the 10th
            // rejects removal on the 9th. There is no check against today, and without an entry
            // date any removal date is accepted.
            set
            {
                if (value != null)
                {
                    if (Model.ReceivershipDate != null)
                    {
                        if (value.Value.Date < Model.ReceivershipDate.Value.Date)
                        {
                            _view.ShowMessage("Дата снятия конкурсного управления не может быть меньше даты ввода КУ", MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }
                    }
                }
                Model.ReceivershipRemovingDate = value;
            }
        }

        /// <summary>
        /// Документ основания для ввода конкурсного управления
        /// </summary>
        public ImageControlViewModel ImageControlModelReceivershipCause
        {
            get;
            set;
        }

        /// <summary>
        /// Документ основания для снятия конкурсного управления
        /// </summary>
        public ImageControlViewModel ImageControlModelReceivershipRemovingCause
        {
            get;
            set;
        }

        /// <summary>
        /// Set by ChekPersonOnInnKpp, which clears it at its start, and cleared by
        /// Model_PropertyChanged when the lookup does not apply. Save refuses to save while it is
        /// true.
        /// </summary>
        public bool IsInnAndKppDuplicated { get; set; }
        

        /// <summary>
        /// Отображение опции "Тел. для СМС" 
        /// </summary>
        public Boolean ShowSmsPhone { get; set; }
        /// <summary>
        /// The SMS phone field is shown only when the region code is in AllowUseSMEV.ListGEPS and
        /// that region's GEPS configuration includes the SMS adapter. Any failure is rethrown as an
        /// ApplicationException, which propagates out of the constructor.
        /// </summary>
        private void SetSmsPhoneVisibility()
        {
            try
            {
                ShowSmsPhone = false;
                if (AllowUseSMEV.ListGEPS.Contains((int)Current.RegionCode) && 
                    Core.Data.GEPSConfiguration.GetGEPSConfiguration((int)Current.RegionCode).Adapters.Contains(Consts.SMEV.GEPSAdapterTypeEnum.SMSAdapter))
                {
                    ShowSmsPhone = true;
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка при установке видимости поля Тел. для СМС!", e);
            }
        }


        #region Методы

        /// <summary>
        /// Проверка лица на уникальность основных полей
        /// (название, инн, огрн)
        /// </summary>
        protected virtual void CheckPerson()
        {
            // Client.CheckPerson returns a message or null. A message is only shown as a warning
            // and does not block Save.
            string messageString = Client.CheckPerson(Model);
            if (messageString != null)
            {
                _view.ShowMessage(messageString, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override JuridicalPerson GetNewVersion(JuridicalPerson item)
        {
            // The stored record is reloaded by Id, and the new version is created from it rather
            // than from the edited model.
            return (Client.GetById(item.Id) as JuridicalPerson).GetNewVersion() as JuridicalPerson;
        }

        protected override void LoadData()
        {
            // Lookup lists are built here. The JuridicalPersonType_Id setter and the document type
            // pre-fill read them, so these lists must exist before those run.
            ActivityTypeNameCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            JuridicalPersonTypeCollection = new ListCollectionView(GetDAO<JuridicalPersonTypeDAO>().GetAll());
            JuridicalPersonOrganizationTypeCollection = new ListCollectionView(GetDAO<JuridicalPersonOrganizationTypeDAO>().GetAll());
            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll());
            // The initial OKATO list uses the current user's inspectorate. The
            // SelectedInspectorate setter replaces it once an inspectorate is chosen.
            OkatoCodeCollection = new ListCollectionView(GetDAO<OkatoDAO>().GetByInspectorateId(Current.Inspectorate_Id));
            CountryTypeNameCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
        }

        /// <summary>
        /// Starts ChekPersonOnInnKpp asynchronously through delegate BeginInvoke and shows a
        /// loading tooltip on the edited field at once. Each call overwrites the stored delegate
        /// and handle, so Save waits only for the latest lookup.
        /// </summary>
        public void InnKppValueChanged(PropertyChangedEventArgs e)
        {
            if (!flagExecuteInnKppChangedAsyncDelegate)
            {
                flagExecuteInnKppChangedAsyncDelegate = true;
            }
            _innKppPropertyChangedDelegate = new InnKppPropertyChangedDelegate(ChekPersonOnInnKpp);
            // BeginInvoke runs the lookup on a thread-pool thread, and the callback runs when it
            // finishes.
            _innKppAsyncResult = _innKppPropertyChangedDelegate.BeginInvoke(e, new AsyncCallback(CallbackAsyncInnValueChanged), null);
            const string titleString = "Загрузка...";
            _view.ShowInnToolTip(titleString, e.PropertyName);
        }

        /// <summary>
        /// Runs on the worker thread when a lookup ends and finishes it through EndInvoke on the
        /// stored delegate.
        /// </summary>
        private void CallbackAsyncInnValueChanged(IAsyncResult result)
        {
            try
            {
                _innKppPropertyChangedDelegate.EndInvoke(result);
                flagExecuteInnKppChangedAsyncDelegate = true;
            }
            catch { }
        }

        /// <summary>
        /// Looks up people by both Inn and Kpp, but only when the changed property is Inn or Kpp;
        /// otherwise personList stays null and nothing is shown. One or more matches show a ban
        /// message and set IsInnAndKppDuplicated. No match replaces the loading tooltip with a
        /// not-found text.
        /// </summary>
        public void ChekPersonOnInnKpp(PropertyChangedEventArgs e)
        {
            // Resetting first means each lookup decides the flag afresh from its own result.
            IsInnAndKppDuplicated = false;
            const string notFindMessageString = "Ничего не найдено";
            List<JuridicalPerson> personList = null;
            if ((e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Inn))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Kpp)))
            {
                personList = GetDAO<JuridicalPersonDAO>().GetByJuridicalPersonInnKpp(Model.Inn, Model.Kpp);
            }
            if ((personList != null))
            {
                if (personList.Count > 0)
                {
                    if (personList.Count > 1)
                    {
                        // Each match adds a new line with its full name and inspectorate name; for
                        // example, two matches produce two such lines in one message.
                        var messageString = "";
                        foreach (var person in personList)
                        {
                            messageString += (Environment.NewLine +
                                              String.Format("{0} зарегестрирован в {1}", person.Fullname, person.Inspectorate.Name));
                        }
                        _view.ShowMessage(
                            String.Format(
                                "Добавлять владельцев с одинаковыми ИНН и КПП запрещено! \nНайдено несколько владельцев с такими ИНН и КПП: {0}",
                                messageString),
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        IsInnAndKppDuplicated = true;
                    }
                    else
                    {
                        // With exactly one match, the message names that person and their
                        // inspectorate.
                        var owner = personList.FirstOrDefault().Fullname;
                        _view.ShowMessage(
                            String.Format(
                                "Добавлять владельцев с одинаковым ИНН и КПП запрещено! \nВладелец с таким ИНН и КПП уже существует: {0} зарегистрирован в {1}",
                                personList.FirstOrDefault().Fullname,
                                personList.FirstOrDefault().Inspectorate.Name),
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        IsInnAndKppDuplicated = true;
                    }
                }
                else 
                {
                    // The not-found tooltip goes to the field that triggered the lookup, and only
                    // when a view exists.
                    if ((e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Inn))
                        || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Kpp)))
                    {
                        if (_view != null)
                        {
                            _view.ShowInnToolTip(notFindMessageString, e.PropertyName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик изменения свойств
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The checks below are independent ifs, so one change can trigger several. An Inn
            // edit, for example, runs both CheckPerson and the INN/KPP lookup.
            if ((e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Name))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Inn))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Ogrn)))
            {
                CheckPerson();
            }
            // Any change to the empowered person's identity document fields makes the view update
            // its input mask.
            if ((e.PropertyName == GetPropertyName((JuridicalPerson x) => x.EmpoweredIdentityDocumentType))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.EmpoweredIdentityDocumentIssued))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.EmpoweredIdentityDocumentIssueDate)) 
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.EmpoweredIdentityDocumentNumber)))
            {
                if(Model != null)_view.UpdateMaskEmpoweredIdentityDocument();
            }
            // Liquidation is refused when vehicles are still registered and region option 211 is
            // "0". In that case the flag and the checkbox are turned back off and the vehicle
            // count is shown.
            if (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.IsLiquidated))
            {
                if (Model.IsLiquidated)
                {
                    int registrationCarCount = GetRegistrationCarCount();
                    if (registrationCarCount > 0 && GetDAO<RegionOptionDAO>().Get(211).ValueData == "0")
                    {
                        // Resetting the flag raises this handler again, but IsLiquidated is then
                        // false, so the branch does not repeat.
                        Model.IsLiquidated = false;
                        _view.SetIsLiquidatedCheckBoxValue(false);
                        _view.ShowMessage(String.Format("У лица находятся на учете {0} единиц транспорта. Для ликвидации лица необходимо снять с учёта весь транспорт.", registrationCarCount), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }                
            }
            // Only IsCountryCode's notification is raised here so bindings reread it; its value is
            // not changed in this handler.
            if (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.IsForeign))
            {
                OnPropertyChanged(() => IsCountryCode);
            }
            // The duplicate INN/KPP check runs only when the ban option is on and both values are
            // filled in; otherwise an earlier duplicate finding no longer applies.
            if ((e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Inn))
                || (e.PropertyName == GetPropertyName((JuridicalPerson x) => x.Kpp)))
            {
                if ((IsProhibitionDuplicateInnKpp)
                    && (!String.IsNullOrWhiteSpace(Model.Inn)) && (!String.IsNullOrWhiteSpace(Model.Kpp)))
                {
                    InnKppValueChanged(e);
                }
                else
                {
                    IsInnAndKppDuplicated = false;
                }
            }
        }

        /// <summary>
        /// Called from Save after the Latin-letter check and before persisting.
        /// </summary>
        private void RemoveNameDoubleSpaces()
        {
            if (!string.IsNullOrWhiteSpace(Model.Name))
            {
                // Each run of whitespace becomes one space and the ends are trimmed; for example,
                // "  A   B " becomes "A B".
                var s = Regex.Replace(Model.Name, @"\s+", " ").Trim();
                Model.Name = s;
            }
        }

        /// <summary>
        /// The checks run in order, and the first failure shows a message and returns false without
        /// saving. Only ApplicationException is caught; it is reported and the method falls through
        /// to return false. Returns true after a completed save.
        /// </summary>
        protected override Boolean Save(Boolean exit)
        {

            if (IsValidate())
            {
                try
                {

                    // Organization type is required. The constructor default of 1 normally
                    // satisfies this check.
                    if (this.Model.JuridicalPersonOrganizationType == null)
                    {
                        this._view.ShowMessage("Не указан тип организации юридического лица.", System.Windows.MessageBoxButton.OK,
                                               System.Windows.MessageBoxImage.Information);

                        return false;
                    }

                    // For modes other than creation and EditRegistration, changing the person type
                    // is blocked when the record is linked to a work-on-line entry.
                    if (_executeType != ExecuteType.Create && _executeType != ExecuteType.CreateByExternal && _executeType != ExecuteType.EditRegistration)
                    {
                        // The stored record is read by Id through a new unit of work so its saved
                        // type can be compared with the edited one.
                        var person = new UnitOfWork(false).DbSet<JuridicalPerson>().FirstOrDefault(x => x.Id == Model.Id);
                        var hasLink = GetDAO<WorkOnLineDAO>().CheckHasPersonRelation(Model.Id);
                        if (person != null && !(person.JuridicalPersonType_Id == this.Model.JuridicalPersonType_Id) && hasLink)
                        {
                            this._view.ShowMessage(
                                "Данное лицо связано с записью в разделе \"Работа на линии\", смена группы лица невозможна.",
                                MessageBoxButton.OK, MessageBoxImage.Error);
                            
                            return false;
                        }
                    }

                    // In create modes the number is requested again right before saving and
                    // replaces the one shown since the form opened.
                    if (_executeType == ExecuteType.Create || _executeType == ExecuteType.CreateByExternal)
                    {
                        Model.Number = GetDAO<PersonDAO>().GetPersonNumber();
                    }
                    
                    // The number and version pair is checked together with Model.Id; a false
                    // result blocks the save.
                    if (!GetDAO<PersonDAO>().ChechPersonNumberAndVersion(Model.Number.Value, Model.Version.Value, Model.Id))
                    {
                        this._view.ShowMessage("Владелец с таким номером дела и версией уже существует в базе!",
                                               MessageBoxButton.OK, MessageBoxImage.Exclamation);
                       
                        return false;
                    }

                    // A lookup still in progress blocks saving, because IsInnAndKppDuplicated
                    // would not yet reflect the current INN and KPP.
                    if (_innKppAsyncResult != null && !_innKppAsyncResult.IsCompleted)
                    {
                        this._view.ShowMessage(
                            "Проверка ИНН и КПП ещё выполняется. Повторите сохранение позже.",
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);

                        return false;
                    }

                                        // A duplicate found by the last lookup blocks the save.
                                        if (this.IsInnAndKppDuplicated)
                    {
                        this._view.ShowMessage(
                            "Владелец с таким ИНН и КПП уже существует в базе!",
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        
                        return false;
                    }

                    RegionOption allowLatinSymbolsInOrgNameOption = GetDAO<RegionOptionDAO>().Get(109);

                    // When region option 109 is "1", a name containing any Latin letter is
                    // rejected.
                    if (allowLatinSymbolsInOrgNameOption.ValueData == "1")
                    {
                        Regex pattern = new Regex(@"[a-zA-Z]+");

                        if (!string.IsNullOrEmpty(this.Model.Name) && pattern.IsMatch(this.Model.Name))
                        {
                            this._view.ShowMessage(
                                "Латинские символы недопустимы в наименовании лица. Для ввода латинских символов включите соответствующую областную опцию.",
                                "Ошибка",
                                MessageBoxButton.OK, MessageBoxImage.Error);

                           
                            return false;
                        }
                    }

                    // The name is normalized only after every earlier check has passed, so a
                    // rejected save leaves it untouched.
                    RemoveNameDoubleSpaces();

                    // When region option 144 is "1", non-empty INN and OGRN must pass
                    // Person.CheckInn and Person.CheckOgrn; empty values are not checked.
                    if (this.GetDAO<RegionOptionDAO>().Get(144).ValueData == "1")
                    {
                        if (!string.IsNullOrEmpty(this.Model.Inn))
                        {
                            if (!Person.CheckInn(this.Model.Inn))
                            {
                                this._view.ShowMessage("Введен некорректный ИНН. Установлена опция для контроля корректности ввода ИНН.", "Ошибка",
                                                       MessageBoxButton.OK, MessageBoxImage.Error);
                                
                                return false;
                            }
                        }

                        if (!string.IsNullOrEmpty(this.Model.Ogrn))
                        {
                            if (!Person.CheckOgrn(this.Model.Ogrn))
                            {
                                this._view.ShowMessage("Введен некорректный ОГРН. Установлена опция для контроля корректности ввода ОГРН.", "Ошибка",
                                                       MessageBoxButton.OK, MessageBoxImage.Error);
                                
                                return false;
                            }
                        }
                    }

                    // Registration place and the empowered person's names are added to
                    // auto-complete lists. They are tied to the current inspector when the client
                    // option is set, otherwise to no inspector.
                    this.GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.RegistrationPlace, AutoCompleteTypeConsts.RegistrationPlace, true);
                    this.GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.EmpoweredSurname, AutoCompleteTypeConsts.Surname, true);
                    this.GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.EmpoweredFirstname, AutoCompleteTypeConsts.Name, true);
                    this.GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.EmpoweredMiddlename, AutoCompleteTypeConsts.Middlename, true);

                    // The record is saved first, and the image controls then get Model.Id before
                    // their images are saved.
                    SaveChanges();
                    ImageControlModelReceivershipCause.CurrentObjectId = Model.Id;
                    ImageControlModelReceivershipCause.SaveImages();
                    ImageControlModelReceivershipRemovingCause.CurrentObjectId = Model.Id;
                    ImageControlModelReceivershipRemovingCause.SaveImages();

                    // The old person is deactivated only after the new record and images have been
                    // saved.
                    if (OldPerson != null)
                        Client.DeactivatePerson(OldPerson.Id);

                    // The finished event fires only when the caller asked to exit, and it passes
                    // the saved model.
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }

                    return true;
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно сохранить запись: " + Platform.Common.ExceptionHelper.GetFullMessage(ex),
                                      MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }

            return false;
        }

        protected override void SaveChanges()
        {
            // Both create modes save through PersonDAOPlatform.SaveWithNumber; other modes stamp
            // LastDateEdit with the local time before the base save.
            if (_executeType == ExecuteType.Create ||
                _executeType == ExecuteType.CreateByExternal)
            {
                ((PersonDAOPlatform)GetDAO<PersonDAO>()).SaveWithNumber(Model);
            }
            else
            {
                Model.LastDateEdit = DateTime.Now;
                base.SaveChanges();
            }
        }

        public int GetRegistrationCarCount()
        {
            // A new unit of work is opened for each count.
            CarViewDAO carViewDaoCarViewDao = new CarViewDAO(new UnitOfWork(false));
            // The count is taken by Model.Number and is the number of rows returned. The
            // liquidation guard uses it.
            return carViewDaoCarViewDao.Get((long)Model.Number, false, null, -1).Count;
        }

        #endregion
        /// <summary>
        /// Returns null for null input and otherwise ToUpper in the current culture, so "abc"
        /// becomes "ABC".
        /// </summary>
        private string UpRegister(string lowRegisterString)
        {
            if (lowRegisterString == null)
                return null;

            return lowRegisterString.ToUpper();
        }
    }
}
