/*
 * Two edit view models for registry records: one records a restriction on a car's registration,
 * the other an exclusion from the registry. When creating a record, each fills it with the current
 * inspectorate, inspector, region code and time. The first can also prefill vehicle, passport and
 * certificate data from a single CarConstraintRegister passed in properties, while the second
 * takes a numeric type that picks its image category. Both require at least one image before
 * saving. Save runs local checks, then IsValidate, then SaveChanges, then stores images against
 * the saved id, and finally creates an information message through USMTInformationMessageDAO, all
 * under a wait cursor.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.DAL.NSI;
using System.Windows.Input;
using System.Windows;
using System.Windows.Data;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// Edits a USMTCarRestrictionAboutRegistration and lets the user pick a vehicle mark, a car
    /// type from the dictionary and an engine model.
    /// </summary>
    public class USMTCarRestrictionAboutRegistrationEditViewModel : AbstractEditViewModel<USMTCarRestrictionAboutRegistration, USMTCarRestrictionAboutRegistrationDAO, IUSMTCarOperationEditView>
    {
        public USMTCarRestrictionAboutRegistrationEditViewModel(ExecuteType executeType, USMTCarRestrictionAboutRegistration item, IUSMTCarOperationEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // The agency fields are filled only for new records, so existing records keep their
            // stored values.
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.Inspector_Id = Current.Inspector_Id;
                // Inspectorate names over 255 characters fall back to the short print name, and
                // inspector names over 50 characters fall back to initials; a 60-character full
                // name, for example, is stored as InitialsName.
                Model.ClaimAgency = Current.Inspectorate.Name.Length > 255 ? Current.Inspectorate.ShortPrintName : Current.Inspectorate.Name;
                Model.ClaimAgencyOperator = Current.Inspector.FullName.Length > 50 ? Current.Inspector.InitialsName : Current.Inspector.FullName;
                Model.ClaimAgencyRegionCode = USMTHelper.GetRegionCode(Current.RegionCode);
                Model.CreateDate = DateTime.Now;
            }

            // The control is built with Model.Id as it stands now; Save later reassigns
            // CurrentObjectId after SaveChanges, so images attach to the saved record.
            ImageControlModel = new ImageControlViewModel("USMTCarRestrictionAboutRegistration", Model.Id, IsReadOnly);
            // The car-name dictionary is loaded once, sorted by name, and serves both the prefill
            // match below and the lookup in the Mark setter.
            CarNameCollection = new ListCollectionView(GetDAO<USMTDictionaryCarNameDAO>().GetAll().OrderBy(x => x.Name).ToList());

            // Prefill applies for any execute type, but only when exactly one
            // CarConstraintRegister is supplied; any other properties leave the model untouched.
            if (properties != null && properties.Length == 1 && properties[0] is CarConstraintRegister)
            {
                var carConstraintRegister = properties[0] as CarConstraintRegister;
                Model.VehicleModel = carConstraintRegister.Mark;
                Model.VehicleType = carConstraintRegister.CarName;
                Model.VehicleColor = carConstraintRegister.Color;
                Model.VehicleProductionYear = carConstraintRegister.IssueYear;
                Model.WorkNumber = carConstraintRegister.WorkNumber;
                Model.VehicleEngineNumber = carConstraintRegister.EngineNumber;
                Model.VehicleGearboxNumber = carConstraintRegister.TransmissionNumber;
                Model.VehicleVin = carConstraintRegister.VIN;
                Model.VehicleFrontAxleNumber = carConstraintRegister.MainAxleNumber;
                Model.VehicleRearAxleNumber = carConstraintRegister.OtherAxleNumber;

                // A five-character series is split: characters 0–1 become the state symbol and
                // characters 3–4 the series, so the middle character is dropped, e.g. "12 AB"
                // gives symbol "12" and series "AB". Any other value, including null or blank, is
                // copied whole into PassportSeries and leaves the state symbol unset.
                if(!string.IsNullOrWhiteSpace(carConstraintRegister.PsmSerie) && carConstraintRegister.PsmSerie.Length == 5)
                {
                    Model.PassportSeries = carConstraintRegister.PsmSerie.Substring(3,2);
                    Model.PassportStateSymbol = carConstraintRegister.PsmSerie.Substring(0,2);
                }
                else
                {
                    Model.PassportSeries = carConstraintRegister.PsmSerie;
                }
                
                // Nullable numbers become their string form or null, never an empty string.
                Model.PassportNumber = carConstraintRegister.PsmNumber.HasValue ? carConstraintRegister.PsmNumber.ToString() : null;
                Model.PassportAgency = carConstraintRegister.PsmIssued;
                Model.PassportDate = carConstraintRegister.PsmIssueDate;

                Model.CertificateSeries = carConstraintRegister.SvrSerie;
                Model.CertificateNumber = carConstraintRegister.SvrNumber.HasValue ? carConstraintRegister.SvrNumber.ToString() : null;
                Model.CertificateDate = carConstraintRegister.SvrIssueDate;
                Model.CertificateAgency = carConstraintRegister.SvrIssued;

                // The car name is matched against the dictionary case-insensitively by comparing
                // upper-invariant forms. With duplicates the first in name order wins, and no
                // match leaves USMTDictionaryCarName as it was.
                if (!string.IsNullOrWhiteSpace(carConstraintRegister.CarName))
                {
                    var dictionaryCarName = CarNameCollection
                        .SourceCollection
                        .Cast<USMTDictionaryCarName>().Where(x => x.Name.ToUpperInvariant() == carConstraintRegister.CarName.ToUpperInvariant()).FirstOrDefault();

                    if (dictionaryCarName != null)
                    {
                        Model.USMTDictionaryCarName = dictionaryCarName;
                    }
                }
            }
        }

        public ImageControlViewModel ImageControlModel { get; set; }

        public ListCollectionView CarNameCollection { get; private set; }

        /// <summary>
        /// Each read creates a new RelayCommand bound to SelectEngineModel.
        /// </summary>
        public ICommand SelectEngineModelCommand
        {
            get { return new RelayCommand(SelectEngineModel);}
        }

        /// <summary>
        /// Exposes the free-text vehicle model as a Mark for a selector control.
        /// </summary>
        public Mark Mark
        {
            get
            {
                // The getter returns a fresh Mark that carries only the name and no Id, so each
                // read yields a new instance.
                if (Model != null && Model.VehicleModel != null)
                {
                    return new Mark { Name = Model.VehicleModel };
                }
                return null;
            }
            set
            {
                // The setter reloads the mark from MarkDAO by its Id to reach the linked CarName.
                if (value != null)
                {
                        var newMark = GetDAO<MarkDAO>().GetById(value.Id);
                        Model.VehicleModel = newMark.Name;
                        // Only a mark with a linked car name overwrites VehicleType and the
                        // dictionary link. If no dictionary entry matches, the link is cleared,
                        // not kept. A mark without a car name leaves both with their earlier
                        // values.
                        if (newMark.CarName != null)
                        {
                            Model.VehicleType = newMark.CarName.Name;
                            var dictionaryCarName = CarNameCollection
                                .SourceCollection
                                .Cast<USMTDictionaryCarName>()
                                .Where(x => x.Name.ToUpperInvariant() == newMark.CarName.Name.ToUpperInvariant()).FirstOrDefault();
                            if (dictionaryCarName != null)
                            {
                                Model.USMTDictionaryCarName = dictionaryCarName;
                            }
                            else
                            {
                               Model.USMTDictionaryCarName = null;
                            }
                        }
                }
                else
                {
                    // Clearing the mark empties the model and type text, but leaves
                    // USMTDictionaryCarName as it was.
                    Model.VehicleModel = null;
                    Model.VehicleType = null;
                }
                // Raised on every set, so bound controls re-read Mark from the updated model.
                OnPropertyChanged(() => Mark);
            }
        }

        /// <summary>
        /// Each check returns early with a message at the first failure; the finally block restores
        /// the cursor on every path, including those returns.
        /// </summary>
        protected override bool Save(bool exit)
        {
            try
            {
                MdiManager.SetWaitCursor();
                if (ImageControlModel.Images.Count == 0)
                {
                    _view.ShowMessage("Загрузите документ!", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                // Only a single non-blank character goes through GetRegionCode; codes of two or
                // more characters are kept as entered.
                if (!string.IsNullOrWhiteSpace(Model.StatePlateRegionCode) && Model.StatePlateRegionCode.Length < 2)
                {
                    Model.StatePlateRegionCode = USMTHelper.GetRegionCode(Model.StatePlateRegionCode);
                }

                // Copies the dictionary name into the text field, so the stored record carries the
                // chosen type name.
                if (Model.USMTDictionaryCarName != null)
                {
                    Model.VehicleTypeDictionary = Model.USMTDictionaryCarName.Name;
                }

                // Accepted years run from 1930 through the current calendar year inclusive; 1929
                // or next year, for example, is rejected.
                if (Model.VehicleProductionYear < 1930 || Model.VehicleProductionYear > DateTime.Now.Year)
                {
                    _view.ShowMessage("Год выпуска машины не может быть меньше 1930-го года или больше текущего.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                if (IsValidate())
                {
                    try
                    {
                        SaveChanges();

                        // Images and the information message follow SaveChanges. An exception from
                        // any of these steps is caught below and shown with its full message, and
                        // the finished event is then not raised.
                        ImageControlModel.CurrentObjectId = Model.Id;
                        ImageControlModel.SaveImages();

                        new USMTInformationMessageDAO(_context).CreateCarRestrictionAboutRegistration(Model);

                        // With exit set, RaiseExecutionFinishedEvent hands the saved model back to
                        // the caller.
                        if (exit)
                        {
                            RaiseExecutionFinishedEvent(Model);
                        }
                    }
                    catch (Exception ex)
                    {
                        _view.ShowMessage("Невозможно сохранить запись: " + Platform.Common.ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                return false;
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

        public IExecutableDataForm<EngineModel> SelectEngine { get; set; }

        /// <summary>
        /// Opens the view's engine-model selector in View mode; the callback copies the chosen
        /// item's Name into VehicleEngineModel.
        /// </summary>
        public void SelectEngineModel()
        {
            _view.SelectEngineModel.Execute(DataFormExecuteType.View, (item) =>
                                                                       {
                                                                           Model.VehicleEngineModel = item.Name;
                                                                       }
                );
        }
    }

    /// <summary>
    /// Edits a USMTExcludeDateFromTheRegistry, whose Type decides the image category and which
    /// extra fields are required.
    /// </summary>
    public class USMTExcludeDateFromTheRegistryEditViewModel : AbstractEditViewModel<USMTExcludeDateFromTheRegistry, USMTExcludeDateFromTheRegistryDAO, IUSMTExcludeDateFromTheRegistryEditView>
    {
        public USMTExcludeDateFromTheRegistryEditViewModel(ExecuteType executeType, USMTExcludeDateFromTheRegistry item, IUSMTExcludeDateFromTheRegistryEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.Inspector_Id = Current.Inspector_Id;
                Model.ClaimAgency = Current.Inspectorate.Name.Length > 255 ? Current.Inspectorate.ShortPrintName : Current.Inspectorate.Name;
                Model.ClaimAgencyOperator = Current.Inspector.FullName.Length > 50 ? Current.Inspector.InitialsName : Current.Inspector.FullName; 
                Model.ClaimAgencyRegionCode = USMTHelper.GetRegionCode(Current.RegionCode);
                Model.CreateDate = DateTime.Now;
                // Type is taken from properties only for new records and only when exactly one int
                // is supplied; existing records keep their stored Type.
                if (properties != null && properties.Length == 1 && properties[0] is int)
                {
                    Model.Type = (int)properties[0];
                }
            }
            // Types 1, 2 and 3 each pick their own image category key, and type 2 also shows the
            // blank number fields. Any other type gets an ImageControlViewModel built with true.
            if (Model.Type == 1)
            {
                ImageControlModel = new ImageControlViewModel("USMTExcludeCarRestrictionAboutRegistration", Model.Id, IsReadOnly);
            }
            else if (Model.Type == 2)
            {
                ImageControlModel = new ImageControlViewModel("USMTExcludeWrittenOrStealingSpecialDocument", Model.Id, IsReadOnly);
                _view.VisibleBlankNumber();
            }
            else if (Model.Type == 3)
            {
                ImageControlModel = new ImageControlViewModel("USMTExcludeUnavailableDocument", Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModel = new ImageControlViewModel(true);
            }
        }

        public ImageControlViewModel ImageControlModel { get; set; }

        protected override bool Save(bool exit)
        {
            try
            {
                MdiManager.SetWaitCursor();
                if (ImageControlModel.Images.Count == 0)
                {
                    _view.ShowMessage("Загрузите документ!", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                // For type 2 both blank numbers must be non-blank. The start number is checked
                // first, so a record missing both reports only the start.
                if (Model.Type == 2)
                {
                    if (string.IsNullOrWhiteSpace(Model.BlankNumberStart))
                    {
                        _view.ShowMessage("Загрузите начальный номер!", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(Model.BlankNumberEnd))
                    {
                        _view.ShowMessage("Загрузите конечный номер!", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }
                }

                if (IsValidate())
                {
                    try
                    {
                        // Follows the same order as the other editor: the record first, then
                        // images under the saved id, then the information message via
                        // CreateExcludeDateFromTheRegistry.
                        SaveChanges();

                        ImageControlModel.CurrentObjectId = Model.Id;
                        ImageControlModel.SaveImages();

                        new USMTInformationMessageDAO(_context).CreateExcludeDateFromTheRegistry(Model);
                        if (exit)
                        {
                            RaiseExecutionFinishedEvent(Model);
                        }
                    }
                    catch (Exception ex)
                    {
                        _view.ShowMessage("Невозможно сохранить запись: " + Platform.Common.ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                return false;
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }
    }
}
