using System;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Точка входа программы
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Запуск программы
        /// </summary>
        [STAThread]
        private static void Main()
        {
        }
    }
}
