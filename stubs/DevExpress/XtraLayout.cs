// Заглушка библиотеки DevExpress (пространство DevExpress.XtraLayout): панель, раскладывающая элементы
// по координатам своих пунктов с подписями.
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Панель раскладки
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControl()
        {
            OptionsView = new OptionsView(this);
            AutoScroll = true;
        }

        /// <summary>
        /// Корневая группа пунктов
        /// </summary>
        public LayoutControlGroup Root
        {
            get
            {
                return _root;
            }
            set
            {
                _root = value;
                if (_root != null)
                {
                    _root.Owner = this;
                }
            }
        }

        /// <summary>
        /// Настройки отображения
        /// </summary>
        public OptionsView OptionsView { get; private set; }

        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Unlike the library control, which lays out and sizes its items itself, this stub places
        /// controls only here: once, starting from Root if it was set before EndInit, at each
        /// item's Location plus a fixed 12-pixel offset.
        /// </summary>
        public void EndInit()
        {
            if (Root != null)
            {
                Root.Arrange(Point.Empty);
            }
        }

        /// <summary>
        /// The library makes editors read-only; this stub touches only direct child controls, sets
        /// ReadOnly on text boxes and disables every other control except labels.
        /// </summary>
        internal void ApplyReadOnly(bool readOnly)
        {
            foreach (var edit in Controls.OfType<TextBoxBase>())
            {
                edit.ReadOnly = readOnly;
            }
            foreach (Control control in Controls)
            {
                if (!(control is TextBoxBase) && !(control is Label))
                {
                    control.Enabled = !readOnly;
                }
            }
        }
    }

    /// <summary>
    /// Настройки отображения панели раскладки
    /// </summary>
    public class OptionsView
    {
        private readonly LayoutControl _owner;
        private DefaultBoolean _isReadOnly = DefaultBoolean.Default;

        public OptionsView(LayoutControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Все редакторы панели только для чтения
        /// </summary>
        public DefaultBoolean IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                _isReadOnly = value;
                _owner.ApplyReadOnly(value == DefaultBoolean.True);
            }
        }
    }

    /// <summary>
    /// Пункт раскладки
    /// </summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public bool Enabled { get; set; } = true;

        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool TextVisible { get; set; }

        public bool AllowHotTrack { get; set; }

        public int BestFitWeight { get; set; }

        public AppearanceItemCaption AppearanceItemCaption { get; } = new AppearanceItemCaption();

        public Size MaxSize { get; set; }

        public Size MinSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Utils.Padding Padding { get; set; }

        public Utils.Padding Spacing { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public ContentAlignment ContentImageAlignment { get; set; }

        public Size TextSize { get; set; }

        /// <summary>
        /// Видимость пункта: скрытый пункт скрывает свои элементы управления
        /// </summary>
        public Utils.LayoutVisibility Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                _visibility = value;
                // Only Never hides the item here, so OnlyInCustomization still shows it at run
                // time, unlike the library, which shows such an item only while the layout is
                // being customized.
                ApplyVisible(value != Utils.LayoutVisibility.Never);
            }
        }

        private Utils.LayoutVisibility _visibility;

        internal virtual void ApplyVisible(bool visible)
        {
        }

        internal LayoutControl Owner { get; set; }

        public int TextToControlDistance { get; set; }

        internal abstract void Arrange(Point origin);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Группа пунктов раскладки
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem, IBindableComponent
    {
        private ControlBindingsCollection _dataBindings;
        private BindingContext _bindingContext;

        /// <summary>
        /// Группа развёрнута
        /// </summary>
        public bool Expanded { get; set; } = true;

        public bool ExpandButtonVisible { get; set; }

        public ControlBindingsCollection DataBindings
        {
            get { return _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this)); }
        }

        public BindingContext BindingContext
        {
            get { return _bindingContext ?? (_bindingContext = new BindingContext()); }
            set { _bindingContext = value; }
        }

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection();
        }

        public LayoutItemCollection Items { get; private set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get; set; }

        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        /// <summary>
        /// Groups draw no caption or border and ignore Expanded in this stub; child items are only
        /// shifted by the group's Location.
        /// </summary>
        internal override void Arrange(Point origin)
        {
            foreach (var item in Items)
            {
                item.Owner = Owner;
                item.Arrange(new Point(origin.X + Location.X, origin.Y + Location.Y));
            }
        }

        internal override void ApplyVisible(bool visible)
        {
            foreach (var item in Items)
            {
                item.ApplyVisible(visible && item.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                item.ApplyVisible(visible && item.Visibility != Utils.LayoutVisibility.Never);
            }
        }
    }

    /// <summary>
    /// Пункты группы раскладки
    /// </summary>
    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            base.AddRange(items);
        }
    }

    /// <summary>
    /// Пункт раскладки с элементом управления и подписью
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Label _label;

        public LayoutControlItem()
        {
            TextVisible = true;
        }

        /// <summary>
        /// Элемент управления пункта
        /// </summary>
        public Control Control { get; set; }

        public Locations TextLocation { get; set; }

        public ContentAlignment ControlAlignment { get; set; }

        public bool FillControlToClientArea { get; set; }

        public int ImageToTextDistance { get; set; }

        internal override void ApplyVisible(bool visible)
        {
            if (Control != null)
            {
                Control.Visible = visible;
            }
            if (_label != null)
            {
                _label.Visible = visible;
            }
        }

        internal override void Arrange(Point origin)
        {
            if (Control == null || Owner == null)
            {
                return;
            }
            var bounds = new Rectangle(origin.X + Location.X + 12, origin.Y + Location.Y + 12, Size.Width, Size.Height);
            var textWidth = TextVisible && !string.IsNullOrEmpty(Text) ? TextSize.Width + 6 : 0;
            if (textWidth > 0)
            {
                _label = new Label { Text = Text, AutoSize = false, Width = TextLocation == Locations.Top ? bounds.Width : textWidth, Height = 16 };
                _label.Location = bounds.Location;
                Owner.Controls.Add(_label);
            }
            if (TextLocation == Locations.Top)
            {
                Control.SetBounds(bounds.X, bounds.Y + 16, bounds.Width - 4, Control.Height);
            }
            else
            {
                Control.SetBounds(bounds.X + textWidth, bounds.Y, bounds.Width - textWidth - 4, Control.Height);
            }
            if (Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                ApplyVisible(false);
            }
        }
    }
}
