// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): редакторы на стандартных элементах WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Форма
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// Пользовательский элемент
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// Источник общего оформления редакторов
    /// </summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// Кнопка
    /// </summary>
    public class SimpleButton : Button
    {
        public ImageLocation ImageLocation { get; set; }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Поле ввода текста; значение - EditValue
    /// </summary>
    public class TextEdit : BaseEdit
    {
        /// <summary>
        /// Значение редактора
        /// </summary>
        [Bindable(true)]
        public virtual object EditValue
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

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Настройки редактора
        /// </summary>
        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }

        private string _lastText;

        /// <summary>
        /// Значение до последнего изменения (null до первого изменения)
        /// </summary>
        public object OldEditValue { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            OldEditValue = _lastText;
            _lastText = Text;
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Выбор значения из списка: Properties.DataSource, DisplayMember, ValueMember; EditValue - выбранное значение
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private readonly RepositoryItemLookUpEdit _properties;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Выбор в списке свой у каждого редактора, даже если список у них общий.
            BindingContext = new BindingContext();
            _properties = new RepositoryItemLookUpEdit(this);
        }

        public object MenuManager { get; set; }

        /// <summary>
        /// Номер выбранной записи
        /// </summary>
        public int ItemIndex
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
        /// Выбранное значение (ValueMember выбранной записи)
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return SelectedIndex < 0 ? null : string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                }
                else if (string.IsNullOrEmpty(ValueMember))
                {
                    // Без ValueMember значение - сама запись списка.
                    SelectedItem = value;
                }
                else
                {
                    SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Нажата кнопка редактора
        /// </summary>
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var button = e.KeyCode == Keys.Delete ? _properties.Buttons.Find(x => x.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete && x.Enabled) : null;
            if (button != null)
            {
                ButtonClick?.Invoke(this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(button));
            }
        }

        /// <summary>
        /// Настройки списка
        /// </summary>
        public RepositoryItemLookUpEdit Properties
        {
            get
            {
                return _properties;
            }
        }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Настройки поля ввода текста
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        private readonly TextBox _owner;

        public ScrollBars ScrollBars { get; set; }

        public RepositoryItemTextEdit(TextBox owner)
            : base(owner)
        {
            _owner = owner;
            Appearance = new DevExpress.Utils.AppearanceObject();
            Buttons = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        /// <summary>
        /// Регистр вводимых букв
        /// </summary>
        public CharacterCasing CharacterCasing
        {
            get { return _owner.CharacterCasing; }
            set { _owner.CharacterCasing = value; }
        }

        /// <summary>
        /// Оформление
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Кнопки поля
        /// </summary>
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Вид ввода: DisableTextEditor запрещает ввод с клавиатуры
        /// </summary>
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get
            {
                return _owner.ReadOnly ? DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor : DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
            set
            {
                _owner.ReadOnly = value != DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        /// <summary>
        /// Наибольшая длина текста
        /// </summary>
        public int MaxLength
        {
            get
            {
                return _owner.MaxLength;
            }
            set
            {
                _owner.MaxLength = value > 0 ? value : 32767;
            }
        }

        /// <summary>
        /// Только чтение
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _owner.ReadOnly;
            }
            set
            {
                _owner.ReadOnly = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
    /// <summary>
    /// Настройки выбора из списка
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem, ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        private readonly ComboBox _owner;

        public RepositoryItemLookUpEdit(ComboBox owner)
            : base(owner)
        {
            _owner = owner;
            Buttons = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
            Columns = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();
        }

        public bool PopupSizeable { get; set; }

        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }

        /// <summary>
        /// Кнопки поля
        /// </summary>
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Столбцы выпадающего списка
        /// </summary>
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; private set; }

        /// <summary>
        /// Пустое значение допустимо
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        /// <summary>
        /// Показывать заголовки столбцов
        /// </summary>
        public bool ShowHeader { get; set; }

        /// <summary>
        /// Текст при пустом значении
        /// </summary>
        public string NullText { get; set; }

        /// <summary>
        /// Записи списка
        /// </summary>
        public object DataSource
        {
            get
            {
                return _owner.DataSource;
            }
            set
            {
                // Представление коллекции (ICollectionView) - не список: ComboBox получает его записи.
                _owner.DataSource = value == null || value is IList || value is IListSource ? value : new ArrayList(((IEnumerable)value).Cast<object>().ToArray());
                _owner.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Показываемое свойство записи
        /// </summary>
        public string DisplayMember
        {
            get
            {
                return _owner.DisplayMember;
            }
            set
            {
                _owner.DisplayMember = value;
            }
        }

        /// <summary>
        /// Свойство записи - значение
        /// </summary>
        public string ValueMember
        {
            get
            {
                return _owner.ValueMember;
            }
            set
            {
                _owner.ValueMember = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}


// Пространство имён подключают формы первого коммита; типы из него не используются,
// поэтому в нём лишь внутренний тип, без которого пространство не попадает в сборку.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class ErrorInfo
    {
    }
}
