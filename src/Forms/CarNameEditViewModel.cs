/*
 * Backs the edit form for a car make through the generic edit base and, when a new record is being
 * created, fills in its group, inspectorate and active flag.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Validation;

namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    /// ViewModel для формы редактирования Марки автосредства
    /// </summary>
    public class CarNameEditViewModel : AbstractEditViewModel<CarName, CarNameDAO, IEditView>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип операции</param>
        /// <param name="item">Редактируемая марка автосредства</param>
        /// <param name="view">View формы</param>
        public CarNameEditViewModel(ExecuteType executeType, CarName item, object[] properties, IEditView view) : base(executeType, item, view)
        {
            // Defaults are set only on Create, so properties is read only then.
            if (executeType == ExecuteType.Create)
            {
                // On Create, properties must hold a MarkGroup at index 0, or the cast or index
                // throws; only its Id is used, and the group is reloaded through MarkGroupDAO.
                this.Model.MarkGroup = GetDAO<MarkGroupDAO>().GetById(((MarkGroup)properties[0]).Id);
                Model.Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;
                Model.IsActive = true;
            }
        }
    }
}
