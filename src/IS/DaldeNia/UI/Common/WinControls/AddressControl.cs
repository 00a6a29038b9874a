/*
 * Edits an address that is either an address object or free text. Value keeps the object and shows
 * its ToString in the box. Typing replaces Value only while it is null or a string, so an object
 * address survives edits to its text. Both paths raise ValueChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле адреса: адрес (Address) или адрес строкой
    /// </summary>
    public class AddressControl : ButtonEdit
    {
        private object _value;

        /// <summary>
        /// Адрес
        /// </summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // For a string value, the text change that follows finds the text equal to _value
                // and raises nothing further.
                Text = value == null ? string.Empty : value.ToString();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Адрес лица
        /// </summary>
        public bool IsPersonAddress { get; set; }

        /// <summary>
        /// Адрес из заявления ЕПГУ
        /// </summary>
        public bool IsEPGU { get; set; }

        /// <summary>
        /// Адрес объекта
        /// </summary>
        public bool IsObject { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only a null or string value follows the typed text; an object address stays as it
            // was set.
            if (!(_value is string) && _value != null)
            {
                return;
            }
            if ((string)_value != Text)
            {
                _value = Text;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
