/*
 * Edit view model for an inspectorate. On construction it loads three KBK lists by group number
 * into collection views for the editor to bind to.
 */
using WindowsForms = System.Windows.Forms;

using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI
{
    public class InspectorateEditViewModel : AbstractEditViewModel<Inspectorate, InspectorateDAO, IEditView>
    {
        public InspectorateEditViewModel(ExecuteType executeType, Inspectorate item, IS.DaldeNia.UI.Common.ViewModels.IEditView view) : base(executeType, item, view)
        {
            // Group 1 fills KBKDataCollection, group 3 the state fee list and group 2 the fee
            // list. Each query is independent.
            KBKDataCollection = new RangeListCollectionView(GetDAO<KbkDAO>().GetAllByGroup(1));
            KBKStateFeeDataCollection = new RangeListCollectionView(GetDAO<KbkDAO>().GetAllByGroup(3));
            KBKFeeDataCollection = new RangeListCollectionView(GetDAO<KbkDAO>().GetAllByGroup(2));
        }

        public RangeListCollectionView KBKDataCollection { get; set; }
        public RangeListCollectionView KBKStateFeeDataCollection { get; set; }
        public RangeListCollectionView KBKFeeDataCollection { get; set; }
    }
}
