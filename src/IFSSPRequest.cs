/*
 * View listing CYNODORReplyCar rows. It supplies a data form for checking request item owners and
 * an edit form for request items. It reports the ids of the selected rows and the selected file
 * items for files and for decisions. It also has hooks to scroll the request item grid to its top,
 * rebuild the request toolbar and show file error text.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI
{
    public interface IFSSPRequest : IDataView<CYNODORReplyCar>
    {
        IExecutableDataForm<CYNODORRequestItem> CheckOwnerDataForm { get; }

        IExecutableForm<CYNODORRequestItem> RequestItemEditForm { get; }

        List<long> SelectedRowsIds();

        List<GetFileItem> SelectedFile { get; }
        List<GetFileItem> SelectedFileDecisions { get; }

        void ScrollToTopOfGridRequestItem();

        void ReFillRequestToolbar();

        void SetFileErrorText(string text);
    }
}
