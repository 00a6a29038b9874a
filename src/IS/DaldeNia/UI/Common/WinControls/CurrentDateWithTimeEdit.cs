using System;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода даты со временем
    /// </summary>
    public class CurrentDateWithTimeEdit : DateTimePicker
    {
        public CurrentDateWithTimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd.MM.yyyy HH:mm";
        }

        /// <summary>
        /// Дата и время
        /// </summary>
        public DateTime? EditValueWithTime
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value ?? DateTime.Now;
            }
        }
    }
}
