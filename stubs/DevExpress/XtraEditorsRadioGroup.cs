// Заменяет группу переключателей DevExpress (DevExpress.XtraEditors.RadioGroup) на панели со стандартными переключателями WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Группа переключателей: значение - Value выбранного пункта
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private object _editValue;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        /// <summary>
        /// Настройки группы
        /// </summary>
        public RepositoryItemRadioGroup Properties { get; private set; }

        /// <summary>
        /// Оформление редактора в раскладке
        /// </summary>
        public object StyleController { get; set; }

        /// <summary>
        /// Изменилось выбранное значение
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Значение выбранного пункта
        /// </summary>
        [Bindable(true)]
        public object EditValue
        {
            get
            {
                return _editValue;
            }
            set
            {
                if (value == DBNull.Value)
                {
                    value = null;
                }
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                foreach (RadioButton button in Controls)
                {
                    button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Номер выбранного варианта (-1 - не выбран)
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return Properties.Items.FindIndex(x => Equals(x.Value, _editValue));
            }
            set
            {
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
            }
        }

        /// <summary>
        /// Возникает при выборе другого варианта
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Менеджер меню
        /// </summary>
        public object MenuManager { get; set; }

        internal void AddButton(RadioGroupItem item)
        {
            var button = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Checked = Equals(item.Value, _editValue) };
            button.CheckedChanged += (sender, e) =>
            {
                if (button.Checked)
                {
                    EditValue = item.Value;
                }
            };
            Controls.Add(button);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Пункт группы переключателей
    /// </summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Пункты группы переключателей
    /// </summary>
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Only AddRange creates radio buttons, so an item added with Add or Insert, or a removed
        /// item, leaves the buttons unchanged, whereas DevExpress rebuilds the group whenever Items
        /// change.
        /// </summary>
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
                _owner.AddButton(item);
            }
        }
    }

    /// <summary>
    /// Когда редактор сообщает об изменении значения
    /// </summary>
    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    /// <summary>
    /// Вид рамки редактора
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    /// <summary>
    /// Настройки группы переключателей
    /// </summary>
    public class RepositoryItemRadioGroup : ISupportInitialize
    {
        internal RepositoryItemRadioGroup(RadioGroup owner)
        {
            Items = new RadioGroupItemCollection(owner);
            Appearance = new AppearanceObject();
        }

        public RadioGroupItemCollection Items { get; private set; }

        /// <summary>
        /// Appearance and BorderStyle are only stored and do not change how the panel is drawn,
        /// unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Empty here, unlike DevExpress, where they hold back updates of the group until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
