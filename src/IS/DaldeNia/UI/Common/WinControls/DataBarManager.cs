using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Панель инструментов списка: кнопка на каждую команду панелей модели представления
    /// </summary>
    public class DataBarManager : BarManager
    {
        private IAbstractDataViewModel _viewModel;
        private ObservableCollection<BarModel> _barsCollection;

        public DataBarManager()
        {
        }

        public DataBarManager(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Панели с командами
        /// </summary>
        [Browsable(false)]
        public ObservableCollection<BarModel> BarsCollection
        {
            get
            {
                return _barsCollection;
            }
            set
            {
                if (_barsCollection != null)
                {
                    _barsCollection.CollectionChanged -= OnBarsChanged;
                }
                _barsCollection = value;
                if (_barsCollection != null)
                {
                    _barsCollection.CollectionChanged += OnBarsChanged;
                }
                ShowCommands();
            }
        }

        /// <summary>
        /// Модель представления списка
        /// </summary>
        [Browsable(false)]
        public IAbstractDataViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                BarsCollection = value == null ? null : value.Bars;
            }
        }

        private void OnBarsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowCommands();
        }

        private void ShowCommands()
        {
            var bar = Bars.FirstOrDefault();
            if (bar == null)
            {
                return;
            }
            bar.ClearItems();
            if (_barsCollection == null)
            {
                return;
            }
            foreach (var command in _barsCollection.SelectMany(x => x.Commands).SelectMany(x => x is MyGroupCommand ? new[] { x }.Concat(((MyGroupCommand)x).Commands) : new[] { x }).Where(x => x.IsVisible))
            {
                var item = new BarButtonItem { Caption = command.Caption, Enabled = command.CanExecute(null) };
                var itemCommand = command;
                item.ItemClick += (sender, e) => itemCommand.Execute(null);
                command.CanExecuteChanged += (sender, e) => item.Enabled = itemCommand.CanExecute(null);
                bar.AddItem(item);
            }
        }
    }
}
