// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): флажок, выпадающий список, панель и надпись на стандартных элементах WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Флажок; значение - Checked (EditValue)
    /// </summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        /// <summary>
        /// Значение флажка
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return Checked;
            }
            set
            {
                Checked = value is bool && (bool)value;
            }
        }

        /// <summary>
        /// Настройки флажка
        /// </summary>
        public RepositoryItemCheckEdit Properties { get; private set; }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Выпадающий список строк; Properties.Items - элементы
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        /// <summary>
        /// Выбранный элемент
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        /// <summary>
        /// Настройки списка
        /// </summary>
        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Панель
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Надпись
    /// </summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Настройки редактора (общая часть; оформление - простые свойства)
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
            AppearanceReadOnly = new DevExpress.Utils.AppearanceObject();
            Buttons = new EditorButtonCollection();
            Mask = new DevExpress.XtraEditors.Mask.MaskProperties();
        }

        public string Name { get; set; }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }

        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; private set; }

        public EditorButtonCollection Buttons { get; private set; }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; private set; }

        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        public string NullText { get; set; }

        public bool AutoHeight { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public ScrollBars ScrollBars { get; set; }

        public int DropDownRows { get; set; }

        /// <summary>
        /// Только чтение
        /// </summary>
        public virtual bool ReadOnly { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Настройки флажка
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit()
            : this(new CheckBox())
        {
        }

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        public StyleIndeterminate NullStyle { get; set; }

        /// <summary>
        /// Надпись флажка
        /// </summary>
        public string Caption
        {
            get
            {
                return _owner.Text;
            }
            set
            {
                _owner.Text = value;
            }
        }
    }

    /// <summary>
    /// Настройки выпадающего списка строк
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBox owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        /// <summary>
        /// Элементы списка
        /// </summary>
        public ComboBoxItemCollection Items { get; private set; }

        public TextEditStyles TextEditStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Вид кнопки редактора
    /// </summary>
    public enum StyleIndeterminate
    {
        Checked,
        Unchecked,
        Inactive,
        Grayed
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    /// <summary>
    /// Столбец выпадающего списка (оформление)
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public LookUpColumnInfo(string fieldName, string caption)
            : this(fieldName)
        {
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
            : this(fieldName, caption)
        {
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }
    }

    /// <summary>
    /// Столбцы выпадающего списка
    /// </summary>
    public class LookUpColumnInfoCollection : System.Collections.Generic.List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            base.AddRange(columns);
        }
    }

    /// <summary>
    /// Вариант группы переключателей: значение и подпись
    /// </summary>
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }
    }

    public enum ButtonPredefines
    {
        Combo,
        Ellipsis,
        Glyph
    }

    /// <summary>
    /// Можно ли вводить текст в редактор
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>
    /// Кнопка редактора (оформление)
    /// </summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>
    /// Кнопки редактора
    /// </summary>
    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            base.AddRange(buttons);
        }
    }

    /// <summary>
    /// Элементы выпадающего списка (элементы самого ComboBox)
    /// </summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBox _owner;

        public ComboBoxItemCollection(ComboBox owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get
            {
                return _owner.Items.Count;
            }
        }

        public object this[int index]
        {
            get
            {
                return _owner.Items[index];
            }
        }

        public void Add(object item)
        {
            _owner.Items.Add(item);
        }

        public void AddRange(IEnumerable items)
        {
            foreach (var item in items)
            {
                _owner.Items.Add(item);
            }
        }

        public void Clear()
        {
            _owner.Items.Clear();
        }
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
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple
    }

    /// <summary>
    /// Маска ввода (оформление)
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool ShowPlaceHolders { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Положение картинки на кнопке
    /// </summary>
    public enum ImageLocation
    {
        Default,
        TopCenter,
        MiddleCenter,
        MiddleLeft,
        MiddleRight
    }

    /// <summary>
    /// Многострочное поле ввода
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
        }
    }

    /// <summary>
    /// Поле ввода числа; значение - EditValue (decimal)
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new SpinEditProperties(this);
        }

        /// <summary>
        /// Значение
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value == null ? Minimum : Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value)));
            }
        }

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        public SpinEditProperties Properties { get; private set; }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Настройки поля ввода числа
    /// </summary>
    public class SpinEditProperties : RepositoryItem
    {
        private readonly NumericUpDown _owner;

        public SpinEditProperties(NumericUpDown owner)
        {
            _owner = owner;
        }

        public decimal MaxValue
        {
            get
            {
                return _owner.Maximum;
            }
            set
            {
                _owner.Maximum = value;
            }
        }

        public decimal MinValue
        {
            get
            {
                return _owner.Minimum;
            }
            set
            {
                _owner.Minimum = value;
            }
        }
    }

    /// <summary>
    /// Группа переключателей; EditValue - значение выбранного варианта
    /// </summary>
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RadioGroupProperties(this);
            Height = 24;
        }

        public RadioGroupProperties Properties { get; private set; }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        /// <summary>
        /// Номер выбранного варианта
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (_selectedIndex == value)
                {
                    return;
                }
                _selectedIndex = value;
                for (var i = 0; i < _buttons.Count; i++)
                {
                    _buttons[i].Checked = i == value;
                }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Значение выбранного варианта
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return _selectedIndex >= 0 && _selectedIndex < Properties.Items.Count ? Properties.Items[_selectedIndex].Value : null;
            }
            set
            {
                SelectedIndex = Properties.Items.FindIndex(x => Equals(x.Value, value) || (x.Value != null && value != null && Equals(Convert.ToString(x.Value), Convert.ToString(value))));
            }
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler EditValueChanged;

        internal void RebuildButtons()
        {
            Controls.Clear();
            _buttons.Clear();
            var left = 0;
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Left = left, Top = 2 };
                var index = _buttons.Count;
                button.CheckedChanged += (s, e) =>
                {
                    if (((RadioButton)s).Checked)
                    {
                        SelectedIndex = index;
                    }
                };
                _buttons.Add(button);
                Controls.Add(button);
                left += button.PreferredSize.Width + 12;
            }
        }
    }

    /// <summary>
    /// Настройки группы переключателей
    /// </summary>
    public class RadioGroupProperties : RepositoryItem
    {
        public RadioGroupProperties(RadioGroup owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; private set; }
    }

    /// <summary>
    /// Варианты группы переключателей
    /// </summary>
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        public RadioGroupItemCollection(RadioGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            base.AddRange(items);
            _owner.RebuildButtons();
        }
    }

    /// <summary>
    /// Поле ввода даты; пустое значение - снятый флажок
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            Properties = new DateEditProperties();
        }

        /// <summary>
        /// Дата или null
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return Checked ? (object)Value : null;
            }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    Checked = false;
                }
                else
                {
                    Value = Convert.ToDateTime(value);
                    Checked = true;
                }
            }
        }

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        public DateEditProperties Properties { get; private set; }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Настройки поля ввода даты
    /// </summary>
    public class DateEditProperties : RepositoryItem
    {
        public DateEditProperties()
        {
            VistaTimeProperties = new RepositoryItem();
        }

        public DateTime MinValue { get; set; }

        public DateTime MaxValue { get; set; }

        public RepositoryItem VistaTimeProperties { get; private set; }
    }

    /// <summary>
    /// Прокручиваемая область
    /// </summary>
    public class XtraScrollableControl : ScrollableControl
    {
    }
}
