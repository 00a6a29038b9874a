using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    /// <summary>
    /// Сохранение плательщиков, прочитанных из книги Excel
    /// </summary>
    public static class PayerImporter
    {
        /// <summary>
        /// Создаёт лиц по строкам книги и сохраняет тех, кого ещё нет в базе, каждого со своим номером дела; возвращает число сохранённых
        /// </summary>
        public static int Save(List<PersonProxy> rows)
        {
            var finder = new PersonFinder();
            using (var unitOfWork = new UnitOfWork(false))
            {
                var persons = new PersonDAO(unitOfWork);
                var created = new PhysicalPersonCreater(rows, persons).CreatePersonsList().Where(e => !finder.IsAlredyExists(e)).Cast<Person>()
                    .Concat(new JuridicalPersonCreater(rows, persons).CreatePersonsList().Where(e => !finder.IsAlredyExists(e))).ToList();
                foreach (var person in created)
                {
                    persons.Add(person);
                    persons.SaveWithNumber(person);
                }
                return created.Count;
            }
        }
    }
}
