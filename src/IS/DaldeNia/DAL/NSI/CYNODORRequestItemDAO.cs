/*
 * Manages request items and turns each one into reply items by matching persons. FindReplyItems
 * picks persons by INN or else by name, creates one CYNODORReplyItem per person in the given unit
 * of work, and fills it by one of four paths chosen from the request: UTM certificate plus cars,
 * UTM only, cars named in a decision, or all cars. Cars come from GetCars, which drops
 * deregistered ones. AddReplyCar copies car and theft data into a CYNODORReplyCar linked both
 * ways. GetWithItems is the loader the request DAO uses, and nothing here calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к строкам запросов ФССП и поиск владельцев
    /// </summary>
    public class CYNODORRequestItemDAO : AbstractDAO<CYNODORRequestItem>
    {
        public CYNODORRequestItemDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новая строка, добавленная в единицу работы
        /// </summary>
        public CYNODORRequestItem Create()
        {
            var item = new CYNODORRequestItem();
            _unitOfWork.Add(item);
            return item;
        }

        /// <summary>
        /// Строки запроса с найденными владельцами
        /// </summary>
        public List<CYNODORRequestItem> Get(long requestId, bool withReply)
        {
            // Returns the same result as GetWithItems, including its assignment of the list to the
            // request.
            return GetWithItems(requestId, withReply);
        }

        /// <summary>
        /// Строки запроса для списка
        /// </summary>
        public List<CYNODORRequestItemView> Get(CYNODORRequestView request)
        {
            // Reads all items of the request into memory and projects them. IsFounded is true once
            // the item holds a reply item id.
            return _unitOfWork.DbSet<CYNODORRequestItem>().Where(x => x.CYNODORRequest_Id == request.Id).ToList()
                .Select(x => new CYNODORRequestItemView
                {
                    Id = x.Id,
                    Name = x.Name,
                    INN = x.INN,
                    Address = x.Address,
                    BirthDate = x.BirthDate,
                    Num = x.Num,
                    NumIsp = x.NumIsp,
                    RequestDate = x.RequestDate,
                    IsFounded = x.CYNODORReplyItem_Id.HasValue
                }).ToList();
        }

        /// <summary>
        /// Строки запроса с запросом, ответом и машинами ответа
        /// </summary>
        public List<CYNODORRequestItem> GetWithItems(long requestId, bool withReply)
        {
            // The request is fetched so that its CYNODORRequestItem holds exactly the loaded list.
            // If the request is not found, the items are still returned.
            var request = _unitOfWork.Find<CYNODORRequest>(requestId);
            var items = _unitOfWork.DbSet<CYNODORRequestItem>().Where(x => x.CYNODORRequest_Id == requestId).ToList();
            if (request != null)
            {
                request.CYNODORRequestItem = items;
            }
            foreach (var item in items)
            {
                // Each item costs one query for its cars, plus one for reply cars when withReply
                // is set, so 5 items can take up to 10 queries.
                item.CYNODORRequestItemCar = _unitOfWork.DbSet<CYNODORRequestItemCar>().Where(x => x.CYNODORRequestItem_Id == item.Id).ToList();
                // Reply cars are loaded only on request, and only for items whose CYNODORReplyItem
                // navigation is set.
                if (withReply && item.CYNODORReplyItem != null)
                {
                    item.CYNODORReplyItem.CYNODORReplyCar = _unitOfWork.DbSet<CYNODORReplyCar>().Where(x => x.CYNODORReplyItem_Id == item.CYNODORReplyItem.Id).ToList();
                }
            }
            return items;
        }

        /// <summary>
        /// Число лиц с таким наименованием (и ИНН, если он задан)
        /// </summary>
        public int GetPersonCount(string name, string inn)
        {
            // Counts over all persons in memory. Names are compared trimmed and
            // case-insensitively, and a blank INN drops the INN test, so a name "Alfa" with a
            // blank INN also counts a person stored as " alfa ".
            return new PersonViewDAO(_unitOfWork).GetAll().Count(x => Same(x.Name, name) && (string.IsNullOrWhiteSpace(inn) || x.Inn == inn));
        }

        /// <summary>
        /// Ищет владельцев строки запроса: по ИНН, иначе по наименованию (при полном совпадении - и по дате рождения).
        /// Возвращает новые строки ответа с машинами владельцев; без машин - только если isDeleteWithoutCars не задан.
        /// </summary>
        public List<CYNODORReplyItem> FindReplyItems(CYNODORRequestItem item, bool isDeleteWithoutCars, bool fullMatchSearch, UnitOfWorkBase uow, long? inspectorId = null, bool? isMain = null, long? inspectorateId = null)
        {
            var persons = new PersonViewDAO(uow).GetAll();
            var found = new List<PersonView>();
            // The flag is reset first so a repeated search does not keep an old true. It turns
            // true only when the INN search finds someone.
            item.IsFindedOnINN = false;
            if (!string.IsNullOrWhiteSpace(item.INN))
            {
                found = persons.Where(x => x.Inn == item.INN).ToList();
                item.IsFindedOnINN = found.Count > 0;
            }
            // The name search runs only when the INN is blank or found nobody. With
            // fullMatchSearch the item must have a birth date equal to the person's, so an item
            // without a birth date then finds no one by name.
            if (found.Count == 0)
            {
                found = persons.Where(x => Same(x.Name, item.Name) && (!fullMatchSearch || item.BirthDate != null && x.BirthDate == item.BirthDate)).ToList();
            }
            // Unless isMain is true, an inspectorate id limits the found persons to that
            // inspectorate. For main, persons are not limited.
            if (inspectorateId.HasValue && isMain != true)
            {
                found = found.Where(x => x.Inspectorate_Id == inspectorateId).ToList();
            }
            // Cars follow the same rule: null means cars of every inspectorate.
            var carInspectorateId = isMain == true ? null : inspectorateId;
            var result = new List<CYNODORReplyItem>();
            foreach (var person in found)
            {
                var replyItem = new CYNODORReplyItem
                {
                    Person_Id = person.Id,
                    Inspector_Id = inspectorId ?? Current.Inspector_Id,
                    Name = person.Name,
                    INN = person.Inn,
                    Address = person.Address,
                    BirthDate = person.BirthDate,
                    IsFiz = person.IsPhysical
                };
                // The reply item is added to uow at once. If it ends up with no cars and no UTM
                // and isDeleteWithoutCars is set, it is removed again below.
                uow.Add(replyItem);
                // IsRequestByCarsAndUtm is checked before IsRequestByUtm, so a request with both
                // flags gets both the certificate and the cars. An item with no loaded
                // CYNODORRequest skips both UTM paths.
                if (item.CYNODORRequest != null && item.CYNODORRequest.IsRequestByCarsAndUtm == true)
                {
                    AddUtmOnCYNODORReplyItem(replyItem, true);
                    AddCarOnCYNODORReplyItem(replyItem, uow, carInspectorateId);
                }
                else if (item.CYNODORRequest != null && item.CYNODORRequest.IsRequestByUtm)
                {
                    AddUtmOnCYNODORReplyItem(replyItem, false);
                }
                else if (item.RequestByDecisionType_Id.HasValue)
                {
                    // The request item is linked first because the decision path reads the named
                    // cars from replyItem.CYNODORRequestItem.
                    replyItem.CYNODORRequestItem = item;
                    AddCarByDecisionOnCYNODORReplyItem(replyItem, uow, carInspectorateId);
                }
                else
                {
                    AddCarOnCYNODORReplyItem(replyItem, uow, carInspectorateId);
                }
                // An empty reply item is dropped only when isDeleteWithoutCars is true; otherwise
                // it is returned empty.
                if (isDeleteWithoutCars && replyItem.CYNODORReplyCar.Count == 0 && replyItem.CYNODORReplyUtm == null)
                {
                    uow.Remove(replyItem);
                    continue;
                }
                result.Add(replyItem);
            }
            return result;
        }

        /// <summary>
        /// Добавляет в строку ответа машины владельца (кроме снятых с учёта), при заданной инспекции - только её машины
        /// </summary>
        public void AddCarOnCYNODORReplyItem(CYNODORReplyItem replyItem, UnitOfWorkBase uow, long? inspectorateId)
        {
            foreach (var car in GetCars(replyItem, uow, inspectorateId))
            {
                AddReplyCar(replyItem, car, uow);
            }
        }

        /// <summary>
        /// Добавляет в строку ответа машины владельца, названные в постановлении (машины строки запроса, у копии строки - машины строки
        /// того же должника): совпадает VIN, заводской номер или номер двигателя
        /// </summary>
        public void AddCarByDecisionOnCYNODORReplyItem(CYNODORReplyItem replyItem, UnitOfWorkBase uow, long? inspectorateId)
        {
            var requestItem = replyItem.CYNODORRequestItem;
            // Named cars come from the request item. If the item has none loaded, the cars of any
            // item with the same non-null PersonKey are used. With no request item the list is
            // empty, so no car is added.
            var namedCars = requestItem == null ? new List<CYNODORRequestItemCar>()
                : requestItem.CYNODORRequestItemCar.Count > 0 ? requestItem.CYNODORRequestItemCar.ToList()
                : uow.DbSet<CYNODORRequestItemCar>().Where(x => requestItem.PersonKey != null && x.CYNODORRequestItem != null && x.CYNODORRequestItem.PersonKey == requestItem.PersonKey).ToList();
            foreach (var car in GetCars(replyItem, uow, inspectorateId))
            {
                // The first named car that matches wins. VIN is compared with VIN, the chassis and
                // other manufacturer numbers with the stored WorkNumber, and the engine number
                // with the engine number.
                var namedCar = namedCars.FirstOrDefault(x => SameNumber(x.VIN, car.VIN) || SameNumber(x.ChassisNumber, car.WorkNumber)
                    || SameNumber(x.OtherMfgNumber, car.WorkNumber) || SameNumber(x.EngineNumber, car.EngineNumber));
                if (namedCar != null)
                {
                    // Only matched cars are added, and each added reply car keeps a link to the
                    // named car it matched.
                    AddReplyCar(replyItem, car, uow).CYNODORRequestItemCar = namedCar;
                }
            }
        }

        /// <summary>
        /// Добавляет в строку ответа последнее удостоверение тракториста-машиниста владельца (если оно есть);
        /// withCars - запрос и по машинам (их добавляет AddCarOnCYNODORReplyItem)
        /// </summary>
        public void AddUtmOnCYNODORReplyItem(CYNODORReplyItem replyItem, bool withCars)
        {
            // The person and the new UTM use _unitOfWork, not a passed unit of work. A missing
            // person, a missing Number or no certificate adds nothing.
            var person = replyItem.Person_Id.HasValue ? _unitOfWork.Find<Person>(replyItem.Person_Id.Value) : null;
            var certificate = person != null && person.Number.HasValue ? new CertificateWithPersonInfoViewDAO(_unitOfWork).GetLastCertificateForPerson(person.Number.Value) : null;
            if (certificate == null)
            {
                return;
            }
            // Series and number are split at the last space: "AB 123456" gives series "AB" and
            // number 123456. With no space the series is null and the whole text is parsed as the
            // number. A number part that is not numeric, or an empty text, gives a null number.
            var serieNumber = (certificate.SerieNumber ?? string.Empty).Trim();
            var space = serieNumber.LastIndexOf(' ');
            long number;
            var utm = new CYNODORReplyUtm
            {
                UtmSerie = space < 0 ? null : serieNumber.Substring(0, space).Trim(),
                UtmNumber = long.TryParse(serieNumber.Substring(space + 1), out number) ? number : (long?)null,
                Category = certificate.Categories,
                UtmIssueDate = certificate.IssueDate
            };
            _unitOfWork.Add(utm);
            replyItem.CYNODORReplyUtm = utm;
        }

        private static List<CarView> GetCars(CYNODORReplyItem replyItem, UnitOfWorkBase uow, long? inspectorateId)
        {
            // Returns only the person's cars that have no DeregistrationDate. A null
            // inspectorateId keeps cars of all inspectorates.
            return uow.DbSet<CarView>().Where(x => x.Person_Id == replyItem.Person_Id && x.DeregistrationDate == null && (inspectorateId == null || x.Inspectorate_Id == inspectorateId)).ToList();
        }

        private static CYNODORReplyCar AddReplyCar(CYNODORReplyItem replyItem, CarView car, UnitOfWorkBase uow)
        {
            // Takes the latest theft by DateStealing that has no return date. If there is none,
            // HasStealed is false and StealingDate is null.
            var stealing = uow.DbSet<Core.Data.Stealing>().Where(x => x.Car_Id == car.Id && x.DateReturn == null).OrderByDescending(x => x.DateStealing).FirstOrDefault();
            // The constraint name and date are copied only when IsInConstraint is true, and the
            // leasing number only when IsInLeasing is true. Engine powers are stored as text of
            // the rounded values, or null when absent.
            var replyCar = new CYNODORReplyCar
            {
                Car_Id = car.Id,
                Car = car,
                GRZ = car.IssuedGrz,
                VIN = car.VIN,
                Mark = car.Mark,
                Name = car.CarName,
                Color = car.Color,
                OutputYear = car.IssueYear,
                EngineNumber = car.EngineNumber,
                ZalodNumber = car.WorkNumber,
                TransmisionNumber = car.TransmissionNumber,
                MainAxleNumber = car.MainAxleNumber,
                Psm = car.CurrentPsm,
                Svr = car.IssuedSvr,
                RegistrationDate = car.RegistrationDate,
                Checkup = car.CheckupSerieNumber,
                Constraint = car.IsInConstraint == true ? car.ConstraintTypeName : null,
                ConstraintDate = car.IsInConstraint == true ? car.ConstraintDate : null,
                HasRestricted = car.IsInConstraint,
                StealingDate = stealing != null ? stealing.DateStealing : null,
                HasStealed = stealing != null,
                Leasing = car.IsInLeasing == true ? car.LeasingContractNumber : null,
                EnginePowerHp = car.EnginePowerLSRounded?.ToString(),
                EnginePowerKwh = car.EnginePowerKWRounded?.ToString(),
                CYNODORReplyItem = replyItem
            };
            // The car is added both to uow and to the reply item's collection, which lets
            // FindReplyItems count cars before anything is saved.
            uow.Add(replyCar);
            replyItem.CYNODORReplyCar.Add(replyCar);
            return replyCar;
        }

        /// <summary>
        /// Строка ещё не сохранена (есть только в единице работы)
        /// </summary>
        public bool IsLocal(long id)
        {
            // A zero id is taken as not yet saved.
            return id == 0;
        }

        /// <summary>
        /// Убирает несохранённую строку из единицы работы
        /// </summary>
        public void DeleteFromLocal(CYNODORRequestItem item)
        {
            _unitOfWork.Remove(item);
        }

        private static bool Same(string a, string b)
        {
            // Null is treated as an empty string, so null and "  " compare equal.
            return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool SameNumber(string named, string stored)
        {
            // A named number that is blank, or equal to the literal "Номер отсутствует", never
            // matches. This keeps two empty numbers from pairing cars.
            return !string.IsNullOrWhiteSpace(named) && named.Trim() != "Номер отсутствует" && Same(named, stored);
        }
    }
}
