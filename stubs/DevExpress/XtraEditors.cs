// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): редакторы на стандартных элементах WinForms.
using System;
using System.ComponentModel;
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
    public class TextEdit : TextBox
    {
        private RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = new RepositoryItemTextEdit(this);
        }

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
        public RepositoryItemTextEdit Properties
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

        public object MenuManager { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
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
            _properties = new RepositoryItemLookUpEdit(this);
        }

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

        public object MenuManager { get; set; }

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
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox _owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            _owner = owner;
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
        public override bool ReadOnly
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
    }
    /// <summary>
    /// Настройки выбора из списка
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        /// <summary>
        /// Столбцы выпадающего списка (показывается DisplayMember)
        /// </summary>
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; } = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();

        public bool PopupSizeable { get; set; }

        private readonly ComboBox _owner;

        public RepositoryItemLookUpEdit(ComboBox owner)
        {
            _owner = owner;
        }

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
                _owner.DataSource = value;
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
