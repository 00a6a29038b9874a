/*
 * Non-generic subclass of AbstractDataWinForm closed over CYNODORRequestService; it adds no
 * members of its own, so every behaviour comes from the base form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    public class FakeRegisterCYNODORRequestServiceDataWinForm: AbstractDataWinForm<CYNODORRequestService>
    {
    }
}
