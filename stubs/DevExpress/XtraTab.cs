// Заглушка DevExpress (XtraTab, XtraLayout): вкладки с видимостью страниц и надпись в разметке.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Вкладки
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Выбранная страница
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get
            {
                return SelectedTab as XtraTabPage;
            }
            set
            {
                SelectedTab = value;
            }
        }
    }

    /// <summary>
    /// Страница вкладок; скрытая страница убирается из заголовков и возвращается на своё место
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private TabControl _owner;
        private int _index;
        private bool _pageVisible = true;

        /// <summary>
        /// Видна ли страница
        /// </summary>
        public bool PageVisible
        {
            get
            {
                return _pageVisible;
            }
            set
            {
                if (value == _pageVisible)
                {
                    return;
                }
                _pageVisible = value;
                if (!value && Parent is TabControl)
                {
                    _owner = (TabControl)Parent;
                    _index = _owner.TabPages.IndexOf(this);
                    _owner.TabPages.Remove(this);
                }
                else if (value && _owner != null)
                {
                    _owner.TabPages.Insert(System.Math.Min(_index, _owner.TabPages.Count), this);
                }
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Надпись в разметке
    /// </summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        private Label _label;

        public Size TextSize { get; set; }

        internal override void ApplyVisible(bool visible)
        {
            if (_label != null)
            {
                _label.Visible = visible;
            }
        }

        internal override void Arrange(Point origin)
        {
            if (Owner == null || string.IsNullOrEmpty(Text))
            {
                return;
            }
            _label = new Label { Text = Text, AutoSize = false, Font = AppearanceItemCaption.Font ?? Owner.Font };
            _label.SetBounds(origin.X + Location.X + 12, origin.Y + Location.Y + 12, Size.Width, Size.Height);
            Owner.Controls.Add(_label);
            if (Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                ApplyVisible(false);
            }
        }
    }
}
