// Заглушка DevExpress (XtraTab): вкладки с видимостью страниц.
using System;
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
    

        /// <summary>
        /// Возникает при смене выбранной вкладки
        /// </summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        /// <summary>
        /// Номер выбранной вкладки
        /// </summary>
        public int SelectedTabPageIndex
        {
            get
            {
                return SelectedIndex;
            }
            set
            {
                SelectedIndex = value;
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
                // Hiding a page removes it from TabPages, and showing it puts it back at its old
                // index, capped at the current count, so Count and indices shift while it is
                // hidden; the library keeps a hidden page in TabPages and only hides its header.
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

    /// <summary>
    /// Данные события смены вкладки
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
