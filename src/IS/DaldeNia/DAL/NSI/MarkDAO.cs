using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к маркам машин
    /// </summary>
    public class MarkDAO : AbstractDAO<Mark>
    {
        public MarkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Марки, выпускаемые заводом
        /// </summary>
        public List<Mark> Get(OriginFactory originFactory)
        {
            return _unitOfWork.DbSet<MarkOriginFactory>().Where(x => x.OriginFactory_Id == originFactory.Id).Select(x => x.Mark).Distinct().ToList();
        }

        /// <summary>
        /// Строка списка марок по ключу марки
        /// </summary>
        public MarkView Get(long id)
        {
            return GetByIds(new List<long> { id }).SingleOrDefault();
        }

        /// <summary>
        /// Строки списка марок по ключам марок
        /// </summary>
        public List<MarkView> GetByIds(List<long> ids)
        {
            return ToView(_unitOfWork.DbSet<Mark>().Where(x => ids.Contains(x.Id)).ToList());
        }

        /// <summary>
        /// Марки группы (с подгруппами) или одного наименования машины: главному управлению - внесённые выбранной инспекцией (без неё - все),
        /// другой инспекции без централизованного ведения - внесённые ею; для регистрации (isRegister) - только действующие
        /// </summary>
        public List<MarkView> Get(MarkGroup markGroup, CarName carName, Inspectorate inspectorate, bool onlyActive, bool isMain, bool isCentralized, bool isRegister)
        {
            var groups = new List<long> { markGroup.Id };
            var allGroups = _unitOfWork.DbSet<MarkGroup>().ToList();
            for (var i = 0; i < groups.Count; i++)
            {
                groups.AddRange(allGroups.Where(x => x.Parent_Id == groups[i]).Select(x => x.Id));
            }
            var marks = _unitOfWork.DbSet<Mark>().ToList()
                .Where(x => carName != null ? x.CarName_Id == carName.Id : x.CarName != null && groups.Contains(x.CarName.MarkGroup_Id ?? 0));
            if (onlyActive || isRegister)
            {
                marks = marks.Where(x => x.IsActive);
            }
            if (isMain ? inspectorate != null : !isCentralized)
            {
                marks = marks.Where(x => x.Inspectorate_Id == inspectorate.Id);
            }
            return ToView(marks.ToList());
        }

        /// <summary>
        /// Марка с заявкой, по которой она создана
        /// </summary>
        public Mark GetByIdWithRequest(long id)
        {
            return GetById(id);
        }

        /// <summary>
        /// Действующая марка с таким наименованием, внесённая инспекцией
        /// </summary>
        public Mark GetActiveMarkByNameAndInspectorate(string name, long inspectorate_Id)
        {
            return _unitOfWork.DbSet<Mark>().FirstOrDefault(x => x.IsActive && x.Name == name && x.Inspectorate_Id == inspectorate_Id);
        }

        /// <summary>
        /// Снятая с действия марка с таким наименованием, внесённая инспекцией
        /// </summary>
        public Mark GetDeactivatedMarkByNameAndInspectorate(string name, long inspectorate_Id)
        {
            return _unitOfWork.DbSet<Mark>().FirstOrDefault(x => !x.IsActive && x.Name == name && x.Inspectorate_Id == inspectorate_Id);
        }

        /// <summary>
        /// Убирает несохранённую марку из единицы работы
        /// </summary>
        public void DeleteFromLocal(Mark mark)
        {
            _unitOfWork.Remove(mark);
        }

        /// <summary>
        /// Объединяет марки с главной: двигатели, заводы и заявки остальных марок переходят к главной, остальные марки снимаются с действия
        /// </summary>
        public void ConcatMarks(List<long> ids, long mainMark_Id)
        {
            var mainMark = GetById(mainMark_Id);
            foreach (var mark in _unitOfWork.DbSet<Mark>().Where(x => ids.Contains(x.Id) && x.Id != mainMark_Id).ToList())
            {
                foreach (var engine in _unitOfWork.DbSet<MarkEngineModel>().Where(x => x.Mark_Id == mark.Id).ToList())
                {
                    engine.Mark = mainMark;
                    engine.Mark_Id = mainMark_Id;
                    engine.IsDefault = false;
                }
                foreach (var factory in _unitOfWork.DbSet<MarkOriginFactory>().Where(x => x.Mark_Id == mark.Id).ToList())
                {
                    factory.Mark = mainMark;
                    factory.Mark_Id = mainMark_Id;
                    factory.IsDefault = false;
                }
                foreach (var request in _unitOfWork.DbSet<AddMarkRequest>().Where(x => x.Mark_Id == mark.Id).ToList())
                {
                    request.Mark = mainMark;
                    request.Mark_Id = mainMark_Id;
                }
                mark.IsActive = false;
            }
            _unitOfWork.SaveChanges();
        }

        private static List<MarkView> ToView(List<Mark> marks)
        {
            return marks.Select(x => new MarkView
            {
                Id = x.Id,
                Mark = x.Name,
                CarName = x.CarName == null ? null : x.CarName.Name,
                InspectorateCode = x.Inspectorate == null ? 0 : x.Inspectorate.Code,
                IsActive = x.IsActive
            }).ToList();
        }

        /// <summary>
        /// Снимает запись с действия и сохраняет
        /// </summary>
        public void DeactivateAndCommit(long id)
        {
            GetById(id).IsActive = false;
            _unitOfWork.SaveChanges();
        }
    }
}
