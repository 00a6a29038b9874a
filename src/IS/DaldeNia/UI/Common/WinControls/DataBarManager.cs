/*
 * Builds toolbar buttons on the manager's first bar from the command panels of a list view model.
 * Setting ViewModel sets BarsCollection, which subscribes to the panel collection and redraws. Any
 * change to the panel collection, to a panel's command list or to a directly nested group's
 * command list clears the bar and rebuilds it. Each visible command becomes a button. Its caption
 * falls back to a label derived from the glyph, and its enabled state follows CanExecute.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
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
        /// <summary>
        /// Maps glyph names, without their size suffix, to captions. A name that is not found is
        /// shown as it stands.
        /// </summary>
        private static readonly Dictionary<string, string> GlyphLabels = new Dictionary<string, string>
        {
            { "add2", "Добавить" },
            { "delete2", "Удалить" },
            { "replace2", "Изменить" },
            { "form_green", "Открыть" },
            { "check2", "Отметить" },
            { "palette", "Цвета строк" },
            { "import", "Загрузить" },
            { "export", "Выгрузить" },
            { "printer", "Печать" }
        };

        private IAbstractDataViewModel _viewModel;
        private ObservableCollection<BarModel> _barsCollection;
        /// <summary>
        /// Command lists subscribed during the last redraw, kept so the next redraw can unsubscribe
        /// them before subscribing again.
        /// </summary>
        private readonly List<ObservableCollection<MyCommand>> _commandLists = new List<ObservableCollection<MyCommand>>();

        public DataBarManager()
        {
        }

        public DataBarManager(IContainer container)
        {
            container.Add(this);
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
                // Detaches from the old collection so that its changes no longer redraw this bar.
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
            // With no bar defined on the manager there is nowhere to put buttons, so nothing is
            // cleared or resubscribed.
            var bar = Bars.FirstOrDefault();
            if (bar == null)
            {
                return;
            }
            bar.ClearItems();
            // Old subscriptions are removed first so that repeated redraws do not stack handlers.
            _commandLists.ForEach(x => x.CollectionChanged -= OnBarsChanged);
            _commandLists.Clear();
            if (_barsCollection == null)
            {
                return;
            }
            // Панели и группы модели представления наполняются и после их добавления: панель следит и за ними.
            _commandLists.AddRange(_barsCollection.Select(x => x.Commands));
            // Only groups that sit directly on a panel are watched; deeper nesting is not
            // followed.
            _commandLists.AddRange(_barsCollection.SelectMany(x => x.Commands).OfType<MyGroupCommand>().Select(x => x.Commands));
            _commandLists.ForEach(x => x.CollectionChanged += OnBarsChanged);
            // For a panel [Add, Group(Print, Export)] the order is Add, Group, Print, Export.
            // Visibility is checked for each entry on its own, so a visible child of a hidden
            // group still gets a button.
            foreach (var command in _barsCollection.SelectMany(x => x.Commands).SelectMany(x => x is MyGroupCommand ? new[] { x }.Concat(((MyGroupCommand)x).Commands) : new[] { x }).Where(x => x.IsVisible))
            {
                var item = new BarButtonItem { Caption = string.IsNullOrEmpty(command.Caption) ? GetGlyphLabel(command.SmallGlyph ?? command.LargeGlyph) : command.Caption, Glyph = command.SmallGlyph, Enabled = command.CanExecute(null) };
                var parentCommand = command as MyParentCommand;
                if (parentCommand != null && !parentCommand.Color.IsEmpty)
                {
                    item.ToolStripItem.BackColor = parentCommand.Color;
                }
                var itemCommand = command;
                item.ItemClick += (sender, e) => itemCommand.Execute(null);
                command.CanExecuteChanged += (sender, e) => item.Enabled = itemCommand.CanExecute(null);
                bar.AddItem(item);
            }
        }

        /// <summary>
        /// Подпись команды без подписи - по её значку (имя файла значка хранит BarIconHelper)
        /// </summary>
        private static string GetGlyphLabel(Image glyph)
        {
            var name = glyph == null ? null : glyph.Tag as string;
            if (name == null)
            {
                return null;
            }
            // Example: tag "add2_16" becomes "add2" and gives "Добавить"; "foo_32" becomes "foo"
            // and is shown as "foo".
            name = name.EndsWith("_16") || name.EndsWith("_32") ? name.Substring(0, name.Length - 3) : name;
            string label;
            return GlyphLabels.TryGetValue(name, out label) ? label : name;
        }
    }
}
