using System.Windows;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле выбора записи справочника: кнопка открывает список TForm для выбора, выбранная запись - Value
    /// </summary>
    public class DictionaryControl<T, TForm, TDAO> : ButtonEdit
        where T : class
        where TForm : AbstractDataWinForm<T>, new()
        where TDAO : AbstractDAO<T>
    {
        private T _value;

        /// <summary>
        /// Идёт выбор записи из списка
        /// </summary>
        protected bool _isProcessing;

        public DictionaryControl()
        {
            ExecuteType = DataFormExecuteType.Select;
            Properties.ReadOnly = false;
            ButtonClick += (sender, e) => Button_Click(sender, new RoutedEventArgs());
        }

        /// <summary>
        /// Режим, в котором открывается список выбора
        /// </summary>
        public DataFormExecuteType ExecuteType { get; set; }

        /// <summary>
        /// Выбранная запись; в поле показывается её наименование (Name)
        /// </summary>
        public T Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                var name = typeof(T).GetProperty("Name");
                Text = value == null ? string.Empty : System.Convert.ToString(name == null ? value : name.GetValue(value));
            }
        }

        /// <summary>
        /// Нажатие кнопки: выбор записи из списка, если поле не только для чтения
        /// </summary>
        protected virtual void Button_Click(object sender, RoutedEventArgs e)
        {
            if (!Properties.ReadOnly)
            {
                _isProcessing = true;
                new TForm().Execute(ExecuteType, item => { Value = item; });
                _isProcessing = false;
            }
        }
    }
}
