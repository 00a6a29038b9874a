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
        /// Значок по пути вида "/Images/Icons16/add2_16.png" относительно папки программы (пустой, если файла нет); в Tag - имя файла без расширения
        /// </summary>
        public static Image GetGlyph(string path)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            var glyph = File.Exists(file) ? Image.FromFile(file) : new Bitmap(16, 16);
            glyph.Tag = Path.GetFileNameWithoutExtension(file);
            return glyph;
        }
    }
}
