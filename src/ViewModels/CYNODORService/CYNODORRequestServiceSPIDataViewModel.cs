/*
 * Shows a read-only grid over CYNODORResolutionSPI records that the caller hands in, rather than
 * records loaded through the DAO. The toolbar has a single Show command, which opens the selected
 * record in the edit form in show mode.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
    using System.Collections.Generic;
    using System.Linq;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;

    public class CYNODORRequestServiceSPIDataViewModel : AbstractDataViewModel<CYNODORResolutionSPI, CYNODORResolutionSPIDAO, IDataView<CYNODORResolutionSPI>>
    {
        public CYNODORRequestServiceSPIDataViewModel(IDataView<CYNODORResolutionSPI> view, DataFormExecuteType executeType, ICollection<CYNODORResolutionSPI> CYNODORResolutionSPIs)
            : base(view)
        {
            this._executeType = executeType;
            // ToList copies the items once, so later changes to the caller's collection do not
            // appear here; a null collection makes ToList throw.
            this.DataCollection = new RangeListCollectionView(CYNODORResolutionSPIs.ToList());
            // Builds the toolbar explicitly once the items are in place.
            this.CreateToolBar();
        }

        protected override void CreateToolBar()
        {
            this.Bars.Clear();
            var model = new IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel();
            this.Bars.Add(model);
            model.Commands.Add(this.ShowCommand);
            base.ChangeToolbarVisibility();
            base.OnToolbarCreated();
        }

        protected override void Show()
        {
            // Show does nothing when no row is selected.
            if (this.SelectedItem == null)
            {
                return;
            }

            this._view.EditForm.Execute(ExecuteType.Show, this.SelectedItem);
        }
    }
}
