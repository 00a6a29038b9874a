using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления без редактируемой сущности, со своей единицей работы только для чтения
    /// </summary>
    public abstract class ValidationViewModel : AbstractViewModel
    {
        protected ValidationViewModel()
            : base(new UnitOfWork())
        {
        }
    }
}
