using System;
using System.Drawing;
using System.IO;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Значки панели инструментов из папки программы
    /// </summary>
    public static class BarIconHelper
    {
        /// <summary>
        /// Значок по пути вида "/Images/Icons16/add2_16.png" относительно папки программы; null, если файла нет
        /// </summary>
        public static Image GetGlyph(string path)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }
}
