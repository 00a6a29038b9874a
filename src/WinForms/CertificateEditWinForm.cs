/*
 * Edit card for a Certificate record. When the base form asks for a view model, it builds a
 * CertificateEditViewModel and points the layout's read-only mode, the button panel and the model
 * binding source at that view model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка сертификата завода-изготовителя
    /// </summary>
    public partial class CertificateEditWinForm : AbstractEditWinForm<Certificate>
    {
        public CertificateEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<Certificate> CreateEditViewModel(ExecuteType executeType, Certificate item, object[] properties)
        {
            // properties[0] must be an OriginFactory: the cast throws on any other type, and an
            // empty array throws on the index.
            var viewModel = new CertificateEditViewModel(executeType, item, (OriginFactory)properties[0], this);
            // The view model's bool becomes a DevExpress DefaultBoolean, so a read-only view model
            // locks every layout item.
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = viewModel;
            // Fields bind to viewModel.Model, so edits go to the view model's copy.
            modelBindingSource.DataSource = viewModel.Model;

            return viewModel;
        }
    }
}
