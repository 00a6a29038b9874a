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

        public object MenuManager { get; set; }

        /// <summary>
        /// Редакторы ячеек
        /// </summary>
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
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
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = column.Caption ?? column.FieldName,
                    DataPropertyName = column.FieldName,
                    Tag = column,
                    ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly,
                    DefaultCellStyle = new DataGridViewCellStyle { Format = column.DisplayFormat.FormatString },
                    AutoSizeMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet
                });
            }
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            var view = MainView as Views.Grid.GridView;
            if (view != null && e.RowIndex >= 0)
            {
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

    /// <summary>
    /// Представление таблицы
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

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

        /// <summary>
        /// Настройки правки
        /// </summary>
        public GridOptionsBehavior OptionsBehavior { get; private set; }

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

        public bool ShowFooter { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowGroupExpandCollapseButtons { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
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
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public int ImageIndex { get; set; }

        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();

        public List<DevExpress.XtraGrid.GridSummaryItem> Summary { get; } = new List<DevExpress.XtraGrid.GridSummaryItem>();
    }

    /// <summary>
    /// Столбцы представления
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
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
