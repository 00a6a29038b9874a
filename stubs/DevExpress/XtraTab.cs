// Заглушка библиотеки DevExpress (пространство DevExpress.XtraTab): вкладки на TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Набор вкладок
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Выбранная вкладка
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

        /// <summary>
        /// Возникает при смене выбранной вкладки
        /// </summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Вкладка; PageVisible убирает её из набора и возвращает на прежнее место
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private XtraTabControl _owner;
        private int _index;
        private bool _pageVisible = true;

        /// <summary>
        /// Видимость вкладки
        /// </summary>
        public bool PageVisible
        {
            get
            {
                return _pageVisible;
            }
            set
            {
                if (_pageVisible == value)
                {
                    return;
                }
                _pageVisible = value;
                if (!value && Parent is XtraTabControl)
                {
                    _owner = (XtraTabControl)Parent;
                    _index = _owner.TabPages.IndexOf(this);
                    _owner.TabPages.Remove(this);
                }
                else if (value && _owner != null)
                {
                    _owner.TabPages.Insert(Math.Min(_index, _owner.TabPages.Count), this);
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
