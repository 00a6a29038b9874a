/*
 * Shows the items of a view model's ICollectionView as grid rows and keeps the grid's current row
 * and the view's current item in step in both directions. Setting ViewModel sets DataCollection,
 * which subscribes to the view and rebuilds the rows. Each collection change rebuilds them again
 * in the view's order. A cell change moves the view's current item, and a view current change
 * selects the first visible cell of the matching row. The _synchronizing flag stops each direction
 * from echoing back into the other. Double-clicking a data row is passed to the view model.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Таблица списка: показывает записи модели представления и держит выбранную запись в согласии с ней
    /// </summary>
    public class DataGridControl : GridControl
    {
        private IAbstractDataViewModel _viewModel;
        private ICollectionView _dataCollection;
        /// <summary>
        /// True while this control is itself moving either side, so the handlers that fire in
        /// response return early.
        /// </summary>
        private bool _synchronizing;

        /// <summary>
        /// Записи, показываемые таблицей
        /// </summary>
        [Browsable(false)]
        public ICollectionView DataCollection
        {
            get
            {
                return _dataCollection;
            }
            set
            {
                if (_dataCollection != null)
                {
                    ((INotifyCollectionChanged)_dataCollection).CollectionChanged -= OnCollectionChanged;
                    _dataCollection.CurrentChanged -= OnCurrentChanged;
                }
                _dataCollection = value;
                // Setting null only removes the subscriptions; the rows already shown stay in the
                // grid.
                if (_dataCollection != null)
                {
                    ((INotifyCollectionChanged)_dataCollection).CollectionChanged += OnCollectionChanged;
                    _dataCollection.CurrentChanged += OnCurrentChanged;
                    ShowRows();
                }
            }
        }

        /// <summary>
        /// Модель представления списка
        /// </summary>
        [Browsable(false)]
        public IAbstractDataViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                DataCollection = value == null ? null : value.DataCollection;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!_synchronizing && _dataCollection != null && CurrentRow != null)
            {
                _synchronizing = true;
                _dataCollection.MoveCurrentTo(CurrentRow.DataBoundItem);
                _synchronizing = false;
            }
        }

        protected override void OnCellDoubleClick(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            // A negative row index means a header cell, which does not trigger the view model.
            if (e.RowIndex >= 0 && _viewModel != null)
            {
                _viewModel.DataGridDoubleClick();
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowRows();
        }

        private void OnCurrentChanged(object sender, EventArgs e)
        {
            if (_synchronizing)
            {
                return;
            }
            _synchronizing = true;
            // Rows are matched by reference to the bound item. If no row holds the current item,
            // the current cell is left unchanged.
            var row = Rows.Cast<System.Windows.Forms.DataGridViewRow>().FirstOrDefault(x => x.DataBoundItem == _dataCollection.CurrentItem);
            if (row != null && Columns.Count > 0)
            {
                // The first visible cell is chosen so that the current cell never lands on a
                // hidden column.
                CurrentCell = row.Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(x => x.Visible);
            }
            _synchronizing = false;
        }

        private void ShowRows()
        {
            // Строки показываются в порядке представления (с его сортировкой) в списке того же типа,
            // что и исходный, чтобы таблица видела свойства записей.
            var source = _dataCollection.SourceCollection;
            // The source type must implement IList and have a parameterless constructor. For
            // example, a List<Person> source gives a new List<Person> filled in the view's order.
            var rows = (IList)Activator.CreateInstance(source.GetType());
            foreach (var item in _dataCollection)
            {
                rows.Add(item);
            }
            // Assigning the data source moves the grid's current cell; the flag keeps that move
            // from changing the view's current item.
            _synchronizing = true;
            // Источник привязки таблицы (из конструктора формы) получает строки сам: поля, привязанные к нему, следуют за текущей строкой.
            var bindingSource = DataSource as System.Windows.Forms.BindingSource;
            if (bindingSource != null)
            {
                bindingSource.DataSource = rows;
            }
            else
            {
                DataSource = rows;
            }
            _synchronizing = false;
            // The view's current item is then applied to the fresh rows.
            OnCurrentChanged(this, EventArgs.Empty);
        }
    }
}
