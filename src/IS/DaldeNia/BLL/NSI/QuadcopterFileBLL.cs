/*
 * Returns one page of uploaded quadcopter files, newest import first, optionally limited to one
 * inspectorate, and puts the unpaged count in ht under "total".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>
    /// Загруженные файлы квадрокоптера
    /// </summary>
    public class QuadcopterFileBLL
    {
        private readonly List<RoleRight> _rights;
        private readonly UnitOfWorkBase _unitOfWork;

        public QuadcopterFileBLL(List<RoleRight> rights, UnitOfWorkBase unitOfWork)
        {
            _rights = rights;
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Файлы (новые первыми) инспекции параметров или всех; в ht - их общее число
        /// </summary>
        public List<QuadcopterFile> GetData(BaseQueryParam param, out Dictionary<string, object> ht)
        {
            // A null inspectorate_Id keeps the files of every inspectorate. Descending Id breaks
            // ties on import date, so the order between pages stays fixed.
            var files = _unitOfWork.DbSet<QuadcopterFile>().Where(x => param.inspectorate_Id == null || x.Inspectorate_Id == param.inspectorate_Id)
                .OrderByDescending(x => x.ImportDate).ThenByDescending(x => x.Id)
                .ToList();
            ht = new Dictionary<string, object> { { "total", files.Count } };
            // start counts from 1: start 21 with limit 20 skips 20 rows, and start 0 behaves like
            // 1. A limit of 0 or less returns the whole list.
            return param.limit > 0 ? files.Skip(Math.Max(param.start, 1) - 1).Take(param.limit).ToList() : files;
        }
    }
}
