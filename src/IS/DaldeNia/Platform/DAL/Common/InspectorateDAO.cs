using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к инспекциям
    /// </summary>
    public class InspectorateDAO : AbstractDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Инспекция с кодом 0 (главное управление), при заданном регионе - этого региона
        /// </summary>
        public Inspectorate GetZeroInspectorate(Region region = null)
        {
            return _unitOfWork.DbSet<Inspectorate>().FirstOrDefault(x => x.Code == 0 && (region == null || x.Region_Id == region.Id));
        }

        /// <summary>
        /// Инспекция по коду
        /// </summary>
        public Inspectorate GetByCode(int code)
        {
            return _unitOfWork.DbSet<Inspectorate>().FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// Загружает инспекции из файла: инспекция с тем же кодом региона и кодом обновляется, новая добавляется; изменения сохраняются
        /// </summary>
        public void LoadList(List<Inspectorate> items)
        {
            var regions = _unitOfWork.DbSet<Region>().ToList();
            var existing = _unitOfWork.DbSet<Inspectorate>().ToList();
            foreach (var item in items)
            {
                var inspectorate = existing.FirstOrDefault(x => x.RegionCode == item.RegionCode && x.Code == item.Code);
                if (inspectorate == null)
                {
                    inspectorate = item;
                    _unitOfWork.Add(inspectorate);
                }
                inspectorate.Name = item.Name;
                inspectorate.ShortPrintName = item.ShortPrintName;
                inspectorate.Region = regions.FirstOrDefault(x => x.Code == item.RegionCode);
                inspectorate.Region_Id = inspectorate.Region == null ? (long?)null : inspectorate.Region.Id;
            }
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Все инспекции, кроме нулевой (управления, код 0)
        /// Инспекции без главной (код 0)
        /// </summary>
        public List<Inspectorate> GetAllWithoutZeroInspectorate()
        {
            return _unitOfWork.DbSet<Inspectorate>().Where(x => x.Code != 0).ToList();
        }

        /// <summary>
        /// Инспекции, в которых есть неудалённые пользователи
        /// </summary>
        public List<Inspectorate> GetInspectoratesWithInspectors()
        {
            var ids = _unitOfWork.DbSet<Inspector>().Where(x => !x.IsUserDeleted && x.Inspectorate_Id != null).Select(x => x.Inspectorate_Id.Value).Distinct().ToList();
            return _unitOfWork.DbSet<Inspectorate>().Where(x => ids.Contains(x.Id)).OrderBy(x => x.Code).ToList();
        }
    }
}
