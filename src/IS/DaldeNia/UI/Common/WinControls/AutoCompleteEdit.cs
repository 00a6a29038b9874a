using System;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ввода с подсказкой ранее введённых значений
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        /// <summary>
        /// Код вида подсказок
        /// </summary>
        public string AutoCompleteTypeCode { get; set; }

        /// <summary>
        /// При показе поля загружает подсказки его вида (свои для инспектора, если подсказки ведутся по инспекторам)
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (string.IsNullOrEmpty(AutoCompleteTypeCode) || Current.Inspector == null)
            {
                return;
            }
            var text = Text;
            using (var unitOfWork = new UnitOfWork())
            {
                foreach (var value in new AutoCompleteDAO(unitOfWork).GetValues(AutoCompleteTypeCode, ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null))
                {
                    Properties.Items.Add(value);
                }
            }
            Text = text;
        }
    }
}
