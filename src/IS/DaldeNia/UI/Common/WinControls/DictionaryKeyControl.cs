/*
 * Exposes the chosen directory record by its key so the field can be bound to a key column.
 * Reading EditValue gives Value.Id or null. Writing a key loads the record through a new TDAO over
 * a short-lived unit of work, and writing null clears Value.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле выбора записи справочника по ключу: EditValue - ключ выбранной записи
    /// </summary>
    public class DictionaryKeyControl<T, TForm, TDAO> : DictionaryControl<T, TForm, TDAO>
        where T : DomainObject
        where TForm : AbstractDataWinForm<T>, new()
        where TDAO : AbstractDAO<T>
    {
        /// <summary>
        /// Ключ выбранной записи
        /// </summary>
        public override object EditValue
        {
            get
            {
                return Value == null ? (long?)null : Value.Id;
            }
            set
            {
                if (value == null)
                {
                    Value = null;
                    return;
                }
                using (var unitOfWork = new UnitOfWork())
                {
                    // TDAO needs a constructor that takes the unit of work. The key goes through
                    // Convert.ToInt64, so 42 and "42" both load record 42.
                    Value = ((TDAO)System.Activator.CreateInstance(typeof(TDAO), unitOfWork)).GetById(System.Convert.ToInt64(value));
                }
            }
        }
    }
}
