// Заменяет редакторы DevExpress с кнопками, флажки, числовые поля и поле изображения (DevExpress.XtraEditors) на стандартных элементах WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Поле ввода с кнопками справа (ButtonClick сообщает нажатую кнопку)
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly RepositoryItemButtonEdit _properties;
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            _properties = new RepositoryItemButtonEdit(this);
            _properties.Buttons.Changed += ShowButtons;
            Controls.Add(_buttons);
        }

        /// <summary>
        /// Настройки редактора
        /// </summary>
        public new RepositoryItemButtonEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Нажата кнопка редактора
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        private void ShowButtons()
        {
            _buttons.Controls.Clear();
            foreach (var button in _properties.Buttons)
            {
                var editorButton = button;
                var control = new Button { Text = editorButton.Kind == ButtonPredefines.Delete ? "×" : editorButton.Kind == ButtonPredefines.Combo ? "▾" : "…", Width = 20, Height = 18, Margin = Padding.Empty, Enabled = editorButton.Enabled };
                control.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(editorButton));
                _buttons.Controls.Add(control);
            }
        }
    }

    /// <summary>
    /// Числовое поле (калькулятор); значение - decimal
    /// </summary>
    public class CalcEdit : ButtonEdit
    {
        /// <summary>
        /// Значение редактора (null - пусто)
        /// </summary>
        public override object EditValue
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, out value) ? value : (object)null;
            }
            set
            {
                Text = value == null ? string.Empty : Convert.ToString(value);
            }
        }
    }

    /// <summary>
    /// Числовое поле со стрелками; значение - decimal
    /// </summary>
    public class SpinEdit : CalcEdit
    {
    }

    /// <summary>
    /// Поле даты; значение - DateTime
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        private readonly RepositoryItemDateEdit _properties;

        public DateEdit()
        {
            _properties = new RepositoryItemDateEdit(this);
        }

        /// <summary>
        /// Настройки редактора
        /// </summary>
        public new RepositoryItemDateEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Значение редактора (null - пусто)
        /// </summary>
        public override object EditValue
        {
            get
            {
                DateTime value;
                return DateTime.TryParse(Text, out value) ? value : (object)null;
            }
            set
            {
                Text = value == null ? string.Empty : ((DateTime)value).ToShortDateString();
            }
        }
    }

    /// <summary>
    /// Флажок; значение - Checked
    /// </summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _properties;

        public CheckEdit()
        {
            _properties = new RepositoryItemCheckEdit(this);
        }

        /// <summary>
        /// Настройки редактора
        /// </summary>
        public RepositoryItemCheckEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Значение редактора
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Кнопка-переключатель
    /// </summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Поле изображения; значение - содержимое файла изображения (byte[])
    /// </summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit _properties;
        private object _editValue;

        public PictureEdit()
        {
            _properties = new RepositoryItemPictureEdit(this);
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Настройки редактора
        /// </summary>
        public RepositoryItemPictureEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Значение редактора
        /// </summary>
        public object EditValue
        {
            get
            {
                return _editValue;
            }
            set
            {
                _editValue = value;
                var bytes = value as byte[];
                Image = bytes == null ? null : Image.FromStream(new MemoryStream(bytes));
            }
        }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Настройки редактора
    /// </summary>
    public class RepositoryItem
    {
        private readonly Control _owner;

        public RepositoryItem(Control owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Только чтение
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                var textBox = _owner as TextBoxBase;
                return textBox != null ? textBox.ReadOnly : !_owner.Enabled;
            }
            set
            {
                var textBox = _owner as TextBoxBase;
                if (textBox != null)
                {
                    textBox.ReadOnly = value;
                }
                else
                {
                    _owner.Enabled = !value;
                }
            }
        }

        /// <summary>
        /// Разрешено пустое значение
        /// </summary>
        public Utils.DefaultBoolean AllowNullInput { get; set; }

        /// <summary>
        /// Текст пустого значения
        /// </summary>
        public string NullText { get; set; }
    }

    /// <summary>
    /// Настройки поля с кнопками
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly TextBox _owner;

        public RepositoryItemButtonEdit(TextBox owner)
            : base(owner)
        {
            _owner = owner;
            Buttons = new EditorButtonCollection();
            Mask = new MaskProperties();
        }

        /// <summary>
        /// Кнопки редактора
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Маска ввода
        /// </summary>
        public MaskProperties Mask { get; private set; }

        /// <summary>
        /// Знаков после запятой
        /// </summary>
        public int Precision { get; set; }

        public bool PopupSizeable { get; set; }

        /// <summary>
        /// Наименьшее значение
        /// </summary>
        public object MinValue { get; set; }

        /// <summary>
        /// Способ ввода текста (DisableTextEditor - только кнопками)
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get
            {
                return _owner.ReadOnly ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            }
            set
            {
                _owner.ReadOnly = value != TextEditStyles.Standard;
            }
        }
    }

    /// <summary>
    /// Настройки поля даты
    /// </summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit(TextBox owner)
            : base(owner)
        {
            VistaTimeProperties = new RepositoryItemButtonEdit(new TextBox());
        }

        /// <summary>
        /// Настройки выбора времени
        /// </summary>
        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }
    }

    /// <summary>
    /// Настройки флажка
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit(CheckBox owner)
            : base(owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Подпись флажка
        /// </summary>
        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Настройки поля изображения
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        public RepositoryItemPictureEdit(Control owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Масштабирование изображения
        /// </summary>
        public PictureSizeMode SizeMode { get; set; }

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
    /// Вид кнопки редактора
    /// </summary>
    public enum ButtonPredefines
    {
        Ellipsis,
        Delete,
        Combo,
        Glyph
    }

    /// <summary>
    /// Способ ввода текста
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>
    /// Масштабирование изображения
    /// </summary>
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }

    /// <summary>
    /// Кнопка редактора
    /// </summary>
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
        }

        /// <summary>
        /// Вид кнопки
        /// </summary>
        public ButtonPredefines Kind { get; set; }

        /// <summary>
        /// Кнопка доступна
        /// </summary>
        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Кнопки редактора
    /// </summary>
    public class EditorButtonCollection : List<EditorButton>
    {
        /// <summary>
        /// Состав кнопок изменён
        /// </summary>
        public event Action Changed;

        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// Нажатая кнопка редактора
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        /// <summary>
        /// Нажатая кнопка
        /// </summary>
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// Столбец выпадающего списка
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, Utils.FormatType formatType, string formatString, bool visible, Utils.HorzAlignment alignment)
            : this(fieldName, caption)
        {
        }

        /// <summary>
        /// Свойство записи
        /// </summary>
        public string FieldName { get; private set; }

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Caption { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Вид маски ввода
    /// </summary>
    public enum MaskType
    {
        None,
        Numeric,
        DateTime,
        DateTimeAdvancingCaret,
        RegEx
    }

    /// <summary>
    /// Маска ввода
    /// </summary>
    public class MaskProperties
    {
        /// <summary>
        /// Маска
        /// </summary>
        public string EditMask { get; set; }

        /// <summary>
        /// Вид маски
        /// </summary>
        public MaskType MaskType { get; set; }

        /// <summary>
        /// Показывать значение по маске
        /// </summary>
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Вид форматирования значения
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>
    /// Выравнивание по горизонтали
    /// </summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
