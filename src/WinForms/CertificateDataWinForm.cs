/*
 * Grid of Certificate records with a toolbar: CreateDataViewModel binds both to one view model,
 * and EditForm hands out a new CertificateEditWinForm on each access.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Сертификаты завода-изготовителя
    /// </summary>
    public partial class CertificateDataWinForm : AbstractDataWinForm<Certificate>, IDataView<Certificate>
    {
        public CertificateDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка записи (новая при каждом обращении)
        /// </summary>
        public IExecutableForm<Certificate> EditForm
        {
            get { return new CertificateEditWinForm(); }
        }

        protected override IAbstractDataViewModel<Certificate> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // A first property that is an OriginFactory becomes the view model's factory; an empty
            // array or another type gives null, and the whole array is still passed on.
            var viewModel = new ViewModels.CertificateDataViewModel(this, properties.Length > 0 ? properties[0] as OriginFactory : null, executeType, properties);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
