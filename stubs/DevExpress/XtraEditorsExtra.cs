// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): флажок, выпадающий список, панель и надпись на стандартных элементах WinForms.
using System;
using System.Collections;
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
    /// Настройки флажка
    /// </summary>
    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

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

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Настройки выпадающего списка строк
    /// </summary>
    public class RepositoryItemComboBox : ISupportInitialize
    {
        public RepositoryItemComboBox(ComboBox owner)
        {
            Items = new ComboBoxItemCollection(owner);
            Buttons = new EditorButtonCollection();
        }

        /// <summary>
        /// Элементы списка
        /// </summary>
        public ComboBoxItemCollection Items { get; private set; }

        public EditorButtonCollection Buttons { get; private set; }

        public int DropDownRows { get; set; }

        public TextEditStyles TextEditStyle { get; set; }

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
