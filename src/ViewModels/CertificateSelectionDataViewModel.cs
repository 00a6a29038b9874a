/*
 * Lists certificates with person details for selection, filtered by an inspectorate the user can
 * change. The constructor loads all inspectorates, preselects the one whose Id equals
 * Current.Inspectorate_Id, builds the selection BLL from the user's rights and the context, then
 * fills the list. Each later change of SelectedInspectorate reloads the list through
 * RefreshCollection, which asks the BLL for one very large page and orders it by inspectorate
 * code, then person name.
 */
using IS.DaldeNia.BLL.Certificate.BLL;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class CertificateSelectionDataViewModel :
        AbstractDataViewModel<CertificateWithPersonInfoView, CertificateWithPersonInfoViewDAOFake, IDataView<CertificateWithPersonInfoView>>
    {
        public CertificateSelectionDataViewModel(DataFormExecuteType execType, IDataView<CertificateWithPersonInfoView> view)
            : base(execType, view)
        {
            InspectorateList = GetDAO<InspectorateDAO>().GetAll();
            // SingleOrDefault yields null when no inspectorate matches, and throws if more than
            // one shares the Id.
            SelectedInspectorate = InspectorateList
                .Where(x => x.Id == Current.Inspectorate_Id)
                .SingleOrDefault();
            // The BLL is created after SelectedInspectorate is set, so the refresh fired by that
            // setter finds it null and loads nothing; the explicit call below does the first load.
            certificateSelectionBLL = new CertificateSelectionBLL(Current.UserRights, _context);
            RefreshCollection(null);
        }

        public List<Inspectorate> InspectorateList { get; set; }

        private Inspectorate _selectedInspectorate;
        public Inspectorate SelectedInspectorate
        {
            get
            {
                return _selectedInspectorate;
            }
            set
            {
                _selectedInspectorate = value;
                OnPropertyChanged(() => SelectedInspectorate);
                RefreshCollection(null);
            }
        }

        private CertificateSelectionBLL certificateSelectionBLL;

        protected override void RefreshCollection(CertificateWithPersonInfoView item)
        {
            // Skips loading while the BLL does not exist yet, as during construction.
            if (certificateSelectionBLL != null)
            {
                Dictionary<string, object> param;
                // Starting at 1 with a limit of 10000000 requests the whole result in one page;
                // with no inspectorate selected, inspectorate_Id is sent as null.
                var list = certificateSelectionBLL.GetData(new BaseQueryParam()
                {
                    start = 1,
                    limit = 10000000,
                    inspectorate_Id = SelectedInspectorate?.Id
                }, out param);

                var listTemp = new List<CertificateWithPersonInfoView>();
                list.ForEach(i => {
                    var x = i as CertificateWithPersonInfoView;
                    listTemp.Add(x);
                });

                // The sorted list and the item are handed to CollectionHelper.Refresh, which
                // updates DataCollection.
                CollectionHelper.Refresh(DataCollection, listTemp.OrderBy(x => x.InspectorateCode).ThenBy(x=>x.PersonName).ToList(), item);
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            var barDefault = new UI.Common.ViewModels.Controls.BarModel();
            Bars.Add(barDefault);
            barDefault.Commands.Add(RefreshCommand);
        }
    }
}
