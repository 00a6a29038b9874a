// Заглушка библиотеки DevExpress (пространства DevExpress.XtraEditors.*): надписи, флажки, поля с кнопкой,
// числовые поля и индикаторы хода на стандартных элементах WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Способ подбора размера надписи
    /// </summary>
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Надпись
    /// </summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject();
        }

        /// <summary>
        /// Оформление
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Подбор размера (Vertical - перенос строк по ширине)
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Флажок; значение - Checked и EditValue
    /// </summary>
    public class CheckEdit : CheckBox
    {
        /// <summary>
        /// Разметка HTML в подсказке
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        private bool _raising;

        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        /// <summary>
        /// Настройки флажка
        /// </summary>
        public RepositoryItemCheckEdit Properties { get; private set; }

        /// <summary>
        /// Значение (bool)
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
        /// Возникает перед изменением значения; изменение можно отменить
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        /// <summary>
        /// Возникает при изменении значения
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (EditValueChanging != null)
            {
                var args = new ChangingEventArgs(Checked, !Checked);
                EditValueChanging(this, args);
                if (args.Cancel)
                {
                    return;
                }
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!_raising)
            {
                _raising = true;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                _raising = false;
            }
        }
    }

    /// <summary>
    /// Поле ввода с кнопками (ButtonClick)
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Button _button;
        private readonly RepositoryItemButtonEdit _buttonProperties;

        public ButtonEdit()
        {
            _buttonProperties = CreateButtonProperties();
            _button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24, Cursor = Cursors.Default };
            _button.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(Buttons.Count > 0 ? Buttons[0] : null));
            Controls.Add(_button);
        }

        /// <summary>
        /// Настройки поля
        /// </summary>
        public new RepositoryItemButtonEdit Properties
        {
            get
            {
                return _buttonProperties;
            }
        }

        /// <summary>
        /// Кнопки поля
        /// </summary>
        public EditorButtonCollection Buttons
        {
            get
            {
                return _buttonProperties.Buttons;
            }
        }

        /// <summary>
        /// Возникает при нажатии кнопки поля
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// Вид ввода текста
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get
            {
                return _buttonProperties.TextEditStyle;
            }
            set
            {
                _buttonProperties.TextEditStyle = value;
            }
        }

        /// <summary>
        /// Настройки поля этого вида
        /// </summary>
        protected virtual RepositoryItemButtonEdit CreateButtonProperties()
        {
            return new RepositoryItemButtonEdit(this);
        }

        /// <summary>
        /// Нажатие кнопки поля
        /// </summary>
        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Числовое поле; значение - Value и EditValue
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
        }

        public object MenuManager { get; set; }

        /// <summary>
        /// Настройки поля
        /// </summary>
        public RepositoryItemSpinEdit Properties { get; private set; }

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

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Настройки числового поля
    /// </summary>
    public class RepositoryItemSpinEdit : ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly NumericUpDown _owner;

        public RepositoryItemSpinEdit(NumericUpDown owner)
        {
            _owner = owner;
            Mask = new MaskProperties();
            Buttons = new EditorButtonCollection();
        }

        /// <summary>
        /// Наибольшее значение
        /// </summary>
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

        /// <summary>
        /// Наименьшее значение
        /// </summary>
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

        /// <summary>
        /// Дробные значения
        /// </summary>
        public bool IsFloatValue
        {
            get
            {
                return _owner.DecimalPlaces > 0;
            }
            set
            {
                _owner.DecimalPlaces = value ? 2 : 0;
            }
        }

        /// <summary>
        /// Маска ввода
        /// </summary>
        public MaskProperties Mask { get; private set; }

        /// <summary>
        /// Кнопки поля
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }

        public DefaultBoolean AllowNullInput { get; set; }

        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>
    /// Индикатор хода: Position из Properties.Maximum
    /// </summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        /// <summary>
        /// Настройки индикатора
        /// </summary>
        public RepositoryItemProgressBar Properties { get; private set; }

        /// <summary>
        /// Текущее положение
        /// </summary>
        public int Position
        {
            get
            {
                return Value;
            }
            set
            {
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
        }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Настройки индикатора хода
    /// </summary>
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ProgressBar _owner;

        public RepositoryItemProgressBar(ProgressBar owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Наибольшее положение
        /// </summary>
        public int Maximum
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

        /// <summary>
        /// Шаг
        /// </summary>
        public int Step
        {
            get
            {
                return _owner.Step;
            }
            set
            {
                _owner.Step = value;
            }
        }

        public bool ShowTitle { get; set; }

        /// <summary>
        /// Наименьшее положение
        /// </summary>
        public int Minimum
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
    /// Бегущий индикатор хода (Properties.Stopped останавливает)
    /// </summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemMarqueeProgressBar(this);
        }

        /// <summary>
        /// Настройки индикатора
        /// </summary>
        public RepositoryItemMarqueeProgressBar Properties { get; private set; }

        /// <summary>
        /// Значение (подпись)
        /// </summary>
        public object EditValue { get; set; }

        /// <summary>
        /// Общее оформление
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Настройки бегущего индикатора
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ProgressBar _owner;

        public RepositoryItemMarqueeProgressBar(ProgressBar owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Остановлен
        /// </summary>
        public bool Stopped
        {
            get
            {
                return _owner.Style != ProgressBarStyle.Marquee;
            }
            set
            {
                _owner.Style = value ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Вид ввода текста
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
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
    /// Сведения о нажатой кнопке поля
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// Сведения об изменяемом значении
    /// </summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>
    /// Столбец выпадающего списка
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
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }

        public int Width { get; set; }

        public bool Visible { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
}

// Пространство имён подключают формы первого коммита; типы из него не используются,
// поэтому в нём лишь внутренний тип, без которого пространство не попадает в сборку.
namespace DevExpress.XtraEditors.Container
{
    internal static class ContainerInfo
    {
    }
}
