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

        /// <summary>
        /// Unlike the library, which lays its items out itself, this stub places the label once, at
        /// the item's Location plus 12 pixels and with the item's Size, and nothing moves it later.
        /// </summary>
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
    /// Оформление подписи пункта
    /// </summary>
    public class AppearanceItemCaption : DevExpress.Utils.AppearanceObject
    {
    }

}

namespace DevExpress.XtraLayout.Utils
{
}
