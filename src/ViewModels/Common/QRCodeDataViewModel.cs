/*
 * Lists the QR code records for the current inspectorate, with only a Refresh command and no
 * double-click action. Each refresh reloads the list through the DAO's Get for
 * Current.Inspectorate_Id.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels.Common
{
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;

    public class QRCodeDataViewModel : AbstractDataViewModel<QRCode, QRCodeDAO, IDataView<QRCode>>
    {
        public QRCodeDataViewModel(DataFormExecuteType executeType, IDataView<QRCode> view, params object[] properties) : base(executeType, view)
        {

        }
        protected override void CreateToolBar()
        {
            this.Bars.Clear();
            var model = new IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel();
            this.Bars.Add(model);
            model.Commands.Add(this.RefreshCommand);
            this.ChangeToolbarVisibility();
            this.OnToolbarCreated();
        }

        protected override void RefreshCollection(QRCode item)
        {
            // Unlike the exam client lists, no initialized flag guards this refresh, so it runs
            // whenever the base class calls it.
            CollectionHelper.Refresh(this.DataCollection, this.Client.Get(Current.Inspectorate_Id), item);
        }

        /// <summary>
        /// Double-clicking a row has no effect.
        /// </summary>
        public override void DataGridDoubleClick()
        {
        }
    }
}
