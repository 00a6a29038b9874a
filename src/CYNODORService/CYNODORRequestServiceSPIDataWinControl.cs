/*
 * User control that shows CYNODORResolutionSPI records in a grid bound to that type, with a
 * toolbar bar manager above it. Setting ViewModel passes the same view model to both the bar
 * manager and the grid, so the toolbar and the grid always act on one view model. EditForm
 * supplies the form used to edit a record.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    public partial class CYNODORRequestServiceSPIDataWinControl : FakeCYNODORRequestServiceSPIDataWinControl, IDataView<CYNODORResolutionSPI>
    {
        private CYNODORRequestServiceSPIDataViewModel _viewModel;

        public CYNODORRequestServiceSPIDataWinControl()
        {
            InitializeComponent();
        }

        public CYNODORRequestServiceSPIDataViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // A null assignment is ignored, so the previous view model stays attached to the
                // bar manager and the grid.
                if (value == null)
                    return;
                _viewModel = value;
                bmData.ViewModel = value;
                gcData.ViewModel = value;
            }
        }

        public IExecutableForm<CYNODORResolutionSPI> EditForm
        {
            // Each get builds a new edit form, so callers never share one instance.
            get { return new CYNODORRequestServiceSPIEditWinForm(); }
        }

    }
}
