/*
 * Edit view model for a reply car record. On reload it fetches the record together with its reply
 * item, then copies owner details from the linked request item onto the model.
 */
using System;
using System.Linq.Expressions;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODOR
{
    public class CYNODORReplyCarEditViewModel : AbstractEditViewModel<CYNODORReplyCar, CYNODORReplyCarDAO, IEditView>
    {
        public CYNODORReplyCarEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, CYNODORReplyCar item, IEditView view)
            : base(executeType, item, view)
        {
        }

        protected override void ReloadAndFill(CYNODORReplyCar item)
        {
            System.Diagnostics.Trace.Assert(item != null, "На сервере не найдена запрошенная запись.");
            // Model must be replaced before the lookup below, because that lookup follows
            // Model.CYNODORReplyItem.CYNODORRequestItem.
            Model = this.Client.GetByIdWithReplyItem(item.Id);

            var requestItem = GetDAO<CYNODORRequestItemDAO>().GetById(Model.CYNODORReplyItem.CYNODORRequestItem.Id);
            // The address, owner name and INN shown in the form come from the request item, not
            // from the reply.
            Model.Address = requestItem.Address;
            Model.OwnerName = requestItem.Name;
            Model.INN = requestItem.INN;
        }

    }
}
