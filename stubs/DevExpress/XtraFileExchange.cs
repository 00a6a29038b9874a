// Заглушка DevExpress (XtraEditors, XtraGrid, Utils): выпадающий список с флажками,
// элементы настройки столбцов таблицы и коллекция картинок для реестра и карточки передачи файлов.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Список с флажками; значение - отмеченные значения через ", "
    /// </summary>
    public class CheckedComboBoxEdit : CheckedListBox
    {
        private bool _updating;

        /// <summary>
        /// Unlike the DevExpress drop-down editor, this control is a checked list that is always
        /// visible, and CheckOnClick makes one click toggle a box.
        /// </summary>
        public CheckedComboBoxEdit()
        {
            CheckOnClick = true;
            Properties = new RepositoryItemCheckedComboBoxEdit(this);
        }

        /// <summary>
        /// Настройки списка
        /// </summary>
        public RepositoryItemCheckedComboBoxEdit Properties { get; private set; }

        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Отмеченные значения через ", "
        /// </summary>
        public object EditValue
        {
            // EditValue has only a getter here and is rebuilt from the checked items on every
            // read; the DevExpress editor also lets code set EditValue to check items.
            get
            {
                return Properties.GetCheckedItems();
            }
        }

        /// <summary>
        /// Изменились отмеченные значения
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Отмечает все элементы
        /// </summary>
        public void CheckAll()
        {
            _updating = true;
            for (var i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, true);
            }
            _updating = false;
            OnEditValueChanged();
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!_updating)
            {
                BeginInvokeOrRun(OnEditValueChanged);
            }
        }

        private void BeginInvokeOrRun(Action action)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void OnEditValueChanged()
        {
            var handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Настройки списка с флажками
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : ISupportInitialize
    {
        private readonly CheckedComboBoxEdit _owner;

        public RepositoryItemCheckedComboBoxEdit(CheckedComboBoxEdit owner)
        {
            _owner = owner;
            Buttons = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; private set; }

        /// <summary>
        /// Источник элементов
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
            }
        }

        /// <summary>
        /// Показываемое свойство элемента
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
        /// Свойство-значение элемента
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

        /// <summary>
        /// Значения отмеченных элементов через ", "
        /// </summary>
        public object GetCheckedItems()
        {
            var values = new List<string>();
            for (var i = 0; i < _owner.Items.Count; i++)
            {
                if (_owner.GetItemChecked(i))
                {
                    var item = _owner.Items[i];
                    var property = string.IsNullOrEmpty(ValueMember) ? null : item.GetType().GetProperty(ValueMember);
                    values.Add(Convert.ToString(property == null ? item : property.GetValue(item)));
                }
            }
            return string.Join(", ", values);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Вид флажка
    /// </summary>
    public enum CheckStyles
    {
        Standard,
        UserDefined
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Коллекция картинок
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList _list = new ImageList();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Setting ImageStream only stores the object and loads no images from it, so Images stays
        /// empty unless InsertImage adds them, whereas DevExpress restores the saved images from
        /// this stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        /// <summary>
        /// Картинки
        /// </summary>
        public ImageList.ImageCollection Images
        {
            get
            {
                return _list.Images;
            }
        }

        /// <summary>
        /// Добавляет картинку с ключом
        /// </summary>
        public void InsertImage(Image image, string key, Type resourceType, int index)
        {
            _list.Images.Add(key, image);
        }
    }

    /// <summary>
    /// Сохранённые картинки коллекции
    /// </summary>
    public class ImageCollectionStreamer
    {
    }
}

namespace DevExpress.Data
{
}

namespace DevExpress.XtraGrid
{
}
