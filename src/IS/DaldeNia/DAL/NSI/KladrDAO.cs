using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к таблицам классификатора КЛАДР (улицы, адресные объекты, дома)
    /// </summary>
    public class KladrDAO : AbstractDAO<Kladr>
    {
        public KladrDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Удаляет все записи таблицы по имени файла классификатора (STREET, KLADR, DOMA или HOUSE)
        /// </summary>
        public void DeleteAll(string name)
        {
            DeleteAll(name, null);
        }

        /// <summary>
        /// Удаляет записи таблицы по имени файла классификатора, коды которых начинаются с кода региона
        /// </summary>
        public void DeleteAll(string name, int? regionCode)
        {
            var prefix = regionCode.HasValue ? regionCode.Value.ToString("00") : string.Empty;
            switch (name.ToUpperInvariant())
            {
                case "STREET":
                    Remove(_unitOfWork.DbSet<Street>().Where(x => x.Code != null && x.Code.StartsWith(prefix)).ToList());
                    break;
                case "KLADR":
                    Remove(_unitOfWork.DbSet<Kladr>().Where(x => x.Code != null && x.Code.StartsWith(prefix)).ToList());
                    break;
                default:
                    Remove(_unitOfWork.DbSet<House>().Where(x => x.Code != null && x.Code.StartsWith(prefix)).ToList());
                    break;
            }
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Очищает таблицу (Kladr, Street или House)
        /// </summary>
        public void TruncateAll(string name)
        {
            DeleteAll(name == "House" ? "HOUSE" : name);
        }

        /// <summary>
        /// Добавляет пачку улиц (пустые места массива пропускаются)
        /// </summary>
        public void BulkAddStreet(Street[] items)
        {
            AddRange(items);
        }

        /// <summary>
        /// Добавляет пачку адресных объектов (пустые места массива пропускаются)
        /// </summary>
        public void BulkAddKladr(Kladr[] items)
        {
            AddRange(items);
        }

        /// <summary>
        /// Добавляет пачку домов (пустые места массива пропускаются)
        /// </summary>
        public void BulkAddHouse(House[] items)
        {
            AddRange(items);
        }

        private void Remove<TItem>(System.Collections.Generic.List<TItem> items)
        {
            foreach (var item in items)
            {
                _unitOfWork.Remove(item);
            }
        }

        private void AddRange<TItem>(TItem[] items) where TItem : class
        {
            foreach (var item in items.Where(x => x != null))
            {
                _unitOfWork.Add(item);
            }
            _unitOfWork.SaveChanges();
        }
    }
}
