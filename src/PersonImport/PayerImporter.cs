using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.NSI.PersonImport.PersonProxyCreaterFolder;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    /// <summary>
    /// Сохранение плательщиков, прочитанных из книги Excel
    /// </summary>
    public static class PayerImporter
    {
        /// <summary>
        /// Загружает плательщиков из выбранной пользователем книги Excel: ошибки книги показываются, новые лица сохраняются
        /// </summary>
        public static void ImportFromFile()
        {
            var path = OpenFileDialogHelper.Show();
            if (path == null)
            {
                return;
            }
            var creater = new PersonProxyCreater(path, null);
            var errors = (creater.ErrorHeader + Environment.NewLine + creater.ListErrors).Trim();
            if (errors.Length > 0)
            {
                MessageBox.Show(errors, "Импорт плательщиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show("Загружено плательщиков: " + Save(creater.ProxyPersonList), "Импорт плательщиков", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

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
