// Заглушка библиотеки DevExpress (пространство DevExpress.XtraGrid): таблица на DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Таблица; строки - элементы источника данных, столбцы - столбцы главного представления
    /// </summary>
    public class GridControl : System.Windows.Forms.DataGridView, ISupportInitialize
    {
        private BaseView _mainView;

        /// <summary>
        /// The grid starts read-only, single-select, with whole-row selection and no row headers;
        /// ApplyColumns later sets ReadOnly from the view's OptionsBehavior, whereas a DevExpress
        /// grid view is editable by default.
        /// </summary>
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ViewCollection = new List<BaseView>();
        }

        /// <summary>
        /// Главное представление
        /// </summary>
        public BaseView MainView
        {
            get
            {
                return _mainView;
            }
            set
            {
                _mainView = value;
                if (_mainView != null)
                {
                    _mainView.GridControl = this;
                }
            }
        }

        public List<BaseView> ViewCollection { get; private set; }

        private string _dataMember = string.Empty;
        private object _dataSource;

        /// <summary>
        /// Список источника данных, который показывает таблица (свойство записи источника; можно задать раньше источника)
        /// </summary>
        public new string DataMember
        {
            get
            {
                return _dataMember;
            }
            set
            {
                _dataMember = value ?? string.Empty;
                Rebind();
            }
        }

        /// <summary>
        /// Источник данных
        /// </summary>
        public new object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var bindingSource = _dataSource as BindingSource;
                if (bindingSource != null)
                {
                    bindingSource.DataSourceChanged -= OnSourceChanged;
                }
                _dataSource = value;
                bindingSource = value as BindingSource;
                if (bindingSource != null)
                {
                    bindingSource.DataSourceChanged += OnSourceChanged;
                }
                Rebind();
            }
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            Rebind();
        }

        private void Rebind()
        {
            object list = _dataSource;
            if (_dataMember.Length > 0 && list != null)
            {
                var bindingSource = list as BindingSource;
                var owner = bindingSource == null ? list : bindingSource.DataSource;
                // DataMember is resolved only as a property of the source object, found by
                // reflection. A DataSet with a table name as DataMember has no such property and
                // is not an IList, so the list becomes null and no rows show, while DevExpress
                // shows that table.
                var property = owner == null || owner is Type ? null : owner.GetType().GetProperty(_dataMember);
                if (property != null)
                {
                    list = property.GetValue(owner);
                }
                else if (bindingSource != null || !(list is System.Collections.IList))
                {
                    list = null;
                }
            }
            base.DataSource = list;
        }

        public object MenuManager { get; set; }

        /// <summary>
        /// Редакторы ячеек (оформление)
        /// </summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Columns are rebuilt only here, in PopulateColumns, and when Caption, Visible or
            // VisibleIndex changes on a column attached to the view. Later edits to FieldName,
            // Width or options do not show until one of these runs, whereas DevExpress updates the
            // grid at once.
            ApplyColumns();
        }

        /// <summary>
        /// Перечитывает записи источника данных
        /// </summary>
        public void RefreshDataSource()
        {
            var bindingSource = DataSource as BindingSource;
            if (bindingSource != null)
            {
                bindingSource.ResetBindings(false);
            }
            Refresh();
        }

        internal void ApplyColumns()
        {
            var view = MainView as GridView;
            if (view == null)
            {
                return;
            }
            Columns.Clear();
            ReadOnly = !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly;
            foreach (var column in view.Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
            {
                // Every column becomes a plain text box column: ColumnEdit, Width, MinWidth,
                // MaxWidth, AppearanceHeader and Summary are not used, whereas DevExpress draws
                // and edits cells with the ColumnEdit item and honours the widths.
                var gridColumn = new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = column.Caption ?? column.FieldName,
                    DataPropertyName = column.FieldName,
                    Tag = column,
                    ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly,
                    DefaultCellStyle = new DataGridViewCellStyle { Format = column.DisplayFormat.FormatString },
                    AutoSizeMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet
                };
                gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                Columns.Add(gridColumn);
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            var view = MainView as GridView;
            if (view != null)
            {
                view.RaiseFocusedRowChanged();
            }
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            var view = MainView as Views.Grid.GridView;
            if (view != null && e.RowIndex >= 0)
            {
                // The colour is written to the row's own style and stays there, so a row keeps its
                // last colour when a later call leaves BackColor empty, whereas DevExpress applies
                // RowStyle afresh on each paint.
                var style = view.RaiseRowStyle(e.RowIndex);
                if (style != null && !style.Appearance.BackColor.IsEmpty)
                {
                    Rows[e.RowIndex].DefaultCellStyle.BackColor = style.Appearance.BackColor;
                }
            }
            base.OnRowPrePaint(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (column != null && !string.IsNullOrEmpty(column.UnboundExpression) && e.RowIndex >= 0)
            {
                object row = Rows[e.RowIndex].DataBoundItem;
                decimal sum = 0;
                // Only a sum of fields is understood. "[Price] + [Tax]" splits on '+' into Price
                // and Tax, and a missing field or a null value counts as 0, so 10 and null give
                // 10. DevExpress parses a full expression language.
                foreach (var name in column.UnboundExpression.Split('+').Select(x => x.Trim().Trim('[', ']')))
                {
                    var value = row == null ? null : row.GetType().GetProperty(name)?.GetValue(row);
                    sum += value == null ? 0 : Convert.ToDecimal(value);
                }
                e.Value = sum;
                e.FormattingApplied = true;
            }
            if (column != null && column.FieldName != null && column.FieldName.Contains(".") && e.RowIndex >= 0)
            {
                object value = Rows[e.RowIndex].DataBoundItem;
                foreach (var name in column.FieldName.Split('.'))
                {
                    value = value == null ? null : value.GetType().GetProperty(name)?.GetValue(value);
                }
                e.Value = value;
                e.FormattingApplied = value != null;
            }
            base.OnCellFormatting(e);
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Итог (оформление)
    /// </summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public DevExpress.Data.SummaryItemType SummaryType { get; set; }

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }
    }

    /// <summary>
    /// Итог столбца (оформление)
    /// </summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Вид итога
    /// </summary>
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    /// <summary>
    /// Тип значения вычисляемого столбца
    /// </summary>
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Редакторы ячеек таблицы
    /// </summary>
    public class RepositoryItemCollection : List<DevExpress.XtraEditors.Repository.RepositoryItem>
    {
        public void AddRange(DevExpress.XtraEditors.Repository.RepositoryItem[] items)
        {
            base.AddRange(items);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Показ панели фильтра
    /// </summary>
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    /// Данные события смены строки с фокусом
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Представление таблицы
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        /// <summary>
        /// Создаёт столбцы по полям источника данных
        /// </summary>
        public virtual void PopulateColumns()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Показ итогов групп
    /// </summary>
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }

    /// <summary>
    /// Табличное представление
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
        }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }

        /// <summary>
        /// Значение поля записи строки с фокусом
        /// </summary>
        public object GetFocusedRowCellValue(string fieldName)
        {
            var row = GetFocusedRow();
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        private int _lastFocusedRowHandle = -1;

        /// <summary>
        /// Возникает при смене строки с фокусом
        /// </summary>
        public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;

        internal void RaiseFocusedRowChanged()
        {
            var handle = FocusedRowHandle;
            if (handle != _lastFocusedRowHandle)
            {
                var previous = _lastFocusedRowHandle;
                _lastFocusedRowHandle = handle;
                FocusedRowChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(previous, handle));
            }
        }

        /// <summary>
        /// Номера выбранных строк
        /// </summary>
        public int[] GetSelectedRows()
        {
            if (GridControl == null)
            {
                return new int[0];
            }
            var rows = GridControl.SelectedRows.Cast<DataGridViewRow>().Select(x => x.Index).OrderBy(x => x).ToArray();
            return rows.Length == 0 && FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : rows;
        }

        /// <summary>
        /// Перечитывает значения строк
        /// </summary>
        public void RefreshData()
        {
            if (GridControl != null)
            {
                GridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Создаёт столбцы по столбцам таблицы или свойствам записей источника данных
        /// </summary>
        public override void PopulateColumns()
        {
            Columns.Clear();
            if (GridControl == null)
            {
                return;
            }
            // Columns come from GridControl.DataSource and not from the list that DataMember
            // selects, so a DataSet always gives the columns of its first table, while DevExpress
            // uses the bound list.
            object source = GridControl.DataSource;
            var bindingSource = source as BindingSource;
            if (bindingSource != null)
            {
                source = bindingSource.List;
            }
            var dataSet = source as System.Data.DataSet;
            if (dataSet != null)
            {
                source = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            }
            var table = source as System.Data.DataTable;
            IEnumerable<string> names;
            if (table != null)
            {
                names = table.Columns.Cast<System.Data.DataColumn>().Select(x => x.ColumnName);
            }
            else
            {
                names = source is System.Collections.IList ? ListBindingHelper.GetListItemProperties(source).Cast<PropertyDescriptor>().Select(x => x.Name) : Enumerable.Empty<string>();
            }
            var index = 0;
            foreach (var name in names)
            {
                Columns.Add(new GridColumn { Name = "col" + name, FieldName = name, Caption = name, Visible = true, VisibleIndex = index++, View = this });
            }
            GridControl.ApplyColumns();
        }

        public GridColumnCollection Columns { get; private set; }

        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public GridOptionsView OptionsView { get; private set; }

        public object Images { get; set; }

        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();

        /// <summary>
        /// Номер строки с фокусом (-1, если строк нет)
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                // The handle is the DataGridView row index, so it is never a negative group-row
                // handle as in DevExpress.
                return GridControl?.CurrentRow?.Index ?? -1;
            }
            set
            {
                if (GridControl != null && value >= 0 && value < GridControl.Rows.Count && GridControl.Columns.Count > 0)
                {
                    GridControl.CurrentCell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                }
            }
        }

        /// <summary>
        /// Элемент данных строки
        /// </summary>
        public object GetRow(int rowHandle)
        {
            return GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        /// <summary>
        /// Сортировка строк (оформление: порядок задаёт модель представления)
        /// </summary>
        public List<Columns.GridColumnSortInfo> SortInfo { get; } = new List<Columns.GridColumnSortInfo>();

        /// <summary>
        /// Оформление строки
        /// </summary>
        public event RowStyleEventHandler RowStyle;

        internal RowStyleEventArgs RaiseRowStyle(int rowHandle)
        {
            if (RowStyle == null)
            {
                return null;
            }
            var e = new RowStyleEventArgs(rowHandle);
            RowStyle(this, e);
            return e;
        }

        /// <summary>
        /// Элемент данных строки с фокусом
        /// </summary>
        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }
    }

    /// <summary>
    /// Настройки отображения табличного представления
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }

        public bool ShowGroupPanel { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowGroupExpandCollapseButtons { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowDetailButtons { get; set; }

        public bool ShowIndicator { get; set; }

        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }

        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
    }

    /// <summary>
    /// Настройки поиска в таблице
    /// </summary>
    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }

        public bool ShowFindButton { get; set; }
    }

}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Настройки столбца
    /// </summary>
    public class OptionsColumn
    {
        public bool ShowCaption { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

    }

    /// <summary>
    /// Сортировка по столбцу
    /// </summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }

        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>
    /// Столбец таблицы
    /// </summary>
    public class GridColumn
    {
        private string _caption;
        private bool _visible;
        private int _visibleIndex;

        public GridColumn()
        {
            DisplayFormat = new DevExpress.Utils.FormatInfo(this);
        }

        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                Apply();
            }
        }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                Apply();
            }
        }

        public int VisibleIndex
        {
            get
            {
                return _visibleIndex;
            }
            set
            {
                _visibleIndex = value;
                Apply();
            }
        }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public int ImageIndex { get; set; }

        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();

        public List<DevExpress.XtraGrid.GridSummaryItem> Summary { get; } = new List<DevExpress.XtraGrid.GridSummaryItem>();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>
        /// Тип значения вычисляемого столбца
        /// </summary>
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        /// <summary>
        /// Выражение вычисляемого столбца: сумма полей вида "[A] + [B]"
        /// </summary>
        public string UnboundExpression { get; set; }

        /// <summary>
        /// In this stub only PopulateColumns sets View. Columns added any other way keep it null,
        /// so their Apply does nothing.
        /// </summary>
        internal GridView View { get; set; }

        internal void Apply()
        {
            if (View != null && View.GridControl != null)
            {
                View.GridControl.ApplyColumns();
            }
        }
    }

    /// <summary>
    /// Итоги столбца (оформление)
    /// </summary>
    public class GridColumnSummaryItemCollection : List<DevExpress.XtraGrid.GridSummaryItem>
    {
        public void AddRange(DevExpress.XtraGrid.GridSummaryItem[] items)
        {
            base.AddRange(items);
        }
    }

    /// <summary>
    /// Столбцы представления
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>
        /// Столбец по полю (или имени)
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                return this.FirstOrDefault(x => x.FieldName == fieldName) ?? this.FirstOrDefault(x => x.Name == fieldName);
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            base.AddRange(columns);
        }
    }
}

// Пространство имён подключают формы первого коммита; типы из него не используются,
// поэтому в нём лишь внутренний тип, без которого пространство не попадает в сборку.
namespace DevExpress.XtraGrid.Images
{
    internal static class GridImages
    {
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Направление сортировки
    /// </summary>
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
