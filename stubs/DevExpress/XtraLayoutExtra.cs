// Заглушка библиотеки DevExpress (пространство DevExpress.XtraLayout): пустые места и вкладки раскладки.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Ограничение размеров пункта
    /// </summary>
    public enum SizeConstraintsType
    {
        Default,
        Custom,
        SupportHorzAlignment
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

    /// <summary>
    /// Настройки окна настройки раскладки
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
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

    /// <summary>
    /// Группа вкладок: видны пункты выбранной вкладки, вкладки переключаются кнопками заголовков
    /// </summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selectedTabPageIndex;
        private readonly List<Button> _headers = new List<Button>();

        public TabbedControlGroup()
        {
            TabPages = new LayoutItemCollection();
        }

        /// <summary>
        /// Вкладки
        /// </summary>
        public LayoutItemCollection TabPages { get; private set; }

        /// <summary>
        /// Номер выбранной вкладки
        /// </summary>
        public int SelectedTabPageIndex
        {
            get
            {
                return _selectedTabPageIndex;
            }
            set
            {
                _selectedTabPageIndex = value;
                ShowSelected();
            }
        }

        /// <summary>
        /// Выбранная вкладка
        /// </summary>
        public BaseLayoutItem SelectedTabPage
        {
            get
            {
                return _selectedTabPageIndex >= 0 && _selectedTabPageIndex < TabPages.Count ? TabPages[_selectedTabPageIndex] : null;
            }
            set
            {
                SelectedTabPageIndex = TabPages.IndexOf(value);
            }
        }

        /// <summary>
        /// The library draws real tab headers; this stub adds one Button per page, left to right
        /// with 2 pixels between them, and a click selects that page.
        /// </summary>
        internal override void Arrange(Point origin)
        {
            var x = origin.X + Location.X + 12;
            foreach (var page in TabPages)
            {
                page.Owner = Owner;
                page.Arrange(new Point(origin.X + Location.X, origin.Y + Location.Y));
                var header = new Button { Text = page.Text, AutoSize = true, Location = new Point(x, origin.Y + Location.Y) };
                var index = TabPages.IndexOf(page);
                header.Click += (s, e) => SelectedTabPageIndex = index;
                Owner.Controls.Add(header);
                _headers.Add(header);
                x += header.Width + 2;
                header.Visible = page.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            ShowSelected();
        }

        internal override void ApplyVisible(bool visible)
        {
            foreach (var header in _headers)
            {
                header.Visible = visible;
            }
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                TabPages[i].ApplyVisible(i == _selectedTabPageIndex && Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    && TabPages[i].Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                if (i < _headers.Count)
                {
                    _headers[i].Visible = TabPages[i].Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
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
