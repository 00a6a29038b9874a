using System.Drawing;
using System.IO;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Значки команд панелей
    /// </summary>
    public static class BarIconHelper
    {
        /// <summary>
        /// Значок из файла программы по пути вида "/Images/Icons16/x.png" (null, если файла нет)
        /// </summary>
        public static Image GetGlyph(string path)
        {
            var file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('/'));
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }
}
