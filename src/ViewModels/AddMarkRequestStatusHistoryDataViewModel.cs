/*
 * Shows, read-only, the status history of one mark-add request. The constructor takes the request
 * id from `properties`, clears the toolbar and loads the statuses once, oldest first.
 */
using System;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;
using System.Collections.Generic;


namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AddMarkRequestStatusHistoryDataViewModel : AbstractDataViewModel<AddMarkRequestStatus, AddMarkRequestStatusDAO, IDataView<AddMarkRequestStatus>>
        {
        #region Поля
        /// <summary>
        /// Id of the request whose statuses are listed; it stays 0 when no id is passed or parsing
        /// fails.
        /// </summary>
        Int64 _object_Id;   
        #endregion

        public AddMarkRequestStatusHistoryDataViewModel(DataFormExecuteType executeType, IDataView<AddMarkRequestStatus> view, object[] properties)
            : base(executeType, view)
        {
                // A value that is not a whole number shows a warning. `TryParse` then leaves the
                // id at 0, and loading still goes ahead with that id.
                if (properties.Length == 1 && !Int64.TryParse(properties[0].ToString(), out _object_Id))
                {
                _view.ShowMessage("Невозможно найти запрос ", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            _dataFormExecuteType = executeType;
            CreateToolBar();
            RefreshCollection();
        }
        #region Реализация базового интерфейса
        protected override void Show()
        {
            
        }

        #endregion

        #region Support members
        private Platform.Core.Data.Enum.DataFormExecuteType _dataFormExecuteType { get; set; }
        private void RefreshCollection()
        {
            // достаём список статусов запроса по id запроса
            var addMarkRequestStatusList = Client.GetAllByRequestIdWithStatus(_object_Id);
            // Sorts by `AddDate` ascending; a status with no date counts as `DateTime.MinValue`,
            // so it comes before every dated one.
            addMarkRequestStatusList.Sort(delegate(AddMarkRequestStatus x, AddMarkRequestStatus y)
                { 
                    return x.AddDate.GetValueOrDefault(DateTime.MinValue).CompareTo(y.AddDate.GetValueOrDefault(DateTime.MinValue));
                });
            DataCollection.ReplaceRange(addMarkRequestStatusList);
            }
        /// <summary>
        /// Removes every toolbar button, so the history list offers no actions.
        /// </summary>
        protected override void CreateToolBar()
        {
           Bars.Clear();
        }
        #endregion

    }
 }
