/*
 * Provides a data-view form for ActionType records. All list behaviour comes from
 * AbstractDataWinForm, and the class adds only the explicit IDataView EditForm property, which
 * supplies the form used to edit a single record.
 */
using System.Windows.Forms;
using IS.DaldeNia.UI.NSI.WinForms;


namespace IS.DaldeNia.UI.NSI
{
    public class FakeActionTypeDataWinForm : IS.DaldeNia.UI.Common.WinForms.AbstractDataWinForm<IS.DaldeNia.Platform.Core.Data.ActionType>, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Platform.Core.Data.ActionType>, IS.DaldeNia.UI.Common.ViewModels.IView

    {
        public FakeActionTypeDataWinForm()
        {
            
        }

        #region IDataView<ActionType> Members

        /// <summary>
        /// Формка для редактирования записей справочника ActionType
        /// </summary>
        IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Platform.Core.Data.ActionType> IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Platform.Core.Data.ActionType>.EditForm
        {
            get
            {
                // Each read of EditForm builds a new ActionTypeEditWinForm, so every caller gets
                // its own form instance and nothing is cached on this view.
                return new ActionTypeEditWinForm();
            }
        }

        #endregion
    }
}
