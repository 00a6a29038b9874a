/*
 * Prepares the edit form for one status entry of a mark-add request. In create mode it stamps the
 * current inspector and the time, loads the status types, and takes the parent request id from
 * `properties`.
 */
using System;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.BLL.NSI.Param;

using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.Common;

using IS.DaldeNia.UI.NSI.Views;

using IS.DaldeNia.BLL.Certificate;

using System.Linq.Expressions;
using IS.DaldeNia.BLL.Certificate.ValidateLogic;
using System.Windows.Data;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AddMarkRequestStatusEditViewModel : AbstractEditViewModel<AddMarkRequestStatus, AddMarkRequestStatusDAO, IAddMarkRequestStatusEditView>
    {
        #region Конструктор

        public AddMarkRequestStatusEditViewModel(ExecuteType executeType, AddMarkRequestStatus item, IAddMarkRequestStatusEditView view, object[] properties) : base(executeType, item, view)
            {
            if (executeType == ExecuteType.Create)
                {
                Model.Inspector_Id = Current.Inspector_Id;
                Model.AddDate = DateTime.Now;
                // The status type list is loaded only in create mode; in other modes the property
                // stays null.
                AddMarkRequestStatusTypeCollection = new RangeListCollectionView(GetDAO<AddMarkRequestStatusTypeDAO>().GetAll());

                // Exactly one extra argument is taken as the parent request id; the cast requires
                // a boxed `long` or null and throws otherwise.
                if(properties.Length == 1)
                {
                Model.AddMarkRequest_Id= (long?)properties[0];
                }
                }
                
            }

        #endregion

        #region Реализация интерфейса
        /// <summary>
        /// Список типов статуса запроса
        /// </summary>
        public ListCollectionView AddMarkRequestStatusTypeCollection { get; private set; }
        #endregion

    }
}
