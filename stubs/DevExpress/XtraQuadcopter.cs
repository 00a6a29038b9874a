// Заглушка библиотеки DevExpress: контейнер таблицы и поле картинок из списка, которыми пользуется список автомобилей квадрокоптера.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Контейнер таблицы (таблица в первой панели, вторая панель скрыта)
    /// </summary>
    public class GridSplitContainer : SplitContainer, ISupportInitialize
    {
        public GridSplitContainer()
        {
            Panel2Collapsed = true;
        }

        /// <summary>
        /// Таблица контейнера
        /// </summary>
        public GridControl Grid { get; set; }

        public new void BeginInit()
        {
        }

        public new void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Настройки фильтра таблицы
    /// </summary>
    public class GridOptionsFilter
    {
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
    }

    /// <summary>
    /// Настройки выделения в таблице
    /// </summary>
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Сочетание клавиш
    /// </summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        /// <summary>
        /// Клавиши
        /// </summary>
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// Оформление, сохраняемое дизайнером
    /// </summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>
    /// Расширенная подсказка
    /// </summary>
    public class SuperToolTip
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Настройки поля, показывающего значение картинкой из коллекции
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox, ISupportInitialize
    {
        public RepositoryItemImageComboBox()
            : base(new TextBox())
        {
        }

        /// <summary>
        /// Картинки значений
        /// </summary>
        public object SmallImages { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Значение поля с картинкой
    /// </summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        /// <summary>
        /// Подпись
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Номер картинки в коллекции
        /// </summary>
        public int ImageIndex { get; set; }
    }
}
