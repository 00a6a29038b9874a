using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    /// <summary>
    /// Контрол "Марка": выбор марки из справочника марок
    /// </summary>
    public class MarkControl : DictionaryControl<Mark, MarkDataWinForm, MarkDAO>
    {
        /// <summary>
        /// Группа марок, которой ограничен выбор (null - все марки)
        /// </summary>
        public MarkGroup MarkGroup { get; set; }
    }
}
