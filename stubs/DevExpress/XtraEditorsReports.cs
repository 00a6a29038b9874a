// Заглушка DevExpress (XtraEditors): панели, группа переключателей, прокручиваемая область и свойства полей, нужные формам отчётов и диаграмм.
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
    public class RadioGroupProperties : RepositoryItem, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public RadioGroupProperties(RadioGroup owner)
            : base(owner)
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
    /// Прокручиваемая область
    /// </summary>
    public class XtraScrollableControl : ScrollableControl
    {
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
}
