/*
 * Shows the QRCode records in a grid. CreateDataViewModel builds a QRCodeDataViewModel from the
 * execute type, this form and the passed properties, and hands that one instance to the grid, the
 * toolbar manager and the base class. EditForm returns null, so no card form is supplied.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Журнал QR-кодов инспекции (только просмотр)
    /// </summary>
    public partial class QRCodeDataWinForm : AbstractDataWinForm<QRCode>, IDataView<QRCode>
    {
        public QRCodeDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточки у журнала нет
        /// </summary>
        public IExecutableForm<QRCode> EditForm
        {
            get { return null; }
        }

        protected override IAbstractDataViewModel<QRCode> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new QRCodeDataViewModel(executeType, this, properties);
            // The grid and the toolbar manager get the same instance that is returned below.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
