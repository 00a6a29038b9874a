// Заглушка библиотеки DevExpress (пространство DevExpress.XtraLayout): надписи и пустые места раскладки,
// оформление пунктов, видимость и отступы.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Надпись в раскладке; её текст можно привязать к данным
    /// </summary>
    public class SimpleLabelItem : BaseLayoutItem, IBindableComponent
    {
        private Label _label;
        private string _text;
        private ControlBindingsCollection _dataBindings;
        private BindingContext _bindingContext;

        /// <summary>
        /// Текст надписи
        /// </summary>
        public new string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                if (_label != null)
                {
                    _label.Text = value;
                }
            }
        }

        public ControlBindingsCollection DataBindings
        {
            get { return _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this)); }
        }

        public BindingContext BindingContext
        {
            get { return _bindingContext ?? (_bindingContext = new BindingContext()); }
            set { _bindingContext = value; }
        }

        internal override void Arrange(Point origin)
        {
            if (Owner == null)
            {
                return;
            }
            _label = new Label { Text = Text, AutoSize = false, Width = Size.Width, Height = Size.Height };
            _label.Location = new Point(origin.X + Location.X + 12, origin.Y + Location.Y + 12);
            _label.Visible = Visibility != Utils.LayoutVisibility.Never;
            Owner.Controls.Add(_label);
        }

        internal override void ApplyVisible(bool visible)
        {
            if (_label != null)
            {
                _label.Visible = visible;
            }
        }
    }

    /// <summary>
    /// Пустое место раскладки
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(Point origin)
        {
        }
    }

    /// <summary>
    /// Оформление подписи пункта
    /// </summary>
    public class AppearanceItemCaption
    {
        public Font Font { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// Какие настройки оформления применять
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }

        public bool UseForeColor { get; set; }
    }

    /// <summary>
    /// Настройки окна настройки раскладки
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Ограничение размеров пункта
    /// </summary>
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    /// <summary>
    /// Выравнивание подписи пункта
    /// </summary>
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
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
        public Padding(int left, int right, int top, int bottom)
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
