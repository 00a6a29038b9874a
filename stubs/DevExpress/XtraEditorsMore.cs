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
    /// Поле ввода со списком вариантов
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox _properties;

        public ComboBoxEdit()
        {
            _properties = new RepositoryItemComboBox(this);
        }

        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value == null ? string.Empty : Convert.ToString(value);
            }
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties
        {
            get { return _properties; }
        }

        public IStyleController StyleController { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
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
    /// Настройки поля со списком
    /// </summary>
    public class RepositoryItemComboBox : ISupportInitialize
    {
        private readonly ComboBox _owner;

        public RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public ComboBox.ObjectCollection Items
        {
            get { return _owner.Items; }
        }

        public bool Sorted
        {
            get { return _owner.Sorted; }
            set { _owner.Sorted = value; }
        }

        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        /// <summary>
        /// Можно ли вводить текст вручную (иначе только выбор из списка)
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get
            {
                return _owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            }
            set
            {
                _owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        public bool ReadOnly
        {
            get { return !_owner.Enabled; }
            set { _owner.Enabled = !value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Настройки поля картинки
    /// </summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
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
