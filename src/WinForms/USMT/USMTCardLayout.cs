using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// Построение полей карточек сведений для реестра УСМТ: подпись и поле, привязанное к свойству записи
    /// </summary>
    internal static class USMTCardLayout
    {
        /// <summary>
        /// Таблица полей "подпись - поле" на всю форму
        /// </summary>
        public static TableLayoutPanel CreatePanel(Form form)
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            form.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Добавляет поле с подписью
        /// </summary>
        public static T Add<T>(TableLayoutPanel panel, string caption, T editor)
            where T : Control
        {
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top });
            panel.Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// Показывает или скрывает поле вместе с его подписью
        /// </summary>
        public static void SetVisible(Control editor, bool visible)
        {
            var panel = editor.Parent;
            panel.Controls[panel.Controls.GetChildIndex(editor) - 1].Visible = visible;
            editor.Visible = visible;
        }

        /// <summary>
        /// Текстовое поле, привязанное к свойству записи
        /// </summary>
        public static DataTextEdit AddText(TableLayoutPanel panel, string caption, BindingSource model, string property)
        {
            var editor = Add(panel, caption, new DataTextEdit());
            editor.DataBindings.Add("EditValue", model, property, true, DataSourceUpdateMode.OnPropertyChanged);
            return editor;
        }

        /// <summary>
        /// Поле даты, привязанное к свойству записи
        /// </summary>
        public static DateEdit AddDate(TableLayoutPanel panel, string caption, BindingSource model, string property)
        {
            var editor = Add(panel, caption, new DateEdit());
            editor.DataBindings.Add("EditValue", model, property, true, DataSourceUpdateMode.OnPropertyChanged);
            return editor;
        }

        /// <summary>
        /// Выбор записи справочника, привязанный к свойству-ссылке записи
        /// </summary>
        public static DataLookUpEdit AddLookUp(TableLayoutPanel panel, string caption, BindingSource model, string property, IList items)
        {
            var editor = Add(panel, caption, new DataLookUpEdit());
            editor.Properties.DataSource = items;
            editor.Properties.DisplayMember = "Name";
            editor.DataBindings.Add("EditValue", model, property, true, DataSourceUpdateMode.OnPropertyChanged);
            return editor;
        }

        /// <summary>
        /// Поле изображений документа и кнопки сохранения и отмены внизу формы
        /// </summary>
        public static void AddBottom(Form form, ImageControl images, EditFormButtonsControl buttons)
        {
            images.Dock = DockStyle.Bottom;
            images.Height = 160;
            buttons.Dock = DockStyle.Bottom;
            form.Controls.Add(images);
            form.Controls.Add(buttons);
        }
    }
}
