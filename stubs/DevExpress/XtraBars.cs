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
            Items = new BarItemCollection();
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Элементы панелей
        /// </summary>
        public BarItemCollection Items { get; private set; }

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
                // DockStyle alone chooses where a bar goes. DockRow, DockCol and FloatLocation are
                // stored but never read. A bar with DockStyle None, or Standalone without a
                // StandaloneBarDockControl, ends up in the top dock control, whereas DevExpress
                // would float a None bar and honour its row and column.
                var dock = bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null
                    ? bar.StandaloneBarDockControl
                    : DockControls.FirstOrDefault(x => x.Dock == ToDockStyle(bar.DockStyle));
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
        /// <summary>
        /// Отдельная область, в которой стоит панель (DockStyle = Standalone)
        /// </summary>
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        /// <summary>
        /// Элементы панели
        /// </summary>
        public LinksInfo LinksPersistInfo
        {
            get
            {
                return new LinksInfo(ToolStrip.Items);
            }
        }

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
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Выравнивание подписи элемента
    /// </summary>
    public enum BarItemCaptionAlignment
    {
        Bottom,
        Left,
        Right,
        Top
    }

    /// <summary>
    /// Способ показа элемента
    /// </summary>
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    /// <summary>
    /// Настройки панели (оформление)
    /// </summary>
    public class BarOptions
    {
        public bool UseWholeRow { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DisableClose { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public bool AllowRename { get; set; }
    }

    /// <summary>
    /// Элемент панели на элементе ToolStrip
    /// </summary>
    public abstract class BarItem : Component
    {
        protected BarItem(ToolStripItem toolStripItem)
        {
            ToolStripItem = toolStripItem;
            ToolStripItem.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        public ToolStripItem ToolStripItem { get; private set; }

        public string Name
        {
            get
            {
                return ToolStripItem.Name;
            }
            set
            {
                ToolStripItem.Name = value;
            }
        }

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

        public int Id { get; set; }

        public Image LargeGlyph { get; set; }

        public string Description { get; set; }

        public BarItemCaptionAlignment CaptionAlignment { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ToolStripItem.PerformClick();
        }
    }

    /// <summary>
    /// Кнопка панели
    /// </summary>
    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
            : base(new ToolStripButton())
        {
        }
    }

    /// <summary>
    /// Большая кнопка панели
    /// </summary>
    public class BarLargeButtonItem : BarButtonItem
    {
    }

    /// <summary>
    /// Подменю панели
    /// </summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
            : base(new ToolStripDropDownButton())
        {
        }

        /// <summary>
        /// Элементы подменю
        /// </summary>
        public LinksInfo LinksPersistInfo
        {
            get
            {
                return new LinksInfo(((ToolStripDropDownButton)ToolStripItem).DropDownItems, true);
            }
        }
    }

    /// <summary>
    /// Ссылка на элемент в панели или подменю
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// The beginGroup argument is dropped, so no separator appears before the item. In
        /// DevExpress, true starts a new group with a separator line.
        /// </summary>
        public LinkPersistInfo(BarItem item, bool beginGroup)
            : this(item)
        {
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>
    /// Добавление элементов в панель или подменю
    /// </summary>
    public class LinksInfo
    {
        private readonly ToolStripItemCollection _items;
        private readonly bool _menu;

        public LinksInfo(ToolStripItemCollection items, bool menu = false)
        {
            _items = items;
            _menu = menu;
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links)
            {
                if (link.Item is BarButtonItem && _menu)
                {
                    // A button in a submenu becomes a new menu item that copies only the caption,
                    // once. A later Caption or Enabled change on the button does not reach that
                    // menu item, unlike DevExpress, where every link follows its item.
                    var menuItem = new ToolStripMenuItem(link.Item.Caption);
                    var item = link.Item;
                    menuItem.Click += (s, e) => item.PerformClick();
                    _items.Add(menuItem);
                }
                else
                {
                    // A WinForms ToolStripItem belongs to one owner, so adding the same bar item
                    // to a second bar or menu moves it there. DevExpress lets one item have links
                    // in several places.
                    _items.Add(link.Item.ToolStripItem);
                }
            }
        }
    }

    /// <summary>
    /// Элементы панелей менеджера
    /// </summary>
    public class BarItemCollection : List<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            base.AddRange(items);
        }
    }

    /// <summary>
    /// Отдельная область для панели
    /// </summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public object Manager { get; set; }
    }

    /// <summary>
    /// Всплывающее меню
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public BarManager Manager { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
