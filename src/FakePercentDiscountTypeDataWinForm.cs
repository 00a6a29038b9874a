/*
 * Provides a data-view form for PercentDiscountType records. All list behaviour comes from
 * AbstractDataWinForm, and the class adds only the explicit IDataView EditForm property, which
 * supplies the form used to edit one record.
 */
using System.Windows.Forms;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    public class FakePercentDiscountTypeDataWinForm : IS.DaldeNia.UI.Common.WinForms.AbstractDataWinForm<IS.DaldeNia.Core.Data.PercentDiscountType>, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.PercentDiscountType>, IS.DaldeNia.UI.Common.ViewModels.IView
    {
        public FakePercentDiscountTypeDataWinForm()
        {
            
        }

        #region IDataView<PercentDiscountType> Members

        /// <summary>
        /// Формка для редактирования записей справочника PercentDiscountType
        /// </summary>
        IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.PercentDiscountType> IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.PercentDiscountType>.EditForm
        {
            get
            {
                // Each read of EditForm constructs a new PercentDiscountTypeEditWinForm, so
                // callers get a separate form instance every time and this view keeps no reference
                // to it.
                return new PercentDiscountTypeEditWinForm();
            }
        }

        #endregion
    }
}
