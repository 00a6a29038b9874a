// Заглушка библиотеки DevExpress (пространство DevExpress.XtraBars): панели инструментов на ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Место стыковки панели
    /// </summary>
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    /// <summary>
    /// Менеджер панелей инструментов формы
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Bars = new BarCollection();
            DockControls = new List<BarDockControl>();
        }

        public BarCollection Bars { get; private set; }

        public List<BarDockControl> DockControls { get; private set; }

        /// <summary>
        /// Форма (или элемент), на которой размещаются панели
        /// </summary>
        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                bar.Manager = this;
                var dock = DockControls.FirstOrDefault(x => x.Dock == ToDockStyle(bar.DockStyle));
                if (dock != null && !dock.Controls.Contains(bar.ToolStrip))
                {
                    dock.Controls.Add(bar.ToolStrip);
                }
            }
        }

        private static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                default:
                    return DockStyle.Top;
            }
        }
    }

    /// <summary>
    /// Панели менеджера
    /// </summary>
    public class BarCollection : List<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            base.AddRange(bars);
        }
    }

    /// <summary>
    /// Панель инструментов
    /// </summary>
    public class Bar
    {
        public Bar()
        {
            ToolStrip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        }

        public string BarName { get; set; }

        public Point FloatLocation { get; set; }

        public BarOptions OptionsBar { get; } = new BarOptions();

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public string Text { get; set; }

        public BarManager Manager { get; internal set; }

        /// <summary>
        /// Элемент WinForms, показывающий панель
        /// </summary>
        public ToolStrip ToolStrip { get; private set; }

        /// <summary>
        /// Добавляет кнопку на панель
        /// </summary>
        public void AddItem(BarButtonItem item)
        {
            ToolStrip.Items.Add(item.ToolStripItem);
        }

        /// <summary>
        /// Убирает все кнопки с панели
        /// </summary>
        public void ClearItems()
        {
            ToolStrip.Items.Clear();
        }
    }

    /// <summary>
    /// Место стыковки панелей
    /// </summary>
    public class BarDockControl : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                Height = Math.Max(Height, e.Control.PreferredSize.Height);
            }
        }
    }

    /// <summary>
    /// Аргументы нажатия кнопки панели
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarButtonItem item)
        {
            Item = item;
        }

        public BarButtonItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Кнопка панели инструментов
    /// </summary>
    public class BarButtonItem : Component
    {
        public BarButtonItem()
        {
            ToolStripItem = new ToolStripButton();
            ToolStripItem.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>
        /// Элемент WinForms кнопки
        /// </summary>
        public ToolStripItem ToolStripItem { get; private set; }

        public string Caption
        {
            get
            {
                return ToolStripItem.Text;
            }
            set
            {
                ToolStripItem.Text = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return ToolStripItem.Enabled;
            }
            set
            {
                ToolStripItem.Enabled = value;
            }
        }

        public Image Glyph
        {
            get
            {
                return ToolStripItem.Image;
            }
            set
            {
                ToolStripItem.Image = value;
            }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Нажимает кнопку
        /// </summary>
        public void PerformClick()
        {
            ToolStripItem.PerformClick();
        }
    }

    /// <summary>
    /// Настройки панели (оформление)
    /// </summary>
    public class BarOptions
    {
        public bool DrawDragBorder { get; set; }

        public bool UseWholeRow { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DisableClose { get; set; }

        public bool DrawSizeGrip { get; set; }

        public bool MultiLine { get; set; }

        public bool AllowRename { get; set; }
    }
}
