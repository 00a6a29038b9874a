/*
 * Shows the USMT edit card for a restriction on registration actions with a machine. The
 * constructor lays out an empty two-column field table above an image strip and the save and
 * cancel buttons. CreateEditViewModel then builds the view model, points the binding source at its
 * Model and adds one labelled, bound row per record property. The brand field and the engine-model
 * double-click go through the view model rather than the record, and a read-only view model
 * disables the whole table.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.NSI.WinControls;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// Карточка сведений для реестра УСМТ об ограничении регистрационных действий с машиной
    /// </summary>
    public class USMTCarRestrictionAboutRegistrationEditWinForm : FakeUSMTCarRestrictionAboutRegistrationEditWinForm, IUSMTCarOperationEditView
    {
        /// <summary>
        /// Every field editor binds to the record through this source, which gets the view model's
        /// Model as its DataSource in CreateEditViewModel before any row is added.
        /// </summary>
        private readonly BindingSource modelBindingSource = new BindingSource();
        private readonly TableLayoutPanel fieldsPanel;
        private readonly ImageControl imageControl = new ImageControl();
        private readonly EditFormButtonsControl editFormButtonsControl = new EditFormButtonsControl();

        /// <summary>
        /// Список моделей двигателей для выбора
        /// </summary>
        public IExecutableDataForm<EngineModel> SelectEngineModel
        {
            // Each read creates a new engine-model list form, so no instance is reused between
            // selections.
            get
            {
                return new EngineModelDataWinForm();
            }
        }

        /// <summary>
        /// The table is added to the form before the bottom controls. WinForms docks the last-added
        /// controls first, so the buttons sit lowest, the image strip sits above them and the table
        /// fills the rest. Field rows come later, in CreateEditViewModel.
        /// </summary>
        public USMTCarRestrictionAboutRegistrationEditWinForm()
        {
            Text = "Ограничение регистрационных действий (УСМТ)";
            Width = 640;
            Height = 720;
            fieldsPanel = USMTCardLayout.CreatePanel(this);
            USMTCardLayout.AddBottom(this, imageControl, editFormButtonsControl);
        }

        /// <summary>
        /// Rows appear in the two-column table in the order they are added, label then editor, so
        /// the order of the calls below is the on-screen order from top to bottom.
        /// </summary>
        protected override IAbstractEditViewModel<USMTCarRestrictionAboutRegistration> CreateEditViewModel(ExecuteType executeType, USMTCarRestrictionAboutRegistration item, object[] properties)
        {
            var viewModel = new USMTCarRestrictionAboutRegistrationEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            USMTCardLayout.AddText(fieldsPanel, "Орган, подавший сведения", modelBindingSource, "ClaimAgency");
            USMTCardLayout.AddText(fieldsPanel, "Сотрудник", modelBindingSource, "ClaimAgencyOperator");
            USMTCardLayout.AddText(fieldsPanel, "Код региона органа", modelBindingSource, "ClaimAgencyRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата", modelBindingSource, "CreateDate");
            // The brand editor has no binding: it starts from viewModel.Mark, and each text change
            // copies its Value back to the view model rather than to the record.
            var markEdit = USMTCardLayout.Add(fieldsPanel, "Марка", new MarkControl());
            markEdit.Value = viewModel.Mark;
            markEdit.TextChanged += (sender, e) => viewModel.Mark = markEdit.Value;
            USMTCardLayout.AddText(fieldsPanel, "Наименование машины", modelBindingSource, "VehicleType");
            // The drop-down lists the view model's car-name dictionary and shows each entry's
            // Name; SourceCollection must be an IList or this cast throws.
            USMTCardLayout.AddLookUp(fieldsPanel, "Тип машины (справочник УСМТ)", modelBindingSource, "USMTDictionaryCarName", (System.Collections.IList)viewModel.CarNameCollection.SourceCollection);
            USMTCardLayout.AddText(fieldsPanel, "Цвет", modelBindingSource, "VehicleColor");
            USMTCardLayout.AddText(fieldsPanel, "Год выпуска", modelBindingSource, "VehicleProductionYear");
            USMTCardLayout.AddText(fieldsPanel, "Заводской номер", modelBindingSource, "WorkNumber");
            var engineModelEdit = USMTCardLayout.AddText(fieldsPanel, "Модель двигателя", modelBindingSource, "VehicleEngineModel");
            // Double-clicking the engine-model text box asks the view model to pick a model, while
            // the box itself stays bound to VehicleEngineModel.
            engineModelEdit.DoubleClick += (sender, e) => viewModel.SelectEngineModel();
            USMTCardLayout.AddText(fieldsPanel, "Номер двигателя", modelBindingSource, "VehicleEngineNumber");
            USMTCardLayout.AddText(fieldsPanel, "Номер коробки передач", modelBindingSource, "VehicleGearboxNumber");
            USMTCardLayout.AddText(fieldsPanel, "VIN", modelBindingSource, "VehicleVin");
            USMTCardLayout.AddText(fieldsPanel, "Номер основного ведущего моста", modelBindingSource, "VehicleFrontAxleNumber");
            USMTCardLayout.AddText(fieldsPanel, "Номер второго ведущего моста", modelBindingSource, "VehicleRearAxleNumber");
            USMTCardLayout.AddText(fieldsPanel, "Код региона знака", modelBindingSource, "StatePlateRegionCode");
            USMTCardLayout.AddText(fieldsPanel, "ПСМ: код", modelBindingSource, "PassportStateSymbol");
            USMTCardLayout.AddText(fieldsPanel, "ПСМ: серия", modelBindingSource, "PassportSeries");
            USMTCardLayout.AddText(fieldsPanel, "ПСМ: номер", modelBindingSource, "PassportNumber");
            USMTCardLayout.AddText(fieldsPanel, "ПСМ: кем выдан", modelBindingSource, "PassportAgency");
            USMTCardLayout.AddDate(fieldsPanel, "ПСМ: дата выдачи", modelBindingSource, "PassportDate");
            USMTCardLayout.AddText(fieldsPanel, "Свидетельство: серия", modelBindingSource, "CertificateSeries");
            USMTCardLayout.AddText(fieldsPanel, "Свидетельство: номер", modelBindingSource, "CertificateNumber");
            USMTCardLayout.AddText(fieldsPanel, "Свидетельство: кем выдано", modelBindingSource, "CertificateAgency");
            USMTCardLayout.AddDate(fieldsPanel, "Свидетельство: дата выдачи", modelBindingSource, "CertificateDate");
            // Disabling the table disables every field editor in it, while the image strip and
            // buttons, which sit on the form outside the table, keep their own state.
            fieldsPanel.Enabled = !viewModel.IsReadOnly;
            imageControl.ViewModel = viewModel.ImageControlModel;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
