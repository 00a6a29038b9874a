/*
 * Holds a birthplace as plain text. Value reads and writes the editor's Text, storing null as an
 * empty string, and every text change raises ValueChanged for bindings.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле места рождения
    /// </summary>
    public class BirthplaceControl : ButtonEdit
    {
        /// <summary>
        /// Место рождения
        /// </summary>
        [Bindable(true)]
        public string Value
        {
            get { return Text; }
            set { Text = value ?? string.Empty; }
        }

        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
