/*
 * Date editor whose custom format adds hours and minutes, with the value exposed as a nullable
 * DateTime.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле даты со временем
    /// </summary>
    public class CurrentDateWithTimeEdit : DateEdit
    {
        public CurrentDateWithTimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd.MM.yyyy HH:mm";
        }

        /// <summary>
        /// Дата со временем (null - пусто)
        /// </summary>
        public DateTime? EditValueWithTime
        {
            get
            {
                // The cast assumes EditValue holds null or a DateTime; any other boxed type throws
                // InvalidCastException.
                return (DateTime?)EditValue;
            }
            set
            {
                EditValue = value;
            }
        }
    }
}
