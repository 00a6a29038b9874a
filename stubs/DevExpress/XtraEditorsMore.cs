// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): поле со списком, флажок,
// многострочное поле, поле даты, поле картинки и кнопки редакторов.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Поле ввода со списком значений (Properties.Items), открываемым кнопкой поля
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        /// <summary>
        /// Настройки поля
        /// </summary>
        public new RepositoryItemComboBox Properties
        {
            get
            {
                return (RepositoryItemComboBox)base.Properties;
            }
        }

        protected override RepositoryItemButtonEdit CreateButtonProperties()
        {
            return new RepositoryItemComboBox(this);
        }

        private int _selectedIndex = -1;

        /// <summary>
        /// Номер значения в списке (-1 - значение не из списка)
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return Properties.Items.FindIndex(x => Convert.ToString(x) == Text);
            }
            set
            {
                EditValue = value < 0 ? null : Properties.Items[value];
            }
        }

        /// <summary>
        /// Выбранное значение списка
        /// </summary>
        public object SelectedItem
        {
            get
            {
                var index = SelectedIndex;
                return index < 0 ? null : Properties.Items[index];
            }
            set
            {
                EditValue = value;
            }
        }

        /// <summary>
        /// Выбрано другое значение списка
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var index = SelectedIndex;
            if (index != _selectedIndex)
            {
                _selectedIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (Properties.Items.Count == 0 || Properties.ReadOnly)
            {
                return;
            }
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items)
            {
                var value = item;
                menu.Items.Add(Convert.ToString(value), null, (sender, args) => EditValue = value);
            }
            menu.Show(this, 0, Height);
        }
    }

    /// <summary>
    /// Многострочное поле ввода
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            Height = 60;
        }
    }

    /// <summary>
    /// Поле картинки
    /// </summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit _properties = new RepositoryItemPictureEdit();

        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return Image;
            }
            set
            {
                // Anything that is not an Image, such as a byte array, clears the picture here,
                // whereas the DevExpress editor also loads an image from bytes.
                Image = value as Image;
            }
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return _properties; }
        }

        public IStyleController StyleController { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Вид кнопки редактора
    /// </summary>
    public enum ButtonPredefines
    {
        Glyph,
        Combo,
        Close,
        Ellipsis,
        Delete,
        OK,
        Plus,
        Minus,
        Redo,
        Undo,
        Down,
        Up,
        Left,
        Right,
        SpinUp,
        SpinDown,
        SpinLeft,
        SpinRight,
        DropDown,
        Search,
        Clear
    }

    /// <summary>
    /// Масштабирование картинки
    /// </summary>
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze,
        StretchHorizontal,
        StretchVertical
    }

}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Настройки поля со списком значений
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(TextBox owner)
            : base(owner)
        {
            // Sorted is only stored in this stub, so the button's menu lists Items in the order
            // they were added, whereas DevExpress shows them sorted when it is set.
            Items = new ComboBoxItemCollection();
        }

        /// <summary>
        /// Значения списка
        /// </summary>
        public ComboBoxItemCollection Items { get; private set; }

        /// <summary>
        /// Сортировать значения
        /// </summary>
        public bool Sorted { get; set; }
    }

    /// <summary>
    /// Значения списка поля
    /// </summary>
    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(object[] items)
        {
            base.AddRange(items);
        }
    }

    /// <summary>
    /// Настройки поля картинки
    /// </summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        /// <summary>
        /// These settings are only stored: SizeMode never reaches the PictureBox, and ReadOnly and
        /// ShowMenu change nothing, unlike DevExpress, where they scale the image, block editing
        /// and show the picture menu.
        /// </summary>
        public PictureSizeMode SizeMode { get; set; }

        public bool ShowMenu { get; set; }

        public bool ReadOnly { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
