using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к реестру происшествий
    /// </summary>
    public class AccidentDAO : AbstractDAO<Accident>
    {
        public AccidentDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наибольший номер происшествия (0, если происшествий нет)
        /// </summary>
        public int GetMaxNumber()
        {
            return _unitOfWork.DbSet<Accident>().Max(x => x.Number) ?? 0;
        }

        /// <summary>
        /// Происшествия инспекции (null — всех инспекций)
        /// </summary>
        public List<Accident> GetAllForInspectorate(long? inspectorateId)
        {
            return _unitOfWork.DbSet<Accident>()
                .Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                .ToList();
        }

        /// <summary>
        /// Происшествия по инспекции, периоду и типу (null — без отбора по параметру)
        /// </summary>
        public List<Accident> GetByParameters(long? inspectorateId, DateTime? startDate, DateTime? endDate, long? accidentTypeId)
        {
            return _unitOfWork.DbSet<Accident>()
                .Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                .Where(x => startDate == null || x.Date >= startDate)
                .Where(x => endDate == null || x.Date <= endDate)
                .Where(x => accidentTypeId == null || x.AccidentType_Id == accidentTypeId)
                .ToList();
        }
    }
}
