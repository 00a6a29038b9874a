/*
 * Edits one factory record, with its certificates and marks shown in grids below.
 * CreateEditViewModel builds the view model, binds the field editors to its Model, gives its
 * certificate view model to the certificates grid and toolbar, and keeps it in _factoryViewModel
 * for the save button. The certificates panel is enabled only while the view model's AddFactory is
 * true, and this is rechecked on every property change.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка завода-изготовителя с его сертификатами
    /// </summary>
    public partial class OriginFactoryEditWinForm : AbstractEditWinForm<OriginFactory>, IOriginFactoryEditView
    {
        /// <summary>
        /// Set in CreateEditViewModel; btnSaveFactory_Click depends on it being set before the
        /// button is clicked.
        /// </summary>
        private OriginFactoryEditViewModel _factoryViewModel;

        public OriginFactoryEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка сертификата (новая при каждом обращении)
        /// </summary>
        public IExecutableForm<Certificate> EditForm
        {
            get { return new CertificateEditWinForm(); }
        }

        protected override IAbstractEditViewModel<OriginFactory> CreateEditViewModel(ExecuteType executeType, OriginFactory item, object[] properties)
        {
            // The first extra property is passed on only if it is a Certificate; an empty array or
            // another type gives null.
            var viewModel = new OriginFactoryEditViewModel(executeType, item, properties.Length > 0 ? properties[0] as Certificate : null, this);
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            gcCertificates.ViewModel = viewModel.certificateDataViewModel;
            bmCertificates.ViewModel = viewModel.certificateDataViewModel;
            gcMarks.DataCollection = viewModel.MarkCollection;
            _factoryViewModel = viewModel;
            pnlCertificates.Enabled = viewModel.AddFactory;
            // Every property change re-reads AddFactory, whichever property raised it.
            viewModel.PropertyChanged += (sender, e) => pnlCertificates.Enabled = viewModel.AddFactory;
            return viewModel;
        }

        private void btnSaveFactory_Click(object sender, System.EventArgs e)
        {
            _factoryViewModel.SaveFactoryCommand.Execute(null);
        }
    }
}
