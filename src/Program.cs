/*
 * Starts the program. It sets WinForms rendering options and a handler for unhandled UI-thread
 * exceptions, then loads an XML file of reference entities into the database. Next it signs in the
 * user named in the settings, and only after that runs the main form. LoadReferenceData maps each
 * XML element to a non-abstract DomainObject class by its short name and each attribute to a
 * property of that class. SignIn fills the Current values that MainWinForm's constructor reads, so
 * it must succeed first.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Точка входа программы
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Загружает справочные данные, выполняет вход пользователя из настроек и открывает главную форму
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Both rendering calls must run before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registered before Application.Run; it covers exceptions raised in the UI message
            // loop, not those thrown earlier in Main.
            Application.ThreadException += OnThreadException;
            // Path.Combine joins the setting with the base directory, and an absolute setting path
            // replaces the base directory.
            LoadReferenceData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ReferenceData"]));
            // On a failed sign-in the program shows the message and ends without a main form.
            if (!SignIn(ConfigurationManager.AppSettings["InspectorLogin"]))
            {
                MessageBox.Show("Пользователь из настроек не найден.", "ИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainWinForm());
        }

        /// <summary>
        /// Загружает строки файла справочных данных в базу данных
        /// </summary>
        public static void LoadReferenceData(string path)
        {
            Type[] assemblyTypes;
            try
            {
                assemblyTypes = typeof(DomainObject).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                // Без WPF (под Mono) часть типов сборки не загружается; сущностей среди них нет.
                assemblyTypes = exception.Types;
            }
            // Keyed by short class name, so two entity classes with the same name in the two
            // namespace trees make ToDictionary throw.
            var types = assemblyTypes
                .Where(x => x != null && x.Namespace != null && (x.Namespace.StartsWith("IS.DaldeNia.Platform.Core.Data") || x.Namespace.StartsWith("IS.DaldeNia.Core.Data")))
                .Where(x => typeof(DomainObject).IsAssignableFrom(x) && !x.IsAbstract)
                .ToDictionary(x => x.Name);
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Each top-level element becomes one entity. For example, <Foo Code="5"/> needs a
                // class Foo with a public property Code, and for an int Code the invariant
                // converter turns "5" into 5. An unknown element name throws KeyNotFoundException.
                foreach (var element in XElement.Load(path).Elements())
                {
                    var type = types[element.Name.LocalName];
                    // Needs a public parameterless constructor on the entity class.
                    var entity = Activator.CreateInstance(type);
                    foreach (var attribute in element.Attributes())
                    {
                        // An attribute with no matching public property leaves property null and
                        // stops the load with an exception.
                        var property = type.GetProperty(attribute.Name.LocalName);
                        property.SetValue(entity, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value));
                    }
                    unitOfWork.Add(entity);
                }
                // All entities share one unit of work, so a failure anywhere in the file comes
                // before this single SaveChanges.
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Заполняет текущий сеанс пользователем с именем входа login, его инспекцией, регионом и правами
        /// </summary>
        public static bool SignIn(string login)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var inspector = unitOfWork.DbSet<Inspector>().FirstOrDefault(x => x.Login == login);
                if (inspector == null)
                {
                    return false;
                }
                // Role ids are loaded into a list first, so the rights query below can filter with
                // Contains over plain ids.
                var roles = unitOfWork.DbSet<InspectorRole>().Where(x => x.Inspector_Id == inspector.Id).Select(x => x.Role_Id).ToList();
                Current.Inspector = inspector;
                Current.Inspectorate = inspector.Inspectorate;
                // An inspector without an inspectorate leaves Region null as well.
                Current.Region = inspector.Inspectorate == null ? null : inspector.Inspectorate.Region;
                Current.UserRights = unitOfWork.DbSet<RoleRight>().Where(x => roles.Contains(x.Role_Id)).ToList();
                return true;
            }
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Only the top-level Message is shown; after OK the message loop continues.
            MessageBox.Show("Ошибка: " + e.Exception.Message, "ИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
