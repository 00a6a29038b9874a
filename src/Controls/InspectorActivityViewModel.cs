/*
 * Shows InspectorActivityView rows in a data view whose toolbar holds only the refresh command.
 * When Current.IsMain is true, every row is loaded; otherwise only rows for
 * Current.Inspectorate_Id are loaded.
 */
using System.Windows;
using System.Windows.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.DAL.Exceptions;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using DataContractHelper = IS.DaldeNia.Platform.DAL.ServicePoint.Proxy.DataContractHelper;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public class InspectorActivityViewModel : AbstractDataViewModel<InspectorActivityView, InspectorActivityViewDAO, IInspectorActivityView>
    {
        public InspectorActivityViewModel(DataFormExecuteType executeType, IInspectorActivityView view)
            : base(executeType, view)
        {
        }

        protected override void CreateToolBar()
        {
            // Clears existing bars first, so repeated calls leave a single bar.
            Bars.Clear();
            BarModel bar = new BarModel();
            Bars.Add(bar);
            bar.Commands.Add(RefreshCommand);
        }

        protected override void RefreshCollection(InspectorActivityView item)
        {
            // Reloads the whole collection; item is passed on to CollectionHelper.Refresh.
            CollectionHelper.Refresh(DataCollection,  Current.IsMain ? Client.GetAll() :  Client.Get(Current.Inspectorate_Id), item);
        }
    }
}
