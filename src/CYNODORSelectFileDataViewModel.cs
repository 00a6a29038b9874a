/*
 * Lists the .dbf, .xml and .csv files of one folder as selectable items, all of them marked
 * selected at first, and exposes them through a collection view for a grid. The constructor fills
 * the collection once. CheckedItems and UnSelectedAllItem then read or reset the selection flags
 * on those same item objects. The double-click and key handlers required by the data view model
 * interface are empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Platform.Common.Delegates;
using IS.DaldeNia.UI.Common.ViewModels;
using System.IO;

namespace IS.DaldeNia.UI.NSI
{
    public class CYNODORSelectFileDataViewModel : AbstractViewModel, IAbstractDataViewModel
    {
        #region Constructors

        public CYNODORSelectFileDataViewModel(string path)
        {
            // The view must exist before RefreshCollection, because that method adds straight into
            // it.
            DataCollection = new RangeListCollectionView(new List<GetFileItem>());
            RefreshCollection(path);
        }

        #endregion

        #region Fields and Properties

        public RangeListCollectionView DataCollection { get; private set; }
        System.ComponentModel.ICollectionView IAbstractDataViewModel.DataCollection { get { return DataCollection; } }
        public System.Collections.ObjectModel.ObservableCollection<UI.Common.ViewModels.Controls.BarModel> Bars { get; } = new System.Collections.ObjectModel.ObservableCollection<UI.Common.ViewModels.Controls.BarModel>();

        #endregion

        #region Private methods

        private void RefreshCollection(string path)
        {
            //выбираем файлы
            foreach (string item in Directory.GetFiles(path, "*.dbf"))
            {               
                // Files are grouped by extension: every .dbf first, then .xml, then .csv.
                // ShortNameFile is the text after the last backslash, so "C:\in\a.dbf" gives
                // "a.dbf". If there is no backslash, LastIndexOf returns -1 and the whole path is
                // kept.
                DataCollection.AddNewItem(new GetFileItem { IsSelect = true, NameFile = item, ShortNameFile= item.Substring(item.LastIndexOf("\\")+1) });
            }
            foreach (string item in Directory.GetFiles(path, "*.xml"))
            {
                DataCollection.AddNewItem(new GetFileItem { IsSelect = true, NameFile = item, ShortNameFile = item.Substring(item.LastIndexOf("\\") + 1) });
            }
            foreach (string item in Directory.GetFiles(path, "*.csv"))
            {
                DataCollection.AddNewItem(new GetFileItem { IsSelect = true, NameFile = item, ShortNameFile = item.Substring(item.LastIndexOf("\\") + 1) });
            }
        }

        //Возвращает список выбранных файлов
        public List<GetFileItem> CheckedItems()
        {
            List<GetFileItem> checkedItems = new List<GetFileItem>();

            // The result keeps collection order and holds the same item objects, not copies made
            // here.
            foreach (GetFileItem element in DataCollection)
            {
                if (element.IsSelect)
                {
                    checkedItems.Add(element);
                }
            }
            return checkedItems;
        }

        //метод убирающий отметку "файл выбран" с файлов
        public void UnSelectedAllItem()
        {
            foreach (GetFileItem element in DataCollection)
            {
                element.IsSelect = false;
            }
        }

        #region Интерфейс

        public event SimpleEventHandler ToolbarCreated;

        public event SimpleEventHandler CollectionRefreshed;

        public ICommand DataGridDoubleClickCommand
        {
            // Each read of the property builds a new RelayCommand around the empty handler.
            get { return new RelayCommand(DataGridDoubleClick); }
        }

        public void DataGridDoubleClick()
        {
        }

        public void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        #endregion

        #endregion
    }
}
