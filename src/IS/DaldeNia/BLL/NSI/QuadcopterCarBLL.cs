using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.BLL.NSI.Param;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>
    /// Автомобили, распознанные на видео квадрокоптера: отбор, поиск по ГРЗ, архив
    /// </summary>
    public class QuadcopterCarBLL
    {
        private readonly List<RoleRight> _rights;
        private readonly UnitOfWorkBase _unitOfWork;

        public QuadcopterCarBLL(List<RoleRight> rights, UnitOfWorkBase unitOfWork)
        {
            _rights = rights;
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Автомобили файла по отбору (0 - все кроме архива, 1 - найденные, 2 - не найденные, 3 - архив); в ht - их общее число
        /// </summary>
        public List<QuadcopterCar> GetData(QuadcopterCarQueryParam param, out Dictionary<string, object> ht)
        {
            var cars = _unitOfWork.DbSet<QuadcopterCar>().Where(x => x.QuadcopterFile_Id == param.QuadcopterFile_Id).ToList()
                .Where(x => param.SelectType == 3 ? x.IsArchive : !x.IsArchive && (param.SelectType == 0 || x.IsFind == (param.SelectType == 1)))
                .OrderBy(x => x.DistinctionDate).ThenBy(x => x.Id)
                .ToList();
            ht = new Dictionary<string, object> { { "total", cars.Count } };
            return param.limit > 0 ? cars.Skip(Math.Max(param.start, 1) - 1).Take(param.limit).ToList() : cars;
        }

        /// <summary>
        /// Переносит автомобиль в архив или возвращает из архива
        /// </summary>
        public void ChangeArchive(long id)
        {
            var car = _unitOfWork.Find<QuadcopterCar>(id);
            car.IsArchive = !car.IsArchive;
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Сохраняет ГРЗ, введённый в строке, повторяет поиск регистрации по нему на дату и сохраняет результат
        /// </summary>
        public void ChangeAndRefreshFind(QuadcopterCarDTO item, DateTime date)
        {
            var car = _unitOfWork.Find<QuadcopterCar>(item.Id);
            car.NumberGRZ = item.NumberGRZ;
            car.SeriaGRZ = item.SeriaGRZ;
            car.RegionNumberGRZ = item.RegionNumberGRZ;
            var operation = FindCarOperation(_unitOfWork, car.NumberGRZ, car.SeriaGRZ, car.RegionNumberGRZ, date);
            car.CarOperation_Id = operation == null ? (long?)null : operation.Id;
            car.IsFind = operation != null;
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Машина найденной регистрации (пустая, если регистрация не найдена)
        /// </summary>
        public CarView GetCarViewByQuadcopterCarId(long? carOperationId, DateTime date)
        {
            var operation = carOperationId.HasValue ? _unitOfWork.Find<CarOperation>(carOperationId.Value) : null;
            var car = operation != null && operation.Car_Id.HasValue ? _unitOfWork.DbSet<CarView>().FirstOrDefault(x => x.Id == operation.Car_Id.Value) : null;
            return car ?? new CarView();
        }

        /// <summary>
        /// Угон машины, не закончившийся возвратом к дате (пустой, если угона нет)
        /// </summary>
        public Stealing GetStealingByCarView(CarView carView, DateTime date)
        {
            var stealing = _unitOfWork.DbSet<Stealing>()
                .Where(x => x.Car_Id == carView.Id && x.DateStealing <= date && (x.DateReturn == null || x.DateReturn > date))
                .OrderByDescending(x => x.DateStealing)
                .FirstOrDefault();
            return stealing ?? new Stealing();
        }

        /// <summary>
        /// Лицо по ключу
        /// </summary>
        public PersonView GetPersonView(long personId)
        {
            return new PersonViewDAO(_unitOfWork).GetById(personId);
        }

        /// <summary>
        /// Регистрация с этим ГРЗ, действовавшая на дату, или null
        /// </summary>
        internal static CarOperation FindCarOperation(UnitOfWorkBase unitOfWork, string number, string seria, string region, DateTime date)
        {
            return unitOfWork.DbSet<CarOperation>()
                .Where(x => Same(x.NumberGRZ, number) && Same(x.SeriaGRZ, seria) && Same(x.RegionNumberGRZ, region)
                    && (x.RegistrationDate == null || x.RegistrationDate <= date) && (x.DeregistrationDate == null || x.DeregistrationDate > date))
                .OrderByDescending(x => x.RegistrationDate)
                .FirstOrDefault();
        }

        private static bool Same(string stored, string recognised)
        {
            return string.Equals((stored ?? string.Empty).Trim(), (recognised ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
