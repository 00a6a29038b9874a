using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к заводам-изготовителям марок
    /// </summary>
    public class MarkOriginFactoryDAO : AbstractDAO<MarkOriginFactory>
    {
        public MarkOriginFactoryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Заводы марки
        /// </summary>
        public List<MarkOriginFactory> Get(Mark mark)
        {
            return _unitOfWork.DbSet<MarkOriginFactory>().Where(x => x.Mark_Id == mark.Id).ToList();
        }

        /// <summary>
        /// Завод марки по ключу
        /// </summary>
        public MarkOriginFactory GetByIdWithoutItems(long id)
        {
            return GetById(id);
        }

        /// <summary>
        /// Добавляет завод марке и сохраняет; первый завод марки становится заводом по умолчанию
        /// </summary>
        public void AddOriginFactoryToMark(Mark mark, MarkOriginFactory markOriginFactory)
        {
            markOriginFactory.IsDefault = !Get(mark).Any(x => x.IsDefault);
            Add(markOriginFactory);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Делает завод заводом марки по умолчанию (остальные снимаются)
        /// </summary>
        public void SetDefault(long markOriginFactory_Id, long mark_Id)
        {
            foreach (var item in _unitOfWork.DbSet<MarkOriginFactory>().Where(x => x.Mark_Id == mark_Id).ToList())
            {
                item.IsDefault = item.Id == markOriginFactory_Id;
            }
        }
    }
}
