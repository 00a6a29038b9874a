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

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Root != null)
            {
                Root.Arrange(Point.Empty);
            }
        }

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
        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool TextVisible { get; set; }

        public bool AllowHotTrack { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }

        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }

        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Видимость пункта (Never скрывает его элемент)
        /// </summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                _visibility = value;
                ApplyVisibility();
            }
        }

        private DevExpress.XtraLayout.Utils.LayoutVisibility _visibility;

        internal virtual void ApplyVisibility()
        {
        }

        internal LayoutControl Owner { get; set; }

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
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection();
        }

        public LayoutItemCollection Items { get; private set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get; set; }

        internal override void Arrange(Point origin)
        {
            foreach (var item in Items)
            {
                item.Owner = Owner;
                item.Arrange(new Point(origin.X + Location.X, origin.Y + Location.Y));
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

        public Size TextSize { get; set; }

        public Locations TextLocation { get; set; }

        internal override void ApplyVisibility()
        {
            var visible = Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
                _label.Visible = Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
        }
    }

    /// <summary>
    /// Настройки окна настройки раскладки (оформление)
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Ограничения размера пункта
    /// </summary>
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    /// <summary>
    /// Способ выравнивания подписи пункта
    /// </summary>
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    /// <summary>
    /// Пустое место раскладки
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public Size TextSize { get; set; }

        internal override void Arrange(Point origin)
        {
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Видимость пункта раскладки
    /// </summary>
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    /// <summary>
    /// Отступы пункта раскладки
    /// </summary>
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
            : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}
