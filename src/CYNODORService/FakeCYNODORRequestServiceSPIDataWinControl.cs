/*
 * Non-generic base for the SPI data control, fixing AbstractDataWinControl's element type to
 * CYNODORResolutionSPI.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    public class FakeCYNODORRequestServiceSPIDataWinControl : AbstractDataWinControl<CYNODORResolutionSPI>
    {
    }
}
