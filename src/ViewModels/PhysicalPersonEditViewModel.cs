/*
 * Drives the edit form for a PhysicalPerson model shown through an IPersonEditView. The
 * constructor reads region options, chooses how the image controls are built and, depending on the
 * execute type, pre-fills the model from an EPGU statement or an examinee, remembers a previous
 * version, or takes a card over for the current inspectorate. Property setters wrap model fields
 * with confirmations, date rules and dependent resets. Model_PropertyChanged reacts to model edits
 * with person checks, document-mask refreshes, a background INN duplicate lookup and a liquidation
 * guard. Save runs a chain of option-driven checks, then SaveChanges writes autocomplete values,
 * the record and four image controls; IsInnDuplicated and _innAsyncResult carry the INN lookup
 * state that Save reads.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.Core.Data.Consts.SMEV;
    using IS.DaldeNia.Core.Data.Consts.WorkOnLine;
    using IS.DaldeNia.Core.Data.Domain.EPGU;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.Exam;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.DAL.Operation;
    using IS.DaldeNia.DAL.Payment;
    using IS.DaldeNia.DAL.Registration;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.Core.Extensions;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using IS.DaldeNia.UI.NSI.Views;
    using DevExpress.XtraEditors;

    using Microsoft.SqlServer.Management.Smo;

    using IS.DaldeNia.Core.Data.Consts.EPGU;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.UI.Common.Helpers;


    public class PhysicalPersonEditViewModel : AbstractEditViewModel<PhysicalPerson, PhysicalPersonDAO, IPersonEditView>
    {
        /// <summary>
        /// Сменить ли доступность полей карточки лица
        /// Из руководства: Карточки лиц, созданные в регионах категории 2, должны быть доступны только для просмотра в регионах категории 1, в которых включена данная опция.
        /// </summary>
        public bool IsEditReceiverShipOnly
        {
            get
            {
                // Returns true only when all of these hold: region option 191 is "1", the current
                // inspectorate is the main one, the current inspectorate is either not universal
                // or has region option 95 set to "0", and the card belongs to a different
                // inspectorate than the current one. Example: option 191 = "1", main, not
                // universal, current Inspectorate_Id 5 and Model.Inspectorate_Id 7 gives true,
                // while Model.Inspectorate_Id 5 gives false. Each read queries the option table
                // again.
                RegionOption editOption = this.GetDAO<RegionOptionDAO>().Get(191);

                if (editOption.ValueData == "1"
                    && Platform.DAL.Common.Current.IsMain)
                {
                    if (!Platform.DAL.Common.Current.IsUniversal ||
                        (Platform.DAL.Common.Current.IsUniversal &&
                         this.GetDAO<RegionOptionDAO>().Get(95).ValueData == "0"))
                    {
                        if (Platform.DAL.Common.Current.Inspectorate_Id != this.Model.Inspectorate_Id)
                        {
                            return true;
                        }

                        return false;
                    }
                }

                return false;
            }
        }

        #region Proporties
        /// <summary>
        /// Необходимость заполнения удостоверения владельца
        /// </summary>
        public bool IsNecessarilyIdentityDocumentInPhysicalPerson { get; set; }

        /// <summary>
        /// Отображать поле Cтрана приема отправления или нет
        /// </summary>
        public bool IsCountryCode { get; set; }

        /// <summary>
        /// Set in the constructor from region option 209 being "1". When true, a non-blank INN
        /// change starts the background duplicate lookup, and Save refuses a record that the lookup
        /// flagged.
        /// </summary>
        public bool IsProhibitionDuplicateInnKpp { get; set; }

        /// <summary>
        /// Filled by LoadData and sorted by name. The PhysicalPersonType_Id setter picks activity
        /// types from it with Single, so the OtherOrganization and APK entries must both be
        /// present.
        /// </summary>
        public ListCollectionView ActivityTypeCollection { get; private set; }

        public Address Address
        {
            get
            {
                // Each read builds a fresh Address from the flat model fields. When Region_Id is
                // set, it fetches the region by id to fill RegionName, so every read of this
                // property costs a lookup.
                var address = new Address
                {
                    ZipCode = this.Model.ZipCode,
                    RegionDistrict = this.Model.RegionDistrict,
                    City = this.Model.City,
                    Village = this.Model.Village,
                    CityDistrict = this.Model.CityDistrict,
                    RuralSettlement = this.Model.RuralSettlement,
                    PlanningStructure = this.Model.PlanningStructure,
                    Street = this.Model.Street,
                    HouseNumber = this.Model.HouseNumber,
                    Building = this.Model.Building,
                    ApartmentNumber = this.Model.ApartmentNumber,

                    RegionName = this.Model.Region_Id != null ? GetDAO<RegionDAO>().GetById(this.Model.Region_Id.Value).Name : null,
                    Region_Id = this.Model.Region_Id
                };

                return address;
            }

            set
            {
                // A non-null value copies each part, including Region_Id, back into the flat model
                // fields. A null value clears the address fields instead.
                if (value != null)
                {
                    this.Model.ZipCode = value.ZipCode;
                    this.Model.RegionDistrict = value.RegionDistrict;
                    this.Model.City = value.City;
                    this.Model.Village = value.Village;
                    this.Model.CityDistrict = value.CityDistrict;
                    this.Model.RuralSettlement = value.RuralSettlement;
                    this.Model.PlanningStructure = value.PlanningStructure;
                    this.Model.Street = value.Street;
                    this.Model.HouseNumber = value.HouseNumber;
                    this.Model.Building = value.Building;
                    this.Model.ApartmentNumber = value.ApartmentNumber;
                    this.Model.Region_Id = value.Region_Id;
                }
                else
                {
                    this.Model.ZipCode = null;
                    this.Model.RegionDistrict = null;
                    this.Model.City = null;
                    this.Model.Village = null;
                    this.Model.CityDistrict = null;
                    this.Model.RuralSettlement = null;
                    this.Model.Street = null;
                    this.Model.HouseNumber = null;
                    this.Model.Building = null;
                    this.Model.ApartmentNumber = null;
                    this.Model.Region_Id = null;
                }
            }
        }

        public DateTime? BirthDate
        {
            get
            {
                return this.Model.BirthDate;
            }

            set
            {
                // The model is written and the age warning shown only when the date actually
                // changes, so re-entering the same date shows nothing. A null date goes to
                // CheckBirthDate as is.
                if (value != this.Model.BirthDate)
                {
                    this.Model.BirthDate = value;
                    if (!PhysicalPerson.CheckBirthDate(value))
                    {
                        this._view.ShowMessage(
                            "Владелец не достиг 18 лет.",
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                    }
                }

                // Raised on every set, even when the value is unchanged, so the bound control
                // always re-reads the model value.
                this.OnPropertyChanged(() => this.BirthDate);
            }
        }

        public override ICommand CancelCommand
        {
            get
            {
                // Each time the view asks for the command, images queued for deletion in the
                // identity-document image control are dropped before the base command is returned.
                this.ImageControlModel.ListImagesToDelete.Clear();

                return base.CancelCommand;
            }
        }

        public ListCollectionView CitizenshipCollection { get; private set; }

        public string FactualAdres { get; set; }

        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        /// <summary>
        /// Tied to the "IdentityDocument" object type and this person's Id when photocopies are
        /// enabled; otherwise it is built with the flag-only constructor. SaveChanges points it at
        /// the saved Id before storing images.
        /// </summary>
        public ImageControlViewModel ImageControlModel { get; set; }

        public ImageControlViewModel ImageControlModel2 { get; set; }

        /// <summary>
        /// Both receivership image controls follow the same photocopy rule as ImageControlModel,
        /// using their own object-type names.
        /// </summary>
        public ImageControlViewModel ImageControlModelReceivershipCause { get; set; }

        public ImageControlViewModel ImageControlModelReceivershipRemovingCause { get; set; }

        /// <summary>
        /// Holds all inspectorates sorted by name and is built near the end of the constructor.
        /// SelectedInspectorate is picked from this list.
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        public bool IsEditINN
        {
            get
            {
                // OldPerson is set only for transfer, new version and view. Without it there is
                // nothing to compare against, so the INN counts as unchanged.
                if (this.OldPerson == null)
                {
                    return false;
                }

                return this.OldPerson.Inn != this.Model.Inn;
            }
        }

        /// <summary>
        /// False by default and set to true only when the form opens for a new version.
        /// </summary>
        public bool IsEditPersonNumberAndVersion { get; set; }

        public bool IsEditSurname
        {
            get
            {
                // Same rule as IsEditINN, applied to the surname.
                if (this.OldPerson == null)
                {
                    return false;
                }

                return this.OldPerson.Surname != this.Model.Surname;
            }
        }

        public bool IsIPorKFH
        {
            get
            {
                // True for every type other than a private person, including a null type.
                return this.PhysicalPersonType_Id != PhysicalPersonTypeConsts.PrivatePerson;
            }
        }

        public bool IsIPOrPrivatePerson
        {
            get
            {
                // True for IP and private person; false for any other type and for null.
                return this.PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP
                       || this.PhysicalPersonType_Id == PhysicalPersonTypeConsts.PrivatePerson;
            }
        }

        public bool IsVisibleSelectInspectorate
        {
            get
            {
                // The inspectorate picker is shown only when the current inspectorate is
                // universal, and never when opening a new version.
                return Platform.DAL.Common.Current.Inspectorate.IsUniversal && this._executeType != ExecuteType.NewVersion;
            }
        }

        public long? Number
        {
            get
            {
                return this.Model.Number;
            }

            set
            {
                // The change is applied only after the user confirms. Answering No leaves
                // Model.Number as it was, and no property-change notice is raised here.
                if (
                    this._view.ShowMessage(
                        "Изменение номера дела лица может привести к нарушению учета в регистре. Изменение следует проводить только в случаях, описанных в руководстве пользователя. Вы уверены, что хотите изменить номер дела?",
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Warning)
                    == MessageBoxResult.Yes)
                {
                    this.Model.Number = value;
                }
            }
        }

        /// <summary>
        /// Previous state of the person: the opened item for a transfer, or the version before the
        /// current Number and Version for new version and view. IsEditINN and IsEditSurname compare
        /// against it, and Save deactivates it after a successful write.
        /// </summary>
        public PhysicalPerson OldPerson { get; set; }

        public long? PhysicalPersonType_Id
        {
            get
            {
                return this.Model.PhysicalPersonType_Id;
            }

            set
            {
                // The type is stored first because IsIPorKFH reads it back. A private person loses
                // Name and Ogrnip and gets the OtherOrganization activity type; KFH gets APK; any
                // other type gets OtherOrganization. Example: switching from KFH to private person
                // clears Ogrnip and moves the activity type from APK to OtherOrganization.
                this.Model.PhysicalPersonType_Id = value;
                if (!this.IsIPorKFH)
                {
                    this.Model.Name = null;
                    this.Model.Ogrnip = null;
                    this.Model.ActivityType_Id =
                        this.ActivityTypeCollection.Cast<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                            .Id;
                }
                else if (value == PhysicalPersonTypeConsts.KFH)
                {
                    this.Model.ActivityType_Id =
                        this.ActivityTypeCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;
                }
                else
                {
                    this.Model.ActivityType_Id =
                        this.ActivityTypeCollection.Cast<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                            .Id;
                }

                // IsIPorKFH and IsIPOrPrivatePerson are derived from the type, so they are
                // re-announced together with it.
                this.OnPropertyChanged(() => this.PhysicalPersonType_Id);
                this.OnPropertyChanged(() => this.IsIPorKFH);
                this.OnPropertyChanged(() => this.IsIPOrPrivatePerson);
            }
        }

        /// <summary>
        /// Holds all person types from LoadData. The constructor narrows it to individual
        /// businessmen when opened with the PersonWorkOnLine argument.
        /// </summary>
        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }

        public ListCollectionView OkatoCodeCollection { get; private set; }

        public Inspectorate SelectedInspectorate
        {
            get
            {
                return this.Model.Inspectorate;
            }
            set
            {
                // The navigation property and the foreign key are set together so they agree. A
                // null value clears Inspectorate_Id.
                this.Model.Inspectorate = value;
                this.Model.Inspectorate_Id = value != null ? value.Id : (long?)null;
                this.OnPropertyChanged(() => this.SelectedInspectorate);
                // The OKATO list is rebuilt only for a real inspectorate; null or Id 0 keeps the
                // previous list. The view is told to refresh because the collection object itself
                // is replaced.
                if (value != null && value.Id != 0)
                {
                    this.OkatoCodeCollection =
                        new ListCollectionView(this.GetDAO<OkatoDAO>().GetByInspectorateId(value.Id));
                    this.OnPropertyChanged(() => this.OkatoCodeCollection);
                    this._view.RefreshOkatoCollection();
                }
            }
        }

        public int? Version
        {
            get
            {
                return this.Model.Version;
            }

            set
            {
                // Same confirmation rule as Number: Model.Version changes only on Yes, and no
                // notice is raised.
                if (
                    this._view.ShowMessage(
                        "Изменение версии лица может привести к нарушению учета в регистре. Изменение следует проводить только в случаях, описанных в руководстве пользователя. Вы уверены, что хотите изменить версию?",
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Warning)
                    == MessageBoxResult.Yes)
                {
                    this.Model.Version = value;
                }
            }
        }

        #region ConcurrentControl

        public DateTime? ReceivershipDate
        {
            get
            {
                return this.Model.ReceivershipDate;
            }
            set
            {
                // A null date is always accepted. A date is rejected when its calendar day is
                // after today, or after an existing removing date; on rejection the error is shown
                // and the model keeps its old value. Example: with a removing date on the 10th, an
                // entry date on the 11th is refused and one on the 10th is accepted.
                if (value.HasValue)
                {
                    if (value.Value.Date > DateTime.Today.Date
                        ||
                        (this.Model.ReceivershipRemovingDate.HasValue
                        && value.Value.Date > this.Model.ReceivershipRemovingDate.Value.Date))
                    {
                        this._view.ShowMessage("Дата ввода конкурсного управления не может быть больше текущей даты или даты снятия КУ", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                this.Model.ReceivershipDate = value;
            }
        }

        public DateTime? ReceivershipRemovingDate
        {
            get
            {
                return this.Model.ReceivershipRemovingDate;
            }
            set
            {
                // Only a date before the entry date is refused; the same day is accepted, and null
                // always clears the field. No check against today is made for this date.
                if (value.HasValue)
                {
                    if (this.Model.ReceivershipDate.HasValue && value.Value.Date < this.Model.ReceivershipDate.Value.Date)
                    {
                        this._view.ShowMessage("Дата снятия конкурсного управления не может быть меньше даты ввода КУ", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
                this.Model.ReceivershipRemovingDate = value;
            }
        }

        #endregion

        /// <summary>
        /// Signature matching ChekPersonOnInn, so the lookup can be started with BeginInvoke.
        /// </summary>
        protected delegate void InnPropertyChangedDelegate(PropertyChangedEventArgs e);

        /// <summary>
        /// Holds the delegate whose BeginInvoke started the current check. The callback calls
        /// EndInvoke on this same field.
        /// </summary>
        protected InnPropertyChangedDelegate _innPropertyChangedDelegate;

        private bool flagExecuteInnChangedAsyncDelegate = false;

        /// <summary>
        /// Result handle of the most recently started INN check. Save refuses to save while it is
        /// not completed.
        /// </summary>
        private IAsyncResult _innAsyncResult;

        /// <summary>
        /// Set by ChekPersonOnInn when the lookup finds at least one person with the INN. It is
        /// cleared when the INN changes while the duplicate ban is off or the INN is blank.
        /// </summary>
        public bool IsInnDuplicated { get; set; }

        public bool ShowSmsPhone { get; set; }

        private void SetSmsPhoneVisibility()
        {
            try
            {
                // Starts hidden and becomes visible only when the current region code is in the
                // SMEV GEPS licence list and that region's GEPS configuration lists the SMSC
                // adapter. Any failure in either lookup is rethrown as ApplicationException, which
                // leaves the constructor that calls this method.
                ShowSmsPhone = false;
                if (SMEVServiceLicense.AllowUseSMEV.ListGEPS.Contains((int)Platform.DAL.Common.Current.RegionCode)
                    && GEPSConfiguration.GetGEPSConfiguration((int)Platform.DAL.Common.Current.RegionCode).Adapters.Contains(GEPSAdapterTypeEnum.SMSC))
                    ShowSmsPhone = true;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ошибка при установке видимости поля Тел. для СМС!", ex);
            }
        }

        #endregion

        public PhysicalPersonEditViewModel(ExecuteType executeType, PhysicalPerson item, IPersonEditView view, object[] properties)
            : base(executeType, item, view)
        {

            // Region option 93 decides whether identity-document fields are expected on save: "0"
            // means optional, and any other value makes Save ask for confirmation when they are
            // incomplete.
            this.IsNecessarilyIdentityDocumentInPhysicalPerson = base.GetDAO<RegionOptionDAO>().Get(93).ValueData == "0" ?
                false : true;

            this.IsEditPersonNumberAndVersion = false;
            this._view = view;

            // With photocopies enabled, the image controls are bound to their object type and this
            // person's Id; otherwise they use the flag-only constructor. ImageControlModel2 is
            // always bound to "PhysicalPerson".
            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModel = new ImageControlViewModel("IdentityDocument", this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModel = new ImageControlViewModel(true);
            }

            this.ImageControlModel2 = new ImageControlViewModel("PhysicalPerson", this.Model.Id, this.IsReadOnly);

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelReceivershipCause = new ImageControlViewModel("PhysicalPersonReceivershipCause", this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelReceivershipCause = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelReceivershipRemovingCause = new ImageControlViewModel("PhysicalPersonReceivershipRemovingCause", this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelReceivershipRemovingCause = new ImageControlViewModel(true);
            }

            // Subscribed before the registration pre-fill, so any change notice the model raises
            // while that branch fills fields already reaches Model_PropertyChanged. The transfer
            // branch detaches the handler around its own pre-fill.
            this.Model.PropertyChanged += this.Model_PropertyChanged;

            IsShowButtons = true;

            this.IsProhibitionDuplicateInnKpp =
                this.GetDAO<RegionOptionDAO>().Get(209).ValueData == "1";

            this.SetSmsPhoneVisibility();

            //Специфический конструктор для формы регистрации на ЕПГУ
            if (executeType == ExecuteType.Registration || executeType == ExecuteType.RegistrationDuplicateData)
            {
                // Registration opens with Sex true as the default, before any statement data is
                // applied.
                this.Model.Sex = true;

                //Если редактирование, то добавляем данные по физическому лицу начинающиеся на "Physical"
                if (executeType == ExecuteType.RegistrationDuplicateData)
                {
                    // A three-item array whose first element is an EPGU statement pre-fills from
                    // the statement. Otherwise, a two- or three-item array with an Examinee at
                    // index 1 pre-fills from the examinee, with an optional statement at index 2.
                    if (properties != null
                        && properties.Length == 3
                        && properties[0] is IEPGUStatement)
                    {
                        IEPGUStatement statement = (IEPGUStatement)properties[0];
                        // One unit of work serves every lookup in the statement mapping and is
                        // disposed at the end of the block. Every statement text passes through
                        // UpRegister, which upper-cases it and keeps null as null.
                        using (var unitOfwork = new UnitOfWork())
                        {
                            if (statement.PhysicalActivityType.HasValue)
                            {
                                this.Model.ActivityType_Id = statement.PhysicalActivityType;
                            }
                            // The region is matched by name with dots removed. When no region is
                            // found, the address gets region Id 0, and Region_Id is then cleared
                            // to null below so no zero reference remains.
                            Region region = statement.PhysicalRegion != null ? new RegionDAO(unitOfwork).GetByName(statement.PhysicalRegion.Replace(".", "")) : null;
                            this.Model.Address = new Address(
                                this.UpRegister(statement.PhysicalIndex),
                                this.UpRegister(statement.PhysicalRegionDistrict),
                                this.UpRegister(statement.PhysicalCity),
                                this.UpRegister(statement.PhysicalVillage),
                                this.UpRegister(statement.PhysicalCityArea),
                                null,
                                null,
                                this.UpRegister(statement.PhysicalStreet),
                                this.UpRegister(statement.PhysicalHouseNumber),
                                this.UpRegister(statement.PhysicalBuilding),
                                this.UpRegister(statement.PhysicalApartmentNumber),
                                region != null ? region.Id : 0,
                                this.UpRegister(statement.PhysicalRegion),
                                string.Empty
                            );

                            if (region == null)
                            {
                                this.Model.Region_Id = null;
                            }

                            this.Model.BirthDate = statement.PhysicalBirthDate;
                            this.Model.Birthplace = this.UpRegister(statement.PhysicalBirthplace);

                            if (statement.PhysicalCitizenship.HasValue)
                            {
                                Country country = new CountryDAO(unitOfwork).GetByCode(statement.PhysicalCitizenship.Value);
                                // A citizenship code with no matching country falls back to
                                // country Id 643.
                                this.Model.Citizenship_Id = country != null ? country.Id : 643;
                            }


                            this.Model.CreatedInspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;

                            this.Model.Email = this.UpRegister(statement.PhysicalEmail);

                            this.Model.EmpoweredFirstname = this.UpRegister(statement.EmpoweredFirstname);
                            this.Model.EmpoweredIdentityDocumentIssued = this.UpRegister(statement.EmpoweredIdentityDocumentIssued);
                            this.Model.EmpoweredIdentityDocumentIssueDate = statement.EmpoweredIdentityDocumentIssueDate;
                            this.Model.EmpoweredIdentityDocumentNumber = this.UpRegister(statement.EmpoweredIdentityDocumentNumber);
                            if (statement.EmpoweredIdentityDocumentType.HasValue)
                            {
                                long empoweredIdentityDocumentType_Id = new IdentityDocumentTypeDAO(unitOfwork).GetByCode(statement.EmpoweredIdentityDocumentType.Value).Id;
                                // IdentityDocumentTypeCollection is assigned only in LoadData, so
                                // LoadData must already have run. The code is resolved to an Id
                                // and the matching collection item is assigned, so the model holds
                                // the same instance the list shows; GetByCode(...).Id expects the
                                // code to exist.
                                this.Model.EmpoweredIdentityDocumentType =
                                    this.IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == empoweredIdentityDocumentType_Id);
                            }

                            this.Model.EmpoweredMiddlename = this.UpRegister(statement.EmpoweredMiddlename);
                            this.Model.EmpoweredSurname = this.UpRegister(statement.EmpoweredSurname);

                            this.Model.Firstname = this.UpRegister(statement.PhysicalFirstname);
                            this.Model.IdentityDocumentIssued = this.UpRegister(statement.PhysicalIdentityDocumentIssued);
                            this.Model.IdentityDocumentIssueDate = statement.PhysicalIdentityDocumentIssueDate;
                            this.Model.IdentityDocumentNumber = this.UpRegister(statement.PhysicalIdentityDocumentNumber);
                            if (statement.PhysicalIdentityDocumentType.HasValue)
                            {
                                long identityDocumentType_Id = new IdentityDocumentTypeDAO(unitOfwork).GetByCode(statement.PhysicalIdentityDocumentType.Value).Id;
                                this.Model.IdentityDocumentType =
                                    this.IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == identityDocumentType_Id);
                            }

                            this.Model.Inn = this.UpRegister(statement.PhysicalInn);
                            this.Model.IsActive = true;
                            this.Model.Middlename = this.UpRegister(statement.PhysicalMiddlename);
                            this.Model.Ogrnip = this.UpRegister(statement.PhysicalOgrn);
                            this.Model.PhoneNumber = this.UpRegister(statement.PhysicalPhone);
                            // The person type is written straight to the model, bypassing the
                            // PhysicalPersonType_Id setter, so the activity type taken from the
                            // statement is not reset. The default at the end of this branch
                            // applies only when the type is still null.
                            this.Model.PhysicalPersonType_Id = statement.PhysicalPersonGroup;
                            this.Model.Surname = this.UpRegister(statement.PhysicalSurname);
                            this.Model.Snils = this.UpRegister(statement.PhysicalSnils);
                            // Builds a comma-separated factual address with twelve parts, in the
                            // order GetAddressByString parses: country, index, region, region
                            // district, city, city district, rural settlement, village, street,
                            // house, building, apartment. Null and empty parts leave adjacent
                            // commas, so the count stays twelve as long as no part contains a
                            // comma.
                            this.Model.FactualAdres = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}",
                                "РОССИЙСКАЯ ФЕДЕРАЦИЯ", //0-Страна
                                this.UpRegister(statement.PhysicalIndexFact), //1-Почтовый_индекс
                                this.UpRegister(statement.PhysicalRegionFact), //2-Регион
                                this.UpRegister(statement.PhysicalRegionDistrictFact), //3-Район_Региона
                                this.UpRegister(statement.PhysicalCityFact), //4-Город
                                string.Empty,          //5-Внутригородской_район
                                string.Empty,   //6-Сельское поселение
                                this.UpRegister(statement.PhysicalVillageFact), //7-Сельский населенный пункт
                                this.UpRegister(statement.PhysicalStreetFact), //8-Улица
                                this.UpRegister(statement.PhysicalHouseNumberFact), //9-Номер дома
                                this.UpRegister(statement.PhysicalBuildingFact), //10-Номер корпуса
                                this.UpRegister(statement.PhysicalApartmentNumberFact) //11-Номер квартиры    
                            );
                        }
                    }
                    else if (properties != null)
                    {
                        if (properties.Length == 2 || properties.Length == 3)
                        {
                            if (properties[1] is Examinee)
                            {
                                Examinee examinee = (Examinee)properties[1];
                                IEPGUStatement statement = null;
                                if (properties.Length == 3 && properties[2] is IEPGUStatement)
                                {
                                    statement = (IEPGUStatement)properties[2];
                                }
                                using (var unitOfwork = new UnitOfWork())
                                {
                                    this.Model.BirthDate = examinee.BirthDate;
                                    this.Model.CreatedInspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;

                                    // The examinee name fields are mapped as they stand: LastName
                                    // to Middlename, FirstName to Surname and Name to Firstname.
                                    this.Model.Middlename = this.UpRegister(examinee.LastName);
                                    this.Model.Surname = this.UpRegister(examinee.FirstName);
                                    this.Model.Firstname = this.UpRegister(examinee.Name);

                                    this.Model.PhoneNumber = this.UpRegister(examinee.PhoneNumber);
                                    this.Model.Email = this.UpRegister(examinee.Email);

                                    if (statement != null)
                                    {
                                        if (statement.PhysicalSex != null)
                                        {
                                            // Applied only when the statement carries a sex value;
                                            // otherwise the registration default stays.
                                            this.Model.Sex = (bool)statement.PhysicalSex;
                                        }

                                        if (statement.PhysicalCitizenship.HasValue)
                                        {
                                            // An unknown citizenship code leaves the Id empty, so
                                            // the Russian Federation default below applies.
                                            this.Model.Citizenship_Id = new CountryDAO(unitOfwork).GetByCode(statement.PhysicalCitizenship.Value)?.Id;
                                        }
                                    }

                                    this.Model.IsActive = true;

                                    // A registration address string is parsed by
                                    // GetAddressByString. A null string leaves the address unset.
                                    if (examinee.RegistrationAddress != null)
                                        this.Model.Address = this.GetAddressByString(examinee.RegistrationAddress);

                                    this.Model.Birthplace = this.UpRegister(examinee.BirthPlace);

                                    if (examinee.IdentityDocumentType_Id != null)
                                    {
                                        // SingleOrDefault leaves the document type null when the
                                        // examinee's type Id is not in the collection. In that
                                        // case the passport default below can apply.
                                        this.Model.IdentityDocumentType =
                                            this.IdentityDocumentTypeCollection.SourceCollection.OfType
                                                <IdentityDocumentType>()
                                                .SingleOrDefault(x => x.Id == examinee.IdentityDocumentType_Id);
                                    }

                                    this.Model.IdentityDocumentIssued = this.UpRegister(examinee.IdentityDocumentIssued);
                                    this.Model.IdentityDocumentIssueDate = examinee.IdentityDocumentIssueDate;
                                    this.Model.IdentityDocumentNumber = this.UpRegister(examinee.IdentityDocumentNumber);
                                }
                            }
                        }
                    }
                }

                // These defaults apply to both registration modes after any pre-fill: a number
                // from PersonDAO, version 1, active, and the current inspectorate as both owner
                // and creator. Save fetches a new number again for registration, so the number
                // shown when the form opens can differ from the stored one.
                this.Model.HasNoGostax = false;
                this.Model.Number = this.GetDAO<PersonDAO>().GetPersonNumber();
                this.Model.Version = 1;
                this.Model.IsActive = true;

                this.Model.Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;
                this.Model.CreatedInspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;


                // The passport default is applied only when neither the document type Id nor the
                // type object is set, so a type taken from the statement or examinee is kept.
                if (this.Model.IdentityDocumentType_Id == null && this.Model.IdentityDocumentType == null)
                {
                    this.Model.IdentityDocumentType =
                        this.IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>()
                            .SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF);
                }

                if (this.Model.Citizenship_Id == null)
                {
                    // SingleOrDefault followed by .Id requires the RussianFederation entry to be
                    // in CitizenshipCollection. A citizenship already set by the pre-fill is left
                    // alone.
                    this.Model.Citizenship_Id =
                        this.CitizenshipCollection.SourceCollection.OfType<Country>()
                            .SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation)
                            .Id;
                }

                // Assigned through the property, not the model, so the activity-type reset runs.
                // A type set earlier from the statement is kept.
                if (this.Model.PhysicalPersonType_Id == null)
                {
                    this.PhysicalPersonType_Id =
                        this.PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>()
                            .SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson)
                            .Id;
                }
            }

            //если открытие формы для переноса или создания новой версии, то запоминаем действующее состояние
            if (executeType == ExecuteType.TransferFromKUM || executeType == ExecuteType.NewVersion)
            {
                // For transfer and new version, the opened item is remembered as the previous
                // state. Save deactivates OldPerson once the new state is stored.
                this.OldPerson = item;
            }

            if (executeType == ExecuteType.NewVersion || executeType == ExecuteType.View)
            {
                // For new version and view, the previous state is replaced by the version before
                // this Number and Version, so in the new-version case this assignment overrides
                // the one above. Number and Version must both have values here.
                OldPerson = this.Client.GetBeforeVersion(this.Model.Number.Value, this.Model.Version.Value);
            }

            if (executeType == ExecuteType.NewVersion)
            {
                IsEditPersonNumberAndVersion = true;
            }

            if (executeType == ExecuteType.TransferFromKUM)
            {
                // A transferred card is taken over by the current inspectorate as both owner and
                // creator, and the navigation property is reloaded to match the new Id.
                this.Model.Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;
                this.Model.CreatedInspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;
                this.Model.Inspectorate = this.GetDAO<InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);

                // The person image control is rebuilt and emptied. Then only the first photocopy
                // stored for the source item's Id is copied in, as image number 1 under this
                // model's Id and the current inspectorate.
                ImageControlModel2 = new ImageControlViewModel("PhysicalPerson", this.Model.Id, this.IsReadOnly);
                ImageControlModel2.Images.Clear();
                var photocopy = this.GetDAO<PhotocopyDAO>().GetByObjectTypeAndId("PhysicalPerson", item.Id, null).FirstOrDefault();

                if (photocopy != null)
                {
                    Platform.Core.Data.Photocopy newPhotocopy = new Platform.Core.Data.Photocopy()
                    {
                        Image = photocopy.Image,
                        Number = 1,
                        ObjectType = "PhysicalPerson",
                        Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id,
                        Object_Id = this.Model.Id,
                        Type = photocopy.Type,
                    };
                    this.ImageControlModel2.Images.Add(newPhotocopy);
                }


                // A single EPGU statement argument overwrites the card from the statement. The
                // change handler is detached meanwhile, so its checks, dialogs and background INN
                // lookup do not run on these writes, and it is attached again afterwards.
                if (properties != null && properties.Length == 1 && properties[0] is IEPGUStatement)
                {
                    this.Model.PropertyChanged -= this.Model_PropertyChanged;

                    IEPGUStatement statement = (IEPGUStatement)properties[0];

                    using (var unitOfwork = new UnitOfWork())
                    {
                        if (statement.PhysicalActivityType.HasValue)
                        {
                            this.Model.ActivityType_Id = statement.PhysicalActivityType;
                        }

                        // The ?. keeps a null region text null for the name lookup. When no region
                        // matches, the existing address is left untouched rather than replaced.
                        Region region = new RegionDAO(unitOfwork).GetByName(statement.PhysicalRegion?.Replace(".", ""));

                        if (region != null)
                        {
                            this.Model.Address = new Address(
                                         this.UpRegister(statement.PhysicalIndex),
                                         this.UpRegister(statement.PhysicalRegionDistrict),
                                         this.UpRegister(statement.PhysicalCity),
                                         this.UpRegister(statement.PhysicalVillage),
                                         this.UpRegister(statement.PhysicalCityArea),
                                         null,
                                         null,
                                         this.UpRegister(statement.PhysicalStreet),
                                         this.UpRegister(statement.PhysicalHouseNumber),
                                         this.UpRegister(statement.PhysicalBuilding),
                                         this.UpRegister(statement.PhysicalApartmentNumber),
                                         region.Id,
                                         this.UpRegister(statement.PhysicalRegion),
                                         string.Empty
                                     );
                        }

                        this.Model.BirthDate = statement.PhysicalBirthDate;
                        this.Model.Birthplace = this.UpRegister(statement.PhysicalBirthplace);

                        if (statement.PhysicalCitizenship.HasValue)
                        {
                            this.Model.Citizenship_Id = new CountryDAO(unitOfwork).GetByCode(statement.PhysicalCitizenship.Value).Id;
                        }


                        this.Model.CreatedInspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;

                        this.Model.Email = this.UpRegister(statement.PhysicalEmail);

                        this.Model.EmpoweredFirstname = this.UpRegister(statement.EmpoweredFirstname);
                        this.Model.EmpoweredIdentityDocumentIssued = this.UpRegister(statement.EmpoweredIdentityDocumentIssued);
                        this.Model.EmpoweredIdentityDocumentIssueDate = statement.EmpoweredIdentityDocumentIssueDate;
                        this.Model.EmpoweredIdentityDocumentNumber = this.UpRegister(statement.EmpoweredIdentityDocumentNumber);
                        if (statement.EmpoweredIdentityDocumentType.HasValue)
                        {
                            // Unlike the registration branch, the document types here are the
                            // objects returned by the DAO, not items from
                            // IdentityDocumentTypeCollection.
                            this.Model.EmpoweredIdentityDocumentType =
                                new IdentityDocumentTypeDAO(unitOfwork).GetByCode(statement.EmpoweredIdentityDocumentType.Value);
                        }
                        this.Model.EmpoweredMiddlename = this.UpRegister(statement.EmpoweredMiddlename);
                        this.Model.EmpoweredSurname = this.UpRegister(statement.EmpoweredSurname);

                        this.Model.Firstname = this.UpRegister(statement.PhysicalFirstname);
                        this.Model.IdentityDocumentIssued = this.UpRegister(statement.PhysicalIdentityDocumentIssued);
                        this.Model.IdentityDocumentIssueDate = statement.PhysicalIdentityDocumentIssueDate;
                        this.Model.IdentityDocumentNumber = this.UpRegister(statement.PhysicalIdentityDocumentNumber);
                        if (statement.PhysicalIdentityDocumentType.HasValue)
                        {
                            this.Model.IdentityDocumentType =
                                new IdentityDocumentTypeDAO(unitOfwork).GetByCode(statement
                                    .PhysicalIdentityDocumentType.Value);
                        }

                        this.Model.Inn = this.UpRegister(statement.PhysicalInn);
                        this.Model.IsActive = true;
                        this.Model.Middlename = this.UpRegister(statement.PhysicalMiddlename);
                        this.Model.Ogrnip = this.UpRegister(statement.PhysicalOgrn);
                        this.Model.PhoneNumber = this.UpRegister(statement.PhysicalPhone);
                        // Written directly to the model, as in the registration branch, so the
                        // activity type set from the statement above is not reset by the property
                        // setter.
                        this.Model.PhysicalPersonType_Id = statement.PhysicalPersonGroup;
                        this.Model.Surname = this.UpRegister(statement.PhysicalSurname);
                        this.Model.Snils = this.UpRegister(statement.PhysicalSnils);
                    }

                    this.Model.PropertyChanged += this.Model_PropertyChanged;
                }
            }

            // Inspectorates are sorted by name. Assigning SelectedInspectorate through the
            // property reloads the OKATO list for the card's inspectorate. When no listed
            // inspectorate has the model's Inspectorate_Id, SingleOrDefault yields null and the
            // setter clears Inspectorate_Id.
            this.InspectorateList =
                new ListCollectionView(
                    this.GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Name).ToList());
            this.SelectedInspectorate =
                this.InspectorateList.SourceCollection.OfType<Inspectorate>()
                    .Where(x => x.Id == this.Model.Inspectorate_Id)
                    .SingleOrDefault();

            using (var unitOfWork = new UnitOfWork())
            {
                // The factual address is read by the model Id in a short-lived unit of work, for
                // every execute type.
                this.Model.FactualAdres = new PersonDAO(unitOfWork).GetFactualAddres(this.Model.Id);
            }

            //Если открытие этой формы было вызвано не из WorkOnLineEdit(=кнопка Редактировать, а из MainWindow)
            //то убираем из списка категорий, "Работа на линии"
            if (properties != null && properties.Length == 1 && properties[0] is WorkOnLinePersonTypeEnum && (WorkOnLinePersonTypeEnum)properties[0] == WorkOnLinePersonTypeEnum.PersonWorkOnLine)
            {
                this.PhysicalPersonTypeCollection = new ListCollectionView(this.GetDAO<PhysicalPersonTypeDAO>().GetOnlyIndividualBusinessmen());
                if (this.PhysicalPersonType_Id == null || this.PhysicalPersonType_Id == 1)
                    this.PhysicalPersonType_Id = 2; //2 - ИП, т.к. 1 - КФХ
            }
        }

        /// <summary>
        /// Parses a comma-separated address whose layout depends on its part count. Exactly 11
        /// parts read as country, index, region, region district, city, city district, village,
        /// street, house, building, apartment; 12 or more parts add a rural settlement at position
        /// 6, and any commas past the eleventh stay inside the apartment part. Fewer parts use the
        /// 11-part meanings and fill only the leading fields. Parts are not trimmed, and a null
        /// argument throws on Split.
        /// </summary>
        public IS.DaldeNia.Platform.Core.Data.Address GetAddressByString(string address)
        {
            string[] adresArray = new string[0];
            Platform.Core.Data.Address adres = new Platform.Core.Data.Address();

            if (address.Split(',').Count() == 11)
                adresArray = address.Split(new char[] { ',' }, 11);
            else
                adresArray = address.Split(new char[] { ',' }, 12);

            for (int a = 0; a < adresArray.Length; a++)
            {
                switch (a)
                {
                    case 0: //Страна
                        break;

                    case 1: //Индекс
                        adres.ZipCode = adresArray[a];
                        break;

                    case 2: //Регион
                        adres.RegionName = adresArray[a];
                        // RegionName keeps the raw text even when no region is found. The lookup
                        // uses _context with dots removed; if that fails and the upper-cased text
                        // contains "МОСКОВСКАЯ", region record 50 is used instead. If neither
                        // gives a region, Region_Id stays unset.
                        if (!string.IsNullOrWhiteSpace(adresArray[a]))
                        {
                            string regionName = adresArray[a].Replace(".", "");
                            var regionDao = new RegionDAO(_context);
                            var region = regionDao.GetByName(regionName);

                            if (region != null)
                            {
                                adres.Region_Id = region.Id;
                            }
                            else
                            {
                                if (adresArray[a] != null && adresArray[a].ToUpper().Contains("МОСКОВСКАЯ"))
                                {
                                    region = regionDao.Get(50);
                                }

                                if (region != null)
                                {
                                    adres.Region_Id = region.Id;
                                }
                            }
                        }
                        break;

                    case 3: //Район_Региона
                        adres.RegionDistrict = adresArray[a];
                        break;

                    case 4: //Город
                        adres.City = adresArray[a];
                        break;

                    case 5: //Внутригородской_район
                        adres.CityDistrict = adresArray[a];
                        break;

                    case 6: //Сельский населенный пункт
                        // Positions 6 to 10 shift by one between layouts. Example:
                        // "X,101000,R,,C,,,S,5,,12" has 11 parts, so street S is at 7, house 5 at
                        // 8, an empty building at 9 and apartment 12 at 10; with a rural
                        // settlement added, each of these sits one position later.
                        if (adresArray.Count() == 12)
                        {
                            adres.RuralSettlement = adresArray[a];
                        }
                        else
                        {
                            adres.Village = adresArray[a];
                        }
                        break;

                    case 7: //Сельский населенный пункт1
                        if (adresArray.Count() == 12)
                        {
                            adres.Village = adresArray[a];
                        }
                        else
                        {
                            adres.Street = adresArray[a];
                        }
                        break;

                    case 8: //Улица
                        if (adresArray.Count() == 12)
                        {
                            adres.Street = adresArray[a];
                        }
                        else
                        {
                            adres.HouseNumber = adresArray[a];
                        }
                        break;

                    case 9: //Номер дома
                        if (adresArray.Count() == 12)
                        {
                            adres.HouseNumber = adresArray[a];
                        }
                        else
                        {
                            adres.Building = adresArray[a];
                        }
                        break;

                    case 10: //Номер корпуса
                        if (adresArray.Count() == 12)
                        {
                            adres.Building = adresArray[a];
                        }
                        else
                        {
                            adres.ApartmentNumber = adresArray[a];
                        }
                        break;

                    case 11: //Номер квартиры
                        adres.ApartmentNumber = adresArray[a];
                        break;

                    default:
                        throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                }
            }

            return adres;
        }

        /// <summary>
        /// Asks the client to check the current model and shows its answer as a warning; a null
        /// answer means there is nothing to report. Model_PropertyChanged calls it on name and
        /// birth-date changes.
        /// </summary>
        protected virtual void CheckPerson()
        {
            var message = Client.CheckPerson(Model);
            if (message != null)
            {
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>Получение новой версии от физического лица</summary>
        /// <param name="item">физическое лицо</param>
        protected override PhysicalPerson GetNewVersion(PhysicalPerson item)
        {
            // A fresh copy is loaded by Id and asked for its next version, so the new version
            // starts from the stored state rather than from unsaved edits in item.
            return this.Client.GetById(item.Id).GetNewVersion() as PhysicalPerson;
        }

        protected override void LoadData()
        {
            // Lookup lists sorted for display. The constructor, the PhysicalPersonType_Id setter
            // and the citizenship sync read from them. The OKATO list starts with the current
            // inspectorate's codes and is replaced whenever SelectedInspectorate is set to a real
            // inspectorate.
            this.ActivityTypeCollection =
                new ListCollectionView(
                    this.GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            this.CitizenshipCollection =
                new ListCollectionView(
                    this.GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            this.IdentityDocumentTypeCollection =
                new ListCollectionView(this.GetDAO<IdentityDocumentTypeDAO>().GetAll());
            this.PhysicalPersonTypeCollection =
                new ListCollectionView(this.GetDAO<PhysicalPersonTypeDAO>().GetAll());
            this.OkatoCodeCollection =
                new ListCollectionView(
                    this.GetDAO<OkatoDAO>().GetByInspectorateId(Platform.DAL.Common.Current.Inspectorate_Id));
        }

        /// <summary>
        /// Изменен ИНН лица
        /// </summary>
        /// <param name="e"></param>
        public void InnValueChanged(PropertyChangedEventArgs e)
        {
            if (!flagExecuteInnChangedAsyncDelegate)
            {
                flagExecuteInnChangedAsyncDelegate = true;
            }

            // Starts ChekPersonOnInn on a thread-pool thread through the delegate's BeginInvoke
            // and shows a loading tooltip at once; the result arrives later as a tooltip or a
            // message box. Each call overwrites _innAsyncResult, so Save only looks at the latest
            // check.
            _innPropertyChangedDelegate = ChekPersonOnInn;
            _innAsyncResult = _innPropertyChangedDelegate.BeginInvoke(e, CallbackAsyncInnValueChanged, null);
            var msg = "Загрузка...";
            this._view.ShowInnToolTip(msg, e.PropertyName);
        }

        private void CallbackAsyncInnValueChanged(IAsyncResult result)
        {
            try
            {
                // EndInvoke completes the call. Any exception from the check is caught and dropped
                // here, leaving IsInnDuplicated at whatever value the check reached before
                // failing.
                _innPropertyChangedDelegate.EndInvoke(result);
                flagExecuteInnChangedAsyncDelegate = true;
            }
            catch (Exception)
            {
            }
        }

        public void ChekPersonOnInn(PropertyChangedEventArgs e)
        {
            // Resets the flag first, then queries only when the event is for Inn. One match or
            // several both set IsInnDuplicated and show a message naming each holder and
            // inspectorate. An empty result shows the nothing-found tooltip. Example: two stored
            // persons with the INN produce a two-line list and IsInnDuplicated true.
            IsInnDuplicated = false;
            string msg = "Ничего не найдено";
            var pName = GetPropertyName(x => x.Inn);
            List<PhysicalPerson> personList = null;

            if (e.PropertyName == pName)
                personList = this.GetDAO<PhysicalPersonDAO>().GetByPersonInn(this.Model.Inn);

            if (personList != null)
            {
                if (personList.Count > 0)
                {
                    if (personList.Count > 1)
                    {
                        string str = "";
                        foreach (var pers in personList)
                        {
                            // Each match adds a new line with its full name and inspectorate name.
                            str += Environment.NewLine + string.Format("{0} зарегестрирован в {1}", pers.Fullname,
                                    pers.Inspectorate.Name);
                        }
                        _view.ShowMessage(string.Format("Добавлять владельцев с одинаковым ИНН запрещено! \nНайдено несколько владельцев с таким ИНН: {0}", str), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        IsInnDuplicated = true;
                    }
                    else
                    {
                        var name = personList.FirstOrDefault().Fullname;
                        _view.ShowMessage(
                            string.Format("Добавлять владельцев с одинаковым ИНН запрещено! \nВладелец с таким ИНН уже существует: {0} зарегистрирован в {1}",
                                personList.FirstOrDefault().Fullname,
                                personList.FirstOrDefault().Inspectorate.Name),
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        IsInnDuplicated = true;
                    }
                    return;
                }
                else
                {
                    if (e.PropertyName == pName)
                    {
                        if (_view != null)
                            this._view.ShowInnToolTip(msg, e.PropertyName);
                    }
                    return;
                }
            }
            return;
        }

        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to a name part or the birth date runs the client-side person check again.
            if (e.PropertyName == this.GetPropertyName(x => x.Firstname)
                || e.PropertyName == this.GetPropertyName(x => x.Middlename)
                || e.PropertyName == this.GetPropertyName(x => x.Surname)
                || e.PropertyName == this.GetPropertyName(x => x.BirthDate))
            {
                this.CheckPerson();
            }

            // Any identity-document field change asks the view to refresh its input mask.
            if (e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentType)
                || e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentIssued)
                || e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentIssueDate)
                || e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentNumber))
            {
                if (this.Model != null)
                {
                    this._view.UpdateMaskIdentityDocument();
                }
            }

            // With the duplicate ban on and a non-blank INN, the background check runs. Otherwise
            // any INN change clears the duplicate flag, so a blank INN or a disabled ban never
            // leaves Save blocked by an earlier result.
            if (e.PropertyName == this.GetPropertyName(x => x.Inn) && this.IsProhibitionDuplicateInnKpp && !string.IsNullOrWhiteSpace(this.Model.Inn))
            {
                this.InnValueChanged(e);
            }
            else if (e.PropertyName == this.GetPropertyName(x => x.Inn))
            {
                this.IsInnDuplicated = false;
            }

            if (e.PropertyName == this.GetPropertyName(x => x.EmpoweredIdentityDocumentType)
                || e.PropertyName == this.GetPropertyName(x => x.EmpoweredIdentityDocumentIssued)
                || e.PropertyName == this.GetPropertyName(x => x.EmpoweredIdentityDocumentIssueDate)
                || e.PropertyName == this.GetPropertyName(x => x.EmpoweredIdentityDocumentNumber))
            {
                if (this.Model != null)
                {
                    this._view.UpdateMaskEmpoweredIdentityDocument();
                }
            }

            #region Зачистка владельца при ликвидации

            // Only a change to liquidated true is checked. When vehicles are still registered
            // under the person's Number, the flag is put back to false in both the model and the
            // checkbox, and the count is reported; for example, 3 registered vehicles undo the
            // tick and show 3. The reset re-enters this handler but fails the true test.
            if (e.PropertyName == this.GetPropertyName(x => x.IsLiquidated) && this.Model.IsLiquidated)
            {
                int result = GetRegistrationCarCount();
                if (result > 0)
                {
                    this.Model.IsLiquidated = false;
                    this._view.SetIsLiquidatedCheckBoxValue(false);
                    this._view.ShowMessage(
                        "У лица находятся на учете " + result +
                        " единиц транспорта. Для ликвидации лица необходимо снять с учёта весь транспорт.",
                        MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }

            #endregion

            if (e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentIssueDate)
                || e.PropertyName == this.GetPropertyName(x => x.BirthDate)
                || e.PropertyName == this.GetPropertyName(x => x.IdentityDocumentType))
            {
                // Changes to the document issue date, birth date or document type run the passport
                // expiry check. A null or empty message shows nothing.
                string message = PersonHelper.CheckPassportExpiration(this.Model);

                if (!string.IsNullOrEmpty(message))
                {
                    this._view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }

            if (e.PropertyName == this.GetPropertyName(x => x.Citizenship_Id))
            {
                // Keeps CountryCode in step with the chosen citizenship. An Id that is not in the
                // collection sets CountryCode to null.
                this.Model.CountryCode =
                    this.CitizenshipCollection.OfType<Country>().FirstOrDefault(x => x.Id == this.Model.Citizenship_Id)?.CountryCode;
            }
        }


        /// <summary>
        /// Collapses every whitespace run, including tabs and line breaks, to one space and trims
        /// both ends, so "  A   B " becomes "A B". Name is processed whenever it is non-null, and
        /// the person's name parts only when not blank; Firstname and Middlename are rewritten only
        /// when the result differs.
        /// </summary>
        private void RemoveNameDoubleSpaces()
        {
            if (this.Model.Name != null)
                this.Model.Name = System.Text.RegularExpressions.Regex.Replace(this.Model.Name, @"\s+", " ").Trim();
            if (!string.IsNullOrWhiteSpace(this.Model.Firstname))
            {
                string noDoubleSpInFirstname = System.Text.RegularExpressions.Regex.Replace(this.Model.Firstname, @"\s+", " ").Trim();
                if (this.Model.Firstname != noDoubleSpInFirstname)
                    this.Model.Firstname = noDoubleSpInFirstname;
            }
            if (!string.IsNullOrWhiteSpace(this.Model.Middlename))
            {
                string noDoubleSpInMiddlename = System.Text.RegularExpressions.Regex.Replace(this.Model.Middlename, @"\s+", " ").Trim();
                if (this.Model.Middlename != noDoubleSpInMiddlename)
                    this.Model.Middlename = noDoubleSpInMiddlename;
            }
            if (!string.IsNullOrWhiteSpace(this.Model.Surname))
                this.Model.Surname = System.Text.RegularExpressions.Regex.Replace(this.Model.Surname, @"\s+", " ").Trim();
        }

        protected override bool Save(bool exit)
        {
            // Checks run in a fixed order, and the first failure stops the save and returns false:
            // document confirmation, group lock, number and version uniqueness, pending INN check,
            // duplicate INN, Latin letters, INN and OGRNIP format, and birth-date lower bound.
            // Only ApplicationException is caught and reported; other exceptions propagate.
            if (IsValidate() && IsValidateUSMT())
            {
                try
                {
                    // When identity documents are expected, a missing type, number, issuer or
                    // issue date asks for confirmation, and only Yes continues.
                    if (this.IsNecessarilyIdentityDocumentInPhysicalPerson
                        && (this.Model.IdentityDocumentType_Id == null
                            || string.IsNullOrWhiteSpace(this.Model.IdentityDocumentNumber)
                            || string.IsNullOrWhiteSpace(this.Model.IdentityDocumentIssued)
                            || this.Model.IdentityDocumentIssueDate == null))
                    {
                        if (this._view.ShowMessage(
                                "Не заполнены поля документа, удостоверяющего личность. Продолжить?",
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Information) != MessageBoxResult.Yes)
                        {
                            return false;
                        }
                    }

                    // For modes other than registration and view, the stored record is read in a
                    // new unit of work and compared with the model. A group change is refused when
                    // the person is linked to a work-on-line record; a record not yet stored
                    // passes.
                    if (this._executeType != ExecuteType.Registration && this._executeType != ExecuteType.RegistrationDuplicateData && this._executeType != ExecuteType.View)
                    {
                        //вычисляем, была ли изменена группа лица
                        var firstPerson = new UnitOfWork().DbSet<PhysicalPerson>().FirstOrDefault(x => x.Id == Model.Id);

                        //вычисляем, связано ли лицо с записью в разделе "Работа на линии"
                        var hasPersonRelation = this.GetDAO<WorkOnLineDAO>().CheckHasPersonRelation(this.Model.Id);

                        if (firstPerson != null && firstPerson.PhysicalPersonType_Id != this.Model.PhysicalPersonType_Id
                            && hasPersonRelation)
                        {
                            this._view.ShowMessage("Данное лицо связано с записью в разделе \"Работа на линии\", смена группы лица невозможна.", MessageBoxButton.OK, MessageBoxImage.Stop);
                            return false;
                        }
                    }

                    if (this._executeType == ExecuteType.Registration || _executeType == ExecuteType.RegistrationDuplicateData)
                    {
                        // Registration takes a fresh case number at save time, replacing the one
                        // assigned when the form opened.
                        this.Model.Number = this.GetDAO<PersonDAO>().GetPersonNumber();
                    }

                    // Number and Version must both have values here. The model Id is passed along
                    // with them to the uniqueness check.
                    if (!this.GetDAO<PersonDAO>().ChechPersonNumberAndVersion(this.Model.Number.Value, this.Model.Version.Value, this.Model.Id))
                    {
                        _view.ShowMessage(
                            "Владелец с таким номером дела и версией уже существует в базе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    // A background INN lookup that has not finished blocks the save, since
                    // IsInnDuplicated is not final yet.
                    if (_innAsyncResult != null && !_innAsyncResult.IsCompleted)
                    {
                        _view.ShowMessage(
                            "Проверка ИНН ещё выполняется. Повторите сохранение позже.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    if (this.IsInnDuplicated && this.IsProhibitionDuplicateInnKpp)
                    {
                        _view.ShowMessage(
                            "Владелец с таким ИНН уже существует в базе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    // Region option 109 set to "1" rejects any ASCII Latin letter in the surname,
                    // first name or middle name; a single Latin letter anywhere is enough.
                    if (this.GetDAO<RegionOptionDAO>().Get(109).ValueData == "1")
                    {
                        Regex regex = new Regex(@"[a-zA-Z]+");

                        if (!string.IsNullOrEmpty(this.Model.Surname) && regex.IsMatch(this.Model.Surname))
                        {
                            this._view.ShowMessage("Латинские символы недопустимы в фамилии лица. Для ввода латинских символов включите соответствующую областную опцию.", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                        if (!string.IsNullOrEmpty(this.Model.Firstname) && regex.IsMatch(this.Model.Firstname))
                        {
                            this._view.ShowMessage("Латинские символы недопустимы в имени лица. Для ввода латинских символов включите соответствующую областную опцию.", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                        if (!string.IsNullOrEmpty(this.Model.Middlename) && regex.IsMatch(this.Model.Middlename))
                        {
                            this._view.ShowMessage("Латинские символы недопустимы в отчестве лица. Для ввода латинских символов включите соответствующую областную опцию.", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                    }

                    // Region option 144 set to "1" turns on the INN and OGRNIP format checks.
                    // Empty values are not checked.
                    if (this.GetDAO<RegionOptionDAO>().Get(144).ValueData == "1")
                    {
                        if (!string.IsNullOrEmpty(this.Model.Inn) && !PhysicalPerson.CheckInn(this.Model.Inn))
                        {
                            this._view.ShowMessage("Введен некорректный ИНН. Установлена опция для контроля корректности ввода ИНН.", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }

                        if (!string.IsNullOrEmpty(this.Model.Ogrnip) && !PhysicalPerson.CheckOgrn(this.Model.Ogrnip))
                        {
                            this._view.ShowMessage("Введен некорректный ОГРНИП. Установлена опция для контроля корректности ввода ОГРНИП.", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                    }

                    if (this.GetDAO<RegionOptionDAO>().Get(153).ValueData == "1")
                    {
                        // Region option 153 set to "1" rejects birth dates earlier than
                        // DateHelper.TaltatorBeginDate. A missing birth date passes.
                        if (this.Model.BirthDate != null && this.Model.BirthDate < IS.DaldeNia.Platform.Common.DateHelper.TaltatorBeginDate)
                        {
                            this._view.ShowMessage("Введена некорректная дата рождения. В опциях установлен контроль ввода корректной даты (больше чем 01.01.1900).", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }
                    }

                    // Whitespace cleanup runs after all checks and right before the write, so the
                    // checks above saw the text as typed.
                    this.RemoveNameDoubleSpaces();
                    this.SaveChanges();

                    // Once the new state is stored, the previous person record is deactivated
                    // through the client.
                    if (this.OldPerson != null)
                    {
                        this.Client.DeactivatePerson(this.OldPerson.Id, true);
                    }

                    // With exit false the form stays open after a successful save. With exit true,
                    // listeners receive the saved model.
                    if (exit)
                    {
                        this.RaiseExecutionFinishedEvent(this.Model);
                    }

                    return true;
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            return false;
        }

        protected override void SaveChanges()
        {
            // Each name and document-issuer value, for both the person and the empowered
            // representative, is offered to autocomplete. The values are scoped to the current
            // inspector only when ClientOptionManager.UseAutoCompleteInspector is on.
            this.GetDAO<AutoCompleteDAO>().AddValue(
                ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                this.Model.Firstname,
                IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Name,
                true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.Surname,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Surname,
                    true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.Middlename,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Middlename,
                    true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.IdentityDocumentIssued,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.IssuedIdentityDocument,
                    true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.EmpoweredSurname,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Surname,
                    true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.EmpoweredFirstname,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Name,
                    true);
            this.GetDAO<AutoCompleteDAO>()
                .AddValue(
                    ClientOptionManager.UseAutoCompleteInspector ? Platform.DAL.Common.Current.Inspector_Id : (long?)null,
                    this.Model.EmpoweredMiddlename,
                    IS.DaldeNia.Core.Data.Consts.AutoCompleteTypeConsts.Middlename,
                    true);

            //обновление номера дела непосредственно перед обновлением
            if (this._executeType == ExecuteType.Registration || _executeType == ExecuteType.RegistrationDuplicateData)
            {
                // Registration saves through SaveWithNumber. Other modes stamp LastDateEdit with
                // local time and use the base save.
                this.GetDAO<PersonDAO>().SaveWithNumber(this.Model);
            }
            else
            {
                this.Model.LastDateEdit = DateTime.Now;
                base.SaveChanges();
            }

            // The image controls receive the model Id only after the record is written, so any Id
            // assigned by the save reaches all four before their images are stored.
            this.ImageControlModel.CurrentObjectId = this.Model.Id;
            this.ImageControlModel.SaveImages();

            this.ImageControlModel2.CurrentObjectId = this.Model.Id;
            this.ImageControlModel2.SaveImages();

            this.ImageControlModelReceivershipCause.CurrentObjectId = this.Model.Id;
            this.ImageControlModelReceivershipCause.SaveImages();

            this.ImageControlModelReceivershipRemovingCause.CurrentObjectId = this.Model.Id;
            this.ImageControlModelReceivershipRemovingCause.SaveImages();
        }

        public int GetRegistrationCarCount()
        {
            // Counts the vehicles returned for the person's Number with the false flag, using a
            // new unit of work. The cast throws when Number is null.
            return new CarViewDAO(new UnitOfWork()).Get((long)this.Model.Number, false).Count;
        }

        /// <summary>
        /// Upper-cases with the current culture and passes null through unchanged. Used on every
        /// text copied in from statements and examinees.
        /// </summary>
        private string UpRegister(string lowRegisterString)
        {
            if (lowRegisterString == null)
            {
                return null;
            }
            else
            {
                return lowRegisterString.ToUpper();
            }
        }
    }
}
