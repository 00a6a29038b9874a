using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Значки панели инструментов
    /// </summary>
    public static class BarIconHelper
    {
        /// <summary>
        /// Значок по пути относительно папки программы (null, если файла нет)
        /// </summary>
        public static object GetGlyph(string path)
        {
            var file = Path.Combine(Application.StartupPath, path.TrimStart('/'));
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }
}
