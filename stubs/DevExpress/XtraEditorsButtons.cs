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

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public int DropDownRows { get; set; }

        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; } = new DevExpress.Utils.AppearanceObject();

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
        /// Флажок ячейки таблицы (со своим образцом флажка)
        /// Флажок столбца таблицы (без своего поля на форме)
        /// </summary>
        public RepositoryItemCheckEdit()
            : this(new CheckBox())
        {
        }

        /// <summary>
        /// Положение флажка
        /// </summary>
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }

        /// <summary>
        /// Вид неопределённого значения
        /// </summary>
        public DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }

        /// <summary>
        /// Оформление
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public bool AutoHeight { get; set; }

        public string Name { get; set; }

        public DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }

        public Image PictureChecked { get; set; }

        public Image PictureGrayed { get; set; }

        public Image PictureUnchecked { get; set; }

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

}

namespace DevExpress.XtraEditors.Controls
{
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

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, System.Drawing.Image image, DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.SerializableAppearanceObject appearance, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Enabled = enabled;
            Caption = caption;
            Visible = visible;
            ToolTip = toolTip;
        }

        /// <summary>
        /// Надпись кнопки
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Кнопка видна
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Подсказка кнопки
        /// </summary>
        public string ToolTip { get; set; }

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

}

namespace DevExpress.XtraEditors.Mask
{
}

namespace DevExpress.Utils
{
}
