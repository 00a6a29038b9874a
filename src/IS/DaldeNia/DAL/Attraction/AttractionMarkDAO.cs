using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Доступ к маркам привлечения
    /// </summary>
    public class AttractionMarkDAO : AbstractDAO<AttractionMark>
    {
        public AttractionMarkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Переводит марки привлечения на группы марок: группа берётся из наименования ТС марки
        /// </summary>
        public void UpdateAttractionMarks()
        {
            foreach (var item in _unitOfWork.DbSet<AttractionMark>().ToList().Where(x => x.Mark != null && x.Mark.CarName != null))
            {
                item.MarkGroup = item.Mark.CarName.MarkGroup;
                item.MarkGroup_Id = item.Mark.CarName.MarkGroup_Id;
            }
            _unitOfWork.SaveChanges();
        }
    }
}
