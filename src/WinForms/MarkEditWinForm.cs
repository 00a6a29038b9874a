/*
 * Edit card for a mark, with child lists of engines, origin factories and certificates.
 * CreateEditViewModel builds a MarkEditViewModel and stores it in _markViewModel. It then binds
 * lookups, image, grids and bar managers to that view model and its child view models. The click
 * handlers and SetAddedMark read the stored instance, so they depend on that method having run
 * first. The child panels are enabled or disabled from AddedMark, which is checked again on each
 * PropertyChanged.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using System;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка марки: данные, двигатели, заводы-изготовители и их сертификаты
    /// </summary>
    public partial class MarkEditWinForm : AbstractEditWinForm<Mark>, IMarkEditView
    {
        /// <summary>
        /// Car name handed in by the marks list. It stays null with the parameterless constructor
        /// and is used only when CreateEditViewModel receives no properties.
        /// </summary>
        private readonly CarName _checkedCarName;
        /// <summary>
        /// Stays null until CreateEditViewModel assigns it.
        /// </summary>
        private MarkEditViewModel _markViewModel;

        public MarkEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка, новая марка которой получает наименование машины, отмеченное в дереве списка марок
        /// </summary>
        public MarkEditWinForm(CarName checkedCarName)
            : this()
        {
            _checkedCarName = checkedCarName;
        }

        /// <summary>
        /// This getter and the two below always throw. Child rows are picked from other reference
        /// lists, as each message says, and are not edited here.
        /// </summary>
        IExecutableForm<MarkEngineModel> IDataView<MarkEngineModel>.EditForm
        {
            get { throw new NotImplementedException("Двигатель марки выбирается из справочника моделей двигателей"); }
        }

        IExecutableForm<MarkOriginFactory> IDataView<MarkOriginFactory>.EditForm
        {
            get { throw new NotImplementedException("Завод марки выбирается из справочника заводов-изготовителей"); }
        }

        IExecutableForm<MarkOriginFactoryCertificate> IDataView<MarkOriginFactoryCertificate>.EditForm
        {
            get { throw new NotImplementedException("Сертификат марки выбирается из сертификатов завода"); }
        }

        /// <summary>
        /// Справочник заводов-изготовителей
        /// </summary>
        public IExecutableDataForm<OriginFactory> OriginFactoryDataForm
        {
            // This getter and the ones below build a new form on each access, so each opening gets
            // its own instance.
            get { return new OriginFactoryDataWinForm(); }
        }

        /// <summary>
        /// Карточка завода-изготовителя
        /// </summary>
        public IExecutableForm<OriginFactory> OriginFactoryEditForm
        {
            get { return new OriginFactoryEditWinForm(); }
        }

        /// <summary>
        /// Сертификаты завода
        /// </summary>
        public IExecutableDataForm<Certificate> CertificateDataForm
        {
            get { return new CertificateDataWinForm(); }
        }

        /// <summary>
        /// Карточка сертификата
        /// </summary>
        public IExecutableForm<Certificate> CertificateEditForm
        {
            get { return new CertificateEditWinForm(); }
        }

        /// <summary>
        /// Справочник моделей двигателей
        /// </summary>
        public IExecutableDataForm<EngineModel> EngineModelDataForm
        {
            get { return new EngineModelDataWinForm(); }
        }

        /// <summary>
        /// Карточка модели двигателя
        /// </summary>
        public IExecutableForm<EngineModel> EngineModelEditForm
        {
            get { return new EngineModelEditWinForm(); }
        }

        /// <summary>
        /// Карточка другой марки (повтор наименования)
        /// </summary>
        public IExecutableForm<Mark> MarkEditForm
        {
            // Built without a checked car name, so a mark opened from here gets no car name from
            // the tree.
            get { return new MarkEditWinForm(); }
        }

        protected override IAbstractEditViewModel<Mark> CreateEditViewModel(ExecuteType executeType, Mark item, object[] properties)
        {
            // A null or empty properties array is replaced by one holding only _checkedCarName.
            // For example, opening from the tree with car name X gives new object[] { X }.
            // Properties that are passed explicitly take priority, and _checkedCarName is then
            // ignored.
            var viewModel = new MarkEditViewModel(executeType, item, this, properties == null || properties.Length == 0 ? new object[] { _checkedCarName } : properties);
            _markViewModel = viewModel;
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Forces this one layout item read-only even when the rest of the layout is editable.
            SetLayoutItemReadOnlyValue(layoutControlItem1, true);
            editFormButtonsControl1.ViewModel = viewModel;
            lueMoverType.Properties.DataSource = viewModel.MoverTypeCollection.SourceCollection;
            lueCategory.Properties.DataSource = viewModel.CategoryCollection.SourceCollection;
            // Unlike the two lookups above, this binds to the collection itself rather than to its
            // SourceCollection.
            lueEngineType.Properties.DataSource = viewModel.EngineTypeCollection;
            imageControl.ViewModel = viewModel.ImageControlViewModel;
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            gcEngines.ViewModel = viewModel.ChildMarkEngineModelDataViewModel;
            bmEngines.ViewModel = viewModel.ChildMarkEngineModelDataViewModel;
            gcFactories.ViewModel = viewModel.ChildOriginFactoryMarkDataViewModel;
            bmFactories.ViewModel = viewModel.ChildOriginFactoryMarkDataViewModel;
            // The certificates grid has no view model of its own. Its rows and bars come from the
            // factories child view model.
            gcCertificates.DataCollection = viewModel.ChildOriginFactoryMarkDataViewModel.CertificateCollection;
            bmCertificates.BarsCollection = viewModel.ChildOriginFactoryMarkDataViewModel.BarsCertificate;
            // The set-default buttons are hidden in read-only mode.
            btnEnginesDefault.Visible = !viewModel.IsReadOnly;
            btnFactoriesDefault.Visible = !viewModel.IsReadOnly;
            // Runs once now for the initial state, then after every property change, whichever
            // property changed. This lets the panels follow AddedMark once the mark is saved.
            SetAddedMark();
            viewModel.PropertyChanged += (sender, e) => SetAddedMark();
            return viewModel;
        }

        /// <summary>
        /// Двигатели, заводы и сертификаты добавляются только к сохранённой марке
        /// </summary>
        private void SetAddedMark()
        {
            // While AddedMark is false, all three child panels stay disabled.
            pnlEngines.Enabled = _markViewModel.AddedMark;
            pnlFactories.Enabled = _markViewModel.AddedMark;
            pnlCertificates.Enabled = _markViewModel.AddedMark;
        }

        private void btnSaveMark_Click(object sender, EventArgs e)
        {
            // Executes the view model's save command with a null parameter.
            _markViewModel.SaveMarkCommand.Execute(null);
        }

        private void btnEnginesDefault_Click(object sender, EventArgs e)
        {
            // With no engine row selected, the click does nothing.
            if (_markViewModel.ChildMarkEngineModelDataViewModel.SelectedItem != null)
            {
                _markViewModel.ChildMarkEngineModelDataViewModel.SetDefault();
            }
        }

        private void btnFactoriesDefault_Click(object sender, EventArgs e)
        {
            if (_markViewModel.ChildOriginFactoryMarkDataViewModel.SelectedItem != null)
            {
                // As with engines, nothing happens unless a factory row is selected.
                _markViewModel.ChildOriginFactoryMarkDataViewModel.SetDefault(true);
            }
        }
    }
}
