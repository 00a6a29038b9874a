/*
 * Hosts a grid of mark requests, colouring rows by status id and supplying edit forms to a view
 * model.
 */
namespace IS.DaldeNia.UI.NSI.WinControls
{
    public partial class AddMarkRequestWinControl : FakeAddMarkWinControl, Views.IAddMarkRequestControl, Common.ViewModels.IEditView, Common.ViewModels.IView, Common.ViewModels.IDataView<Core.Data.Domain.NSI.CarReferences.AddMarkRequestView>
    {
        public AddMarkRequestWinControl()
        {
            // Must run before the ViewModel setter, which assigns the view model to the grid and
            // bar manager created here.
            InitializeComponent();
        }
    }
}
