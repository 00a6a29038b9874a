/*
 * Shows the cars tied to one imported quadcopter file in a read-only grid. For the selected car it
 * loads its car view, stealing record and image panel. Loading is filtered by the file id from the
 * constructor and by a select type, which the four Show methods set before reloading. Every reload
 * and every change of the current row goes through ChangeCarView, which picks a lookup date from
 * the created date, the row's distinction date or the upload date. Nothing loads unless the
 * constructor received its three expected values.
 */
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.BLL.NSI.Param;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.Core.Data.Resources;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.Converters;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class QuadcopterCarDataViewModel : AbstractDataViewModel<QuadcopterCarDTO, AbstractDAO<QuadcopterCarDTO>, IDataView<QuadcopterCarDTO>>
    {
        /// <summary>
        /// Filter code sent as SelectType on each query; ShowAllCars, ShowFindCars, ShowNotFindCars
        /// and ShowArchive set it to 0, 1, 2 and 3.
        /// </summary>
        private int _selectType;
        private QuadcopterCarBLL Bll;
        /// <summary>
        /// The file id and the optional created date and upload date; all are set once in the
        /// constructor.
        /// </summary>
        long _createdId;
        DateTime? _createdDate;
        DateTime _uploadDate;
        Stealing _stealing;
        CarView _carView;

        public QuadcopterCarDataViewModel(DataFormExecuteType executeType, IDataView<QuadcopterCarDTO> view, object[] properties):base(executeType, view)
        {
            // Accepts exactly three values only: a long id, a DateTime or null, and a DateTime.
            // Any other shape leaves Bll null, so RefreshCollection and the actions below do
            // nothing.
            if (properties != null && properties.Length == 3 && 
                (properties[1] is DateTime || properties[1] == null) &&
                properties[0] is long && properties[2] is DateTime)
            {
                _createdId = (long)properties[0];
                _createdDate = (DateTime?)properties[1];
                _uploadDate = (DateTime)properties[2];
                IsReadOnly = true;
                Bll = new QuadcopterCarBLL(Current.UserRights, _context);

                // Subscribed before the first load so that the initial current row also fills
                // CarView, Stealing and the image panel.
                DataCollection.CurrentChanged += new EventHandler(ChangeCarView);
                ShowAllCars();
            }
        }

        #region Свойства

        public Stealing Stealing
        {
            get => _stealing;
            private set
            {
                _stealing = value;
                OnPropertyChanged(() => Stealing);
            }
        }

        public CarView CarView
        {
            get => _carView;
            private set
            {
                _carView = value;
                OnPropertyChanged(() => CarView);
            }
        }

        #endregion
     
        #region Признак выбора
        private void ChangeCarView(object sender, EventArgs e)
        {
            if (DataCollection?.CurrentItem != null)
            {
                // Lookup date is the created date when present, else the row's distinction date,
                // else the upload date. With no created date and a row lacking a distinction date,
                // the upload date is used.
                var date = _createdDate ?? (((QuadcopterCarDTO)DataCollection.CurrentItem).DistinctionDate != null ? ((QuadcopterCarDTO)DataCollection.CurrentItem).DistinctionDate.Value : _uploadDate);

                CarView = Bll.GetCarViewByQuadcopterCarId(((QuadcopterCarDTO)DataCollection.CurrentItem).CarOperation_Id, date);
                Stealing = Bll.GetStealingByCarView(CarView, date);
                // Rebuilt on each row change so the image panel follows the selected row's Id and
                // keeps the view's read-only state.
                ImageControlModel = new ImageControlViewModel("QuadcopterCar", ((QuadcopterCarDTO)DataCollection.CurrentItem).Id, IsReadOnly);
            }
            else
            {
                // With no current row, empty objects replace the previous row's details so the
                // bindings show blanks, not stale values.
                CarView = new CarView();
                Stealing = new Stealing();
            }
        }
        #endregion

        protected override void RefreshCollection(QuadcopterCarDTO item)
        {
            if (Bll != null)
            {
                Dictionary<string, object> ht;
                // The out dictionary is unused; each returned record is wrapped in a new
                // QuadcopterCarDTO.
                var list = Bll.GetData(new QuadcopterCarQueryParam()
                {
                    QuadcopterFile_Id = _createdId,
                    SelectType = _selectType
                }, out ht).Select(x => { return new QuadcopterCarDTO(x); }).ToList();

                CollectionHelper.Refresh(DataCollection, list, item);

                // Called directly so the details match the reloaded rows even when the refresh
                // raises no CurrentChanged.
                ChangeCarView(null, null);
            }
        }

        public void ShowPerson()
        {
            // Does nothing when the selected car's view carries no person id.
            if (CarView.Person_Id.HasValue)
            {
                ShowPersonCallback.CallbackEventHandler(Bll.GetPersonView(CarView.Person_Id.Value), PersonOperationPage.Person);
            }
        }

        public void ChangeAndRefreshFind()
        {
            if (Bll != null && DataCollection.CurrentItem != null)
            {
                // Uses the same date rule as ChangeCarView; the user confirms the plate and the
                // date before the search is run and saved.
                var date = _createdDate ?? (((QuadcopterCarDTO)DataCollection.CurrentItem).DistinctionDate != null ? ((QuadcopterCarDTO)DataCollection.CurrentItem).DistinctionDate.Value : _uploadDate);
                var curCar = (QuadcopterCarDTO)DataCollection.CurrentItem;
                if (_view.ShowMessage("Будет произведен и сохранен поиск ГРЗ " + curCar.NumberGRZ + " " + curCar.SeriaGRZ + " " +
                curCar.RegionNumberGRZ + " на дату " + date.ToString("dd.MM.yyyy") +
                ". Продолжить?", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    // The position is saved before the reload and restored by index afterwards,
                    // which keeps the same row selected only if the row order is unchanged.
                    var index = DataCollection.CurrentPosition;
                    Bll.ChangeAndRefreshFind(curCar, date);
                    RefreshCollection();
                    DataCollection.MoveCurrentToPosition(index);
                }
            }
        }

        public void SetArchive()
        {
            if (Bll != null && DataCollection.CurrentItem != null)
            {
                // Reloads with the current select type so the grid reflects the changed archive
                // state.
                Bll.ChangeArchive(((QuadcopterCarDTO)DataCollection.CurrentItem).Id);
                RefreshCollection();
            }
        }

        public ImageControlViewModel _imageControlModel;
        public ImageControlViewModel ImageControlModel
        {
            get => _imageControlModel;
            private set
            {
                _imageControlModel = value;
                OnPropertyChanged(() => ImageControlModel);
            }
        }

        public void ShowAllCars()
        {
            // Each Show method only sets the filter code and reloads; the list and the detail
            // panel follow through RefreshCollection.
            _selectType = 0;
            RefreshCollection();
        }

        public void ShowFindCars()
        {
            _selectType = 1;
            RefreshCollection();
        }

        public void ShowNotFindCars()
        {
            _selectType = 2;
            RefreshCollection();
        }

        public void ShowArchive()
        {
            _selectType = 3;
            RefreshCollection();
        }

        protected override void Show()
        {

        }
    }

}
