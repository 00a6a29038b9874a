/*
 * Edit view model for one percent discount type that loads the choice lists the editor binds to:
 * all operation types sorted by name, and all payment groups except the one with Id 1.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Linq;
using System.Windows.Data;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class PercentDiscountTypeEditViewModel : AbstractEditViewModel<PercentDiscountType, PercentDiscountTypeDAO, IEditView>
    {
        public PercentDiscountTypeEditViewModel(ExecuteType executeType, PercentDiscountType item, IEditView view)
            : base(executeType, item, view)
        { }

        protected override void LoadData()
        {
            OperationTypeCollection = new ListCollectionView(GetDAO<OperationTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Payment groups keep the DAO's order, because only the operation types are sorted
            // here.
            PaymentGroupCollection = new ListCollectionView(GetDAO<PaymentGroupDAO>().GetAll().Where(x => x.Id != 1).ToList());
        }

        public ListCollectionView OperationTypeCollection { get; private set; }
        public ListCollectionView PaymentGroupCollection { get; private set; }
    }
}
