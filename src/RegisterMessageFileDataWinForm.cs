/*
 * Shows the FileExchangeMessage registry in a grid and opens MessageFileExchangeEditWinForm for
 * editing. The CreateDataViewModel override builds a RegisterMessageFileDataViewModel and wires it
 * to the grid, the bar manager and the view-model binding source.
 */
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    public partial class RegisterMessageFileDataWinForm : FakeRegisterMessageFileDataWinForm,
        IS.DaldeNia.UI.Common.ViewModels.IDataView<FileExchangeMessage>,
        IS.DaldeNia.UI.Common.ViewModels.IView
    {
        public RegisterMessageFileDataWinForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The grid, the bar manager and viewModelBindingSource all get this one model instance, so
        /// they share its state. The same instance is returned to the base form.
        /// </summary>
        protected override UI.Common.ViewModels.IAbstractDataViewModel<FileExchangeMessage> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var model = new RegisterMessageFileDataViewModel(executeType, this);
            gcData.ViewModel = model;
            bmData.ViewModel = model;

            viewModelBindingSource.DataSource = model;

            return model;
        }

        /// <summary>
        /// Each read of this property creates a new edit form, so callers should not expect to get
        /// the same form twice.
        /// </summary>
        public IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<FileExchangeMessage> EditForm
        {
            get { return new WinForms.MessageFileExchangeEditWinForm(); }
        }
    }


    public class FakeRegisterMessageFileDataWinForm :
        IS.DaldeNia.UI.Common.WinForms.AbstractDataWinForm<IS.DaldeNia.Core.Data.FileExchangeMessage>
    { public FakeRegisterMessageFileDataWinForm() { } }
}
