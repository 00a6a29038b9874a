// Заглушка библиотеки DevExpress (DevExpress.XtraEditors.DateEdit): поле даты на DateTimePicker, пустое значение - снятый флажок.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Поле даты; значение - EditValue (DateTime или null)
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        /// <summary>
        /// Only stored in this stub, which passes it to nothing, whereas in DevExpress it supplies
        /// the editor's context menu.
        /// </summary>
        public object MenuManager { get; set; }

        public DateEdit()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit(this);
        }

        /// <summary>
        /// Настройки поля
        /// </summary>
        public RepositoryItemDateEdit Properties { get; private set; }

        /// <summary>
        /// Значение (null - пусто)
        /// </summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get
            {
                return Checked ? (object)Value : null;
            }
            set
            {
                if (value is DateTime)
                {
                    var date = (DateTime)value;
                    Value = date < MinDate ? MinDate : date;
                    Checked = true;
                }
                else
                {
                    Checked = false;
                }
            }
        }

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Настройки поля даты
    /// </summary>
    public class RepositoryItemDateEdit : DevExpress.XtraEditors.Repository.RepositoryItem, ISupportInitialize
    {
        private readonly DateTimePicker _owner;

        public RepositoryItemDateEdit(DateTimePicker owner)
            : base(owner)
        {
            _owner = owner;
            Buttons = new EditorButtonCollection();
            Mask = new MaskProperties();
            VistaTimeProperties = new RepositoryItemTimeProperties();
        }

        /// <summary>
        /// Наименьшая дата
        /// </summary>
        public DateTime MinValue
        {
            get
            {
                return _owner.MinDate;
            }
            set
            {
                _owner.MinDate = value;
            }
        }

        /// <summary>
        /// Пустое значение допустимо
        /// </summary>
        public DefaultBoolean AllowNullInput
        {
            get
            {
                return _owner.ShowCheckBox ? DefaultBoolean.True : DefaultBoolean.False;
            }
            set
            {
                _owner.ShowCheckBox = value != DefaultBoolean.False;
            }
        }

        public EditorButtonCollection Buttons { get; private set; }

        public MaskProperties Mask { get; private set; }

        public RepositoryItemTimeProperties VistaTimeProperties { get; private set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress uses them to hold back
        /// updates of the editor until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Настройки выбора времени поля даты
    /// </summary>
    public class RepositoryItemTimeProperties : ISupportInitialize
    {
        public RepositoryItemTimeProperties()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Empty here too, so the time settings and their Buttons take no part in how the picker
        /// behaves.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
