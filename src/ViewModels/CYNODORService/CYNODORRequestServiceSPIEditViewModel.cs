/*
 * Edit view model for a single CYNODORResolutionSPI record that adds no behaviour of its own: the
 * constructor passes the execute type, item and view to AbstractEditViewModel and does not read
 * the properties array. CynodorSpiList starts as an empty list, and nothing in this class fills
 * it.
 */
using System.Collections.Generic;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.SMEV;
using System.Data.SqlClient;
using System.Windows;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
    public class CYNODORRequestServiceSPIEditViewModel : AbstractEditViewModel<CYNODORResolutionSPI, CYNODORResolutionSPIDAO, IEditView>
    {
        #region ПОЛЯ И СВОЙСТВА

        public List<CYNODORResolutionSPI> CynodorSpiList = new List<CYNODORResolutionSPI>();

        #endregion ПОЛЯ И СВОЙСТВА

        #region КОНСТРУКТОРЫ

        public CYNODORRequestServiceSPIEditViewModel(ExecuteType executeType, CYNODORResolutionSPI item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
        }

        #endregion КОНСТРУКТОРЫ
    }
}
