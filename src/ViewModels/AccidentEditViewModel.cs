/*
 * Backs the accident edit form. It exposes lookup lists, wraps the model's car mark and
 * registration plate, and fills related fields from the registries. Changing the model's GRZ, PSM
 * or SVR triggers a car registry lookup. If a car with an owner is found and the user agrees, the
 * remaining car and owner fields are copied in, and IsSearching keeps those writes from starting
 * another lookup. The Select methods open registry forms and copy the chosen person or certificate
 * into owner, driver or violator fields. Save stores the model first and then the images under its
 * Id.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using IS.DaldeNia.BLL.Certificate;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.ViewModels.QueryParams;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.Platform.Common;
using System.Text.RegularExpressions;
using IS.DaldeNia.UI.NSI;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// Модель предсталения для создания/редактирования ДТП.
    /// </summary>
    public class AccidentEditViewModel : AbstractEditViewModel<Accident, AccidentDAO, IEditView>
    {
        /// <summary>
        /// Сообщение о том, что ничего не найдено
        /// </summary>
        string NothingNotFound = "Ничего не найдено";

        /// <summary>
        /// Флаг для предотвращения рекурсивных вызовов
        /// при событиях ChangedProperties
        /// </summary>
        bool IsSearching;
        /// <summary>
        /// The standard plate format is four digits, a space, two capital letters from А to Я, a
        /// space and two or three digits, e.g. "1234 АБ 56" or "1234 АБ 567".
        /// </summary>
        Regex r = new Regex(@"^(\d{4} [А-Я]{2} \d{2}\d?)$");
        /// <summary>
        /// Тип ДТП
        /// </summary>
        public System.Collections.Generic.List<AccidentType> AccidentTypes { get; set; }

        /// <summary>
        /// Тип последствия ДТП
        /// </summary>
        public System.Collections.Generic.List<AccidentHarmHealthType> HarmHealthTypes { get; set; }

        /// <summary>
        /// Марка.
        /// </summary>
        public Mark Mark
        {
            // The model stores only the mark name, so the getter builds a new Mark with just Name
            // set; an empty name yields null.
            get
            {
                if (!string.IsNullOrEmpty(Model.CarMark))
                {
                    return new Mark
                    {
                        Name = Model.CarMark
                    };
                }
                return null;
            }
            // The chosen mark is reloaded by Id so that both its name and its car name can be
            // copied into the model; null clears both fields.
            set
            {
                if (value != null)
                {
                    Mark item = GetDAO<MarkDAO>().GetById(value.Id);
                    Model.CarMark = item.Name;
                    Model.CarName = item.CarNameName;
                }
                else
                {
                    Model.CarMark = null;
                    Model.CarName = null;
                }
                // The notification is raised in both branches so the bound selector refreshes.
                OnPropertyChanged(() => Mark);
            }
        }

        /// <summary>
        /// Флаг нестандартного гос. знака.
        /// </summary>
        private bool? _isNotStandardGrz;
        /// <summary>
        /// Флаг нестандартного гос. знака.
        /// </summary>
        public bool IsNotStandardGrz
        {
            // A flag that was never set reads as false.
            get
            {
                if (!_isNotStandardGrz.HasValue)
                    return false;

                return (_isNotStandardGrz.Value);
            }
            // Setting the flag also switches the form's plate input mask, which requires the view
            // to be an AccidentEditWinForm.
            set
            {
                _isNotStandardGrz = value;
                if (value)
                {
                    (_view as AccidentEditWinForm).DeleteGrzMask();
                }
                else
                {
                    (_view as AccidentEditWinForm).AddGrzMask();
                }
                OnPropertyChanged(() => IsNotStandardGrz);
            }
        }

        /// <summary>
        /// ГРЗ.
        /// </summary>
        public string GRZ
        {
            get
            {
                return Model.GRZ;
            }
            // Each non-null value is tested against the standard pattern. For example, "AB123"
            // sets IsNotStandardGrz to true and removes the mask, while null leaves the flag as it
            // was.
            set
            {
                if (value != null)
                {
                    r.IsMatch(value);
                    IsNotStandardGrz = !r.IsMatch(value);
                }
                // Writing Model.GRZ is what triggers the registry lookup in Model_PropertyChanged,
                // unless a lookup is already running.
                Model.GRZ = value;
                OnPropertyChanged(() => GRZ);
            }
        }

        /// <summary>
        /// Модель пользовательского элемента управления изображениями.
        /// </summary>
        public ImageControlViewModel ImageControlModel
        {
            get;
            set;
        }

        /// <summary>
        /// Конструктор страницы
        /// </summary>
        /// <param name="execType">Тип вызова представления</param>
        /// <param name="item">Модель</param>
        /// <param name="view">Представление</param>
        public AccidentEditViewModel(ExecuteType execType, Accident item, IEditView view)
            : base(execType, item, view)
        {
            // The types are sorted by Id so the first one can serve as the default for new
            // records.
            AccidentTypes = GetDAO<AccidentTypeDAO>().GetAll().OrderBy(x => x.Id).ToList();
            HarmHealthTypes = GetDAO<AccidentHarmHealthTypeDAO>().GetAll();

            // With photocopies enabled, images are tied to the entity type name and the model Id.
            // Otherwise the control is built with the boolean constructor.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModel = new ImageControlViewModel(typeof(Accident).Name, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModel = new ImageControlViewModel(true);
            }

            // A new record gets the current inspectorate, the current time, the first accident
            // type and a number one above the stored maximum (e.g. max 41 gives 42).
            if (execType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.Date = System.DateTime.Now;
                Model.AccidentType = AccidentTypes != null && AccidentTypes.Count > 0 ? AccidentTypes[0] : null;
                Model.Number = GetDAO<AccidentDAO>().GetMaxNumber() + 1;
            }

            // For existing records the flag is derived from the stored plate, so the matching mask
            // is applied when the form opens.
            if ((execType == ExecuteType.Edit || execType == ExecuteType.View))
            {
                if (!string.IsNullOrEmpty(Model.GRZ))
                {
                    IsNotStandardGrz = !r.IsMatch(Model.GRZ);
                }
            }

            // The handler is attached last so that the defaults assigned above do not trigger
            // registry lookups.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Обработчик изменения свойств модели.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each branch handles one key field and runs only when no other lookup is in progress.
            // Fields written inside a branch therefore don't start a nested lookup.
            if (e.PropertyName == AbstractViewModel.GetPropertyName<Accident>(x => x.GRZ) && !IsSearching)
            {
                IsSearching = true;
                CarView currentCar = GetDAO<CarViewDAO>().GetByGRZ(Model.GRZ);
                if (currentCar != null)
                {
                    // The message suffix reflects the car's status: archived gives " в архиве.",
                    // registered gives " на учете.", and an unknown status gives just ".".
                    var inArchive = currentCar.IsArchive.HasValue ? (currentCar.IsArchive.Value ? " в архиве." : " на учете.") : ".";
                    // The offer is made only for cars with an owner; fields are overwritten only
                    // when the user answers Yes.
                    if (currentCar.Person_Id.HasValue && _view.ShowMessage(string.Format("По указанному ГРЗ найдена машина{0}Заполнить данные о владельце и остальные данные о машине?", inArchive), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        Model.PSM = currentCar.CurrentPsm;
                        // The issued certificate is used first, falling back to the discarded one
                        // when the issued number is empty.
                        Model.SVR = !string.IsNullOrEmpty(currentCar.IssuedSvr) ? currentCar.IssuedSvr : currentCar.DiscardSvr;
                        Model.CheckupDate = currentCar.CheckupDate;
                        Model.CarMark = currentCar.Mark;
                        Model.CarName = currentCar.CarName;
                        FillOwnerByCar(currentCar);
                        // Mark is raised because its getter reads CarMark, which was just
                        // replaced.
                        OnPropertyChanged(() => Mark);
                    }
                }
                else
                {
                    (_view as AccidentEditWinForm).SetTooltip(NothingNotFound, 1);
                }
                // Cleared at the end of every branch, so later edits trigger lookups again.
                IsSearching = false;
            }
            else if (e.PropertyName == AbstractViewModel.GetPropertyName<Accident>(x => x.PSM) && !IsSearching)
            {
                IsSearching = true;
                CarView currentCar = GetDAO<CarViewDAO>().GetByPsm(Model.PSM);
                if (currentCar != null)
                {
                    var inArchive = currentCar.IsArchive.HasValue ? (currentCar.IsArchive.Value ? " в архиве." : " на учете.") : ".";
                    if (currentCar.Person_Id.HasValue && _view.ShowMessage(string.Format("По указанному ПСМ найдена машина{0}Заполнить данные о владельце и остальные данные о машине?", inArchive), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // The plate is assigned through the GRZ property rather than the model, so
                        // the standard check updates the flag and mask.
                        GRZ = currentCar.IssuedGrz;
                        Model.SVR = !string.IsNullOrEmpty(currentCar.IssuedSvr) ? currentCar.IssuedSvr : currentCar.DiscardSvr;
                        Model.CheckupDate = currentCar.CheckupDate;
                        Model.CarMark = currentCar.Mark;
                        Model.CarName = currentCar.CarName;
                        FillOwnerByCar(currentCar);
                        OnPropertyChanged(() => Mark);
                        // IsNotStandardGrz is raised again because the plate assignment may have
                        // changed it.
                        OnPropertyChanged(() => IsNotStandardGrz);
                    }
                }
                else
                {
                    (_view as AccidentEditWinForm).SetTooltip(NothingNotFound, 2);
                }
                IsSearching = false;
            }
            else if (e.PropertyName == AbstractViewModel.GetPropertyName<Accident>(x => x.SVR) && !IsSearching)
            {
                IsSearching = true;
                CarView currentCar = GetDAO<CarViewDAO>().GetBySvr(Model.SVR);
                if (currentCar != null)
                {
                    var inArchive = currentCar.IsArchive.HasValue ? (currentCar.IsArchive.Value ? " в архиве." : " на учете.") : ".";
                    if (currentCar.Person_Id.HasValue && _view.ShowMessage(string.Format("По указанному СВР найдена машина{0}Заполнить данные о владельце и остальные данные о машине?", inArchive), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // As in the PSM branch, the plate goes through the property so the mask
                        // follows the found plate.
                        GRZ = currentCar.IssuedGrz;
                        Model.PSM = currentCar.CurrentPsm;
                        Model.CheckupDate = currentCar.CheckupDate;
                        Model.CarMark = currentCar.Mark;
                        Model.CarName = currentCar.CarName;
                        FillOwnerByCar(currentCar);
                        OnPropertyChanged(() => Mark);
                        OnPropertyChanged(() => IsNotStandardGrz);
                    }
                }
                else
                {
                    (_view as AccidentEditWinForm).SetTooltip(NothingNotFound, 3);
                }
                IsSearching = false;
            }
        }

        /// <summary>
        /// Заполняет данные о владельце по информации, полученной из автомобиля.
        /// </summary>
        /// <param name="car">Автомобиль</param>
        void FillOwnerByCar(CarView car)
        {
            // Callers check Person_Id.HasValue before calling; if the person is not found, the
            // owner fields stay unchanged.
            PersonView personView = GetDAO<PersonViewDAO>().GetById(car.Person_Id.Value, 0);
            if (personView != null)
            {
                Model.OwnerName = personView.Name;
                Model.OwnerAddress = personView.Address;
                OnPropertyChanged(() => Model.OwnerName);
                OnPropertyChanged(() => Model.OwnerAddress);
            }
        }

        /// <summary>
        /// Метод вызова функции выбора личности из реестра
        /// </summary>
        /// <returns>Выбранная личность или null</returns>
        private PersonView SelectPerson()
        {
            PersonView person = null;
            // The callback runs when the user picks or creates a person. It re-reads that person
            // by Id, and the result is read right after Execute returns; null means nothing was
            // chosen.
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.SelectWithCreate, new AfterExecuteAction<PersonView>((PersonView item) =>
            {
                person = GetDAO<PersonViewDAO>().GetById(item.Id);
            }), null);
            return person;
        }

        /// <summary>
        /// Метод вызова функции выбора личности для владельца транспортного средства из реестра
        /// </summary>
        public void SelectCarOwner()
        {
            PersonView person = SelectPerson();
            if (person != null)
            {
                Model.OwnerName = person.Name;
                Model.OwnerAddress = person.Address;
            }
        }

        /// <summary>
        /// Метод вызова функции выбора личности для водителя транспортного средства из реестра
        /// </summary>
        public void SelectCarDriver()
        {
            // The chosen person becomes both driver and violator, and their latest certificate
            // fills both sets of document fields.
            PersonView person = SelectPerson();
            if (person != null)
            {
                Model.DriverName = person.Name;
                Model.ViolatorName = person.Name;
                // A person without Number leaves the document fields untouched. With a Number but
                // no certificate, both sets are cleared.
                if (person.Number.HasValue)
                {
                    var driverCertificate = GetDAO<CertificateWithPersonInfoViewDAO>().GetLastCertificateForPerson(person.Number.Value);
                    if (driverCertificate != null)
                    {
                        Model.DriverCategory = driverCertificate.Categories;
                        Model.DriverDocument = driverCertificate.SerieNumber;
                        Model.DriverUtmIssueDate = driverCertificate.IssueDate;

                        Model.ViolatorCategory = driverCertificate.Categories;
                        Model.ViolatorDocument = driverCertificate.SerieNumber;
                        Model.ViolatorUtmIssueDate = driverCertificate.IssueDate;
                    }
                    else
                    {
                        Model.DriverCategory = null;
                        Model.DriverDocument = null;
                        Model.DriverUtmIssueDate = null;

                        Model.ViolatorCategory = null;
                        Model.ViolatorDocument = null;
                        Model.ViolatorUtmIssueDate = null;
                    }
                }
            }
        }

        /// <summary>
        /// Метод вызова функции выбора личности для нарушителя из реестра
        /// </summary>
        public void SelectViolator()
        {
            // Only the violator fields change; the driver data stays as it was.
            PersonView person = SelectPerson();
            if (person != null)
            {
                Model.ViolatorName = person.Name;
                // A missing certificate clears the violator's category, document and issue date,
                // so they don't keep another person's values.
                if (person.Number.HasValue)
                {
                    var certificate = GetDAO<CertificateWithPersonInfoViewDAO>().GetLastCertificateForPerson(person.Number.Value);
                    if (certificate != null)
                    {
                        Model.ViolatorCategory = certificate.Categories;
                        Model.ViolatorDocument = certificate.SerieNumber;
                        Model.ViolatorUtmIssueDate = certificate.IssueDate;
                    }
                    else
                    {
                        Model.ViolatorCategory = null;
                        Model.ViolatorDocument = null;
                        Model.ViolatorUtmIssueDate = null;
                    }
                }
            }   
        }

        /// <summary>
        /// Метод вызова функции выбора удостоверения водителя из реестра
        /// </summary>
        public void SelectDriverDocument()
        {
            // The driver name comes from the certificate itself, and the violator fields are not
            // touched, unlike SelectCarDriver.
            CertificateWithPersonInfoView certificate = null;
            new CertificateSelectionRegisterWinForm().Execute(DataFormExecuteType.Select, new AfterExecuteAction<CertificateWithPersonInfoView>((CertificateWithPersonInfoView item) =>
            {
                certificate = item;
            }), null);
            if (certificate != null)
            {
                Model.DriverName = certificate.PersonName;
                Model.DriverDocument = certificate.SerieNumber;
                Model.DriverCategory = certificate.Categories;
                Model.DriverUtmIssueDate = certificate.IssueDate;
            }
        }

        /// <summary>
        /// Метод вызова функции выбора удостоверения нарушителя из реестра
        /// </summary>
        public void SelectViolatorDocument()
        {
            // The violator name is taken from the chosen certificate. If the form is closed
            // without a choice, the model is left unchanged.
            CertificateWithPersonInfoView certificate = null;
            new CertificateSelectionRegisterWinForm().Execute(DataFormExecuteType.Select, new AfterExecuteAction<CertificateWithPersonInfoView>((CertificateWithPersonInfoView item) =>
            {
                certificate = item;
            }), null);
            if (certificate != null)
            {
                Model.ViolatorName = certificate.PersonName;
                Model.ViolatorDocument = certificate.SerieNumber;
                Model.ViolatorCategory = certificate.Categories;
                Model.ViolatorUtmIssueDate = certificate.IssueDate;
            }
        }

        /// <summary>
        /// Сохранение модели ДТП
        /// </summary>
        /// <param name="exit">Признак закрытия после успешного сохранения</param>
        protected override bool Save(bool exit)
        {
            // SaveChanges must run first so that Model.Id is set before images are saved under it.
            if (IsValidate())
            {
                try
                {
                    SaveChanges();
                    ImageControlModel.CurrentObjectId = Model.Id;
                    ImageControlModel.SaveImages();
                    if (exit)
                    {
                        // The finished event is raised only when closing is requested; otherwise
                        // the form stays open after a successful save.
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (System.ApplicationException ex)
                {
                    // Only ApplicationException is caught and shown as a warning, after which the
                    // method returns false. Other exceptions propagate to the caller.
                    _view.ShowMessage("Невозможно сохранить запись: " + Platform.Common.ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            return false;
        }
    }
}
